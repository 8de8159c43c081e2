/*
 * Serves the aggregation-part code master through two operations that follow one pattern. Each
 * opens a database accessor for a stored procedure chosen by name and, for writes, binds a
 * table-valued parameter. It then executes the procedure into typed rows and records an OK or NG
 * status from the procedure's return value. Exceptions are caught and turned into NG, and both
 * operations hand their result, which may be null, to returnResponse from KServiceBase.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Data;

using SYMETEC_COMMON_LIB.DataObject.UserDataType;
using SYMETEC_SERVER_LIB.DataBase;
using SYMETEC_COMMON_LIB.Utility;

using K_BH_COMMON_LIB.DataObject.WebService;
using K_BH_COMMON_LIB.DataObject.UserDataType;
using K_BH_COMMON_LIB.Constant;
using K_BH_COMMON_LIB.DataObject.DObject;
using K_BH_SERVER.Base;
using K_BH_SERVER_LIB.Constant;

#endregion


namespace K_BH_SERVER
{
    /// <summary>
    /// K-BH 集計部位　コードマスタ機能
    /// </summary>
    public class M010_ShukeiBuiCdMaster : KServiceBase, IM010_ShukeiBuiCdMaster
    {
         /// <summary>
        /// K-BH 集計部位　コードマスタ取得機能 
        /// </summary>
        /// <param name="prm"></param>
        /// <returns></returns>
        public IEnumerable<UdtMstBuiShukeiInf> GetShukeiBuiCdList(UdtMstBuiShukeiInf prm)
        {

            IEnumerable<UdtMstBuiShukeiInf> reti = null;

            try
            {
                // The procedure name is the name of the nested constant type, so renaming that
                // type changes which procedure runs. The using block disposes the accessor even
                // when execution throws.
                using (var dba = getDataBaseAccess(typeof(ProcedureConstant.ReadBuiShukeiCdMasterList).Name))
                {

                    // No parameters are bound before execution.
                    reti = dba.ExecProcedure<UdtMstBuiShukeiInf>();

                    if (dba.ReturnValue == K_BH_SERVER_LIB.Constant.ProcedureConstant.ReadBuiShukeiCdMasterList.ReturnValue.SUCCESS)
                    {
                        // ----- OK
                        setStatus(ServiceStatusConstant.Z010_GET_HANYO_NAME_LIST.OK);
                    }
                    else
                    {
                        setStatus(ServiceStatusConstant.Z010_GET_HANYO_NAME_LIST.NG);
                    }
                }
            }
            catch (Exception)
            {
                // If the exception comes before reti is assigned, the client receives null
                // together with the NG status.
                setStatus(ServiceStatusConstant.Z010_GET_HANYO_NAME_LIST.NG);
            }
            return returnResponse(reti);
        }

        /// <summary>
        /// K-BH 集計部位　コードマスタ登録機能 
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public IEnumerable<UdtMstBuiShukeiInf> WriteShukeiBuiCdList(WsBuiShukeiCd param)
        {

            IEnumerable<UdtMstBuiShukeiInf> reti = null;

            try
            {
                // The list in param.MstBuiShukeiInf is converted to a DataTable and bound as one
                // structured parameter, so all rows reach the procedure in a single call. A null
                // param throws here, and the catch turns that into NG.
                using (var dba = getDataBaseAccess(typeof(ProcedureConstant.WriteShukeiBuiCdMasterList).Name))
                {
                    //引数の設定
                    dba.SetParam(K_BH_SERVER_LIB.Constant.ProcedureConstant.WriteShukeiBuiCdMasterList.PRM_BUI_SHUKEI_CODE_INF_TYPE,SqlDbType.Structured,DataObjectUtility.List2DataTable(param.MstBuiShukeiInf));

                    // The rows produced by the write procedure become the response.
                    reti = dba.ExecProcedure<UdtMstBuiShukeiInf>();

                    if (dba.ReturnValue == K_BH_SERVER_LIB.Constant.ProcedureConstant.ReadBuiShukeiCdMasterList.ReturnValue.SUCCESS)
                    {
                        // ----- OK
                        setStatus(ServiceStatusConstant.Z010_GET_HANYO_NAME_LIST.OK);
                    }
                    else
                    {
                        setStatus(ServiceStatusConstant.Z010_GET_HANYO_NAME_LIST.NG);
                    }
                }
            }
            catch (Exception)
            {
                setStatus(ServiceStatusConstant.Z010_GET_HANYO_NAME_LIST.NG);
            }
            return returnResponse(reti);
        }
    }
}

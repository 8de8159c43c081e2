/*
 * Returns common names for a set of categories. The category list from the request is sent to a
 * stored procedure as one table-valued parameter, and the name rows it returns are passed back.
 * The procedure's return value decides between OK and NG status. An exception also yields NG, with
 * a null result if it happens before the rows are read.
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
    /// K-BH 共通名称機能
    /// </summary>
    public class Z010_HanyoName : KServiceBase, IZ010_HanyoName
    {
        /// <summary>
        /// K-BH 共通名称取得機能 
        /// </summary>
        /// <param name="param">取得パラメータ</param>
        /// <returns>共通名称</returns>
        public IEnumerable<UdtHanyoNameRet> GetHanyoNameList(WsHanyoMeisho param)
        {
            IEnumerable<UdtHanyoNameRet> reti = null;

            try
            {
                // param.HanyoMeishoList is converted by List2DataTable into a structured
                // parameter, so all categories are queried in one procedure call.
                using (var dba = getDataBaseAccess(typeof(ProcedureConstant.ReadHanyoMeishoList).Name))
                {
                    //引数の設定
                    dba.SetParam(K_BH_SERVER_LIB.Constant.ProcedureConstant.ReadHanyoMeishoList.PRM_CATEGORY_NO_LIST_TYPE,
                        SqlDbType.Structured, DataObjectUtility.List2DataTable(param.HanyoMeishoList));

                    reti = dba.ExecProcedure<UdtHanyoNameRet>();

                    // Only the procedure's SUCCESS return code counts as OK. The rows already read
                    // are returned in either case, along with the status.
                    if (dba.ReturnValue == K_BH_SERVER_LIB.Constant.ProcedureConstant.ReadHanyoMeishoList.ReturnValue.SUCCESS)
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

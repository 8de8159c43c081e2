/*
 * Reads and writes the UdtMstHanyoMeishoInf list through two stored procedures. GetHanyoNameList
 * runs a read procedure without parameters. WriteHanyoNameList sends the system name, the user ID
 * and the edited list as one structured table, then returns the rows that the write procedure
 * yields. Both methods set their status from the procedure's return value, turn any exception into
 * SYORI_SIPPAI and pass their output, null if nothing was read, to returnResponse.
 */
using System;
using SYMETEC_SERVER_LIB.DataBase;
using SYMETEC_COMMON_LIB.Utility;
using SYMETEC_SERVER_LIB.Constant;
using K_BH_COMMON_LIB.DataObject.WebService;
using K_BH_COMMON_LIB.Constant;
using System.Collections.Generic;
using System.Data;
using K_BH_COMMON_LIB.DataObject.UserDataType;
using K_BH_SERVER_LIB.Constant;
using K_BH_SERVER.Base;

namespace K_BH_SERVER
{
    /// <summary>
    /// M010_HanyoMaster メンテナンス・汎用マスタ登録サービスロジック
    /// </summary>
    public class M010_HanyoMaster : KServiceBase, IM010_HanyoMaster
    {
        /// <summary>
        /// 汎用名称一覧を取得します
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public IEnumerable<UdtMstHanyoMeishoInf> GetHanyoNameList(WsHanyoMeishoData param)
        {
            IEnumerable<UdtMstHanyoMeishoInf> output = null;
            try
            {
                // The procedure runs without any parameters bound, and the rows it yields become
                // the output as they are.
                using (DataBaseAccess dba = getDataBaseAccess(typeof(ProcedureConstant.ReadHanyoMasterList).Name, "GetHanyoNameList"))
                {
                    //ストアド実行
                    output = dba.ExecProcedure<UdtMstHanyoMeishoInf>();
                    if (dba.ReturnValue == SqlServerConstant.RETURN_VALUE.SUCCESS)
                    {
                        setStatus(ServiceStatusConstant.Z010_GET_HANYO_NAME_LIST.SUCCESS);
                    }
                    else
                    {
                        setStatus(ServiceStatusConstant.Z010_GET_HANYO_NAME_LIST.SYORI_SIPPAI);
                    }
                }
            }
            catch (Exception)
            {
                //エラーハンドリング
                setStatus(ServiceStatusConstant.Z010_GET_HANYO_NAME_LIST.SYORI_SIPPAI);
            }
            
            return returnResponse(output);
        }

        /// <summary>
        /// 汎用名称一覧を更新します
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public IEnumerable<UdtMstHanyoMeishoInf> WriteHanyoNameList(WsHanyoMeishoData param)
        {
            IEnumerable<UdtMstHanyoMeishoInf> output = null;
            try
            {
                // The write procedure's own result rows become output, so the caller gets back
                // what the procedure yields, not the list it sent.
                using (DataBaseAccess dba = getDataBaseAccess(typeof(ProcedureConstant.WriteHanyoMeishoMasterList).Name, "WriteHanyoNameList"))
                {
                    //パラメータの設定
                    dba.SetParam("SYS_NAME", SqlDbType.NVarChar, param.SystemName);
                    // SYS_NAME is sent as NVarChar and USER_ID as VarChar, so the user ID travels
                    // as a non-Unicode string.
                    dba.SetParam("USER_ID", SqlDbType.VarChar, param.UserID);
                    dba.SetParam("UdtMstHanyoMeishoInf", SqlDbType.Structured, DataObjectUtility.List2DataTable<UdtMstHanyoMeishoInf>(param.HanyoMeishoList));

                    //ストアド実行
                    output = dba.ExecProcedure<UdtMstHanyoMeishoInf>();
                    // As in the read, output keeps whatever rows were mapped even when the return
                    // value is a failure code.
                    if (dba.ReturnValue == SqlServerConstant.RETURN_VALUE.SUCCESS)
                    {
                        setStatus(ServiceStatusConstant.Z010_GET_HANYO_NAME_LIST.SUCCESS);
                    }
                    else
                    {
                        setStatus(ServiceStatusConstant.Z010_GET_HANYO_NAME_LIST.SYORI_SIPPAI);
                    }
                }
            }
            catch (Exception)
            {
                //エラーハンドリング
                setStatus(ServiceStatusConstant.Z010_GET_HANYO_NAME_LIST.SYORI_SIPPAI);
            }
            
            return returnResponse(output);
        }
    }
}

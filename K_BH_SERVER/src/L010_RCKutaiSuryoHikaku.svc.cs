/*
 * Sends the caller's list of UdtBukenHikakuListPrm rows, as one structured parameter, to a read
 * procedure. The UdtKutaiSuryoHikakuInf rows it returns are passed to returnResponse, with a
 * status set from the procedure's return value.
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
    /// L010_RCKutaiSuryoHikaku RC躯体数量比較サービスロジック
    /// </summary>
    public class L010_RCKutaiSuryoHikaku : KServiceBase, IL010_RCKutaiSuryoHikaku
    {
        /// <summary>
        /// 躯体数量比較データ取得処理
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public IEnumerable<UdtKutaiSuryoHikakuInf> GetOutPutHikakuList(WsBukenHikakuListData param)
        {
            // Stays null if getDataBaseAccess, the table conversion or the procedure throws, so
            // returnResponse is then given null along with SYORI_SIPPAI.
            IEnumerable<UdtKutaiSuryoHikakuInf> output = null;
            try
            {
                using (DataBaseAccess dba = getDataBaseAccess(typeof(ProcedureConstant.ReadKutaiSuryoHikaku).Name, "GetOutPutHikakuList"))
                {
                    //パラメータの設定
                    dba.SetParam("UdtBukenHikakuListPrm", SqlDbType.Structured, DataObjectUtility.List2DataTable<UdtBukenHikakuListPrm>(param.BukenHikakuListPrm));

                    //ストアド実行
                    output = dba.ExecProcedure<UdtKutaiSuryoHikakuInf>();
                    // Rows already assigned to output are kept even when the return value is a
                    // failure code, so they are passed on under SYORI_SIPPAI.
                    if (dba.ReturnValue == SqlServerConstant.RETURN_VALUE.SUCCESS)
                    {
                        setStatus(ServiceStatusConstant.K010_KUTAISURYO.SUCCESS);
                    }
                    else
                    {
                        setStatus(ServiceStatusConstant.K010_KUTAISURYO.SYORI_SIPPAI);
                    }
                }
            }
            catch (Exception)
            {
                //エラーハンドリング
                setStatus(ServiceStatusConstant.K010_KUTAISURYO.SYORI_SIPPAI);
            }
            
            return returnResponse(output);
        }
    }
}

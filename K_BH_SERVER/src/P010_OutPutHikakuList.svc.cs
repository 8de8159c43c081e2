/*
 * Reads comparison list data for building an export list. The requested entries in
 * param.BukenHikakuListPrm are sent to a stored procedure as one table-valued parameter, and the
 * resulting UdtIOBukenInfDisp rows are returned. The procedure's SUCCESS return value sets
 * RUN_SUCCESS, while any other return value or any exception sets RUN_FALSE.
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
    /// K-BH 比較リスト出力機能
    /// </summary>
    public class P010_OutPutHikakuList : KServiceBase, IP010_OutPutHikakuList
    {
        /// <summary>
        /// K-BH 比較リスト取得（抽出リスト作成用）機能
        /// </summary>
        /// <param name="param">物件比較リストパラメータ</param>
        /// <returns>K-BH 比較リストの表示情報（比較リストに表示する１物件の情報）</returns>
        public IEnumerable<UdtIOBukenInfDisp> GetOutPutHikakuList(WsBukenHikakuListData param)
        {
            IEnumerable<UdtIOBukenInfDisp> reti = null;

            try
            {

                // The structured parameter is bound by the literal name "UdtBukenHikakuListPrm",
                // not a constant. That name has to match the procedure's parameter name for the
                // table to bind.
                using (var dba = getDataBaseAccess(typeof(ProcedureConstant.ReadBukenHikakuList_ForExcel).Name))
                {
                    //引数の設定
                    dba.SetParam("UdtBukenHikakuListPrm",
                        SqlDbType.Structured, DataObjectUtility.List2DataTable(param.BukenHikakuListPrm));

                    reti = dba.ExecProcedure<UdtIOBukenInfDisp>();

                    if (dba.ReturnValue == K_BH_SERVER_LIB.Constant.ProcedureConstant.ReadBukenHikakuList_ForExcel.ReturnValue.SUCCESS)
                    {
                        // ----- OK
                        setStatus(ServiceStatusConstant.P010_GET_PRINTOUT_DATALIST.RUN_SUCCESS);
                    }
                    else
                    {
                        setStatus(ServiceStatusConstant.P010_GET_PRINTOUT_DATALIST.RUN_FALSE);
                    }
                }
            }
            catch (Exception)
            {
                // If the exception comes before reti is assigned, the caller receives null
                // together with RUN_FALSE.
                setStatus(ServiceStatusConstant.P010_GET_PRINTOUT_DATALIST.RUN_FALSE);
            }
            return returnResponse(reti);
        }
    }
}

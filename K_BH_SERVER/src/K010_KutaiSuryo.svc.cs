/*
 * Serves the structural quantities of one BUKEN_NO. Per-floor, per-part and per-diameter lists are
 * read together, while a combined floor-and-part list and a steel floor-and-part list are each
 * read and written on their own. Every method follows the same pattern: obtain a DataBaseAccess
 * for a procedure named by a ProcedureConstant nested type, bind BUKEN_NO or a structured table,
 * run it, and map the return value to a SUCCESS or SYORI_SIPPAI status through setStatus.
 * Exceptions are caught inside each method and end as SYORI_SIPPAI. Every method then finishes
 * with returnResponse: the read methods pass their output object, and the write methods call it
 * with no argument.
 */
using System;
using SYMETEC_SERVER_LIB.DataBase;
using SYMETEC_COMMON_LIB.Utility;
using SYMETEC_SERVER_LIB.Constant;
using K_BH_COMMON_LIB.DataObject.WebService;
using K_BH_COMMON_LIB.Constant;
using System.Data;
using K_BH_COMMON_LIB.DataObject.UserDataType;
using K_BH_SERVER_LIB.Constant;
using K_BH_SERVER.Base;
namespace K_BH_SERVER
{
    /// <summary>
    /// K010_KutaiSuryo 躯体数量サービスロジック
    /// </summary>
    public class K010_KutaiSuryo : KServiceBase, IK010_KutaiSuryo
    {
        /// <summary>
        /// 躯体数量データ取得処理
        /// </summary>
        /// <param name="prm"></param>
        /// <returns></returns>
        public WsKutaiSuryo getKutaiSuryoData(WsKutaiSuryo prm)
        {
            // All three lists start as null. If a read throws, the lists of the reads that had not
            // yet run stay null in the response, while earlier ones keep their rows.
            WsKutaiSuryo output = new WsKutaiSuryo 
            {
                BUKEN_NO = prm.BUKEN_NO, 
                KaiBetsuSuryo = null, 
                BuiBetsuSuryo = null,
                KeiBetsuSuryo = null
            };
            // 一つでも取得に失敗した場合は、後の取得が成功しても失敗を返す
            bool blnNormal = true;

            // The three reads always run in this order, and a failure code does not stop the later
            // ones; only an exception skips what remains.
            try
            {
                //階別数量データの取得
                using (DataBaseAccess dba = getDataBaseAccess(typeof(ProcedureConstant.ReadKutaiKaibetsuSuryo).Name, "getKutaiSuryoData"))
                {
                    //パラメータの設定
                    dba.SetParam("BUKEN_NO", SqlDbType.Int, prm.BUKEN_NO);

                    //ストアド実行
                    output.KaiBetsuSuryo = dba.ExecProcedure<UdtKutaiKaiBetsuSuryoInf>();
                    // Each of the three blocks sets the status again; a later read reports
                    // SUCCESS only while blnNormal holds, so an earlier failure is kept.
                    if (dba.ReturnValue == SqlServerConstant.RETURN_VALUE.SUCCESS)
                    {
                        setStatus(ServiceStatusConstant.J010_ShiageSuryo.SUCCESS);
                    }
                    else
                    {
                        // Clearing blnNormal here makes both later blocks fall to SYORI_SIPPAI
                        // even when their own procedures succeed.
                        blnNormal = false;
                        setStatus(ServiceStatusConstant.J010_ShiageSuryo.SYORI_SIPPAI);
                    }
                }

                //部位別数量データの取得
                using (DataBaseAccess dba = getDataBaseAccess(typeof(ProcedureConstant.ReadTekotsuSuryo).Name, "getKutaiSuryoData"))
                {
                    //パラメータの設定
                    dba.SetParam("BUKEN_NO", SqlDbType.Int, prm.BUKEN_NO);

                    //ストアド実行
                    output.BuiBetsuSuryo = dba.ExecProcedure<UdtBuiBetsuSuryoInf>();
                    // Example: the first read returns SUCCESS, this read fails and the third
                    // returns SUCCESS. This branch then clears blnNormal, so the third block also
                    // takes its else branch and the final status is SYORI_SIPPAI.
                    if (dba.ReturnValue == SqlServerConstant.RETURN_VALUE.SUCCESS && blnNormal)
                    {
                        setStatus(ServiceStatusConstant.J010_ShiageSuryo.SUCCESS);
                    }
                    else
                    {
                        // The third block depends on this; without it, a failure here would be
                        // overwritten by SUCCESS when the third read succeeds.
                        blnNormal = false;
                        setStatus(ServiceStatusConstant.J010_ShiageSuryo.SYORI_SIPPAI);
                    }
                }

                //径別数量データの取得
                using (DataBaseAccess dba = getDataBaseAccess(typeof(ProcedureConstant.ReadKeibetsuSuryo).Name, "getKutaiSuryoData"))
                {
                    //パラメータの設定
                    dba.SetParam("BUKEN_NO", SqlDbType.Int, prm.BUKEN_NO);

                    //ストアド実行
                    output.KeiBetsuSuryo = dba.ExecProcedure<UdtKeiBetsuSuryoInf>();
                    // This is the last read, so SUCCESS is returned only when all three reads
                    // succeeded.
                    if (dba.ReturnValue == SqlServerConstant.RETURN_VALUE.SUCCESS && blnNormal)
                    {
                        setStatus(ServiceStatusConstant.J010_ShiageSuryo.SUCCESS);
                    }
                    else
                    {
                        setStatus(ServiceStatusConstant.J010_ShiageSuryo.SYORI_SIPPAI);
                    }
                }
            }
            catch (Exception)
            {
                //エラーハンドリング
                setStatus(ServiceStatusConstant.J010_ShiageSuryo.SYORI_SIPPAI);
            }

            // Reached after success, after a failure code or after a caught exception; output
            // itself is never null here.
            return returnResponse(output);
        }

        /// <summary>
        /// 階部位別数量データ取得処理
        /// </summary>
        /// <param name="prm"></param>
        /// <returns></returns>
        public WsKutaiSuryo getKaiBuiBetsuSuryoData(WsKutaiSuryo prm)
        {
            // Only KaiBuiBetsuSuryo is filled by this method, and the other lists go back as null;
            // on an exception KaiBuiBetsuSuryo stays null as well.
            WsKutaiSuryo output = new WsKutaiSuryo 
            {
                BUKEN_NO = prm.BUKEN_NO, 
                KaiBetsuSuryo = null, 
                BuiBetsuSuryo = null, 
                KeiBetsuSuryo = null, 
                KaiBuiBetsuSuryo = null
            };

            // Unlike getKutaiSuryoData, this runs a single procedure, so the status depends only
            // on that one return value.
            try
            {
                //階部位別数量データの取得
                using (DataBaseAccess dba = getDataBaseAccess(typeof(ProcedureConstant.ReadKaiBuiBetsu).Name, "getKaiBuiBetsuSuryoData"))
                {
                    //パラメータの設定
                    dba.SetParam("BUKEN_NO", SqlDbType.Int, prm.BUKEN_NO);

                    //ストアド実行
                    output.KaiBuiBetsuSuryo = dba.ExecProcedure<UdtKaiBuiBetsuInf>();
                    if (dba.ReturnValue == SqlServerConstant.RETURN_VALUE.SUCCESS)
                    {
                        setStatus(ServiceStatusConstant.J010_ShiageSuryo.SUCCESS);
                    }
                    else
                    {
                        setStatus(ServiceStatusConstant.J010_ShiageSuryo.SYORI_SIPPAI);
                    }
                }
            }
            catch (Exception)
            {
                //エラーハンドリング
                setStatus(ServiceStatusConstant.J010_ShiageSuryo.SYORI_SIPPAI);
            }

            return returnResponse(output);
        }

        /// <summary>
        /// 鉄骨階部位別数量データ取得処理
        /// </summary>
        /// <param name="prm"></param>
        /// <returns></returns>
        public WsKutaiSuryo getTekotsuBuiBetsuSuryoData(WsKutaiSuryo prm)
        {
            // Only TekotsuKaiBuiBetsuSuryo is filled, and every other list in the response is
            // null.
            WsKutaiSuryo output = new WsKutaiSuryo
            {
                BUKEN_NO = prm.BUKEN_NO,
                KaiBetsuSuryo = null,
                BuiBetsuSuryo = null,
                KeiBetsuSuryo = null,
                KaiBuiBetsuSuryo = null,
                TekotsuKaiBuiBetsuSuryo = null
            };

            // One procedure call decides the status: SUCCESS only when its return value is
            // SUCCESS, and SYORI_SIPPAI on a failure code or an exception.
            try
            {
                //鉄骨階部位別数量データの取得
                using (DataBaseAccess dba = getDataBaseAccess(typeof(ProcedureConstant.ReadTekotsuKaiBuiBetsu).Name, "getTekotsuBuiBetsuSuryoData"))
                {
                    //パラメータの設定
                    dba.SetParam("BUKEN_NO", SqlDbType.Int, prm.BUKEN_NO);

                    //ストアド実行
                    output.TekotsuKaiBuiBetsuSuryo = dba.ExecProcedure<UdtTekotsuKaiBuiBetsuInf>();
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

        /// <summary>
        /// 階部位別数量データ更新処理
        /// </summary>
        /// <param name="prm"></param>
        public void WriteKaiBuiBetsuSuryoData(WsKutaiSuryo prm)
        {
            // The whole KaiBuiBetsuSuryo list is converted by List2DataTable into one table and
            // passed as a single structured parameter, so every row goes to the procedure in one
            // call. No BUKEN_NO parameter is set here; the rows are the only input.
            try
            {
                //階部位別数量データの更新
                using (DataBaseAccess dba = getDataBaseAccess(typeof(ProcedureConstant.WriteKaiBuiBetsu).Name, "WriteKaiBuiBetsuSuryoData"))
                {
                    //パラメータの設定
                    dba.SetParam("UdtKaiBuiBetsuInf", SqlDbType.Structured, DataObjectUtility.List2DataTable<UdtKaiBuiBetsuInf>(prm.KaiBuiBetsuSuryo));

                    //ストアド実行
                    dba.ExecProcedure();
                    // Nothing is returned to the caller, so this status is the only result of the
                    // write.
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

            // Runs after success, a failure code or an exception alike, with no data object
            // passed.
            returnResponse();
        }

        /// <summary>
        /// 鉄骨階部位別数量データ更新処理
        /// </summary>
        /// <param name="prm"></param>
        public void WriteTekotsuBuiBetsuSuryoData(WsKutaiSuryo prm)
        {
            // Follows the same pattern as WriteKaiBuiBetsuSuryoData, but the structured parameter
            // holds the TekotsuKaiBuiBetsuSuryo rows.
            try
            {
                //鉄骨階部位別数量データの更新
                using (DataBaseAccess dba = getDataBaseAccess(typeof(ProcedureConstant.WriteTekotsuKaiBuiBetsu).Name, "WriteTekotsuBuiBetsuSuryoData"))
                {
                    //パラメータの設定
                    dba.SetParam("UdtTekotsuKaiBuiBetsuInf", SqlDbType.Structured, DataObjectUtility.List2DataTable<UdtTekotsuKaiBuiBetsuInf>(prm.TekotsuKaiBuiBetsuSuryo));

                    //ストアド実行
                    dba.ExecProcedure();
                    // A failure code and a caught exception both end in SYORI_SIPPAI, so the
                    // status alone cannot tell them apart.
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

            returnResponse();
        }

    }
}

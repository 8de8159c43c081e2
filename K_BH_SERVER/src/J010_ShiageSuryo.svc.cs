/*
 * Reads and writes two lists of quantities for one BUKEN_NO, the ShiageSuryo rows and the
 * TateguSuryo rows, by running stored procedures through DataBaseAccess. GetShiageSuryo runs two
 * read procedures one after the other and folds their return values into a single status.
 * WriteShiageSuryo sends both lists in one call as structured parameters. Each method records its
 * outcome through setStatus and ends by passing its result to returnResponse, and any exception is
 * caught and turned into the SYORI_SIPPAI status instead of propagating.
 */
using System;
using System.Data;
using K_BH_COMMON_LIB.Constant;
using K_BH_COMMON_LIB.DataObject.UserDataType;
using K_BH_COMMON_LIB.DataObject.WebService;
using K_BH_SERVER.Base;
using K_BH_SERVER_LIB.Constant;
using SYMETEC_COMMON_LIB.Utility;
using SYMETEC_SERVER_LIB.Constant;
using SYMETEC_SERVER_LIB.DataBase;
namespace K_BH_SERVER
{
    /// <summary>
    /// J010_ShiageSuryo 仕上数量入力サービスロジック
    /// </summary>
    public class J010_ShiageSuryo : KServiceBase, IJ010_ShiageSuryo
    {
        /// <summary>
        /// 仕上数量／建具数量データを取得します。
        /// </summary>
        /// <param name="prm"></param>
        /// <returns></returns>
        public WsShiageSuryo GetShiageSuryo(WsShiageSuryo prm)
        {
            // The key is copied and both lists start as null, so whichever step fails or throws,
            // the response still carries BUKEN_NO and any list not yet read stays null.
            WsShiageSuryo output = new WsShiageSuryo 
            {
                BUKEN_NO = prm.BUKEN_NO,
                ShiageSuryo = null,
                TateguSuryo = null
            };
            // 仕上数量の取得に失敗した場合は、建具数量の取得が成功しても失敗を返す
            bool blnNormal = true;
            
            // The second read runs even when the first one returns a failure code; only an
            // exception skips the remaining steps.
            try
            {
                //仕上数量データの取得
                using (DataBaseAccess dba = getDataBaseAccess(typeof(ProcedureConstant.ReadShiageSuryoData).Name, "GetShiageSuryo"))
                {
                        //パラメータの設定
                        dba.SetParam("BUKEN_NO", SqlDbType.Int, prm.BUKEN_NO);

                        //ストアド実行
                        output.ShiageSuryo = dba.ExecProcedure<UdtShiageSuryoInf>();
                        // The fittings block below sets the status again, but reports SUCCESS only
                        // when this read succeeded as well.
                        if (dba.ReturnValue == SqlServerConstant.RETURN_VALUE.SUCCESS)
                        {
                            setStatus(ServiceStatusConstant.J010_ShiageSuryo.SUCCESS);
                        }
                        else
                        {
                            // Recording the failure here is what lets the second block keep
                            // SYORI_SIPPAI: a failed first read followed by a successful second
                            // read still ends with SYORI_SIPPAI.
                            blnNormal = false;
                            setStatus(ServiceStatusConstant.J010_ShiageSuryo.SYORI_SIPPAI);
                        }
                    }

                //建具数量データの取得
                using (DataBaseAccess dba = getDataBaseAccess(typeof(ProcedureConstant.ReadTateguSuryoData).Name, "GetShiageSuryo"))
                {
                    //パラメータの設定
                    dba.SetParam("BUKEN_NO", SqlDbType.Int, prm.BUKEN_NO);

                    //ストアド実行
                    output.TateguSuryo = dba.ExecProcedure<UdtTateguSuryoInf>();
                    // This is the last status set on a normal run; it is SUCCESS only when both
                    // reads succeeded.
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

            // Returns both lists together with the status of the reads that completed.
            return returnResponse(output);
        }

        /// <summary>
        /// 仕上数量／建具数量を更新します。
        /// </summary>
        /// <param name="ShiageSuryoTateguSuryo"></param>
        /// <returns></returns>
        public WsShiageSuryo WriteShiageSuryo(WsShiageSuryo ShiageSuryoTateguSuryo)
        {
            // No rows are read back, so output stays null and the caller learns the outcome only
            // from the status set below.
            WsShiageSuryo output = null;
            try
            {
                using (DataBaseAccess dba = getDataBaseAccess(typeof(ProcedureConstant.WriteShiageTateguSuryo).Name, "WriteShiageSuryo"))
                {
                    //パラメータの設定
                    dba.SetParam("UdtShiageSuryoInf", SqlDbType.Structured, DataObjectUtility.List2DataTable<UdtShiageSuryoInf>(ShiageSuryoTateguSuryo.ShiageSuryo));
                    // Both lists are converted by List2DataTable into tables and sent in the same
                    // procedure call.
                    dba.SetParam("UdtTateguSuryoInf", SqlDbType.Structured, DataObjectUtility.List2DataTable<UdtTateguSuryoInf>(ShiageSuryoTateguSuryo.TateguSuryo));

                    //ストアド実行
                    dba.ExecProcedure();
                    // A failure code and a caught exception both lead to the same SYORI_SIPPAI
                    // status.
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

            // returnResponse receives null here on success and on failure alike.
            return returnResponse(output);
        }
    }
}

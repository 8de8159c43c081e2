/*
 * Serves property comparison data (物件比較リスト) to callers: it reads a user's list, deletes entries,
 * exports the data of selected properties section by section, and imports, copies or writes
 * summary data back. Every operation follows the same sequence. It opens a DataBaseAccess for one
 * stored procedure named by a nested ProcedureConstant type, sets parameters (lists become
 * Structured table-valued parameters via DataObjectUtility.List2DataTable), executes, records a
 * status with setStatus, then always finishes through returnResponse. The sections ExportBuken
 * reads (BukenInf, KaiKijun, ShiageSuryo, TateguSuryo, KaiBuiBetsu, TekotsuKaiBuiBetsu,
 * UchiwakeInf, UchiwakeDetail) are the same ones ImportBuken and CopyBuken send back as tables.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Data;
using SYMETEC_SERVER_LIB.DataBase;
using SYMETEC_COMMON_LIB.Utility;
using K_BH_SERVER.Base;
using K_BH_COMMON_LIB.Constant;
using K_BH_COMMON_LIB.DataObject.WebService;
using K_BH_COMMON_LIB.DataObject.UserDataType;
using K_BH_SERVER_LIB.Constant;
using SYMETEC_SERVER_LIB.Constant;

namespace K_BH_SERVER
{
    /// <summary>
    /// Each public method sets exactly one status before calling returnResponse, including on
    /// exceptions, so callers get a status on every path.
    /// </summary>
    public class A010_BukenHikakuList : KServiceBase, IA010_BukenHikakuList
    {
        /// <summary>
        /// Reads the comparison list for one login and system; the procedure receives the system as
        /// a numeric code rather than the string the caller sent.
        /// </summary>
        public IEnumerable<UdtBukenInf> GetBukenHikakuListData(WsBukenHikakuList prm)
        {
            IEnumerable<UdtBukenInf> result = null;

            try
            {
                // 物件比較リスト取得プロシージャ
                string PROCEDURE_NAME = typeof(ProcedureConstant.ReadBukenHikakuList).Name;
                // Numeric system code for the procedure, filled by the chain below before any
                // database work starts.
                int syskbn;

                // Comparisons are exact and case-sensitive: "COMPASS" gives 1, "FN" gives 2, "RC"
                // gives 3, and anything else, including "compass", an empty string or null, falls
                // through to 4.
                if (prm.SYSTEM_KBN == "COMPASS")
                {
                    syskbn = 1;
                }
                else if (prm.SYSTEM_KBN == "FN")
                {
                    syskbn = 2;
                }
                else if (prm.SYSTEM_KBN == "RC")
                {
                    syskbn = 3;
                }
                else
                {
                    syskbn = 4;
                }

                // The using block disposes the access object even when ExecProcedure throws,
                // before control reaches the catch below.
                using (DataBaseAccess dba = getDataBaseAccess(PROCEDURE_NAME))
                {
                    // パラメータ設定
                    // システム区分
                    dba.SetParam("SYSTEM_KBN", SqlDbType.Int, syskbn);
                    // ログインID
                    dba.SetParam("LOGIN_ID", SqlDbType.VarChar, prm.LOGIN_ID);

                    // Rows are kept whatever the return value is, so a non-OK_DATA result still
                    // returns what the procedure produced.
                    result = dba.ExecProcedure<UdtBukenInf>();

                    // Only the OK_DATA return value counts as success; every other value,
                    // including SUCCESS, is reported as no data.
                    if (dba.ReturnValue == SqlServerConstant.RETURN_VALUE.OK_DATA)
                    {
                        setStatus(ServiceStatusConstant.Z010_GET_HANYO_NAME_LIST.OK_DATA);
                    }
                    else
                    {
                        setStatus(ServiceStatusConstant.Z010_GET_HANYO_NAME_LIST.ERROR_NO_DATA);
                    }
                }
            }
            catch (Exception)
            {
                setStatus(ServiceStatusConstant.STATUS_OK_NG.NG);
            }

            // Reached on every path, so the response always carries whichever status was set
            // above.
            return returnResponse<IEnumerable<UdtBukenInf>>(result);
        }
        /// <summary>
        /// Same flow and system-code mapping as GetBukenHikakuListData, differing only in the
        /// procedure called, so the two must be changed together.
        /// </summary>
        public IEnumerable<UdtBukenInf> GetBukenHikakuListData_Brinetro(WsBukenHikakuList prm)
        {
            IEnumerable<UdtBukenInf> result = null;

            try
            {
                // 物件比較リスト取得プロシージャ
                string PROCEDURE_NAME = typeof(ProcedureConstant.ReadBukenHikakuList_Brinetro).Name;
                int syskbn;

                // Identical mapping: "COMPASS" 1, "FN" 2, "RC" 3, any other value or null 4.
                if (prm.SYSTEM_KBN == "COMPASS")
                {
                    syskbn = 1;
                }
                else if (prm.SYSTEM_KBN == "FN")
                {
                    syskbn = 2;
                }
                else if (prm.SYSTEM_KBN == "RC")
                {
                    syskbn = 3;
                }
                else
                {
                    syskbn = 4;
                }

                using (DataBaseAccess dba = getDataBaseAccess(PROCEDURE_NAME))
                {
                    // パラメータ設定
                    // システム区分
                    dba.SetParam("SYSTEM_KBN", SqlDbType.Int, syskbn);
                    // ログインID
                    dba.SetParam("LOGIN_ID", SqlDbType.VarChar, prm.LOGIN_ID);

                    result = dba.ExecProcedure<UdtBukenInf>();

                    if (dba.ReturnValue == SqlServerConstant.RETURN_VALUE.OK_DATA)
                    {
                        setStatus(ServiceStatusConstant.Z010_GET_HANYO_NAME_LIST.OK_DATA);
                    }
                    else
                    {
                        setStatus(ServiceStatusConstant.Z010_GET_HANYO_NAME_LIST.ERROR_NO_DATA);
                    }
                }
            }
            catch (Exception)
            {
                setStatus(ServiceStatusConstant.STATUS_OK_NG.NG);
            }

            return returnResponse<IEnumerable<UdtBukenInf>>(result);
        }
        /// <summary>
        /// Deletes the given entries from the user's comparison list and returns the rows the
        /// delete procedure yields.
        /// </summary>
        public IEnumerable<UdtBukenInfDisp> WriteBukenDelete(WsBukenDelete BukenDeleteList)
        {
            IEnumerable<UdtBukenInfDisp> result = null;

            try
            {
                //物件比較リスト削除プロシージャ
                string PROCEDURE_NAME = typeof(ProcedureConstant.DeleteBukenHikakuList).Name;

                using (DataBaseAccess dba = getDataBaseAccess(PROCEDURE_NAME))
                {
                    // システム区分
                    dba.SetParam("SYSTEM_KBN", SqlDbType.VarChar, BukenDeleteList.SYSTEM_KBN);
                    //ログインID
                    dba.SetParam("LOGIN_ID", SqlDbType.VarChar, BukenDeleteList.LOGIN_ID);
                    // 物件比較リスト
                    dba.SetParam("UdtBukenHikakuListPrm", SqlDbType.Structured, DataObjectUtility.List2DataTable(BukenDeleteList.BukenList));

                    // Result rows use the display type UdtBukenInfDisp, not the UdtBukenInf type
                    // the read methods return.
                    result = dba.ExecProcedure<UdtBukenInfDisp>();

                    if (dba.ReturnValue == SqlServerConstant.RETURN_VALUE.OK_DATA)
                    {
                        setStatus(ServiceStatusConstant.Z010_GET_HANYO_NAME_LIST.OK_DATA);
                    }
                    else
                    {
                        setStatus(ServiceStatusConstant.Z010_GET_HANYO_NAME_LIST.ERROR_NO_DATA);
                    }
                }
            }
            catch (Exception)
            {
                setStatus(ServiceStatusConstant.STATUS_OK_NG.NG);
            }

            return returnResponse<IEnumerable<UdtBukenInfDisp>>(result);
        }
        /// <summary>
        /// Collects the data of the listed properties from up to eight procedures into one response
        /// object; BukenInfOnlyFlg limits it to the first procedure.
        /// </summary>
        public WsExportBuken ExportBuken (WsExportBuken BukenInfPrm)
        {


            // Becomes false as soon as any step returns something other than OK_DATA or throws.
            // Later steps still run, so one failing section does not stop the others from filling.
            bool blnNormal = true;

            WsExportBuken output = new WsExportBuken();
            // The requested list is echoed back unchanged, so the caller can match the returned
            // sections to its request.
            output.BukenList = BukenInfPrm.BukenList;
 



            try
            {

            // The property information step always runs, whatever the flag says.
            using (DataBaseAccess dba = getDataBaseAccess(typeof(ProcedureConstant.ExportBuken_Buken).Name))
            {

                dba.SetParam("UdtBukenInfListPrm", SqlDbType.Structured, DataObjectUtility.List2DataTable(BukenInfPrm.BukenList));
                output.BukenInf = dba.ExecProcedure<UdtBukenInf>();
                
                // A single non-OK_DATA result, including an empty result for these properties, is
                // enough to turn the final status to NG.
                if (dba.ReturnValue != SqlServerConstant.RETURN_VALUE.OK_DATA)
                {
                    blnNormal = false;
                }                   
            }
                //物件情報のみ
            if (!BukenInfPrm.BukenInfOnlyFlg)
            {
                    using (DataBaseAccess dba = getDataBaseAccess(typeof(ProcedureConstant.ExportBuken_KaiKijun).Name))
                    {

                        // Each step builds a new DataTable from the same BukenList, so every
                        // procedure sees the same set of properties.
                        dba.SetParam("UdtBukenInfListPrm", SqlDbType.Structured, DataObjectUtility.List2DataTable(BukenInfPrm.BukenList));
                        output.KaiKijun = dba.ExecProcedure<UdtKaiKijunInf>();
                        if (dba.ReturnValue != SqlServerConstant.RETURN_VALUE.OK_DATA)
                        {
                            blnNormal = false;
                        }   
                    }

                    using (DataBaseAccess dba = getDataBaseAccess(typeof(ProcedureConstant.ExportBuken_ShiageSuryo).Name))
                    {

                        dba.SetParam("UdtBukenInfListPrm", SqlDbType.Structured, DataObjectUtility.List2DataTable(BukenInfPrm.BukenList));
                        // Finish quantities. Like every section here, the rows are assigned before
                        // the return-value check, so they are kept even when the step marks the
                        // export NG.
                        output.ShiageSuryo = dba.ExecProcedure<UdtShiageSuryoInf>();
                        if (dba.ReturnValue != SqlServerConstant.RETURN_VALUE.OK_DATA)
                        {
                            blnNormal = false;
                        }
                    }

                    using (DataBaseAccess dba = getDataBaseAccess(typeof(ProcedureConstant.ExportBuken_TateguSuryo).Name))
                    {

                        dba.SetParam("UdtBukenInfListPrm", SqlDbType.Structured, DataObjectUtility.List2DataTable(BukenInfPrm.BukenList));
                        // Fixture quantities follow the same pattern: rows kept, NG recorded if
                        // not OK_DATA.
                        output.TateguSuryo = dba.ExecProcedure<UdtTateguSuryoInf>();
                        if (dba.ReturnValue != SqlServerConstant.RETURN_VALUE.OK_DATA)
                        {
                            blnNormal = false;
                        }
                    }

                    using (DataBaseAccess dba = getDataBaseAccess(typeof(ProcedureConstant.ExportBuken_KaiBuiBetsu).Name))
                    {

                        dba.SetParam("UdtBukenInfListPrm", SqlDbType.Structured, DataObjectUtility.List2DataTable(BukenInfPrm.BukenList));
                        // Floor and part data uses the same property table and the same status
                        // rule.
                        output.KaiBuiBetsu = dba.ExecProcedure<UdtKaiBuiBetsuInf>();
                        if (dba.ReturnValue != SqlServerConstant.RETURN_VALUE.OK_DATA)
                        {
                            blnNormal = false;
                        }
                    }

                    using (DataBaseAccess dba = getDataBaseAccess(typeof(ProcedureConstant.ExportBuken_TekotsuKaiBuiBetsu).Name))
                    {

                        dba.SetParam("UdtBukenInfListPrm", SqlDbType.Structured, DataObjectUtility.List2DataTable(BukenInfPrm.BukenList));
                        // Rebar floor and part data uses the same property table and the same
                        // status rule.
                        output.TekotsuKaiBuiBetsu = dba.ExecProcedure<UdtTekotsuKaiBuiBetsuInf>();
                        if (dba.ReturnValue != SqlServerConstant.RETURN_VALUE.OK_DATA)
                        {
                            blnNormal = false;
                        }
                    }

                    using (DataBaseAccess dba = getDataBaseAccess(typeof(ProcedureConstant.ExportBuken_UchiwakeInf).Name))
                    {

                        dba.SetParam("UdtBukenInfListPrm", SqlDbType.Structured, DataObjectUtility.List2DataTable(BukenInfPrm.BukenList));
                        // Breakdown header rows; the next step reads the breakdown detail rows for
                        // the same properties.
                        output.UchiwakeInf = dba.ExecProcedure<UdtUchiwakeInf>();
                        if (dba.ReturnValue != SqlServerConstant.RETURN_VALUE.OK_DATA)
                        {
                            blnNormal = false;
                        }
                    }

                    using (DataBaseAccess dba = getDataBaseAccess(typeof(ProcedureConstant.ExportBuken_UchiwakeDetail).Name))
                    {


                        dba.SetParam("UdtBukenInfListPrm", SqlDbType.Structured, DataObjectUtility.List2DataTable(BukenInfPrm.BukenList));
                        // Last step: after it, or after any exception, the combined status is
                        // decided once below.
                        output.UchiwakeDetail = dba.ExecProcedure<UdtUchiwakeDetail>();
                        if (dba.ReturnValue != SqlServerConstant.RETURN_VALUE.OK_DATA)
                        {
                            blnNormal = false;
                        }
                    }
                }
            }
            catch
            {
                blnNormal = false;
            }

            // The status is set here, after all steps, not inside each step, so only the combined
            // result is reported.
            if (blnNormal == false)
            {
                setStatus(ServiceStatusConstant.STATUS_OK_NG.NG);
            }
            else
            {
                setStatus(ServiceStatusConstant.STATUS_OK_NG.OK);
            }

            // The output is returned even when NG, so callers must check the status before
            // trusting every section.
            return returnResponse(output);
        }

        /// <summary>
        /// Sends all eight sections in one procedure call, so the procedure receives the whole data
        /// set at once; no result rows are read back.
        /// </summary>
        public void ImportBuken (WsImportBuken Inf)
        {
            try
            {


                using (DataBaseAccess dba = getDataBaseAccess(typeof(ProcedureConstant.ImportData).Name))
                {

                        // The system name goes as NVarChar while the user ID goes as VarChar,
                        // matching what the procedure declares.
                        dba.SetParam("SYS_NAME", SqlDbType.NVarChar, Inf.SystemName);
                        dba.SetParam("USER_ID",SqlDbType.VarChar, Inf.UserID);
                        // Each list becomes its own table-valued parameter, and the parameter
                        // names must match the procedure's table-type parameters.
                        dba.SetParam("UdtBukenInf", SqlDbType.Structured, DataObjectUtility.List2DataTable(Inf.BukenInf));
                        dba.SetParam("UdtKaiKijunInf", SqlDbType.Structured, DataObjectUtility.List2DataTable(Inf.KaiKijun));
                        dba.SetParam("UdtShiageSuryoInf", SqlDbType.Structured, DataObjectUtility.List2DataTable(Inf.ShiageSuryo));
                        dba.SetParam("UdtTateguSuryoInf", SqlDbType.Structured, DataObjectUtility.List2DataTable(Inf.TateguSuryo));
                        dba.SetParam("UdtKaiBuiBetsuInf", SqlDbType.Structured, DataObjectUtility.List2DataTable(Inf.KaiBuiBetsu));
                        dba.SetParam("UdtTekotsuKaiBuiBetsuInf", SqlDbType.Structured, DataObjectUtility.List2DataTable(Inf.TekotsuKaiBuiBetsu));
                        dba.SetParam("UdtUchiwakeInf", SqlDbType.Structured, DataObjectUtility.List2DataTable(Inf.UchiwakeInf));
                        dba.SetParam("UdtUchiwakeDetail", SqlDbType.Structured, DataObjectUtility.List2DataTable(Inf.UchiwakeDetail));
                        // Only dba.ReturnValue is used afterwards; the status depends entirely on
                        // it.
                        dba.ExecProcedure();
                                                                   

                    // OK_DATA means success here, as in the read methods, and any other value is
                    // reported as no data.
                    if (dba.ReturnValue == SqlServerConstant.RETURN_VALUE.OK_DATA)
                    {
                        setStatus(ServiceStatusConstant.Z010_GET_HANYO_NAME_LIST.OK_DATA);
                    }
                    else
                    {
                        setStatus(ServiceStatusConstant.Z010_GET_HANYO_NAME_LIST.ERROR_NO_DATA);
                    }

                }

               
            }
            catch (Exception)
            {
                // Exceptions report NG, and the method still falls through to returnResponse
                // below.
                setStatus(ServiceStatusConstant.STATUS_OK_NG.NG);
            }

            returnResponse();
        }

        /// <summary>
        /// Writes one selected property's summary and breakdown data in a single procedure call,
        /// with success judged by SUCCESS rather than OK_DATA.
        /// </summary>
        public void WriteCompassGaiyo(WsCompassBuken ws)
        {
            try
            {
                using (DataBaseAccess dba = getDataBaseAccess(typeof(ProcedureConstant.WriteCpGaiyo).Name))
                {
                    dba.SetParam("SENTAKU_BUKEN_NO", SqlDbType.Int, ws.SENTAKU_BUKEN_NO);
                    dba.SetParam("GAIYO_TORIKOMI_FLG", SqlDbType.Bit, ws.GAIYO_TORIKOMI_FLG);
                    // The single torikomiBukenInf is wrapped in a one-element array so
                    // List2DataTable yields a one-row table.
                    dba.SetParam("UdtBukenInf", SqlDbType.Structured, DataObjectUtility.List2DataTable(new UdtBukenInf[1] { ws.torikomiBukenInf }));
                    dba.SetParam("UdtUchiwakeInf", SqlDbType.Structured, DataObjectUtility.List2DataTable(ws.torikomiUchiwakeInf));
                    dba.SetParam("UdtUchiwakeDetail", SqlDbType.Structured, DataObjectUtility.List2DataTable(ws.torikomiUchiwakeDetail));
                    dba.ExecProcedure();
                    // Any value other than SUCCESS, including OK_DATA, is treated as failure.
                    if (dba.ReturnValue != SqlServerConstant.RETURN_VALUE.SUCCESS)
                    {
                        setStatus(ServiceStatusConstant.STATUS_OK_NG.NG);
                        returnResponse();
                        // Returning from inside the using still disposes dba; without this return
                        // the OK status below would overwrite NG.
                        return;
                    }
                }
            }
            catch (Exception)
            {
                setStatus(ServiceStatusConstant.STATUS_OK_NG.NG);
                returnResponse();
                return;
            }
            // Reached only when the procedure returned SUCCESS without an exception.
            setStatus(ServiceStatusConstant.STATUS_OK_NG.OK);
            returnResponse();
        }
        /// <summary>
        /// Same flow as WriteCompassGaiyo, adding one DALRIVO property row and DALRIVO breakdown
        /// detail rows, and calling a different procedure.
        /// </summary>
        public void WriteCompassGaiyo_Brinetro(WsCompassBuken ws)
        {
            try 
            {
                using (DataBaseAccess dba = getDataBaseAccess(typeof(ProcedureConstant.WriteCpGaiyo_Brinetro).Name)) 
                {
                    dba.SetParam("SENTAKU_BUKEN_NO", SqlDbType.Int, ws.SENTAKU_BUKEN_NO);
                    dba.SetParam("GAIYO_TORIKOMI_FLG", SqlDbType.Bit, ws.GAIYO_TORIKOMI_FLG);
                    dba.SetParam("UdtBukenInf", SqlDbType.Structured, DataObjectUtility.List2DataTable(new UdtBukenInf[1] { ws.torikomiBukenInf }));
                    // The single torikomiBukenDALRIVOInf is wrapped in a one-element array so it
                    // becomes a one-row table, in the same way as the property row above.
                    dba.SetParam("UdtBukenDALRIVOInf", SqlDbType.Structured, DataObjectUtility.List2DataTable(new UdtBukenDALRIVOInfBH[1] { ws.torikomiBukenDALRIVOInf }));
                    dba.SetParam("UdtUchiwakeInf", SqlDbType.Structured, DataObjectUtility.List2DataTable(ws.torikomiUchiwakeInf));
                    dba.SetParam("UdtUchiwakeDetail", SqlDbType.Structured, DataObjectUtility.List2DataTable(ws.torikomiUchiwakeDetail));
                    // DALRIVO breakdown detail rows are sent in their own table, apart from the
                    // ordinary breakdown details above.
                    dba.SetParam("UdtUchiwakeDetail_DALRIVO", SqlDbType.Structured, DataObjectUtility.List2DataTable(ws.torikomiUchiwakeDetailDALRIVO));
                    dba.ExecProcedure();
                    // The success check, early return and status rule are the same as in
                    // WriteCompassGaiyo.
                    if (dba.ReturnValue != SqlServerConstant.RETURN_VALUE.SUCCESS)
                    {
                        setStatus(ServiceStatusConstant.STATUS_OK_NG.NG);
                        returnResponse();
                        return;
                    }
                }
            }
            catch (Exception)
            {
                setStatus(ServiceStatusConstant.STATUS_OK_NG.NG);
                returnResponse();
                return;
            }
            setStatus(ServiceStatusConstant.STATUS_OK_NG.OK);
            returnResponse();
        }
        /// <summary>
        /// Takes the same WsImportBuken input and the same ten parameters as ImportBuken but calls
        /// the copy procedure, so both parameter lists must stay in step.
        /// </summary>
        public void CopyBuken(WsImportBuken Inf)
        {
            try
            {


                using (DataBaseAccess dba = getDataBaseAccess(typeof(ProcedureConstant.CopyData).Name))
                {

                    dba.SetParam("SYS_NAME", SqlDbType.NVarChar , Inf.SystemName);
                    dba.SetParam("USER_ID", SqlDbType.VarChar, Inf.UserID);
                    dba.SetParam("UdtBukenInf", SqlDbType.Structured, DataObjectUtility.List2DataTable(Inf.BukenInf));
                    dba.SetParam("UdtKaiKijunInf", SqlDbType.Structured, DataObjectUtility.List2DataTable(Inf.KaiKijun));
                    dba.SetParam("UdtShiageSuryoInf", SqlDbType.Structured, DataObjectUtility.List2DataTable(Inf.ShiageSuryo));
                    dba.SetParam("UdtTateguSuryoInf", SqlDbType.Structured, DataObjectUtility.List2DataTable(Inf.TateguSuryo));
                    dba.SetParam("UdtKaiBuiBetsuInf", SqlDbType.Structured, DataObjectUtility.List2DataTable(Inf.KaiBuiBetsu));
                    dba.SetParam("UdtTekotsuKaiBuiBetsuInf", SqlDbType.Structured, DataObjectUtility.List2DataTable(Inf.TekotsuKaiBuiBetsu));
                    dba.SetParam("UdtUchiwakeInf", SqlDbType.Structured, DataObjectUtility.List2DataTable(Inf.UchiwakeInf));
                    dba.SetParam("UdtUchiwakeDetail", SqlDbType.Structured, DataObjectUtility.List2DataTable(Inf.UchiwakeDetail));
                    // No rows are read back; the status below depends only on the return value.
                    dba.ExecProcedure();


                    // OK_DATA counts as success, as in ImportBuken; any other value is reported as
                    // no data.
                    if (dba.ReturnValue == SqlServerConstant.RETURN_VALUE.OK_DATA)
                    {
                        setStatus(ServiceStatusConstant.Z010_GET_HANYO_NAME_LIST.OK_DATA);
                    }
                    else
                    {
                        setStatus(ServiceStatusConstant.Z010_GET_HANYO_NAME_LIST.ERROR_NO_DATA);
                    }

                }


            }
            catch (Exception)
            {
                // Exceptions from connecting, building the tables or executing all end up here
                // with NG.
                setStatus(ServiceStatusConstant.STATUS_OK_NG.NG);
            }

            // Called on every path, after whichever status was set above.
            returnResponse();
        }

      }
}

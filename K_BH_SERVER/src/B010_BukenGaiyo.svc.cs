/*
 * Serves the property-overview screen. Two read operations build a WsBukenGaiyo from stored
 * procedures keyed by one BUKEN_NO, and two write operations send its rows to stored procedures as
 * table-valued parameters. Each operation tracks success in a local flag and turns any caught
 * exception into NG. It then reports OK or NG through setStatus and passes its result to
 * returnResponse, so on failure a caller still receives a partly filled object or a null number.
 * The _Brinetro pair also handles a UdtBukenDALRIVOInfBH record alongside the main property row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;

using System.Data;

using K_BH_COMMON_LIB.DataObject;
using K_BH_COMMON_LIB.DataObject.UserDataType;
using K_BH_COMMON_LIB.DataObject.WebService;
using K_BH_COMMON_LIB.Constant;

using SYMETEC_SERVER_LIB.DataBase;
using K_BH_SERVER_LIB.Constant;
using SYMETEC_COMMON_LIB.Utility;
using K_BH_SERVER.Base;


namespace K_BH_SERVER
{
    /// <summary>
    /// ①物件概要情報入力画面サービスクラス
    /// </summary>
    public class B010_BukenGaiyo : KServiceBase, IB010_BukenGaiyo
    {


        #region 物件概要情報取得

        /// <summary>
        /// 物件概要情報を取得する
        /// </summary>
        /// <param name="bukenNo">物件NO</param>
        /// <returns>物件概要情報取得結果</returns>
        public WsBukenGaiyo GetBukenGaiyoData(int? bukenNo)
        {
            // Stays true unless the property row is missing or an exception is caught; an empty
            // KaiKijun result does not clear it.
            bool blnNormal = true;

            WsBukenGaiyo wsData = new WsBukenGaiyo();

            try
            {
                //物件情報を取得する
                using (DataBaseAccess dbAcc = this.getDataBaseAccess(typeof(ProcedureConstant.ReadBukenInf).Name, "GetBukenGaiyoData"))
                {
                    dbAcc.SetParam("BUKEN_NO", SqlDbType.Int, bukenNo);

                    IEnumerable<UdtBukenInf> rslt = dbAcc.ExecProcedure<UdtBukenInf>();

                    if (rslt != null && rslt.Any())
                    {
                        // Only the first row is kept if the procedure returns more than one.
                        wsData.BukenInf = rslt.First();
                    }
                    else
                    {
                        // Leaves BukenInf unset but still runs the KaiKijun query below, so the
                        // response carries whatever that query finds while the status becomes NG.
                        blnNormal = false;
                    }
                }

                //回基準情報を取得する
                using (DataBaseAccess dbAcc = this.getDataBaseAccess(typeof(ProcedureConstant.ReadKaiKijunInf).Name, "GetBukenGaiyoData"))
                {
                    dbAcc.SetParam("BUKEN_NO", SqlDbType.Int, bukenNo);

                    IEnumerable<UdtKaiKijunInf> rslt = dbAcc.ExecProcedure<UdtKaiKijunInf>();

                    if (rslt != null && rslt.Any())
                    {
                        wsData.KaiKijun = rslt;
                    }
                    else
                    {
                        // An empty sequence rather than null, so consumers can enumerate KaiKijun
                        // without a null check.
                        wsData.KaiKijun = Enumerable.Empty<UdtKaiKijunInf>();
                    }
                }
            }
            catch (Exception)
            {
                // Whatever was filled before the exception stays in wsData and is still returned.
                blnNormal = false;
            }

            if (blnNormal)
            {
                this.setStatus(ServiceStatusConstant.STATUS_OK_NG.OK);
            }
            else
            {
                this.setStatus(ServiceStatusConstant.STATUS_OK_NG.NG);
            }


            return this.returnResponse(wsData);
        }

        #endregion

        #region 物件概要情報取得（拡張情報付き）

        /// <summary>
        /// 物件概要情報を拡張情報とともに取得する
        /// </summary>
        /// <param name="bukenNo">物件NO</param>
        /// <returns>物件概要情報取得結果</returns>
        public WsBukenGaiyo GetBukenGaiyoData_Brinetro(int? bukenNo)
        {
            bool blnNormal = true;

            WsBukenGaiyo wsData = new WsBukenGaiyo();

            try
            {
                //物件情報を取得する
                using (DataBaseAccess dbAcc = this.getDataBaseAccess(typeof(ProcedureConstant.ReadBukenInf).Name, "GetBukenGaiyoData_Brinetro"))
                {
                    dbAcc.SetParam("BUKEN_NO", SqlDbType.Int, bukenNo);

                    IEnumerable<UdtBukenInf> rslt = dbAcc.ExecProcedure<UdtBukenInf>();

                    if (rslt != null && rslt.Any())
                    {
                        wsData.BukenInf = rslt.First();
                    }
                    else
                    {
                        blnNormal = false;
                    }
                }
                // Reads the extension record for the same BUKEN_NO; it runs after the property
                // read because its fallback copies the number from BukenInf.
                using (DataBaseAccess dbAcc = this.getDataBaseAccess(typeof(ProcedureConstant.ReadBukenInf_Brinetro).Name, "GetBukenGaiyoData_Brinetro"))
                {
                    dbAcc.SetParam("BUKEN_NO", SqlDbType.Int, bukenNo);

                    IEnumerable<UdtBukenDALRIVOInfBH> rslt = dbAcc.ExecProcedure<UdtBukenDALRIVOInfBH>();

                    if (rslt != null && rslt.Any())
                    {
                        wsData.BukenDALRIVOInf = rslt.First();
                    }
                    else
                    {
                        // With no stored extension row, a blank record bound to the property's
                        // number is created, e.g. BukenInf.BUKEN_NO 57 yields a new record with
                        // BUKEN_NO 57, so BukenDALRIVOInf is not left null on this path.
                        wsData.BukenDALRIVOInf = new UdtBukenDALRIVOInfBH();
                        wsData.BukenDALRIVOInf.BUKEN_NO = wsData.BukenInf.BUKEN_NO;
                    }
                }

                //回基準情報を取得する
                using (DataBaseAccess dbAcc = this.getDataBaseAccess(typeof(ProcedureConstant.ReadKaiKijunInf).Name, "GetBukenGaiyoData_Brinetro"))
                {
                    dbAcc.SetParam("BUKEN_NO", SqlDbType.Int, bukenNo);

                    IEnumerable<UdtKaiKijunInf> rslt = dbAcc.ExecProcedure<UdtKaiKijunInf>();

                    if (rslt != null && rslt.Any())
                    {
                        wsData.KaiKijun = rslt;
                    }
                    else
                    {
                        wsData.KaiKijun = Enumerable.Empty<UdtKaiKijunInf>();
                    }
                }

            }
            catch (Exception)
            {
                blnNormal = false;
            }

            if (blnNormal)
            {
                this.setStatus(ServiceStatusConstant.STATUS_OK_NG.OK);
            }
            else
            {
                this.setStatus(ServiceStatusConstant.STATUS_OK_NG.NG);
            }


            return this.returnResponse(wsData);
        }

        #endregion


        #region 物件概要情報登録

        /// <summary>
        /// 物件概要情報を登録する
        /// </summary>
        /// <param name="inf">登録情報</param>
        /// <returns>物件概要情報登録結果</returns>
        public int? WriteBukenGaiyoData(WsBukenGaiyo inf)
        {
            // Stays null for updates and failures; only an insert that gets a positive number back
            // sets it.
            int? retBukenNo = null;

            bool blnNormal = true;

            try
            {
                using (DataBaseAccess dbAcc = this.getDataBaseAccess(typeof(ProcedureConstant.WriteBukenInf).Name, "WriteBukenGaiyoData"))
                {
                    // The single property row is wrapped in a one-element array so it can be
                    // converted to a DataTable for the structured parameter.
                    dbAcc.SetParam("UdtBukenInf", SqlDbType.Structured, DataObjectUtility.List2DataTable(new UdtBukenInf[] { inf.BukenInf }));

                    IEnumerable<UdtBukenInf> rslt = dbAcc.ExecProcedure<UdtBukenInf>();

                    // UPDATE_CD "I" marks an insert; for any other code the returned row is
                    // ignored and the method returns null.
                    if (rslt.Any() && inf.BukenInf.UPDATE_CD == "I")
                    {
                        // The procedure's row carries the assigned number; e.g. 57 becomes the
                        // return value, while zero or a negative value leaves retBukenNo null.
                        if (0 < rslt.First().BUKEN_NO)
                        {
                            retBukenNo = rslt.First().BUKEN_NO;
                        }
                    }
                }

                using (DataBaseAccess dbAcc = this.getDataBaseAccess(typeof(ProcedureConstant.WriteKaiKijunInf).Name, "WriteBukenGaiyoData"))
                {
                    // This must follow the property write, which produces the number. On insert
                    // the client's KaiKijun rows cannot yet hold that number, so it is written
                    // into each item before they are sent. On update their existing BUKEN_NO
                    // values go out unchanged.
                    if (retBukenNo != null)
                    {
                        //BukenNoがnullでない場合は登録処理なので、BukenNoを採番されたものとする
                        foreach (UdtKaiKijunInf item in inf.KaiKijun)
                        {
                            // Changes the caller's objects in place, e.g. every item ends up with
                            // BUKEN_NO 57.
                            item.BUKEN_NO = retBukenNo;
                        }

                    }

                    // All KaiKijun rows go in one structured parameter, so the procedure receives
                    // the whole list in a single call.
                    dbAcc.SetParam("UdtKaiKijunInf", SqlDbType.Structured, DataObjectUtility.List2DataTable(inf.KaiKijun));

                    // Runs even when retBukenNo is null, that is for updates, with the rows as
                    // received.
                    dbAcc.ExecProcedure();
                }
            }
            catch (Exception)
            {
                // An exception in either procedure makes the status NG, but retBukenNo keeps any
                // number already assigned by the first procedure, so that number can be returned
                // alongside NG.
                blnNormal = false;
            }
            if (blnNormal)
            {
                this.setStatus(ServiceStatusConstant.STATUS_OK_NG.OK);
            }
            else
            {
                this.setStatus(ServiceStatusConstant.STATUS_OK_NG.NG);
            }


            return this.returnResponse(retBukenNo);
        }

        #endregion

        #region 物件概要情報登録（拡張情報付き）

        /// <summary>
        /// 物件概要情報を拡張情報とともに登録する
        /// </summary>
        /// <param name="inf">登録情報</param>
        /// <returns>物件概要情報登録結果</returns>
        public int? WriteBukenGaiyoData_Brinetro(WsBukenGaiyo inf)
        {
            int? retBukenNo = null;
            bool blnNormal = true;

            try
            {
                // One procedure receives both the property row and the extension row as two
                // structured parameters; unlike WriteBukenGaiyoData, no KaiKijun rows are written
                // here.
                using (DataBaseAccess dbAcc = this.getDataBaseAccess(typeof(ProcedureConstant.WriteBukenDALRIVOInf).Name, "WriteBukenGaiyoData_Brinetro"))
                {
                    dbAcc.SetParam("UdtBukenInf", SqlDbType.Structured, DataObjectUtility.List2DataTable(new UdtBukenInf[] { inf.BukenInf }));
                    dbAcc.SetParam("UdtBukenDALRIVOInfBH", SqlDbType.Structured, DataObjectUtility.List2DataTable(new UdtBukenDALRIVOInfBH[] { inf.BukenDALRIVOInf }));

                    IEnumerable<UdtBukenInf> rslt = dbAcc.ExecProcedure<UdtBukenInf>();

                    // Same insert rule as WriteBukenGaiyoData: only UPDATE_CD "I" with a positive
                    // returned BUKEN_NO yields a non-null result.
                    if (rslt.Any() && inf.BukenInf.UPDATE_CD == "I")
                    {
                        if (0 < rslt.First().BUKEN_NO)
                        {
                            retBukenNo = rslt.First().BUKEN_NO;
                        }
                    }
                }

            }
            catch (Exception)
            {
                blnNormal = false;
            }
            if (blnNormal)
            {
                this.setStatus(ServiceStatusConstant.STATUS_OK_NG.OK);
            }
            else
            {
                this.setStatus(ServiceStatusConstant.STATUS_OK_NG.NG);
            }


            return this.returnResponse(retBukenNo);
        }

        #endregion

    }
}

/*
 * Reads and writes construction-amount data for a selected project number. The read methods start
 * one task per stored procedure, each task filling a different property of a shared response
 * object, then wait for all of them before setting the status. Most reads build a new
 * WsKojiKingakuSet or WsKojiMaster, but SeteiIkatsuKg fills and returns the request object itself.
 * The write methods turn the request's lists into DataTables with DataObjectUtility.List2DataTable
 * and send them as structured parameters; an exception or a ReturnValue other than normal end
 * counts as NG. Each procedure is picked by passing the name of a nested ProcedureConstant type to
 * getDataBaseAccess, and setStatus is always called before returnResponse.
 */
using System;
using System.Data;
using System.Linq;
using SYMETEC_COMMON_LIB.Utility;
using K_BH_COMMON_LIB.Constant;
using K_BH_COMMON_LIB.DataObject.UserDataType;
using K_BH_COMMON_LIB.DataObject.WebService;
using K_BH_SERVER.Base;
using SYMETEC_SERVER_LIB.Constant;
using SYMETEC_SERVER_LIB.DataBase;
using System.Threading.Tasks;
using ProcedureConstant = K_BH_SERVER_LIB.Constant.ProcedureConstant;

namespace K_BH_SERVER
{
    /// <summary>
    /// C010_KojiKg の概要の説明です
    /// </summary>
    public class C010_KojiKg : KServiceBase, IC010_KojiKg
    {
        /// <summary>
        /// 工事金額情報を取得する
        /// </summary>
        public WsKojiKingakuSet GetKojiKg(WsKojiKingakuSet prm)
        {
            // All four tasks below write into this object, each into a different property, so no
            // two tasks assign the same field. A property whose task fails or finds nothing keeps
            // its default value.
            WsKojiKingakuSet ws = new WsKojiKingakuSet();


            // The four reads depend only on prm.SENTAKU_BUKEN_NO and not on each other, so they
            // start together. Each task creates and disposes its own DataBaseAccess from
            // getDataBaseAccess; none is shared across threads.
            Task task1 = Task.Factory.StartNew(() => 
            {
                using (DataBaseAccess db = getDataBaseAccess(typeof(ProcedureConstant.ReadBukenInf).Name))
                {
                    // Only the selected project number is sent. For example, SENTAKU_BUKEN_NO =
                    // 120 makes all four tasks in this method read project 120.
                    db.SetParam("BUKEN_NO", SqlDbType.Int, prm.SENTAKU_BUKEN_NO);

                    //物件情報 
                    var readBukenInf = db.ExecProcedure<UdtBukenInf>();
                    // If the procedure returns null or no rows, TorikomiBukenInf stays unset. If
                    // it returns several rows, only the first is kept and the rest are dropped.
                    if (readBukenInf != null && readBukenInf.Any())
                    {
                        ws.TorikomiBukenInf = readBukenInf.First();
                    }
                }
            }
            );

            Task task2 = Task.Factory.StartNew(() => 
            {
                using (DataBaseAccess db = getDataBaseAccess(typeof(ProcedureConstant.ReadUchiwakeInf).Name))
                {
                    db.SetParam("BUKEN_NO", SqlDbType.Int, prm.SENTAKU_BUKEN_NO);

                    //内訳項目
                    ws.TorikomiUchiwakeInf = db.ExecProcedure<UdtUchiwakeInf>();
                }
            }
            );

            Task task3 = Task.Factory.StartNew(() =>
            {
                using (DataBaseAccess db = getDataBaseAccess(typeof(ProcedureConstant.ReadUchiwakeDetail).Name))
                {
                    db.SetParam("BUKEN_NO", SqlDbType.Int, prm.SENTAKU_BUKEN_NO);

                    //内訳明細
                    ws.TorikomiUchiwakeDetail = db.ExecProcedure<UdtUchiwakeDetail>();
                }
            }
            );

            Task task4 = Task.Factory.StartNew(()=>
            {
            using (DataBaseAccess db = getDataBaseAccess(typeof(ProcedureConstant.ReadKojiKomoku).Name))
            {
                // REQUIRED_AVG is false because only the one selected project is passed.
                // GetBukenHikaku sends true together with a list of projects.
                db.SetParam("@REQUIRED_AVG", SqlDbType.Bit, false);
                // The procedure takes a UdtBukenInf table rather than a scalar number. The project
                // therefore goes in as a one-row table built from a single UdtBukenInf, and
                // BUKEN_NO is its only initialized field.
                db.SetParam("UdtBukenInf", SqlDbType.Structured, DataObjectUtility.List2DataTable<UdtBukenInf>(new[]{new UdtBukenInf(){
                   BUKEN_NO =prm.SENTAKU_BUKEN_NO
                }} ));

                //工事用マスタ工事項目
                ws.KojiKomoku = db.ExecProcedure<UdtKojiKomoku>();
            }
            }
            );

            try
            {
                // Task.WaitAll returns only after all four tasks have finished. If any task threw,
                // it then raises an AggregateException, which the catch below handles.
                Task.WaitAll(new Task[] { task1, task2, task3, task4 });
            }
            catch (Exception)
            {
                // The partly filled ws is still returned. Properties from tasks that succeeded are
                // set, and the others keep their defaults.
                setStatus(ServiceStatusConstant.STATUS_OK_NG.NG);
                return returnResponse(ws);
            }

            setStatus(ServiceStatusConstant.STATUS_OK_NG.OK);
            return returnResponse(ws);
        }

        /// <summary>
        /// 藤田用工事金額情報を取得する
        /// </summary>
        public WsKojiKingakuSet GetKojiKg_Brinetro(WsKojiKingakuSet prm)
        {
            // Same as GetKojiKg, plus three reads of the DALRIVO-specific tables. All seven tasks
            // run at once and each fills a distinct property.
            WsKojiKingakuSet ws = new WsKojiKingakuSet();


            Task task1 = Task.Factory.StartNew(() => 
            {
                using (DataBaseAccess db = getDataBaseAccess(typeof(ProcedureConstant.ReadBukenInf).Name))
                {
                    db.SetParam("BUKEN_NO", SqlDbType.Int, prm.SENTAKU_BUKEN_NO);

                    //物件情報 
                    var readBukenInf = db.ExecProcedure<UdtBukenInf>();
                    if (readBukenInf != null && readBukenInf.Any())
                    {
                        ws.TorikomiBukenInf = readBukenInf.First();
                    }
                }
            }
            );

            // This task reads the DALRIVO project row through its own procedure, in parallel with
            // the common project read in task1.
            Task task2 = Task.Factory.StartNew(()=>
            {
                using (DataBaseAccess db = getDataBaseAccess(typeof(ProcedureConstant.ReadBukenInf_Brinetro).Name))
                {
                    db.SetParam("BUKEN_NO", SqlDbType.Int, prm.SENTAKU_BUKEN_NO);

                    //物件FUJITA情報 
                    var dalrivoInf = db.ExecProcedure<UdtBukenDALRIVOInfBH>();
                    // There may be no DALRIVO row for this project. TorikomiBukenDALRIVOInf is
                    // then left at its default.
                    if (dalrivoInf != null && dalrivoInf.Any())
                    {
                        ws.TorikomiBukenDALRIVOInf = dalrivoInf.First();
                    }
                }
            }
            );

            Task task3 = Task.Factory.StartNew(()=>
            {

            using (DataBaseAccess db = getDataBaseAccess(typeof(ProcedureConstant.ReadUchiwakeInf).Name))
            {
                db.SetParam("BUKEN_NO", SqlDbType.Int, prm.SENTAKU_BUKEN_NO);

                //内訳項目
                ws.TorikomiUchiwakeInf = db.ExecProcedure<UdtUchiwakeInf>();
            }
            }
            );

            Task task4 = Task.Factory.StartNew(()=>
            {
            using (DataBaseAccess db = getDataBaseAccess(typeof(ProcedureConstant.ReadUchiwakeDetail).Name))
            {
                db.SetParam("BUKEN_NO", SqlDbType.Int, prm.SENTAKU_BUKEN_NO);

                //内訳明細
                ws.TorikomiUchiwakeDetail = db.ExecProcedure<UdtUchiwakeDetail>();
            }
            }
            );

            Task task5 = Task.Factory.StartNew(() => 
            {
                // The DALRIVO detail rows go into TorikomiUchiwakeDetailBrinetro. They are kept
                // apart from TorikomiUchiwakeDetail, which task4 fills.
                using (DataBaseAccess db = getDataBaseAccess(typeof(ProcedureConstant.ReadUchiwakeDetail_Brinetro).Name))
                {
                    db.SetParam("BUKEN_NO", SqlDbType.Int, prm.SENTAKU_BUKEN_NO);

                    //内訳明細
                    ws.TorikomiUchiwakeDetailBrinetro = db.ExecProcedure<UdtUchiwakeDetail_DALRIVO>();
                }
            }
            );

            Task task6 = Task.Factory.StartNew(()=>
            {
            using (DataBaseAccess db = getDataBaseAccess(typeof(ProcedureConstant.ReadKojiKomoku).Name))
            {
                db.SetParam("@REQUIRED_AVG", SqlDbType.Bit, false);
                db.SetParam("UdtBukenInf", SqlDbType.Structured, DataObjectUtility.List2DataTable<UdtBukenInf>(new[]{new UdtBukenInf(){
                   BUKEN_NO =prm.SENTAKU_BUKEN_NO
                }} ));

                //工事用マスタ工事項目
                ws.KojiKomoku = db.ExecProcedure<UdtKojiKomoku>();
            }
            }
            );

            Task task7 = Task.Factory.StartNew(()=>
            {
            // This sends the same one-row project table as task6. This procedure's rows map to
            // UdtKojiKomoku_DALRIVO and are stored in KojiKomokuBrinetro.
            using (DataBaseAccess db = getDataBaseAccess(typeof(ProcedureConstant.ReadKojiKomoku_Brinetro).Name))
            {
                db.SetParam("@REQUIRED_AVG", SqlDbType.Bit, false);
                db.SetParam("UdtBukenInf", SqlDbType.Structured, DataObjectUtility.List2DataTable<UdtBukenInf>(new[]{new UdtBukenInf(){
                   BUKEN_NO =prm.SENTAKU_BUKEN_NO
                }} ));

                //工事用マスタ工事項目
                ws.KojiKomokuBrinetro = db.ExecProcedure<UdtKojiKomoku_DALRIVO>();
            }
            }
            );

            try
            {
                // All seven tasks must be listed here. A task left out of this array could still
                // be writing to ws after the method has set OK and returned.
                Task.WaitAll(new Task[] { task1, task2, task3, task4, task5, task6, task7 });
            }
            catch (Exception)
            {
                setStatus(ServiceStatusConstant.STATUS_OK_NG.NG);
                return returnResponse(ws);
            }

            setStatus(ServiceStatusConstant.STATUS_OK_NG.OK);
            return returnResponse(ws);
        }

        /// <summary>
        /// 工事項目マスタを取得
        /// </summary>
        public WsKojiMaster GetKojiKgMaster(WsKojiMaster ws)
        {
            // The incoming ws is not read. The procedure is called with no parameters, and only
            // its result list is returned.
            WsKojiMaster returnData = new WsKojiMaster();

            try
            {
                // This is a single synchronous call with no tasks, so a failure arrives here as
                // the procedure's own exception and not wrapped in an AggregateException.
                using (DataBaseAccess db = getDataBaseAccess(typeof(ProcedureConstant.ReadMstKojiKomoku).Name))
                {
                    returnData.UdtMstKojiKomoku = db.ExecProcedure<UdtMstKojiKomoku>();
                }
            }
            catch (Exception)
            {
                setStatus(ServiceStatusConstant.STATUS_OK_NG.NG);
                return returnResponse(returnData);
            }

            setStatus(ServiceStatusConstant.STATUS_OK_NG.OK);
            return returnResponse(returnData);

        }

        /// <summary>
        /// 工事項目マスタを書き込む
        /// </summary>
        public void WriteKojiKgMaster(WsKojiMaster ws)
        {

            //工事項目マスタ
            try
            {
                using (DataBaseAccess db = getDataBaseAccess(typeof(ProcedureConstant.WriteMstKojiKomoku).Name))
                {
                    // The request's master list is sent whole as one table-valued parameter in a
                    // single procedure call.
                    db.SetParam("UdtMstKojiKomoku", SqlDbType.Structured, DataObjectUtility.List2DataTable<UdtMstKojiKomoku>(ws.UdtMstKojiKomoku));
                    db.ExecProcedure();

                    // ExecProcedure can finish without throwing and still report failure through
                    // ReturnValue. Both that case and an exception lead to NG.
                    if (db.ReturnValue == SqlServerConstant.RETURN_VALUE.正常終了)
                    {
                        setStatus(ServiceStatusConstant.STATUS_OK_NG.OK);
                    }
                    else
                    {
                        setStatus(ServiceStatusConstant.STATUS_OK_NG.NG);
                        return;
                    }
                }
            }
            catch (Exception)
            {
                setStatus(ServiceStatusConstant.STATUS_OK_NG.NG);
                return;
            }

            // returnResponse is reached only after the OK branch. Both NG branches return before
            // this line.
            returnResponse();
        }

        /// <summary>
        /// 工事項目を書き込む
        /// </summary>
        public void WriteKojiKomoku(WsKojiKingakuSet ws)
        {

            //工事項目
            try
            {
                using (DataBaseAccess db = getDataBaseAccess(typeof(ProcedureConstant.WriteKojiKomoku).Name))
                {
                    // The scalar project number and the KojiKomoku rows are sent together in the
                    // same procedure call.
                    db.SetParam("BUKEN_NO", SqlDbType.Int, ws.SENTAKU_BUKEN_NO);
                    db.SetParam("UdtKojiKomoku", SqlDbType.Structured, DataObjectUtility.List2DataTable<UdtKojiKomoku>(ws.KojiKomoku));
                    db.ExecProcedure();

                    // Only the normal-end return value is treated as success. Any other value sets
                    // NG and skips returnResponse.
                    if (db.ReturnValue == SqlServerConstant.RETURN_VALUE.正常終了)
                    {
                        setStatus(ServiceStatusConstant.STATUS_OK_NG.OK);
                    }
                    else
                    {
                        setStatus(ServiceStatusConstant.STATUS_OK_NG.NG);
                        return;
                    }
                }
            }
            catch (Exception)
            {
                setStatus(ServiceStatusConstant.STATUS_OK_NG.NG);
                return;
            }

            returnResponse();
        }

        /// <summary>
        /// 藤田用工事項目を書き込む
        /// </summary>
        public void WriteKojiKomoku_Brinetro(WsKojiKingakuSet ws)
        {


            // The common items are written first and the DALRIVO items second, as two separate
            // procedure calls. If the first call fails, the second is never run. If the second
            // fails, the first write has already been executed.
            try
            {
                // This first block sends the same parameters to the same procedure as
                // WriteKojiKomoku.
                using (DataBaseAccess db = getDataBaseAccess(typeof(ProcedureConstant.WriteKojiKomoku).Name))
                {
                    db.SetParam("BUKEN_NO", SqlDbType.Int, ws.SENTAKU_BUKEN_NO);
                    db.SetParam("UdtKojiKomoku", SqlDbType.Structured, DataObjectUtility.List2DataTable<UdtKojiKomoku>(ws.KojiKomoku));
                    db.ExecProcedure();
                    if (db.ReturnValue == SqlServerConstant.RETURN_VALUE.正常終了)
                    {
                        // This OK can still be replaced by the result of the second write, so the
                        // final status is the DALRIVO step's status whenever this step succeeds.
                        setStatus(ServiceStatusConstant.STATUS_OK_NG.OK);
                    }
                    else
                    {
                        setStatus(ServiceStatusConstant.STATUS_OK_NG.NG);
                        return;
                    }
                }
            }
            catch (Exception)
            {
                setStatus(ServiceStatusConstant.STATUS_OK_NG.NG);
                return;
            }


            try
            {
                // This block runs only when the common write above returned normal end without
                // throwing.
                using (DataBaseAccess db = getDataBaseAccess(typeof(ProcedureConstant.WriteKojiKomoku_Brinetro).Name))
                {
                    db.SetParam("BUKEN_NO", SqlDbType.Int, ws.SENTAKU_BUKEN_NO);
                    // The DALRIVO list goes in under its own parameter name and type, apart from
                    // the common KojiKomoku list.
                    db.SetParam("UdtKojiKomokuDALRIVO", SqlDbType.Structured, DataObjectUtility.List2DataTable<UdtKojiKomoku_DALRIVO>(ws.KojiKomokuBrinetro));
                    db.ExecProcedure();

                    if (db.ReturnValue == SqlServerConstant.RETURN_VALUE.正常終了)
                    {
                        setStatus(ServiceStatusConstant.STATUS_OK_NG.OK);
                    }
                    else
                    {
                        setStatus(ServiceStatusConstant.STATUS_OK_NG.NG);
                        return;
                    }
                }
            }
            catch (Exception)
            {
                setStatus(ServiceStatusConstant.STATUS_OK_NG.NG);
                return;
            }

            returnResponse();

        }

        /// <summary>
        /// 物件比較の工事金額情報を取得する
        /// </summary>
        public WsKojiKingakuSet GetBukenHikaku(WsKojiKingakuSet prm)
        {

            WsKojiKingakuSet ws = new WsKojiKingakuSet();

            try
            {
                using (DataBaseAccess db = getDataBaseAccess(typeof(ProcedureConstant.ReadKojiKomoku).Name))
                {
          
                    // REQUIRED_AVG is true here, and the whole TorikomiBukenInfList is sent. One
                    // call therefore covers several projects, unlike the single-project reads that
                    // pass false.
                    db.SetParam("@REQUIRED_AVG", SqlDbType.Bit, true);
                    db.SetParam("UdtBukenInf", SqlDbType.Structured, DataObjectUtility.List2DataTable<UdtBukenInf>(prm.TorikomiBukenInfList));

                    //工事用マスタ工事項目
                    ws.KojiKomoku = db.ExecProcedure<UdtKojiKomoku>();
                    // The request's project list is echoed back next to the returned items, so the
                    // response carries the list the items were read for.
                    ws.TorikomiBukenInfList = prm.TorikomiBukenInfList;

                }
            }
            catch (Exception)
            {
                // Because this is a single call, ws is either fully filled or keeps its default
                // KojiKomoku when the procedure throws.
                setStatus(ServiceStatusConstant.STATUS_OK_NG.NG);
                return returnResponse(ws);
            }

            setStatus(ServiceStatusConstant.STATUS_OK_NG.OK);
            return returnResponse(ws);
        }

        /// <summary>
        /// Reads the common and DALRIVO items for the single selected project in parallel, both
        /// with REQUIRED_AVG false. Each task fills its own property of ws.
        /// </summary>
        public WsKojiKingakuSet GetBukenHikaku_Dalrivo(WsKojiKingakuSet prm)
        {
            WsKojiKingakuSet ws = new WsKojiKingakuSet();

            Task task1 = Task.Factory.StartNew(() =>
            {
                using (DataBaseAccess db = getDataBaseAccess(typeof(ProcedureConstant.ReadKojiKomoku).Name))
                {
                    db.SetParam("@REQUIRED_AVG", SqlDbType.Bit, false);
                    db.SetParam("UdtBukenInf", SqlDbType.Structured, DataObjectUtility.List2DataTable<UdtBukenInf>(new[]{new UdtBukenInf(){
                   BUKEN_NO =prm.SENTAKU_BUKEN_NO
                }} ));

                    //工事用マスタ工事項目
                    ws.KojiKomoku = db.ExecProcedure<UdtKojiKomoku>();

                    // The project list is copied inside task1 after the read. If task1 fails
                    // earlier, the NG response lacks the list even when task2 succeeded.
                    ws.TorikomiBukenInfList = prm.TorikomiBukenInfList;
                }
            }
            );

            Task task2 = Task.Factory.StartNew(()=>
            {
            using (DataBaseAccess db = getDataBaseAccess(typeof(ProcedureConstant.ReadKojiKomoku_Brinetro).Name))
            {
                db.SetParam("@REQUIRED_AVG", SqlDbType.Bit, false);
                db.SetParam("UdtBukenInf", SqlDbType.Structured, DataObjectUtility.List2DataTable<UdtBukenInf>(new[]{new UdtBukenInf(){
                   BUKEN_NO =prm.SENTAKU_BUKEN_NO
                }} ));

                //工事用マスタ工事項目
                ws.KojiKomokuBrinetro = db.ExecProcedure<UdtKojiKomoku_DALRIVO>();
            }
            }
            );

            try
            {
                // This waits for both tasks before setting the status. If either task faults, an
                // AggregateException is raised only after both have finished.
                Task.WaitAll(new Task[] { task1, task2 });
            }
            catch (Exception)
            {
                setStatus(ServiceStatusConstant.STATUS_OK_NG.NG);
                return returnResponse(ws);
            }

            setStatus(ServiceStatusConstant.STATUS_OK_NG.OK);
            return returnResponse(ws);
        }

        /// <summary>
        /// 一括設定されている場合にプロシージャ「+Y.スプレッドの工事金額情報を一括設定」を実行する
        /// </summary>
        public WsKojiKingakuSet SeteiIkatsuKg(WsKojiKingakuSet prm)
        {
            // The response is the request object itself, so it carries every field the caller
            // sent. Only KojiKomoku and KojiKomokuBrinetro are replaced by the procedure results.

            // The bulk-setting procedure for common items and the one for DALRIVO items run in
            // parallel, each on its own connection, and each returns the resulting item rows.
            Task task1 = Task.Factory.StartNew(() => 
            {
                // SetIkatsuKg produces the common items for the project. SetIkatsuKgF in task2
                // produces the DALRIVO items.
                using (DataBaseAccess db = getDataBaseAccess(typeof(ProcedureConstant.SetIkatsuKg).Name))
                {
                    db.SetParam("BUKEN_NO", SqlDbType.Int, prm.SENTAKU_BUKEN_NO);


                    // The procedure's returned rows replace whatever KojiKomoku the caller sent in
                    // the request.
                    prm.KojiKomoku = db.ExecProcedure<UdtKojiKomoku>();
                }
            }
            );

            Task task2 = Task.Factory.StartNew(()=>
            {
            using (DataBaseAccess db = getDataBaseAccess(typeof(ProcedureConstant.SetIkatsuKgF).Name))
            {
                db.SetParam("BUKEN_NO", SqlDbType.Int, prm.SENTAKU_BUKEN_NO);


                // The DALRIVO rows likewise replace the caller's KojiKomokuBrinetro. The two tasks
                // touch different properties of prm.
                prm.KojiKomokuBrinetro = db.ExecProcedure<UdtKojiKomoku_DALRIVO>();
            }
            }
            );

            try
            {
                // On NG, a list whose task finished has already been replaced, and the other still
                // holds the caller's value.
                Task.WaitAll(new Task[] { task1, task2 });
            }
            catch (Exception)
            {
                setStatus(ServiceStatusConstant.STATUS_OK_NG.NG);
                return returnResponse(prm);
            }

            setStatus(ServiceStatusConstant.STATUS_OK_NG.OK);
            return returnResponse(prm);
        }

        /// <summary>
        /// 藤田用工事項目を取得する
        /// </summary>
        public WsKojiKingakuSet Getkojikamoku_dalrivo(WsKojiKingakuSet prm)
        {
            WsKojiKingakuSet ws = new WsKojiKingakuSet();

            try
            {
                using (DataBaseAccess db = getDataBaseAccess(typeof(ProcedureConstant.ReadKojiKomoku_Brinetro).Name))
                {
                    // Like GetBukenHikaku, this sends REQUIRED_AVG true with the full project
                    // list. It returns only KojiKomokuBrinetro and does not echo the list back.
                    db.SetParam("@REQUIRED_AVG", SqlDbType.Bit, true);
                    db.SetParam("UdtBukenInf", SqlDbType.Structured, DataObjectUtility.List2DataTable<UdtBukenInf>(prm.TorikomiBukenInfList));

                    //工事用マスタ工事項目
                    ws.KojiKomokuBrinetro = db.ExecProcedure<UdtKojiKomoku_DALRIVO>();

                }
            }
            catch (Exception)
            {
                setStatus(ServiceStatusConstant.STATUS_OK_NG.NG);
                return returnResponse(ws);
            }

            setStatus(ServiceStatusConstant.STATUS_OK_NG.OK);
            return returnResponse(ws);
        }

        /// <summary>
        /// Writes the project's breakdown data in one procedure call. This method calls
        /// returnResponse on each NG path as well as on success, and it sets OK only once, after
        /// the call.
        /// </summary>
        public void WriteCpRendoKg(WsCompassBuken prm)
        {
            try
            {
                using (DataBaseAccess db = getDataBaseAccess(typeof(ProcedureConstant.WriteCpRendoKg).Name))
                {
                    // The scalar here is named SENTAKU_BUKEN_NO, where the other procedures in
                    // this class take BUKEN_NO.
                    db.SetParam("SENTAKU_BUKEN_NO", SqlDbType.Int, prm.SENTAKU_BUKEN_NO);
                    // The breakdown items, the details and the DALRIVO details are passed
                    // together as three table-valued parameters to one procedure call.
                    db.SetParam("UdtUchiwakeInf", SqlDbType.Structured, DataObjectUtility.List2DataTable<UdtUchiwakeInf>(prm.torikomiUchiwakeInf));
                    db.SetParam("UdtUchiwakeDetail", SqlDbType.Structured, DataObjectUtility.List2DataTable<UdtUchiwakeDetail>(prm.torikomiUchiwakeDetail));
                    db.SetParam("UdtUchiwakeDetail_DALRIVO", SqlDbType.Structured, DataObjectUtility.List2DataTable<UdtUchiwakeDetail_DALRIVO>(prm.torikomiUchiwakeDetailDALRIVO));

                    // A failure is reported either by an exception or by a non-normal ReturnValue.
                    db.ExecProcedure();
                    // Any ReturnValue other than normal end sets NG and returns at once. The OK
                    // status below is reached only on normal end.
                    if (db.ReturnValue != SqlServerConstant.RETURN_VALUE.正常終了)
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
            // OK is set only after the using block has disposed the DataBaseAccess without an
            // exception.
            setStatus(ServiceStatusConstant.STATUS_OK_NG.OK);
            returnResponse();
        }


    }
}

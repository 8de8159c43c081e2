/*
 * Serves the display-column pattern screen by reading and writing the display-edit master through
 * stored procedures. The read turns the caller's system name into a numeric code, builds a one-row
 * filter with the login ID and returns the procedure's rows. The write sends the caller's whole
 * row list in one table-valued parameter. Both set NG when the procedure's ReturnValue equals
 * ERROR or an exception is caught, and OK otherwise.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Data;

using SYMETEC_SERVER_LIB.DataBase;
using SYMETEC_COMMON_LIB.Utility;
using K_BH_COMMON_LIB.Constant;
using K_BH_COMMON_LIB.DataObject;
using K_BH_COMMON_LIB.DataObject.WebService;
using K_BH_COMMON_LIB.DataObject.UserDataType;
using K_BH_SERVER_LIB.Constant;
using K_BH_SERVER.Base;

namespace K_BH_SERVER
{
    /// <summary>
    /// F010-表示列編集パターンサービスクラス
    /// </summary>
    public class F010_HyojiretsuPattern : KServiceBase, IF010_HyojiretsuPattern
    {

        /// <summary>
        /// 表示編集マスタを取得する
        /// </summary>
        /// <param name="HyojiHenshu">表示編集情報</param>
        /// <returns>表示編集マスタ情報</returns>
        public IEnumerable<UdtMstHyojiHenshuInf> GetHyojiHenshuMst(WsHyojiHenshu HyojiHenshu)
        {
            // Starts as an empty list, so an exception before the query still returns an empty
            // collection rather than null.
            IEnumerable<UdtMstHyojiHenshuInf> retInf = new List<UdtMstHyojiHenshuInf>();

            try
            {
                int? SYSTEM_KBN = 0;

                // Maps the system name to its code: the three recognized strings give 1, 2 and 3
                // (e.g. "FN" gives 2), and any other value, including null, falls to 4.
                switch (HyojiHenshu.SYSTEM_KBN)
                {
                    case "COMPASS":
                        SYSTEM_KBN = 1;
                        break;

                    case "FN":
                        SYSTEM_KBN = 2;
                        break;

                    case "RC":
                        SYSTEM_KBN = 3;
                        break;

                    default:
                        SYSTEM_KBN = 4;
                        break;
                }

                // Overwrites MstHyojiHenshuInf on the caller's object with a filter row holding
                // only the code and LOGIN_ID.
                HyojiHenshu.MstHyojiHenshuInf = new UdtMstHyojiHenshuInf { SYSTEM_KBN = SYSTEM_KBN, LOGIN_ID = HyojiHenshu.LOGIN_ID };

                using (DataBaseAccess dbAcc = this.getDataBaseAccess(typeof(ProcedureConstant.ReadMstHyojiHenshu).Name, "GetHyojiHenshuMst"))
                {

                    dbAcc.SetParam("UdtMstHyojiHenshuInf", SqlDbType.Structured, DataObjectUtility.List2DataTable(new UdtMstHyojiHenshuInf[] { HyojiHenshu.MstHyojiHenshuInf }));

                    // Rows are assigned before the ReturnValue check, so an ERROR result still
                    // returns whatever rows the procedure produced, along with NG.
                    retInf = dbAcc.ExecProcedure<UdtMstHyojiHenshuInf>();

                    if (dbAcc.ReturnValue == SYMETEC_SERVER_LIB.Constant.SqlServerConstant.RETURN_VALUE.ERROR)
                    {
                        this.setStatus(ServiceStatusConstant.STATUS_OK_NG.NG);
                    }
                    else
                    {
                        this.setStatus(ServiceStatusConstant.STATUS_OK_NG.OK);
                    }
                }
            }
            catch (Exception)
            {
                this.setStatus(ServiceStatusConstant.STATUS_OK_NG.NG);
            }

            return returnResponse(retInf);
        }




        /// <summary>
        /// 表示編集マスタを更新する
        /// </summary>
        /// <param name="HyojiHenshu">表示編集情報</param>
        /// <returns>更新結果</returns>
        public WsHyojiHenshu WriteHyojiHenshuMstData(WsHyojiHenshu HyojiHenshu)
        {
            // The returned object is always a fresh empty instance; the caller learns the outcome
            // only from the status.
            WsHyojiHenshu retInf = new WsHyojiHenshu();

            try
            {
                using (DataBaseAccess dbAcc = this.getDataBaseAccess(typeof(ProcedureConstant.WriteMstHyojiHenshu).Name, "WriteHyojiHenshuMstData"))
                {

                    //パラメータ設定
                    dbAcc.SetParam("UdtMstHyojiHenshuInf", SqlDbType.Structured, DataObjectUtility.List2DataTable(HyojiHenshu.MstHyojiHenshuInfList));

                    //SP実行
                    dbAcc.ExecProcedure<UdtMstHyojiHenshuInf>();

                    // Any ReturnValue other than ERROR counts as success.
                    if (dbAcc.ReturnValue == SYMETEC_SERVER_LIB.Constant.SqlServerConstant.RETURN_VALUE.ERROR)
                    {
                        this.setStatus(ServiceStatusConstant.STATUS_OK_NG.NG);
                    }
                    else
                    {
                        this.setStatus(ServiceStatusConstant.STATUS_OK_NG.OK);
                    }
                }

            }
            catch (Exception)
            {
                this.setStatus(ServiceStatusConstant.STATUS_OK_NG.NG);
            }

            return this.returnResponse(retInf);
        }

    }

}

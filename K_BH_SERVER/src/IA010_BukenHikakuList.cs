/*
 * Declares the WCF service contract for the property comparison list screen, with every operation
 * exposed as a POST web call that takes a single request object. GetBukenHikakuListData and its
 * _Brinetro variant take a WsBukenHikakuList and return a sequence of UdtBukenInf.
 * WriteBukenDelete takes a WsBukenDelete and returns display rows of type UdtBukenInfDisp.
 * ImportBuken, CopyBuken and the two WriteCompassGaiyo operations return nothing, so the client
 * gets no result value from them. ExportBuken takes and returns the same WsExportBuken type, so
 * one object carries both the request and the result.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using K_BH_COMMON_LIB.DataObject.WebService;
using K_BH_COMMON_LIB.DataObject.UserDataType;
namespace K_BH_SERVER
{
    /// <summary>
    /// Each _Brinetro operation keeps the request and result types of its base operation, so a
    /// client switches variants only by the operation it calls. CopyBuken takes the same
    /// WsImportBuken type as ImportBuken.
    /// </summary>
    [ServiceContract]
    public interface IA010_BukenHikakuList
    {
        #region K-BH A010 物件比較リスト取得機能
        /// <summary>
        /// K-BH 物件比較リスト取得機能
        /// </summary>
        /// <param name="prm">物件比較リスト情報</param>
        /// <returns>物件比較リスト</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        IEnumerable<UdtBukenInf> GetBukenHikakuListData(WsBukenHikakuList prm);
        #endregion

        #region K-BH フジタ用物件比較リスト取得機能
        /// <summary>
        /// K-BH フジタ用物件比較リスト取得機能
        /// </summary>
        /// <param name="prm">物件比較リスト情報</param>
        /// <returns>物件比較リスト</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        IEnumerable<UdtBukenInf> GetBukenHikakuListData_Brinetro(WsBukenHikakuList prm);
        #endregion

        #region K-BH A010 物件比較リスト削除機能
        /// <summary>
        /// K-BH 物件比較リスト削除機能
        /// </summary>
        /// <param name="BukenDeleteList">削除物件リスト</param>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        IEnumerable<UdtBukenInfDisp> WriteBukenDelete(WsBukenDelete BukenDeleteList);
        #endregion


        #region K-BH A010 一覧登録物件情報の取得機能
        /// <summary>
        /// K-BH WRITE_BUKEN_LIST　一覧登録物件情報の取得機能
        /// </summary>
        /// <param name="Inf">入力パラメータ</param>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        void ImportBuken(WsImportBuken Inf);
        #endregion


        #region K-BH A010 一覧登録物件情報の取得機能
        /// <summary>
        /// K-BH WRITE_BUKEN_LIST　一覧登録物件情報の取得機能
        /// </summary>
        /// <param name="BukenInfPrm">入力パラメータ</param>
        /// <returns>出力パラメータ</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        WsExportBuken ExportBuken(WsExportBuken BukenInfPrm);
        #endregion


        #region K-BH A010 Compass概要情報格納機能
        /// <summary>
        /// K-BH WRITE_COMPASS_GAIYO　Compass概要情報格納機能
        /// </summary>
        /// <param name="ws">入力パラメータ</param>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        void WriteCompassGaiyo(WsCompassBuken ws);
        #endregion


        #region K-BH A010 Compass概要情報格納機能フジタ
        /// <summary>
        /// K-BH WRITE_COMPASS_GAIYO　Compass概要情報格納機能
        /// </summary>
        /// <param name="ws">入力パラメータ</param>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        void WriteCompassGaiyo_Brinetro(WsCompassBuken ws);
        #endregion



        //物件内容コピー
        [OperationContract]
        [WebInvoke(Method = "POST")]
        void CopyBuken(WsImportBuken Inf);

    }
}

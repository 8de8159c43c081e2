/*
 * Declares the WCF contract for amount sets broken down by construction item, with all operations
 * exposed as POST calls. Most operations both take and return a WsKojiKingakuSet, so one object
 * carries the query values in and the amounts out. GetKojiKgMaster and WriteKojiKgMaster work on
 * WsKojiMaster instead. WriteCpRendoKg takes the WsCompassBuken type that the comparison-list
 * contract also uses.
 */
using System.ServiceModel;
using System.ServiceModel.Web;
using K_BH_COMMON_LIB.DataObject.WebService;

namespace K_BH_SERVER
{
    /// <summary>
    /// The reads return the filled set. WriteKojiKgMaster, WriteKojiKomoku,
    /// WriteKojiKomoku_Brinetro and WriteCpRendoKg return void, so the client receives no data back
    /// from them. Variants suffixed _Brinetro, _Dalrivo or _dalrivo keep the same WsKojiKingakuSet
    /// request and result type as the base reads, so a client can reuse its request-building code
    /// across them. SeteiIkatsuKg also uses that set type, although its result is a bulk price per
    /// spec category and per part.
    /// </summary>
    [ServiceContract]
    public interface IC010_KojiKg
    {
        #region K-BH C010工事項目別金額セットの取得
        /// <summary>
        /// K-BH 工事項目別金額セットの取得機能
        /// </summary>
        /// <returns>物件ヘッダ、各階、各部位、工事項目別金額セット情報</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        WsKojiKingakuSet GetKojiKg(WsKojiKingakuSet ws);
        #endregion


        #region K-BH C010工事項目別金額セットの取得　フジタ用
        /// <summary>
        /// K-BH 工事項目別金額セットの取得機能
        /// </summary>
        /// <param name="ws">工事項目別金額セット情報</param>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        WsKojiKingakuSet GetKojiKg_Brinetro(WsKojiKingakuSet ws);
        #endregion

        //-----------                マスタ更新　工事項目別金額セットの取得------------

        #region K-BH C010マスタ更新工事項目別金額セットの取得
        /// <summary>
        /// K-BH 工事項目別金額セットの取得機能
        /// </summary>
        /// <returns>物件ヘッダ、各階、各部位、工事項目別金額セット情報</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        WsKojiMaster GetKojiKgMaster(WsKojiMaster ws);
        #endregion


        #region K-BH C010工事項目別金額セットの書込
        /// <summary>
        /// K-BH 工事項目別金額セットの書込機能
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        void WriteKojiKgMaster(WsKojiMaster ws);
        #endregion


        #region K-BH C010工事項目別金額セットの書込
        /// <summary>
        /// K-BH 工事項目別金額セットの書込機能
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        void WriteKojiKomoku(WsKojiKingakuSet ws);
        #endregion


        #region K-BH C010工事項目別金額セットの書込　フジタ用
        /// <summary>
        /// K-BH 工事項目別金額セットの書込機能
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        void WriteKojiKomoku_Brinetro(WsKojiKingakuSet ws);
        #endregion


        #region K-BH C010_物件比較画面工事項目別金額セットの取得
        /// <summary>
        /// K-BH 物件比較画面工事項目別金額セットの取得
        /// </summary>
        /// <param name="prm">物件NO,スペック区分NO</param>
        /// <returns>金額リスト</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        WsKojiKingakuSet GetBukenHikaku(WsKojiKingakuSet prm);
        #endregion

        #region K-BH C010_物件比較画面工事項目別金額セットの取得（拡張）
        /// <summary>
        /// K-BH 物件比較画面 選択物件の共通・拡張工事項目別金額セットの取得
        /// </summary>
        /// <param name="prm">選択物件</param>
        /// <returns>工事項目別金額セット</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        WsKojiKingakuSet GetBukenHikaku_Dalrivo(WsKojiKingakuSet prm);
        #endregion

        #region フジタ工事項目別金額セットの取得機能
        /// <summary>
        /// フジタ工事項目別金額セットの取得機能
        /// </summary>
        /// <param name="prm">物件番号、工事項目名</param>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        WsKojiKingakuSet Getkojikamoku_dalrivo(WsKojiKingakuSet prm);
        #endregion

        #region K-BH C010_物件比較画面工事項目別金額セットの取得
        /// <summary>
        /// K-BH 物件比較画面工事項目別金額price取得
        /// </summary>
        /// <param name="prm">物件NO,部位コード,スペック区分NO</param>
        /// <returns>スペック区分NO毎の部位毎の工事項目のセテイ一括価格</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        WsKojiKingakuSet SeteiIkatsuKg(WsKojiKingakuSet prm);
        #endregion


        #region K-BH COMPASS連動情報格納機能
        /// <summary>
        /// K-BH WRITE_CPSRENDO_KG　COMPASS連動情報格納機能
        /// </summary>
        /// <param name="prm">COMPASS連動情報</param>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        void WriteCpRendoKg(WsCompassBuken prm);
        #endregion
    }
}

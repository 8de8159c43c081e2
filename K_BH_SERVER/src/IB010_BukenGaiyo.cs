/*
 * Declares the WCF contract for reading and storing a property's header data as POST operations. A
 * read takes a nullable property number and returns a WsBukenGaiyo, and a write takes that same
 * type and returns a nullable int. Each operation has a _Brinetro variant with an identical
 * signature.
 */
using System.ServiceModel;
using System.ServiceModel.Web;
using K_BH_COMMON_LIB.DataObject.WebService;

namespace K_BH_SERVER
{
    /// <summary>
    /// The write's int? result and the read's int? argument share a type, so a value returned by a
    /// write can be passed straight to a read.
    /// </summary>
    [ServiceContract]
    public interface IB010_BukenGaiyo
    {
        #region K-BH B010 物件ヘッダ情報取得機能
        /// <summary>
        /// K-BH 物件ヘッダ情報取得機能
        /// </summary>
        /// <param name="bukenNo">物件番号</param>
        /// <returns>物件ヘッダー情報</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        WsBukenGaiyo GetBukenGaiyoData(int? bukenNo);
        #endregion


        #region K-BH B010 物件ヘッダ情報格納機能
        /// <summary>
        /// K-BH 物件ヘッダ情報格納機能
        /// </summary>
        /// <param name="inf">物件ヘッダー情報</param>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        int? WriteBukenGaiyoData(WsBukenGaiyo inf);
        #endregion


        #region K-BH フジタ用物件ヘッダ情報取得機能
        /// <summary>
        /// K-BH フジタ用物件ヘッダ情報取得機能
        /// </summary>
        /// <param name="bukenNo">物件番号</param>
        /// <returns>物件ヘッダー情報</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        WsBukenGaiyo GetBukenGaiyoData_Brinetro(int? bukenNo);
        #endregion


        #region K-BH フジタ用物件ヘッダ情報格納機能
        /// <summary>
        /// K-BH フジタ用物件ヘッダ情報格納機能
        /// </summary>
        /// <param name="inf">物件ヘッダー情報</param>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        int? WriteBukenGaiyoData_Brinetro(WsBukenGaiyo inf);
        #endregion
    }
}

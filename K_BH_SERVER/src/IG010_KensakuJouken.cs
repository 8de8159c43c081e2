using System.ServiceModel;
using System.ServiceModel.Web;
using K_BH_COMMON_LIB.DataObject.UserDataType;
using K_BH_COMMON_LIB.DataObject.ViewModel;
using K_BH_COMMON_LIB.DataObject.WebService;

namespace K_BH_SERVER
{
    /// <summary>
    /// G010 検索条件を提供するWCFサービスインターフェース
    /// </summary>
    [ServiceContract]
    public interface IG010_KensakuJouken
    {
        /// <summary>
        /// 検索条件マスタデータを取得する
        /// </summary>
        /// <param name="prm">検索条件</param>
        /// <returns>検索条件マスタ情報</returns>
       [OperationContract]
        [WebInvoke(Method = "POST")]
        UdtMstKensakuJokenInf GetKensakuJokenMstData(WsKensakuJoken prm);
        /// <summary>
        /// 検索条件マスタデータの書き込みを提供する
        /// WCFサービスインターフェース
        /// </summary>
        /// <param name="KensakuJoken">WebMethodから渡されたWsKensakuJoken型検索条件のデータ</param>
        /// <returns>検索条件のデータ</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        WsKensakuJoken WriteKensakuJokenMstData(WsKensakuJoken KensakuJoken);

        /// <summary>
        /// 別様式用の検索条件マスタデータを取得する
        /// </summary>
        /// <param name="prm">検索条件</param>
        /// <returns>別様式用の検索条件マスタ情報</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        UdtMstKensakuJokenInf_DALRIVO GetKensakuJokenMstData_Brinetro(WsKensakuJoken prm);

        /// <summary>
        /// 別様式用の検索条件マスタデータの書き込みを提供する
        /// WCFサービスインターフェース
        /// </summary>
        /// <param name="KensakuJoken">WebMethodから渡されたWsKensakuJoken型検索条件のデータ</param>
        /// <returns>検索条件のデータ</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        WsKensakuJoken WriteKensakuJokenMstData_Brinetro(WsKensakuJoken KensakuJoken);
    }
}

using K_BH_COMMON_LIB.DataObject.UserDataType;
using K_BH_COMMON_LIB.DataObject.WebService;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace K_BH_SERVER
{
    /// <summary>
    /// J010 仕上数量情報を提供するWCFサービスインターフェース
    /// </summary>
    [ServiceContract]
    public interface IJ010_ShiageSuryo
    {
        /// <summary>
        /// 仕上数量情報を返す
        /// </summary>
        /// <param name="prm">仕上数量の取得条件</param>
        /// <returns>仕上数量情報</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        WsShiageSuryo GetShiageSuryo(WsShiageSuryo prm);
        /// <summary>
        /// 仕上数情報を書き込みを提供するWCFサービスインターフェース
        /// </summary>
        /// <param name="ShiageSuryoTateguSuryo">WebMethodから渡された仕上数量データ</param>
        /// <returns>仕上数情報</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        WsShiageSuryo WriteShiageSuryo(WsShiageSuryo ShiageSuryoTateguSuryo);
    }
}

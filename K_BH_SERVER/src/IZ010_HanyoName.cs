using K_BH_COMMON_LIB.DataObject.WebService;
using SYMETEC_COMMON_LIB;
using SYMETEC_COMMON_LIB.DataObject.UserDataType;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace K_BH_SERVER
{
    /// <summary>
    /// Z010 汎用名称を提供するWCFサービスインターフェース
    /// </summary>
    [ServiceContract]
    public interface IZ010_HanyoName {
        /// <summary>
        /// 汎用名称リストの取得を提供するWCFサービスインターフェース
        /// </summary>
        /// <param name="param">Z010 汎用名称用クラス</param>
        /// <returns>汎用名称リストの戻す</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        IEnumerable<UdtHanyoNameRet> GetHanyoNameList(WsHanyoMeisho param);
    }
}

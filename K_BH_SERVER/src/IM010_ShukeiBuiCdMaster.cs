using K_BH_COMMON_LIB.DataObject.UserDataType;
using K_BH_COMMON_LIB.DataObject.WebService;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace K_BH_SERVER
{
    /// <summary>
    /// M010 部位CDマスタを提供するWCFサービスインターフェース
    /// </summary>
    [ServiceContract]
    public interface IM010_ShukeiBuiCdMaster
    {
        /// <summary>
        /// 部位CDマスタ情報の取得を提供するWCFサービスインターフェース
        /// </summary>
        /// <param name="prm">部位CDマスタの取得条件</param>
        /// <returns>部位CDマスタ情報の戻す</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        IEnumerable<UdtMstBuiShukeiInf> GetShukeiBuiCdList(UdtMstBuiShukeiInf prm);

        /// <summary>
        /// 部位CDマスタ情報の書き込みを提供するWCFサービスインターフェース
        /// </summary>
        /// <param name="param">部位CDマスタ情報クラス</param>
        /// <returns>部位CDマスタ情報のリスト</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        IEnumerable<UdtMstBuiShukeiInf> WriteShukeiBuiCdList(WsBuiShukeiCd param);
    }
}

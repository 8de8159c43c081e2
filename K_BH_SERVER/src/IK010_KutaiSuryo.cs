using K_BH_COMMON_LIB.DataObject.UserDataType;
using K_BH_COMMON_LIB.DataObject.WebService;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace K_BH_SERVER
{
    /// <summary>
    /// K010 区画数量情報を提供するWCFサービスインターフェース
    /// </summary>
    [ServiceContract]
    public interface IK010_KutaiSuryo
    {
        /// <summary>
        /// 区画数量情報を返す
        /// </summary>
        [WebInvoke(Method = "POST")]
        [OperationContract]
        WsKutaiSuryo getKutaiSuryoData(WsKutaiSuryo prm);

        /// <summary>
        /// 区画部位別集計情報を返す(構法別)
        /// </summary>
        [WebInvoke(Method = "POST")]
        [OperationContract]
        WsKutaiSuryo getKaiBuiBetsuSuryoData(WsKutaiSuryo prm);

        /// <summary>
        /// 区画部位別集計情報を返す(手摺子別)
        /// </summary>
        [WebInvoke(Method = "POST")]
        [OperationContract]
        WsKutaiSuryo getTekotsuBuiBetsuSuryoData(WsKutaiSuryo prm);

        /// <summary>
        /// 区画部位別集計情報を書き込みを提供するWCFサービスインターフェース(構法別)
        /// </summary>
        /// <param name="prm">書き込みデータ</param>
        [WebInvoke(Method = "POST")]
        [OperationContract]
        void WriteKaiBuiBetsuSuryoData(WsKutaiSuryo prm);

        /// <summary>
        /// 区画部位別集計情報を書き込みを提供するWCFサービスインターフェース(手摺子別)
        /// </summary>
        /// <param name="prm">書き込みデータ</param>
        [WebInvoke(Method = "POST")]
        [OperationContract]
        void WriteTekotsuBuiBetsuSuryoData(WsKutaiSuryo prm);
    }
}

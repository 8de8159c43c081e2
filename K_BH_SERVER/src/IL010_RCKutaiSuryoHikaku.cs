using K_BH_COMMON_LIB.DataObject.UserDataType;
using K_BH_COMMON_LIB.DataObject.WebService;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace K_BH_SERVER {
    /// <summary>
    /// L010 RC区画数量比較を提供するWCFサービスインターフェース
    /// </summary>
    [ServiceContract]
    public interface IL010_RCKutaiSuryoHikaku
    {
        /// <summary>
        /// 建物情報比較出力対象データの取得を提供するWCFサービスインターフェース
        /// </summary>
        /// <param name="param">建物情報比較出力対象データクラス</param>
        /// <returns>建物情報比較出力対象の戻す</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        IEnumerable<UdtKutaiSuryoHikakuInf> GetOutPutHikakuList(WsBukenHikakuListData param);
         
    }
}

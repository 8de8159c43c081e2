using K_BH_COMMON_LIB.DataObject.UserDataType;
using K_BH_COMMON_LIB.DataObject.WebService;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace K_BH_SERVER
{
    /// <summary>
    /// P010 比較出力リストを提供するWCFサービスインターフェース
    /// </summary>
    [ServiceContract]
    public interface IP010_OutPutHikakuList
    {
        /// <summary>
        /// [概要] 比較出力リストデータの取得を提供するWCFサービスインターフェース
        /// </summary>
        /// <param name="param">[引数]P010 比較出力リストデータクラス</param>
        /// <returns>[戻り]比較出力リストの戻す</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        IEnumerable<UdtIOBukenInfDisp> GetOutPutHikakuList(WsBukenHikakuListData param);

    }
}

using K_BH_COMMON_LIB.DataObject.UserDataType;
using K_BH_COMMON_LIB.DataObject.ViewModel;
using K_BH_COMMON_LIB.DataObject.WebService;
using SYMETEC_COMMON_LIB;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace K_BH_SERVER
{
    /// <summary>
    /// M010 汎用マスタを提供するWCFサービスインターフェース
    /// </summary>
    [ServiceContract]
    public interface IM010_HanyoMaster
    {
        /// <summary>
        /// 汎用マスタ名称情報の取得を提供するWCFサービスインターフェース
        /// </summary>
        /// <param name="param">M010 汎用マスタ名称データ</param>
        /// <returns>汎用マスタ名称情報のリスト</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        IEnumerable<UdtMstHanyoMeishoInf> GetHanyoNameList(WsHanyoMeishoData param);

        /// <summary>
        /// 汎用マスタ名称情報の書き込みを提供するWCFサービスインターフェース
        /// </summary>
        /// <param name="param">汎用マスタ名称データクラス</param>
        /// <returns>汎用マスタ名称情報のリスト</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        IEnumerable<UdtMstHanyoMeishoInf> WriteHanyoNameList(WsHanyoMeishoData param);
    }
}

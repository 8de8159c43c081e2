/*
 * Declares the WCF contract for display-column patterns as two POST calls. GetHyojiHenshuMst
 * returns master rows for a WsHyojiHenshu request. WriteHyojiHenshuMstData takes a WsHyojiHenshu,
 * writes the pattern master and returns a WsHyojiHenshu.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using K_BH_COMMON_LIB.DataObject.UserDataType;
using K_BH_COMMON_LIB.DataObject.WebService;
namespace K_BH_SERVER
{
    [ServiceContract]
    public interface IF010_HyojiretsuPattern
    {
        #region 表示列取得機能
        /// <summary>
        /// Takes the same WsHyojiHenshu type as the write operation below, so one request object
        /// serves both reading and writing.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        IEnumerable<UdtMstHyojiHenshuInf> GetHyojiHenshuMst(WsHyojiHenshu HyojiHenshu);

        #endregion
        #region 表示列設定機能
        /// <summary>
        /// 表示列パターンマスタ書込み    ワークフローでユーザより呼ばれる
        /// </summary>
        /// <param name="HyojiHenshu"></param>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        WsHyojiHenshu WriteHyojiHenshuMstData(WsHyojiHenshu HyojiHenshu);
        #endregion
    }
}

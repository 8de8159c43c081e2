using K_BH_COMMON_LIB.DataObject.UserDataType;
using K_BH_COMMON_LIB.DataObject.ViewModel;
using K_BH_COMMON_LIB.DataObject.WebService;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace K_BH_SERVER
{
    /// <summary>
    /// Z010 DataTreeユーティリティーを提供するWCFサービスインターフェース
    /// </summary>
    [ServiceContract]
    public interface IZ010_DataTreeUtility
    {
        /// <summary>
        /// DataTree作成に必要なTreeInfoと検索条件(wskensakujouken)からTreeInformationを取得する
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        IList<VmTree<VmTreeData>> CreateDataTree(WsBukenDataTreeInf treeInf);
    }
}

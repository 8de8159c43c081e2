using System.Collections.Generic;
using System.Runtime.Serialization;
using K_BH_COMMON_LIB.DataObject.UserDataType;
using SYMETEC_COMMON_LIB.DataObject.Base;

namespace K_BH_COMMON_LIB.DataObject.WebService
{
    /// <summary>
    /// 物件比較リスト削除パラメータ
    /// </summary>
    [DataContract]
    public class WsBukenDelete : KWebServiceBase
    {
        [DataMember]
        public string SYSTEM_KBN { get; set; }

        [DataMember]
        public string LOGIN_ID { get; set; }

        [DataMember]
        public IEnumerable<UdtBukenHikakuListPrm> BukenList { get; set; }
    }
}

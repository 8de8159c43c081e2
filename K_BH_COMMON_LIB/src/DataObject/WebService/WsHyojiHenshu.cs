using System.Collections.Generic;
using System.Runtime.Serialization;
using K_BH_COMMON_LIB.DataObject.UserDataType;
using SYMETEC_COMMON_LIB.DataObject.Base;

namespace K_BH_COMMON_LIB.DataObject.WebService
{
    /// <summary>
    /// 表示編集情報
    /// </summary>
    [DataContract]
    public class WsHyojiHenshu : KWebServiceBase
    {
        [DataMember]
        public string SYSTEM_KBN { get; set; }

        [DataMember]
        public string LOGIN_ID { get; set; }

        [DataMember]
        public UdtMstHyojiHenshuInf MstHyojiHenshuInf { get; set; }

        [DataMember]
        public IEnumerable<UdtMstHyojiHenshuInf> MstHyojiHenshuInfList { get; set; }
    }
}

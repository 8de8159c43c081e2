using System.Runtime.Serialization;
using K_BH_COMMON_LIB.DataObject.UserDataType;
using SYMETEC_COMMON_LIB.DataObject.Base;

namespace K_BH_COMMON_LIB.DataObject.WebService
{
    /// <summary>
    /// 検索条件
    /// </summary>
    [DataContract]
    public class WsKensakuJoken : KWebServiceBase
    {
        [DataMember]
        public string SYSTEM_KBN { get; set; }

        [DataMember]
        public string LOGIN_ID { get; set; }

        [DataMember]
        public UdtMstKensakuJokenInf MstKensakuJokenInf { get; set; }

        [DataMember]
        public UdtMstKensakuJokenInf_DALRIVO MstKensakuJokenInf_DALRIVO { get; set; }
    }
}

using System.Runtime.Serialization;
using SYMETEC_COMMON_LIB.DataObject.Base;

namespace K_BH_COMMON_LIB.DataObject.WebService
{
    /// <summary>
    /// データツリー作成パラメータ
    /// </summary>
    [DataContract]
    public class WsBukenDataTreeInf : KWebServiceBase
    {
        [DataMember]
        public string InstanceName { get; set; }

        [DataMember]
        public string SystemName { get; set; }

        [DataMember]
        public string LastTimeBukenFolder { get; set; }
    }
}

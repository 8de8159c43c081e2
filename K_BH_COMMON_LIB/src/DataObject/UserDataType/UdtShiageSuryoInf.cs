using System.Runtime.Serialization;

namespace K_BH_COMMON_LIB.DataObject.UserDataType
{
    /// <summary>
    /// 仕上数量
    /// </summary>
    [DataContract]
    public class UdtShiageSuryoInf
    {
        [DataMember]
        public int? BUKEN_NO { get; set; }

        [DataMember]
        public decimal? SURYO { get; set; }
    }
}

using System.Runtime.Serialization;

namespace K_BH_COMMON_LIB.DataObject.UserDataType
{
    /// <summary>
    /// 建具数量
    /// </summary>
    [DataContract]
    public class UdtTateguSuryoInf
    {
        [DataMember]
        public int? BUKEN_NO { get; set; }

        [DataMember]
        public decimal? SURYO { get; set; }
    }
}

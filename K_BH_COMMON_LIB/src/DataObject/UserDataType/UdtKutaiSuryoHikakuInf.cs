using System.Runtime.Serialization;

namespace K_BH_COMMON_LIB.DataObject.UserDataType
{
    /// <summary>
    /// 躯体数量比較
    /// </summary>
    [DataContract]
    public class UdtKutaiSuryoHikakuInf
    {
        [DataMember]
        public int? BUKEN_NO { get; set; }

        [DataMember]
        public decimal? SURYO { get; set; }
    }
}

using System.Runtime.Serialization;

namespace K_BH_COMMON_LIB.DataObject.UserDataType
{
    /// <summary>
    /// 径別数量
    /// </summary>
    [DataContract]
    public class UdtKeiBetsuSuryoInf
    {
        [DataMember]
        public int? BUKEN_NO { get; set; }

        [DataMember]
        public decimal? SURYO { get; set; }
    }
}

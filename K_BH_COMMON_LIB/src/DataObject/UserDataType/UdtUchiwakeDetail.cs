using System.Runtime.Serialization;

namespace K_BH_COMMON_LIB.DataObject.UserDataType
{
    /// <summary>
    /// 内訳明細
    /// </summary>
    [DataContract]
    public class UdtUchiwakeDetail
    {
        [DataMember]
        public int? BUKEN_NO { get; set; }

        [DataMember]
        public decimal? KINGAKU { get; set; }
    }
}

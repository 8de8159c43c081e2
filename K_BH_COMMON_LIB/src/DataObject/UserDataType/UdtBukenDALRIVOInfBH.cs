using System.Runtime.Serialization;

namespace K_BH_COMMON_LIB.DataObject.UserDataType
{
    /// <summary>
    /// 物件拡張情報
    /// </summary>
    [DataContract]
    public class UdtBukenDALRIVOInfBH
    {
        [DataMember]
        public int? BUKEN_NO { get; set; }
    }
}

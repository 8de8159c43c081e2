using System.Runtime.Serialization;

namespace K_BH_COMMON_LIB.DataObject.UserDataType
{
    /// <summary>
    /// 物件リストパラメータ
    /// </summary>
    [DataContract]
    public class UdtBukenInfListPrm
    {
        [DataMember]
        public int? BUKEN_NO { get; set; }
    }
}

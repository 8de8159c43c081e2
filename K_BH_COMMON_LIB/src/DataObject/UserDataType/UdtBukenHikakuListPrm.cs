using System.Runtime.Serialization;

namespace K_BH_COMMON_LIB.DataObject.UserDataType
{
    /// <summary>
    /// 物件比較リストパラメータ
    /// </summary>
    [DataContract]
    public class UdtBukenHikakuListPrm
    {
        [DataMember]
        public int? BUKEN_NO { get; set; }
    }
}

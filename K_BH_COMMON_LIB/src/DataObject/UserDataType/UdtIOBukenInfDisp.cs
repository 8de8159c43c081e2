using System.Runtime.Serialization;

namespace K_BH_COMMON_LIB.DataObject.UserDataType
{
    /// <summary>
    /// 比較リスト出力用物件情報
    /// </summary>
    [DataContract]
    public class UdtIOBukenInfDisp
    {
        [DataMember]
        public int? BUKEN_NO { get; set; }

        [DataMember]
        public string BUKEN_NM { get; set; }
    }
}

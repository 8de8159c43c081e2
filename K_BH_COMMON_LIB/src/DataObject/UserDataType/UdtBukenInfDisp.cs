using System.Runtime.Serialization;

namespace K_BH_COMMON_LIB.DataObject.UserDataType
{
    /// <summary>
    /// 物件情報（表示用）
    /// </summary>
    [DataContract]
    public class UdtBukenInfDisp
    {
        [DataMember]
        public int? BUKEN_NO { get; set; }

        [DataMember]
        public string BUKEN_NM { get; set; }
    }
}

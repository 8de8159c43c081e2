using System.Runtime.Serialization;

namespace K_BH_COMMON_LIB.DataObject.UserDataType
{
    /// <summary>
    /// 階基準情報
    /// </summary>
    [DataContract]
    public class UdtKaiKijunInf
    {
        [DataMember]
        public int? BUKEN_NO { get; set; }
    }
}

using System.Runtime.Serialization;

namespace K_BH_COMMON_LIB.DataObject.UserDataType
{
    /// <summary>
    /// 検索条件マスタ
    /// </summary>
    [DataContract]
    public class UdtMstKensakuJokenInf
    {
        [DataMember]
        public string KENSAKU_JOKEN { get; set; }
    }
}

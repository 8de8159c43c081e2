using System.Runtime.Serialization;

namespace K_BH_COMMON_LIB.DataObject.UserDataType
{
    /// <summary>
    /// 検索条件マスタ（拡張）
    /// </summary>
    [DataContract]
    public class UdtMstKensakuJokenInf_DALRIVO
    {
        [DataMember]
        public string KENSAKU_JOKEN { get; set; }
    }
}

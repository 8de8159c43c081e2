using System.Runtime.Serialization;

namespace K_BH_COMMON_LIB.DataObject.UserDataType
{
    /// <summary>
    /// 表示編集マスタ
    /// </summary>
    [DataContract]
    public class UdtMstHyojiHenshuInf
    {
        [DataMember]
        public int? SYSTEM_KBN { get; set; }

        [DataMember]
        public string LOGIN_ID { get; set; }

        [DataMember]
        public string HYOJI_RETSU { get; set; }
    }
}

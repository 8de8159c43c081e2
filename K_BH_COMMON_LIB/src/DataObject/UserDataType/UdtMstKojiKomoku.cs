using System.Runtime.Serialization;

namespace K_BH_COMMON_LIB.DataObject.UserDataType
{
    /// <summary>
    /// 工事項目マスタ
    /// </summary>
    [DataContract]
    public class UdtMstKojiKomoku
    {
        [DataMember]
        public string KOJI_KOMOKU_CD { get; set; }

        [DataMember]
        public string KOJI_KOMOKU_NM { get; set; }
    }
}

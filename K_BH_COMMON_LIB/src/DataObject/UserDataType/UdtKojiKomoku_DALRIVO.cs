using System.Runtime.Serialization;

namespace K_BH_COMMON_LIB.DataObject.UserDataType
{
    /// <summary>
    /// 工事項目（拡張）
    /// </summary>
    [DataContract]
    public class UdtKojiKomoku_DALRIVO
    {
        [DataMember]
        public int? BUKEN_NO { get; set; }

        [DataMember]
        public string KOJI_KOMOKU_CD { get; set; }

        [DataMember]
        public decimal? KINGAKU { get; set; }
    }
}

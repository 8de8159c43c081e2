using System.Collections.Generic;
using System.Runtime.Serialization;
using K_BH_COMMON_LIB.DataObject.UserDataType;
using SYMETEC_COMMON_LIB.DataObject.Base;

namespace K_BH_COMMON_LIB.DataObject.WebService
{
    /// <summary>
    /// 物件インポート・コピー
    /// </summary>
    [DataContract]
    public class WsImportBuken : KWebServiceBase
    {
        [DataMember]
        public string SystemName { get; set; }

        [DataMember]
        public string UserID { get; set; }

        [DataMember]
        public IEnumerable<UdtBukenInf> BukenInf { get; set; }

        [DataMember]
        public IEnumerable<UdtKaiKijunInf> KaiKijun { get; set; }

        [DataMember]
        public IEnumerable<UdtShiageSuryoInf> ShiageSuryo { get; set; }

        [DataMember]
        public IEnumerable<UdtTateguSuryoInf> TateguSuryo { get; set; }

        [DataMember]
        public IEnumerable<UdtKaiBuiBetsuInf> KaiBuiBetsu { get; set; }

        [DataMember]
        public IEnumerable<UdtTekotsuKaiBuiBetsuInf> TekotsuKaiBuiBetsu { get; set; }

        [DataMember]
        public IEnumerable<UdtUchiwakeInf> UchiwakeInf { get; set; }

        [DataMember]
        public IEnumerable<UdtUchiwakeDetail> UchiwakeDetail { get; set; }
    }
}

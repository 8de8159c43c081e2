using System.Collections.Generic;
using System.Runtime.Serialization;
using K_BH_COMMON_LIB.DataObject.UserDataType;
using SYMETEC_COMMON_LIB.DataObject.Base;

namespace K_BH_COMMON_LIB.DataObject.WebService
{
    /// <summary>
    /// 工事金額セット
    /// </summary>
    [DataContract]
    public class WsKojiKingakuSet : KWebServiceBase
    {
        [DataMember]
        public int? SENTAKU_BUKEN_NO { get; set; }

        [DataMember]
        public UdtBukenInf TorikomiBukenInf { get; set; }

        [DataMember]
        public UdtBukenDALRIVOInfBH TorikomiBukenDALRIVOInf { get; set; }

        [DataMember]
        public IEnumerable<UdtBukenInf> TorikomiBukenInfList { get; set; }

        [DataMember]
        public IEnumerable<UdtUchiwakeInf> TorikomiUchiwakeInf { get; set; }

        [DataMember]
        public IEnumerable<UdtUchiwakeDetail> TorikomiUchiwakeDetail { get; set; }

        [DataMember]
        public IEnumerable<UdtUchiwakeDetail_DALRIVO> TorikomiUchiwakeDetailBrinetro { get; set; }

        [DataMember]
        public IEnumerable<UdtKojiKomoku> KojiKomoku { get; set; }

        [DataMember]
        public IEnumerable<UdtKojiKomoku_DALRIVO> KojiKomokuBrinetro { get; set; }
    }
}

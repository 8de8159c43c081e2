using System.Collections.Generic;
using System.Runtime.Serialization;
using K_BH_COMMON_LIB.DataObject.UserDataType;
using SYMETEC_COMMON_LIB.DataObject.Base;

namespace K_BH_COMMON_LIB.DataObject.WebService
{
    /// <summary>
    /// COMPASS取込情報
    /// </summary>
    [DataContract]
    public class WsCompassBuken : KWebServiceBase
    {
        [DataMember]
        public int? SENTAKU_BUKEN_NO { get; set; }

        [DataMember]
        public bool GAIYO_TORIKOMI_FLG { get; set; }

        [DataMember]
        public UdtBukenInf torikomiBukenInf { get; set; }

        [DataMember]
        public UdtBukenDALRIVOInfBH torikomiBukenDALRIVOInf { get; set; }

        [DataMember]
        public IEnumerable<UdtUchiwakeInf> torikomiUchiwakeInf { get; set; }

        [DataMember]
        public IEnumerable<UdtUchiwakeDetail> torikomiUchiwakeDetail { get; set; }

        [DataMember]
        public IEnumerable<UdtUchiwakeDetail_DALRIVO> torikomiUchiwakeDetailDALRIVO { get; set; }
    }
}

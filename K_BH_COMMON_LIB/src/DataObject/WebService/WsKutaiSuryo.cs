using System.Collections.Generic;
using System.Runtime.Serialization;
using K_BH_COMMON_LIB.DataObject.UserDataType;
using SYMETEC_COMMON_LIB.DataObject.Base;

namespace K_BH_COMMON_LIB.DataObject.WebService
{
    /// <summary>
    /// 躯体数量
    /// </summary>
    [DataContract]
    public class WsKutaiSuryo : KWebServiceBase
    {
        [DataMember]
        public int? BUKEN_NO { get; set; }

        [DataMember]
        public IEnumerable<UdtKutaiKaiBetsuSuryoInf> KaiBetsuSuryo { get; set; }

        [DataMember]
        public IEnumerable<UdtBuiBetsuSuryoInf> BuiBetsuSuryo { get; set; }

        [DataMember]
        public IEnumerable<UdtKeiBetsuSuryoInf> KeiBetsuSuryo { get; set; }

        [DataMember]
        public IEnumerable<UdtKaiBuiBetsuInf> KaiBuiBetsuSuryo { get; set; }

        [DataMember]
        public IEnumerable<UdtTekotsuKaiBuiBetsuInf> TekotsuKaiBuiBetsuSuryo { get; set; }
    }
}

using System.Collections.Generic;
using System.Runtime.Serialization;
using K_BH_COMMON_LIB.DataObject.UserDataType;
using SYMETEC_COMMON_LIB.DataObject.Base;

namespace K_BH_COMMON_LIB.DataObject.WebService
{
    /// <summary>
    /// 仕上数量・建具数量
    /// </summary>
    [DataContract]
    public class WsShiageSuryo : KWebServiceBase
    {
        [DataMember]
        public int? BUKEN_NO { get; set; }

        [DataMember]
        public IEnumerable<UdtShiageSuryoInf> ShiageSuryo { get; set; }

        [DataMember]
        public IEnumerable<UdtTateguSuryoInf> TateguSuryo { get; set; }
    }
}

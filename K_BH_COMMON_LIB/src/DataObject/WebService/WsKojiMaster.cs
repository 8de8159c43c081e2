using System.Collections.Generic;
using System.Runtime.Serialization;
using K_BH_COMMON_LIB.DataObject.UserDataType;
using SYMETEC_COMMON_LIB.DataObject.Base;

namespace K_BH_COMMON_LIB.DataObject.WebService
{
    /// <summary>
    /// 工事項目マスタ
    /// </summary>
    [DataContract]
    public class WsKojiMaster : KWebServiceBase
    {
        [DataMember]
        public IEnumerable<UdtMstKojiKomoku> UdtMstKojiKomoku { get; set; }
    }
}

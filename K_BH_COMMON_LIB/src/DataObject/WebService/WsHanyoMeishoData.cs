using System.Collections.Generic;
using System.Runtime.Serialization;
using K_BH_COMMON_LIB.DataObject.UserDataType;
using SYMETEC_COMMON_LIB.DataObject.Base;

namespace K_BH_COMMON_LIB.DataObject.WebService
{
    /// <summary>
    /// 汎用名称マスタ
    /// </summary>
    [DataContract]
    public class WsHanyoMeishoData : KWebServiceBase
    {
        [DataMember]
        public string SystemName { get; set; }

        [DataMember]
        public string UserID { get; set; }

        [DataMember]
        public IEnumerable<UdtMstHanyoMeishoInf> HanyoMeishoList { get; set; }
    }
}

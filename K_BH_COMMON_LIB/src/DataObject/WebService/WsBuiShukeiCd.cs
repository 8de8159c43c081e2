using System.Collections.Generic;
using System.Runtime.Serialization;
using K_BH_COMMON_LIB.DataObject.UserDataType;
using SYMETEC_COMMON_LIB.DataObject.Base;

namespace K_BH_COMMON_LIB.DataObject.WebService
{
    /// <summary>
    /// 集計部位コードマスタ
    /// </summary>
    [DataContract]
    public class WsBuiShukeiCd : KWebServiceBase
    {
        [DataMember]
        public IEnumerable<UdtMstBuiShukeiInf> MstBuiShukeiInf { get; set; }
    }
}

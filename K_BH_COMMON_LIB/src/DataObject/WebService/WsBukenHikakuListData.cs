using System.Collections.Generic;
using System.Runtime.Serialization;
using K_BH_COMMON_LIB.DataObject.UserDataType;
using SYMETEC_COMMON_LIB.DataObject.Base;

namespace K_BH_COMMON_LIB.DataObject.WebService
{
    /// <summary>
    /// 物件比較リストパラメータ
    /// </summary>
    [DataContract]
    public class WsBukenHikakuListData : KWebServiceBase
    {
        [DataMember]
        public IEnumerable<UdtBukenHikakuListPrm> BukenHikakuListPrm { get; set; }
    }
}

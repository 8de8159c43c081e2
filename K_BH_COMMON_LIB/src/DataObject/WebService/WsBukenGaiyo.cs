using System.Collections.Generic;
using System.Runtime.Serialization;
using K_BH_COMMON_LIB.DataObject.UserDataType;
using SYMETEC_COMMON_LIB.DataObject.Base;

namespace K_BH_COMMON_LIB.DataObject.WebService
{
    /// <summary>
    /// 物件概要情報
    /// </summary>
    [DataContract]
    public class WsBukenGaiyo : KWebServiceBase
    {
        [DataMember]
        public UdtBukenInf BukenInf { get; set; }

        [DataMember]
        public UdtBukenDALRIVOInfBH BukenDALRIVOInf { get; set; }

        [DataMember]
        public IEnumerable<UdtKaiKijunInf> KaiKijun { get; set; }
    }
}

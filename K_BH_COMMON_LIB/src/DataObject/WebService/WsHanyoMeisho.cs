using System.Collections.Generic;
using System.Runtime.Serialization;
using SYMETEC_COMMON_LIB.DataObject.UserDataType;
using SYMETEC_COMMON_LIB.DataObject.Base;

namespace K_BH_COMMON_LIB.DataObject.WebService
{
    /// <summary>
    /// 汎用名称取得パラメータ
    /// </summary>
    [DataContract]
    public class WsHanyoMeisho : KWebServiceBase
    {
        [DataMember]
        public IEnumerable<UdtHanyoNamePrm> HanyoMeishoList { get; set; }
    }
}

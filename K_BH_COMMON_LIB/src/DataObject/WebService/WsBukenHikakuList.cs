using System.Runtime.Serialization;
using SYMETEC_COMMON_LIB.DataObject.Base;

namespace K_BH_COMMON_LIB.DataObject.WebService
{
    /// <summary>
    /// 物件比較リスト取得パラメータ
    /// </summary>
    [DataContract]
    public class WsBukenHikakuList : KWebServiceBase
    {
        [DataMember]
        public string SYSTEM_KBN { get; set; }

        [DataMember]
        public string LOGIN_ID { get; set; }
    }
}

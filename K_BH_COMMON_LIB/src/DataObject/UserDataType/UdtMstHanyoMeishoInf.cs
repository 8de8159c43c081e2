using System.Runtime.Serialization;

namespace K_BH_COMMON_LIB.DataObject.UserDataType
{
    /// <summary>
    /// 汎用名称マスタ
    /// </summary>
    [DataContract]
    public class UdtMstHanyoMeishoInf
    {
        [DataMember]
        public int? CATEGORY_NO { get; set; }

        [DataMember]
        public string MEISHO { get; set; }
    }
}

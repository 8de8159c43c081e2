using System.Runtime.Serialization;

namespace SYMETEC_COMMON_LIB.DataObject.UserDataType
{
    /// <summary>
    /// 汎用名称取得結果
    /// </summary>
    [DataContract]
    public class UdtHanyoNameRet
    {
        [DataMember]
        public int? CATEGORY_NO { get; set; }

        [DataMember]
        public string MEISHO { get; set; }
    }
}

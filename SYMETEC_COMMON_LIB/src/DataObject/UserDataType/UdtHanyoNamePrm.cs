using System.Runtime.Serialization;

namespace SYMETEC_COMMON_LIB.DataObject.UserDataType
{
    /// <summary>
    /// 汎用名称取得パラメータ（カテゴリNO）
    /// </summary>
    [DataContract]
    public class UdtHanyoNamePrm
    {
        [DataMember]
        public int? CATEGORY_NO { get; set; }
    }
}

using System.Runtime.Serialization;

namespace K_BH_COMMON_LIB.DataObject.UserDataType
{
    /// <summary>
    /// 物件情報（UPDATE_CD: I 新規、U 変更、D 削除）
    /// </summary>
    [DataContract]
    public class UdtBukenInf
    {
        [DataMember]
        public int? BUKEN_NO { get; set; }

        [DataMember]
        public string BUKEN_NM { get; set; }

        [DataMember]
        public string UPDATE_CD { get; set; }
    }
}

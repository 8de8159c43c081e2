using System.Runtime.Serialization;

namespace K_BH_COMMON_LIB.DataObject.UserDataType
{
    /// <summary>
    /// 集計部位コードマスタ
    /// </summary>
    [DataContract]
    public class UdtMstBuiShukeiInf
    {
        [DataMember]
        public string SHUKEI_BUI_CD { get; set; }

        [DataMember]
        public string SHUKEI_BUI_NM { get; set; }
    }
}

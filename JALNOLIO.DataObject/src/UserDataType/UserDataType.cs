using System.Runtime.Serialization;

// WsCPCollection / WsFNCollection / WsRCCollection 共通の要素の型（データコントラクト。メンバーはどこからも読まれない）
namespace JALNOLIO.DataObject.UserDataType
{
    [DataContract]
    public class UdtAccessLog
    {
    }

    [DataContract]
    public class UdtBuiNm
    {
    }
}

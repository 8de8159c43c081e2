using System;
using System.Runtime.Serialization;

namespace SYMETEC_COMMON_LIB.DataObject.Base
{
    /// <summary>
    /// Webサービス送受信データの基底クラス
    /// </summary>
    [Serializable]
    [DataContract]
    public class KWebServiceBase
    {
    }
}

using System.Collections.Generic;
using System.Runtime.Serialization;

namespace K_BH_COMMON_LIB.DataObject.ViewModel
{
    /// <summary>
    /// ツリーのノード
    /// </summary>
    [DataContract]
    public class VmTree<T>
    {
        [DataMember]
        public T Tree { get; set; }

        [DataMember]
        public bool IsExpanded { get; set; }

        [DataMember]
        public bool IsSelected { get; set; }

        [DataMember]
        public IList<VmTree<T>> Children { get; set; }
    }
}

using System.Runtime.Serialization;

namespace K_BH_COMMON_LIB.DataObject.ViewModel
{
    /// <summary>
    /// ツリーに表示するフォルダ情報
    /// </summary>
    [DataContract]
    public class VmTreeData
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string FolderPath { get; set; }
    }
}

/*
 * Builds a folder tree of the server's data directory for the client. CreateDataTree resolves the
 * data folder through GetSystemFolder and creates a node for it. setTreeViewItem then walks every
 * subdirectory recursively through SubFolders, selecting the folder whose path equals the last
 * opened property folder and expanding each of its ancestors. The instance field isSelected is
 * shared across that recursion: CreateDataTree clears it, any match sets it, and if nothing
 * matched the data root itself is selected. The response is one wrapper node whose only child is
 * the data-root tree.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Web;
using System.Windows;

using K_BH_COMMON_LIB.Constant;
using K_BH_COMMON_LIB.DataObject.DObject;
using K_BH_COMMON_LIB.DataObject.UserDataType;
using K_BH_COMMON_LIB.DataObject.WebService;
using K_BH_COMMON_LIB.DataObject.ViewModel;
using K_BH_SERVER.Base;
using K_BH_SERVER.Properties;

#endregion

namespace K_BH_SERVER
{
    /// <summary>
    /// K-BH データツリー登録User Utility機能
    /// </summary>
    public class Z010_DataTreeUtility : KServiceBase, IZ010_DataTreeUtility
    {
        #region フォルダを格納するタイプ
        public enum FOLDER_TYPE
        {
            VERSION, // バッチファイルパス
            DATA // データファイルパス
        }
        #endregion

        #region プロパティ

        /// <summary>
        /// フォルダー選択済みかどうかの判定
        /// </summary>
        private bool isSelected { get; set; }

        #endregion

        #region K-BH データツリー登録機能
        /// <summary>
        /// K-BH データツリー登録機能
        /// </summary>
        /// <param name="treeInf"> </param>
        /// <returns></returns>
        public IList<VmTree<VmTreeData>> CreateDataTree(WsBukenDataTreeInf treeInf)
        {
            IList<VmTree<VmTreeData>> reti = new List<VmTree<VmTreeData>>();

            try
            {
                string dataFolder = string.Empty;

                // This must be reset on every call, because the field lives on the service
                // instance and setTreeViewItem only ever sets it to true.
                isSelected = false;

                // Path.GetFileName takes the last path segment. It is empty when the name ends in
                // a separator and null when the name is null, and either case leaves directoryName
                // unchanged below.
                var instanceName = Path.GetFileName(treeInf.InstanceName);

                // ------ ツリー作成時、インスタンス名の年度スペース検索に対応
                var systemName = treeInf.SystemName;

                var directoryName = treeInf.InstanceName;

                if (!string.IsNullOrEmpty(instanceName))
                {
                    // ----- 末尾より、インスタンス名と同じ文字数分をカットし
                    // -----　年度スペースを除去し
                    // -----  インスタンス名を結合
                    directoryName = directoryName.Remove(directoryName.Length - instanceName.Length) + instanceName;
                }

                // ------ BUI、各工事情報フォルダ情報取得
                dataFolder = GetSystemFolder(FOLDER_TYPE.DATA, directoryName, systemName);


                // ============================================================================
                // ----- K-BH root フォルダ作成  ------------------------------------------------
                // ============================================================================
                VmTree<VmTreeData> tree = new VmTree<VmTreeData>();
                tree.Tree = new VmTreeData();
                // The root's display name is the DIR_DATA setting, the same segment
                // GetSystemFolder appends last. FolderPath holds the full resolved path.
                tree.Tree.Name = Settings.Default.DIR_DATA;
                tree.Tree.FolderPath = dataFolder;
                // If GetSystemFolder returned null, the dataFolder.Equals call below throws, and
                // the catch sets NG.
                tree.IsExpanded = true;

                // フォルダに含まれる最終オープンフォルダが自フォルダ以下にあるかどうか
                tree.IsSelected = dataFolder.Equals(treeInf.LastTimeBukenFolder);
                // This records a direct match on the data root before the recursion looks for
                // matches deeper down.
                if (!isSelected && tree.IsSelected) { isSelected = true; }
                // ツリーにサブフォルダ情報を付与
                setTreeViewItem(tree, treeInf.LastTimeBukenFolder);
                // This is the fallback for when neither the root nor any descendant matched
                // LastTimeBukenFolder: the data root is selected so that the client starts with a
                // selection.
                if (!isSelected) { tree.IsSelected = true; }

                // This node stays empty apart from its children, and the client receives a list
                // holding only this wrapper.
                VmTree<VmTreeData> root = new VmTree<VmTreeData>();

                reti.Add(root);

                root.Children = new List<VmTree<VmTreeData>>(new VmTree<VmTreeData>[] { tree });

                // 処理成功
                setStatus(ServiceStatusConstant.Z010_CREATE_DATA_TREE.OK);
            }
            catch
            {
                // 処理失敗
                setStatus(ServiceStatusConstant.Z010_CREATE_DATA_TREE.NG);
            }

            // On failure reti is still the empty list created at the top, not null.
            return returnResponse(reti);
        }

        /// <summary>
        /// 指定フォルダ配下のフォルダをすべて格納する機能
        /// </summary>
        /// <param name="node">親フォルダの情報を格納するクラス</param>
        /// <param name="zenBukenFolder">最終オープン物件フォルダフルパス</param>
        private void setTreeViewItem(VmTree<VmTreeData> node, string zenBukenFolder)
        {
            IList<VmTree<VmTreeData>> childrenNodes = new List<VmTree<VmTreeData>>(); // 子ツリーデータ取得

            // SubFolders lists only the immediate subdirectories; the recursive call in the loop
            // descends further.
            ObservableCollection<VmTreeData> list = SubFolders(node.Tree.FolderPath); // ツリーに表示するフォルダ情報取得

            // 終了条件
            if (list.Count == 0) { return; }

            // checkIsSelected covers only the direct children of this node. The isSelected field
            // records a match anywhere in the tree for CreateDataTree.
            bool checkIsSelected = false;           // 親フォルダ
            // Whether a child of this node is expanded (the last opened folder lies deeper).
            bool childIsExpanded = false;

            // Each child starts collapsed and is selected only when its full path equals
            // zenBukenFolder by exact, case-sensitive string comparison. The recursion then fills
            // in the child's own children and may expand it.
            foreach (var subFolder in list)
            {
                VmTree<VmTreeData> tree = new VmTree<VmTreeData>();
                tree.Tree = new VmTreeData();
                tree.Tree.Name = subFolder.Name;
                tree.Tree.FolderPath = subFolder.FolderPath;
                tree.IsExpanded = false;
                tree.IsSelected = subFolder.FolderPath.Equals(zenBukenFolder);
                childrenNodes.Add(tree);

                // 再起呼び出し
                setTreeViewItem(tree, zenBukenFolder);

                // 親もしくはサブフォルダーに選択すべきフォルダが存在する場合の処理
                if (!checkIsSelected && tree.IsSelected)
                {
                    checkIsSelected = true;
                    // Setting the shared field tells CreateDataTree that a descendant matched, so
                    // it skips its fallback of selecting the root.
                    isSelected = true;
                }
                // An expanded child expands this node too, and so every ancestor of the selection.
                if (tree.IsExpanded) { childIsExpanded = true; }
            }

            // Children are attached after the loop, so each child's subtree is already complete at
            // this point.
            node.Children = childrenNodes;

            // 子フォルダが存在しない場合の処理
            if (childrenNodes.Count == 0) { childIsExpanded = false; }

            // 自フォルダ以下に最終オープンフォルダが含まれている場合の処理
            if (checkIsSelected || childIsExpanded)
            {
                // For example, if the last opened folder is Data\A\B\C, C is selected. B then
                // expands because it has a selected child, and A expands because its child B is
                // expanded.
                node.IsExpanded = true;
            }
        }

        /// <summary>
        /// 特定のフォルダ配下のディレクトリを取得する 
        /// </summary>
        /// <param name="fullPath">展開対象のフルパス</param>
        /// <returns>subFolderに格納されたディレクトリの情報</returns>
        private ObservableCollection<VmTreeData> SubFolders(string fullPath)
        {
            // Returns null when fullPath is null and an empty collection when the folder has no
            // subdirectories.
            ObservableCollection<VmTreeData> subFolder = null;

            if (fullPath != null)
            {
                subFolder = new ObservableCollection<VmTreeData>();

                // GetDirectories throws when the path does not exist or cannot be read. The
                // exception propagates up through setTreeViewItem to the catch in CreateDataTree.
                var dirs = new DirectoryInfo(fullPath).GetDirectories();

                foreach (var dir in dirs)
                {
                    var sub = new VmTreeData()
                    {
                        Name = dir.Name,
                        FolderPath = dir.FullName,
                    };

                    subFolder.Add(sub);
                }
            }

            return subFolder;
        }

        /// <summary>
        /// データフォルダ（外部用Public Api）を返す機能
        /// </summary>
        /// <param name="type"></param>
        /// <param name="instanceName"></param>
        /// <param name="SystemName"></param>
        /// <returns></returns>
        public static string GetSystemFolder(FOLDER_TYPE type, string instanceName, string SystemName = null)
        {
            // ----- ファイルパスを格納するリスト作成
            IList<string> filePathList = new List<string>();

            // MapPath("./") needs HttpContext.Current, so this method only works inside an ASP.NET
            // request. Only the part before the first backslash is kept as the server prefix; for
            // example, "D:\site\app\" gives "D:".
            var pathApp = HttpContext.Current.Server.MapPath("./");

            string[] pathParts = pathApp.Split('\\');

            string server = pathParts[0];

            // In cloud mode, the configured server name replaces the drive taken from the local
            // path.
            if (Settings.Default.IS_CLOUD_MODULE)
            {
                server = Settings.Default.K_BH_CLOUD_DBSERVER_NAME;
            }

            // パスリストを作成
            DObjClientUserInfo.Instance.SysName = SystemName;

            // The system name is stored on the shared client-user singleton before it is compared.
            // Only "FN" and "RC" add path parts; any other value, including null, leaves the list
            // empty.
            if (DObjClientUserInfo.Instance.SysName == "FN")
            {
                // The path is built from the server prefix joined to the root path, then the
                // system prefix, then the data directory. The RC branch builds the same shape from
                // its own settings.
                filePathList.Add(server + Settings.Default.ROOT_PATH_FN);
                filePathList.Add(Settings.Default.DB_FN_SS_PREFIX);
                filePathList.Add(Settings.Default.DIR_DATA);

            }
            else if (DObjClientUserInfo.Instance.SysName == "RC")
            {
                filePathList.Add(server + Settings.Default.ROOT_PATH_RC);
                filePathList.Add(Settings.Default.DB_RC_SS_PREFIX);
                filePathList.Add(Settings.Default.DIR_DATA);
            }

            // パスリストを結合し、パス文字列を作成
            string filePath = null;

            try
            {

                // With an empty list, Path.Combine returns an empty string, which Directory.Exists
                // reports as missing, so the result is null.
                filePath = Path.Combine(filePathList.ToArray());

                // 存在しない場合はnullを格納
                if (!Directory.Exists(filePath))
                { filePath = null; }
            }
            catch (Exception ex)
            {
                // A null part or an invalid path character makes Path.Combine throw. The message
                // is written to the console and the method returns null.
                Console.WriteLine(ex.Message);
                filePath = null;
            }

            // A null return means the folder could not be built or does not exist, and callers
            // must handle it.
            return filePath;
        }
        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using K_BH_COMMON_LIB.DataObject.ViewModel;
using K_BH_COMMON_LIB.DataObject.WebService;
using Xunit;

namespace K_BH_SERVER.Tests
{
    public class Z010DataTreeUtilityTests : HostTests
    {
        public Z010DataTreeUtilityTests(HostFixture host) : base(host)
        {
        }

        private (VmTree<VmTreeData> Data, string Status) tree(string system, string lastFolder)
        {
            var result = Host.Post<List<VmTree<VmTreeData>>>("Z010_DataTreeUtility.svc/CreateDataTree", new WsBukenDataTreeInf { InstanceName = "KBH", SystemName = system, LastTimeBukenFolder = lastFolder });
            return (result.Body.FirstOrDefault()?.Children.Single(), result.Status);
        }

        /// <summary>Data folder of a system as web.config places it: the site's App_Data/{system}/{system}_SS/DATA.</summary>
        private string data(string system, params string[] folders)
        {
            return Path.Combine(new[] { Host.Site, "App_Data", system, system + "_SS", "DATA" }.Concat(folders).ToArray());
        }

        [Fact]
        public void CreateDataTree_ListsTheShippedDataFolders()
        {
            foreach (string system in new[] { "FN", "RC" })
            {
                var result = tree(system, "");

                Assert.Equal("OK", result.Status);
                Assert.Equal(data(system), result.Data.Tree.FolderPath);
            }
        }

        [Fact]
        public void CreateDataTree_SelectsTheLastFolderAndExpandsItsParents()
        {
            Assert.True(Directory.Exists(data("RC")), "the site ships the RC data folder");
            string project = Guid.NewGuid().ToString("N");
            Directory.CreateDirectory(data("RC", project, "2026"));
            Directory.CreateDirectory(data("RC", project + "-other"));
            try
            {
                var result = tree("RC", data("RC", project, "2026"));

                Assert.Equal("OK", result.Status);
                Assert.Equal(data("RC"), result.Data.Tree.FolderPath);
                Assert.False(result.Data.IsSelected);
                VmTree<VmTreeData> node = result.Data.Children.Single(child => child.Tree.Name == project);
                Assert.True(node.IsExpanded);
                Assert.True(node.Children.Single().IsSelected);
                Assert.False(result.Data.Children.Single(child => child.Tree.Name == project + "-other").IsExpanded);

                var unknownLast = tree("RC", "/nowhere");
                Assert.True(unknownLast.Data.IsSelected);
            }
            finally
            {
                Directory.Delete(data("RC", project), true);
                Directory.Delete(data("RC", project + "-other"), true);
            }
        }

        [Fact]
        public void CreateDataTree_UnknownSystemIsNG()
        {
            var result = tree("COMPASS", null);

            Assert.Equal("NG", result.Status);
            Assert.Null(result.Data);
        }
    }
}

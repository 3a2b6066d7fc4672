/*
 * Checks the family lists and LS2208 groups that the shared manager loads from the data file
 * shipped beside the test assembly.
 */
using System.Linq;
using NGApplicationManager;
using NGSolutionGlobals;
using Xunit;

namespace NGStagingFlashDriveView.Tests
{
    public class ApplicationManagerTests
    {
        [Fact]
        public void FamilyListsComeFromTheShippedDataFile()
        {
            ApplicationManager manager = ApplicationManager.GetManager();

            // Single throws unless exactly one supported family name contains LS2208.
            ScannerFamily ls2208 = manager.GetOfflineSFDSupportedScannerList().Values.Single(family => family.Name.Contains("LS2208"));
            // The shipped file must mark exactly three families as offline-supported.
            Assert.Equal(3, manager.GetOfflineSFDSupportedScannerList().Count);
            Assert.NotEmpty(ls2208.ScannerPlugInList);
            Assert.True(System.IO.File.Exists(ls2208.Picture));
            // The unsupported list must hold at least one name containing MP and at least one
            // without it.
            Assert.Contains(manager.GetOfflineSFDUnsupportedScannerList().Keys, name => name.Contains("MP"));
            Assert.Contains(manager.GetOfflineSFDUnsupportedScannerList().Keys, name => !name.Contains("MP"));
        }

        [Fact]
        public void LS2208GroupsHoldBothKeysWithOnlyTheirDensity()
        {
            var groups = ApplicationManager.GetManager().GetLS2208ScannerByGroup();

            // One group per enum member, each non-empty, and every plug-in's LS2208Type equals its
            // group key.
            Assert.Equal(2, groups.Count);
            foreach (var group in groups)
            {
                Assert.NotEmpty(group.Value.ScannerPlugInList);
                Assert.All(group.Value.ScannerPlugInList, plugin => Assert.Equal(group.Key, plugin.LS2208Type));
            }
        }
    }
}

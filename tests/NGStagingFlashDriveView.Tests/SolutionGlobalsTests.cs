/*
 * Checks the package's all-devices logging check and the change notice from a rule, and that the
 * vendor folder texts start from the Program Files variable.
 */
using NGSolutionGlobals;
using Xunit;

namespace NGStagingFlashDriveView.Tests
{
    public class SolutionGlobalsTests
    {
        [Fact]
        public void LogAllDevicesOnlyWhileEveryRuleLogs()
        {
            SMSPackage package = new SMSPackage();
            package.Rules.Add(new SMSRule());
            package.Rules.Add(new SMSRule());
            // New rules start with logging on, so two fresh rules give true.
            Assert.True(package.IsLogAllDevices());

            // Records the property name sent by the second rule's change notice.
            string changed = null;
            package.Rules[1].PropertyChanged += (sender, e) => changed = e.PropertyName;
            package.Rules[1].EnableLogging = false;

            Assert.Equal(nameof(SMSRule.EnableLogging), changed);
            // Turning logging off on one of the two rules makes All false.
            Assert.False(package.IsLogAllDevices());
        }

        [Fact]
        public void VendorTextsAreFoldersUnderProgramFiles()
        {
            // The texts keep the variable unexpanded, followed by a backslash.
            Assert.StartsWith("%ProgramFiles%\\", VendorData.Instance.GetVendorText(VendorTextKey.DeviceLogDirectory));
            Assert.StartsWith("%ProgramFiles%\\", VendorData.Instance.GetVendorText(VendorTextKey.DevicesHomeDirectory));
        }
    }
}

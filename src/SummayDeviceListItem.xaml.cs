/*
 * Shows a one-line summary of a device rule taken from its RulePanel, and clicking it opens the
 * staging wizard on that rule through the panel.
 */
using System.Windows;
using System.Windows.Controls;
using System.IO;

using NGSolutionGlobals;
using NGStagingFlashDriveView.Properties;

namespace NGStagingFlashDriveView
{
    public partial class SummayDeviceListItem : UserControl
    {
        RulePanel sms_rule_panel_ui;

        SMSRule sms_rule_obj;

        public SummayDeviceListItem()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Only this constructor sets the panel and rule, which Setup and the click handler both
        /// dereference.
        /// </summary>
        public SummayDeviceListItem(RulePanel sms_rule_panel)
            : this()
        {
            this.sms_rule_panel_ui = sms_rule_panel;
            this.sms_rule_obj = this.sms_rule_panel_ui.RuleData;
            this.Setup();
        }
        public void Setup()
        {
            this.spnConfigNameLabel.Text = this.sms_rule_obj.DeviceName;

            this.txtblkPluginVersion.Text = this.sms_rule_obj.PluginFullname;

            // Shows only the file name of the configuration source, for example C:\cfg\a.scncfg
            // becomes a.scncfg, or the factory-defaults text when scanner configuration is off.
            this.txtblkParameters.Text = this.sms_rule_obj.EnableConfigureScanner ? System.IO.Path.GetFileName(this.sms_rule_obj.ConfigFileSource) : NGStagingFlashDriveViewRes.FactoryDefaults;

            this.txtblkFirmware.Text = this.sms_rule_obj.EnableFirmwareDownload && this.sms_rule_obj.Plugin != null ? this.sms_rule_obj.Plugin.FirmwareDisplayName : NGStagingFlashDriveViewRes.UpdateDisabled;
        }

        private void lviDevice_PreviewMouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.btnDevice_Click(sender, e);

        }
        private void btnDevice_Click(object sender, RoutedEventArgs e)
        {
            // The master view's wizard is started before the panel's click action runs.
            this.sms_rule_panel_ui.stag_master_view.stagingSummaryLayOut_wizardStart();

            this.sms_rule_panel_ui.RuleClickAction();


        }
    }
}

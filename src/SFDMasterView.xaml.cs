/*
 * Keeps one staging package and shows one of three areas: the family chooser, the wizard layout
 * with the device panels and log view, or the summary. Choosing a family adds a rule to the
 * package and a matching RulePanel, then returns to the wizard. Adding is allowed only while there
 * are fewer than four rules.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using NGSolutionGlobals;

namespace NGStagingFlashDriveView
{
    /// <summary>
    /// Joins the views: the family choice, the device groups' panel with the log view, and the summary.
    /// </summary>
    public partial class SFDMasterView : UserControl
    {
        /// <summary>
        /// Compared with the rule count after each add. After the fourth add, 4 &lt; 4 is false, so
        /// adding is disabled.
        /// </summary>
        public const int MaxDeviceGroupCount = 4;

        SMSPackage staging_package_obj = new SMSPackage();

        SFDPanel staging_panel_ui;

        public SFDMasterView()
        {
            InitializeComponent();
            this.staging_panel_ui = new SFDPanel(this);
            this.svPanel.Content = this.staging_panel_ui;
            // The log view gets the same package object, so rules added later appear there as
            // well.
            this.svLogView.Content = new SFDLogView(this.staging_package_obj);
            // While there is no device group, the supported families are shown.
            this.ShowSelectFamily(new SFDSelectFamilyContent());
        }

        public void AddRule_Click()
        {
            this.ShowSelectFamily(new SFDSelectFamilyContent(this.staging_package_obj.Rules.Count));
        }

        /// <summary>
        /// Leaves the summary for the wizard layout; calling it again changes nothing.
        /// </summary>
        public void stagingSummaryLayOut_wizardStart()
        {
            this.svSummaryLayOut.Visibility = Visibility.Collapsed;
            this.dpWizardLayOut.Visibility = Visibility.Visible;
        }

        private void ShowSelectFamily(SFDSelectFamilyContent select_family_content)
        {
            // Each call receives a new chooser, so each chooser is subscribed exactly once.
            select_family_content.ScannerFamilySelected += this.SelectFamilyContent_ScannerFamilySelected;
            this.svSelectFamily.Content = select_family_content;
            this.dpWizardLayOut.Visibility = Visibility.Collapsed;
        }

        private void SelectFamilyContent_ScannerFamilySelected(ScannerFamily SelectedItem)
        {
            SMSRule rule = new SMSRule();
            rule.DeviceName = SelectedItem.Name;
            // The family's first plug-in becomes the default. An empty list leaves it null, and
            // PluginFullname then gives an empty string.
            rule.Plugin = SelectedItem.ScannerPlugInList.FirstOrDefault();
            this.staging_package_obj.Rules.Add(rule);
            this.staging_panel_ui.RulePanels.Add(new RulePanel(rule, this));
            this.staging_panel_ui.add_new_device_group_view.EnableAddDevice(this.staging_package_obj.Rules.Count < MaxDeviceGroupCount);

            // Removing the chooser from its host leaves only the wizard layout showing.
            this.svSelectFamily.Content = null;
            this.dpWizardLayOut.Visibility = Visibility.Visible;
        }

        private void btnSummary_Click(object sender, RoutedEventArgs e)
        {
            // The summary is rebuilt on every visit, so it matches the current panels and its
            // items are not repeated.
            this.spSummaryList.Children.Clear();
            foreach (RulePanel rule_panel in this.staging_panel_ui.RulePanels)
            {
                this.spSummaryList.Children.Add(new SummayDeviceListItem(rule_panel));
            }
            this.dpWizardLayOut.Visibility = Visibility.Collapsed;
            this.svSummaryLayOut.Visibility = Visibility.Visible;
        }
    }
}

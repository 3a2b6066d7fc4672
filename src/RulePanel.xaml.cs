using System.Windows.Controls;
using NGSolutionGlobals;

namespace NGStagingFlashDriveView
{
    /// <summary>
    /// The panel of one device group; its controls are bound to the group's rule.
    /// </summary>
    public partial class RulePanel : UserControl
    {
        public SFDMasterView stag_master_view;

        public RulePanel()
        {
            InitializeComponent();
        }

        public RulePanel(SMSRule rule_data, SFDMasterView staging_master_view) : this()
        {
            this.DataContext = rule_data;
            this.stag_master_view = staging_master_view;
        }

        public SMSRule RuleData
        {
            get { return this.DataContext as SMSRule; }
        }

        public void RuleClickAction()
        {
            // The panel may have just been shown again, so its layout is brought up to date first.
            this.UpdateLayout();
            this.BringIntoView();
            this.Focus();
        }
    }
}

using System.Windows.Controls;

namespace NGStagingFlashDriveView
{
    /// <summary>
    /// The device groups' panels in order, with the add view below them.
    /// </summary>
    public partial class SFDPanel : UserControl
    {
        public SFDAddNewDeviceGroupView add_new_device_group_view;

        public SFDPanel()
        {
            InitializeComponent();
        }

        public SFDPanel(SFDMasterView staging_master_view) : this()
        {
            this.add_new_device_group_view = new SFDAddNewDeviceGroupView(this, staging_master_view);
            this.spPanel.Children.Add(this.add_new_device_group_view);
        }

        public UIElementCollection RulePanels
        {
            get { return this.spRulePanels.Children; }
        }
    }
}

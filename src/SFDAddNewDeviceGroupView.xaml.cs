/*
 * Shows the add-device-group button for the staging view. The parent can switch it off and show a
 * max-limit notice when no more groups may be added. Clicks go on to the master view's add-rule
 * step.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using NGSolutionGlobals;

namespace NGStagingFlashDriveView
{
    public partial class SFDAddNewDeviceGroupView : UserControl
    {
        SFDMasterView staging_master_view_ui;

        SFDPanel staging_panel_ui;

        #region Class Constructor(s)

        public SFDAddNewDeviceGroupView()
        {
            InitializeComponent();

        }

        public SFDAddNewDeviceGroupView(SFDPanel staging_panel, SFDMasterView staging_master_view) : this()
        {
            this.staging_panel_ui = staging_panel;
            this.staging_master_view_ui = staging_master_view;

        }

        #endregion


		/// <summary>
		/// True enables the button and hides the limit text; false disables it and shows the text,
		/// so only one of the two is active at a time.
		/// </summary>
		public void EnableAddDevice(bool enable)
        {
            if (enable)
            {
                this.btnAddDeviceGroup.IsEnabled = true;
                this.txtblkMaxLimit.Visibility = Visibility.Hidden;
            }
            else
            {
                this.btnAddDeviceGroup.IsEnabled = false;
                this.txtblkMaxLimit.Visibility = Visibility.Visible;
            }
        }

        private void btnAddDeviceGroup_Click(object sender, RoutedEventArgs e)
        {
            this.staging_master_view_ui.AddRule_Click();
        }
    }
}

/*
 * Lets the user choose whether logging covers every device rule of a staging package or only
 * chosen ones, and explains the log location and log method in message dialogs. The package-taking
 * constructor stores the package and calls SetupLogging, which binds the XAML ObjectDataProvider
 * to it and checks the radio button matching the package's current mode. Checking a radio button
 * runs rdoButton_Checked, which shows or hides the per-device grid; choosing all devices also
 * turns logging on for every rule. The select-all and clear-all buttons set EnableLogging on each
 * rule of the package.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media.Animation;

using NGSolutionGlobals;

using NGDialogs;

using NGApplicationManager;
using NGStagingFlashDriveView.Properties;


namespace NGStagingFlashDriveView
{
    public partial class SFDLogView : UserControl
    {
        #region Class Variable(s)

        SMSPackage staging_package_obj;
        ObjectDataProvider loggingDataProvider;
        #endregion

        #region Class Constructor(s)

        public SFDLogView()
        {
            InitializeComponent();
            // This runs in both constructors, since the package constructor chains to this one, so
            // the radio buttons get their group before any package is bound.
            UpdateGroupName();
        }

        public SFDLogView(SMSPackage staging_package) : this()
        {
            this.staging_package_obj = staging_package;
            this.SetupLogging();            
        }
        #endregion

        #region Public Method(s)

        public void SetupLogging()
        {
            // The provider named loggingData comes from the control's resources; pointing its
            // ObjectInstance at the package and calling InitialLoad makes bindings that use it
            // read from this package.
            this.loggingDataProvider = this.FindResource("loggingData") as ObjectDataProvider;
            this.loggingDataProvider.ObjectInstance = this.staging_package_obj;
            this.loggingDataProvider.InitialLoad();
            // Setting IsChecked raises the Checked event, so rdoButton_Checked also runs here and,
            // in the all-devices case, sets logging on every rule.
            if (this.staging_package_obj.IsLogAllDevices())
            {
                this.grdPerDeviceList.Visibility = Visibility.Hidden;
                this.rdoLogAllDevices.IsChecked = true;
            }
            else
            {
                this.grdPerDeviceList.Visibility = Visibility.Visible;
                this.rdoLogIndividualDevice.IsChecked = true;
            }            
        }
        #endregion

        #region Private Method(s)
        private void UpdateGroupName()
        {
            // WPF treats radio buttons with the same GroupName under one root as a single group;
            // adding this instance's hash code keeps each view's two buttons apart from those of
            // other log views on screen.
            string hashCode = this.GetHashCode().ToString();
            this.rdoLogAllDevices.GroupName = "logingMethod" + hashCode;
            this.rdoLogIndividualDevice.GroupName = "logingMethod" + hashCode;
        }

        #endregion

        #region Event Handler(s)
        private void rdoButton_Checked(object sender, RoutedEventArgs e)
        {
            RadioButton curSender = sender as RadioButton;
            if (curSender != null)
            {
                try
                {
                    // Only the all-devices button is matched by name; any other radio button
                    // counts as the individual-device choice and leaves each rule's EnableLogging
                    // as it was.
                    if (curSender.Name == "rdoLogAllDevices")
                    {
                        this.SelectAllDevices(true);
                        this.grdPerDeviceList.Visibility = Visibility.Hidden;
                    }
                    else            
                        this.grdPerDeviceList.Visibility = Visibility.Visible;                    
                }
                catch (Exception)
                {
                }
            }

            
        }
        private void SelectAllDevices(bool selectAll)
        {
            foreach (SMSRule rule in this.staging_package_obj.Rules)
            {
                rule.EnableLogging = selectAll;
            }
        }
        private void btnSelectAll_Click(object sender, RoutedEventArgs e)
        {
            this.SelectAllDevices(true);
        }

        private void btnClearAll_Click(object sender, RoutedEventArgs e)
        {
            this.SelectAllDevices(false);
        }
        #endregion

        #region Button Event Handler(s)
        private void btnWhatisThisLocation_Click(object sender, RoutedEventArgs e)
        {
            string phonepath = VendorData.Instance.GetVendorText(VendorTextKey.DeviceLogDirectory) + "\\Download\\Logs";
            VendorData.Instance.GetVendorText(VendorTextKey.DevicesHomeDirectory);
            // The first element is the dialog title and the second is the body. The path appears
            // twice, once with %ProgramFiles% replaced by C:\Program Files and once raw, so a
            // vendor path of %ProgramFiles%\X shows as C:\Program Files\X\Download\Logs and then
            // unchanged.
            string[] sDialogMsg = new string[] { NGStagingFlashDriveViewRes.TargetLocation,
                                                 NGStagingFlashDriveViewRes.TheTargetLocationIsT_Message + Environment.NewLine + Environment.NewLine + 
                                                    "    " + phonepath.Replace("%ProgramFiles%", "C:\\Program Files") + Environment.NewLine + Environment.NewLine +
                                                    NGStagingFlashDriveViewRes.ForAdvancedUsersThis_Message + Environment.NewLine + Environment.NewLine +
                                                    "    " + phonepath };
            NGDialogs.MessageDialog dialog = new NGDialogs.MessageDialog();
            dialog.SetMessageDialogType(GlobalEnumerations.MessageDialogType.TargetLocation, sDialogMsg);
            dialog.Owner = NGApplicationManager.ApplicationManager.GetManager().MainWindowObject as Window;
            dialog.ShowDialog();
        }

        private void btnWhatisThisMethod_Click(object sender, RoutedEventArgs e)
        {
            string[] sDialogMsg = new string[] {NGStagingFlashDriveViewRes.LogMethod,
                                                NGStagingFlashDriveViewRes.TwoLogMethodOptionsE_Message + Environment.NewLine + Environment.NewLine +
                                                NGStagingFlashDriveViewRes.K1CircularLogFileDefa_Message + Environment.NewLine + Environment.NewLine +
                                                NGStagingFlashDriveViewRes.K2AccumulatingLogFile_Message + Environment.NewLine + Environment.NewLine +
                                                NGStagingFlashDriveViewRes.NoteAllLogFilesAreTi_Message };
            NGDialogs.MessageDialog dialog = new NGDialogs.MessageDialog();
            dialog.SetMessageDialogType(GlobalEnumerations.MessageDialogType.TargetLocation, sDialogMsg);
            dialog.Owner = NGApplicationManager.ApplicationManager.GetManager().MainWindowObject as Window;
            dialog.ShowDialog();
        }
        #endregion
    }
}

using System.Windows;
using NGSolutionGlobals;

namespace NGDialogs
{
    public partial class MessageDialog : Window
    {
        public MessageDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// What the user chose; Cancel, or closing the window, leaves the default.
        /// </summary>
        public GlobalEnumerations.MessageActionType ActionType { get; private set; }

        /// <summary>
        /// TargetLocation shows messages[0] as the title and messages[1] as the text;
        /// FlashDrive2DLowerSelect takes no messages and asks for the LS2208 type.
        /// </summary>
        public void SetMessageDialogType(GlobalEnumerations.MessageDialogType dialog_type, string[] messages)
        {
            if (dialog_type == GlobalEnumerations.MessageDialogType.TargetLocation)
            {
                this.Title = messages[0];
                this.txtblkMessage.Text = messages[1];
            }
            else
            {
                this.Title = "LS2208";
                this.pnlTargetLocation.Visibility = Visibility.Collapsed;
                this.pnlFlashDrive2DLowerSelect.Visibility = Visibility.Visible;
            }
        }

        private void btnLS2208Type_Click(object sender, RoutedEventArgs e)
        {
            this.ActionType = sender == this.btnHighres ? GlobalEnumerations.MessageActionType.HighresSelected : GlobalEnumerations.MessageActionType.LowdensitySelected;
            this.Close();
        }
    }
}

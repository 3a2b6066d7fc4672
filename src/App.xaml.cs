/*
 * Builds the main window in code at startup, puts the master view in it, and stores it in the
 * application manager before showing it, so later dialogs can use it as their owner.
 */
using System.Windows;
using NGApplicationManager;

namespace NGStagingFlashDriveView
{
    public partial class App : Application
    {
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            Window main_window = new Window();
            main_window.Title = "Staging Flash Drive";
            main_window.Width = 900;
            main_window.Height = 640;
            main_window.Content = new SFDMasterView();
            // The dialogs take the main window as their owner.
            ApplicationManager.GetManager().MainWindowObject = main_window;
            main_window.Show();
        }
    }
}

using System.ComponentModel;

namespace NGSolutionGlobals
{
    /// <summary>
    /// One device group of the staging package.
    /// </summary>
    public class SMSRule : INotifyPropertyChanged
    {
        private bool _EnableLogging = true;

        public event PropertyChangedEventHandler PropertyChanged;

        public string DeviceName { get; set; }

        public ScannerPlugIn Plugin { get; set; }

        public string PluginFullname
        {
            get { return this.Plugin != null ? this.Plugin.FullName : string.Empty; }
        }

        public bool EnableConfigureScanner { get; set; }

        public string ConfigFileSource { get; set; }

        public bool EnableFirmwareDownload { get; set; }

        public bool EnableLogging
        {
            get
            {
                return this._EnableLogging;
            }
            set
            {
                this._EnableLogging = value;
                // Select All and Clear All write this while the log view's list shows it.
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(EnableLogging)));
            }
        }
    }
}

namespace NGSolutionGlobals
{
    public class ScannerPlugIn
    {
        public string FullName { get; set; }

        public string FirmwareDisplayName { get; set; }

        /// <summary>
        /// The density group of an LS2208 plug-in; null for every other plug-in.
        /// </summary>
        public GlobalEnumerations.LS2208ScannerTypes? LS2208Type { get; set; }
    }
}

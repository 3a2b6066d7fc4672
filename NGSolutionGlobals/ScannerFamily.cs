using System.Collections.Generic;

namespace NGSolutionGlobals
{
    public class ScannerFamily
    {
        public string Name { get; set; }

        /// <summary>
        /// The path of the family's image.
        /// </summary>
        public string Picture { get; set; }

        public List<ScannerPlugIn> ScannerPlugInList { get; set; }
    }
}

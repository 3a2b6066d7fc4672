/*
 * Loads the scanner families and their plug-ins from ScannerFamilies.xml beside the assembly once,
 * when the single shared instance is created. Each family goes into either the offline-supported
 * or the unsupported dictionary, keyed by family name. Every plug-in also goes into one flat list,
 * and GetLS2208ScannerByGroup builds the density groups from that list on each call. The instance
 * also holds the main window, which the dialogs use as their owner. An error while reading the
 * file is raised from the static initializer, so it shows up as a TypeInitializationException on
 * first use of the type.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using NGSolutionGlobals;

namespace NGApplicationManager
{
    public class ApplicationManager
    {
        /// <summary>
        /// Built the first time the type is used, so the data file is read at that point.
        /// </summary>
        private static readonly ApplicationManager manager = new ApplicationManager();

        /// <summary>
        /// Plug-ins of every family, supported or not, in file order.
        /// </summary>
        private readonly List<ScannerPlugIn> all_plugins = new List<ScannerPlugIn>();

        /// <summary>
        /// Keyed by family Name, so a duplicate Name in the file makes Add throw during
        /// construction.
        /// </summary>
        private readonly Dictionary<string, ScannerFamily> supported_families = new Dictionary<string, ScannerFamily>();

        private readonly Dictionary<string, ScannerFamily> unsupported_families = new Dictionary<string, ScannerFamily>();

        /// <summary>
        /// The program's main window; the dialogs take it as their owner.
        /// </summary>
        public object MainWindowObject { get; set; }

        private ApplicationManager()
        {
            // The data file and the pictures it names are copied beside this assembly.
            string data_folder = Path.GetDirectoryName(typeof(ApplicationManager).Assembly.Location);
            // Each Family element becomes one family, and its Picture is joined to the data folder
            // to give a full path.
            foreach (XElement family_node in XDocument.Load(Path.Combine(data_folder, "ScannerFamilies.xml")).Root.Elements("Family"))
            {
                // LS2208Type stays null when the attribute is absent. Otherwise Enum.Parse must
                // match a member name exactly, such as "Highres", or construction throws.
                ScannerFamily family = new ScannerFamily
                {
                    Name = (string)family_node.Attribute("Name"),
                    Picture = Path.Combine(data_folder, (string)family_node.Attribute("Picture")),
                    ScannerPlugInList = family_node.Elements("PlugIn").Select(plugin_node => new ScannerPlugIn
                    {
                        FullName = (string)plugin_node.Attribute("FullName"),
                        FirmwareDisplayName = (string)plugin_node.Attribute("FirmwareDisplayName"),
                        LS2208Type = plugin_node.Attribute("LS2208Type") == null ? (GlobalEnumerations.LS2208ScannerTypes?)null
                            : (GlobalEnumerations.LS2208ScannerTypes)Enum.Parse(typeof(GlobalEnumerations.LS2208ScannerTypes), (string)plugin_node.Attribute("LS2208Type"))
                    }).ToList()
                };
                // Plug-ins are collected before the family is sorted, so unsupported families also
                // feed the LS2208 groups. A missing OfflineSupported attribute makes the bool cast
                // on the next line throw.
                this.all_plugins.AddRange(family.ScannerPlugInList);
                ((bool)family_node.Attribute("OfflineSupported") ? this.supported_families : this.unsupported_families).Add(family.Name, family);
            }
        }

        public static ApplicationManager GetManager()
        {
            return manager;
        }

        /// <summary>
        /// Returns the dictionary itself rather than a copy, so callers that change it affect later
        /// calls.
        /// </summary>
        public Dictionary<string, ScannerFamily> GetOfflineSFDSupportedScannerList()
        {
            return this.supported_families;
        }

        public Dictionary<string, ScannerFamily> GetOfflineSFDUnsupportedScannerList()
        {
            return this.unsupported_families;
        }

        /// <summary>
        /// Both density groups, each with the LS2208 plug-ins of that density.
        /// </summary>
        public Dictionary<GlobalEnumerations.LS2208ScannerTypes, ScannerFamily> GetLS2208ScannerByGroup()
        {
            // Each call builds new families with no Picture.
            Dictionary<GlobalEnumerations.LS2208ScannerTypes, ScannerFamily> groups = new Dictionary<GlobalEnumerations.LS2208ScannerTypes, ScannerFamily>();
            // There is one group per enum member even when no plug-in matches, so both Highres and
            // Lowdensity always appear, possibly with empty lists.
            foreach (GlobalEnumerations.LS2208ScannerTypes type in Enum.GetValues(typeof(GlobalEnumerations.LS2208ScannerTypes)))
            {
                // The lifted comparison never matches a plug-in whose LS2208Type is null.
                groups[type] = new ScannerFamily { Name = type.ToString(), ScannerPlugInList = this.all_plugins.Where(plugin => plugin.LS2208Type == type).ToList() };
            }
            return groups;
        }
    }
}

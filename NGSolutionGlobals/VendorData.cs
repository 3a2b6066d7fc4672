/*
 * Reads vendor strings from the NGSolutionGlobals.VendorText resources through one shared
 * instance.
 */
using System.Resources;

namespace NGSolutionGlobals
{
    public enum VendorTextKey
    {
        DeviceLogDirectory,
        DevicesHomeDirectory
    }

    public class VendorData
    {
        private readonly ResourceManager vendor_texts = new ResourceManager("NGSolutionGlobals.VendorText", typeof(VendorData).Assembly);

        public static VendorData Instance { get; } = new VendorData();

        private VendorData()
        {
        }

        public string GetVendorText(VendorTextKey key)
        {
            // The key's member name is the resource name, and a name with no entry gives null.
            return this.vendor_texts.GetString(key.ToString());
        }
    }
}

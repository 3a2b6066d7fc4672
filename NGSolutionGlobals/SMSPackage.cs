/*
 * Holds the staging package's rules in an observable list and reports whether every rule logs.
 */
using System.Collections.ObjectModel;
using System.Linq;

namespace NGSolutionGlobals
{
    public class SMSPackage
    {
        public ObservableCollection<SMSRule> Rules { get; } = new ObservableCollection<SMSRule>();

        public bool IsLogAllDevices()
        {
            // All returns true for an empty list.
            return this.Rules.All(rule => rule.EnableLogging);
        }
    }
}

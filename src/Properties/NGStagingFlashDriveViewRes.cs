using System.Resources;
using System.Runtime.CompilerServices;

namespace NGStagingFlashDriveView.Properties
{
    /// <summary>
    /// Reads the strings of NGStagingFlashDriveViewRes.resx. It is checked in rather than generated at
    /// build time, since the XAML compiler's second pass does not see a generated class.
    /// </summary>
    internal static class NGStagingFlashDriveViewRes
    {
        private static readonly ResourceManager resource_manager = new ResourceManager(typeof(NGStagingFlashDriveViewRes).FullName, typeof(NGStagingFlashDriveViewRes).Assembly);

        internal static string TargetLocation => GetString();
        internal static string TheTargetLocationIsT_Message => GetString();
        internal static string ForAdvancedUsersThis_Message => GetString();
        internal static string LogMethod => GetString();
        internal static string TwoLogMethodOptionsE_Message => GetString();
        internal static string K1CircularLogFileDefa_Message => GetString();
        internal static string K2AccumulatingLogFile_Message => GetString();
        internal static string NoteAllLogFilesAreTi_Message => GetString();
        internal static string FactoryDefaults => GetString();
        internal static string UpdateDisabled => GetString();

        private static string GetString([CallerMemberName] string name = null)
        {
            return resource_manager.GetString(name);
        }
    }
}

// Stand-in for SbgEnvironment of the maker's Sbg.Common library: only the members MachineManager calls.
using System;
using System.IO;

namespace Sbg.Common
{
    public class SbgEnvironment
    {
        public enum SettingsFolder
        {
            Logging,
            Loader,
            Configuration
        }

        /// <summary>
        /// Returns the folder &lt;root&gt;/&lt;folder name&gt;, creating it; the root is SBG_ROOT, else
        /// a folder Sbg under the user's local application data.
        /// </summary>
        public static string GetFolderPath(SettingsFolder folder)
        {
            string root = Environment.GetEnvironmentVariable("SBG_ROOT");
            if (string.IsNullOrEmpty(root))
                root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Sbg");

            return Directory.CreateDirectory(Path.Combine(root, folder.ToString())).FullName;
        }
    }
}

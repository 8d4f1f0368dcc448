// Stand-in for the maker's installer wrapper library, which cannot be had here: only the call the
// installer makes, deciding whether a typed install location can be used.
using System.IO;

namespace InstallerWrapperTools
{
    public static class SEInstallerWrapperAPIs
    {
        /// <summary>
        /// True only for a path that is not blank, is rooted and has no invalid path character by
        /// the platform's own Path rules.
        /// </summary>
        public static bool IsInstallFolderOK(string strFolder)
        {
            if (string.IsNullOrWhiteSpace(strFolder) || strFolder.IndexOfAny(Path.GetInvalidPathChars()) >= 0)
            {
                return false;
            }
            return Path.IsPathRooted(strFolder);
        }
    }
}

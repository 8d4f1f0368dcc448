using System.IO;

namespace SEWebInstall.Tests
{
    static class TestPaths
    {
        /// <summary>The repository's root folder, found above the test's output folder.</summary>
        public static string Root
        {
            get
            {
                DirectoryInfo dir = new DirectoryInfo(System.AppDomain.CurrentDomain.BaseDirectory);
                while (!Directory.Exists(Path.Combine(dir.FullName, "stubs")))
                    dir = dir.Parent;
                return dir.FullName;
            }
        }
    }
}

/*
 * Runs the built program as a separate mono process with its temp folder and culture pointed at a
 * fresh folder, then reads back the log and ini file it writes there. The test polls until the log
 * shows the expiry stop, kills the process if it is still running, and then checks the order of
 * the logged steps and the download entries in the ini. The assembly attribute turns off parallel
 * test runs, because tests in this assembly set the same static settings and write the same temp
 * log file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SEWebInstall.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartWritesIniAndEndsAtTheExpiryCheck()
        {
            string strTemp = Path.Combine(Path.GetTempPath(), "sewi_start_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(strTemp);
            // The program builds its paths with backslashes, so under Mono the log is a file
            // named "\SEWebInstall.log" in the temp folder.
            string strLog = Path.Combine(strTemp, "\\SEWebInstall.log");
            string strIni = Path.Combine(strTemp, "\\Download_Info.ini");

            ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + typeof(frmSEWebInstall).Assembly.Location + "\"");
            psi.UseShellExecute = false;
            // Mono takes the temp folder from TMPDIR, so the program's log and ini land in
            // strTemp; LANG fixes the culture to en-US for the run.
            psi.EnvironmentVariables["TMPDIR"] = strTemp;
            psi.EnvironmentVariables["LANG"] = "en_US.UTF-8";
            using (Process p = Process.Start(psi))
            {
                try
                {
                    // The expiry message box stays open until answered: wait for the log line.
                    DateTime dtEnd = DateTime.Now.AddSeconds(90);
                    while (DateTime.Now < dtEnd && !(File.Exists(strLog) && File.ReadAllText(strLog).Contains("Download URL expired - terminating.")))
                        Thread.Sleep(250);
                }
                finally
                {
                    // Killing the process in finally ends it even when the wait times out or
                    // throws, since the open message box would otherwise keep it running.
                    if (!p.HasExited)
                        p.Kill();
                }
            }

            string[] log = File.ReadAllLines(strLog);
            // Line returns -1 for a missing line, so the chain of comparisons needs each line to
            // be present and to come after the one checked before it.
            int Line(string s) => Array.FindIndex(log, l => l == s);
            Assert.True(Line("***IsNetworkConnected") >= 0);
            Assert.True(Line("NetworkAdapter Found") > Line("***IsNetworkConnected"));
            Assert.True(Line("Ini Version: 222") > Line("NetworkAdapter Found"));
            Assert.True(Line("URL expiry date: 03/09/2026 06:06") > Line("Ini Version: 222"));
            Assert.True(Line("Download URL expired - terminating.") > Line("URL expiry date: 03/09/2026 06:06"));

            string[] ini = File.ReadAllLines(strIni);
            Assert.Contains(ini, l => l.StartsWith("DownloadURL=https://") && l.Contains("Solid_Edge_Web_Package_2026.exe"));
            // Exactly 27 chunk entries must carry an https address; chunk lines with another
            // scheme are not counted.
            Assert.Equal(27, ini.Count(l => l.StartsWith("DownloadURLChunk") && l.Contains("=https://")));
        }
    }
}

/*
 * Checks how the progress form opens video and social links. It writes registry entries for a
 * default http handler and for App Paths, points them at copies of a host program, calls the
 * form's handlers by reflection, and compares installer.HostCalls, which list each started program
 * followed by its arguments in brackets. ClearRegistry runs before and after the tests that write
 * keys, because those keys are shared machine state. The last test checks which language tag each
 * culture is given in video links.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace SEWebInstall.Tests
{
    public class VideoAndLinkTests
    {
        /// <summary>
        /// The current user's UserChoice key names the ProgId of the default http handler; the open
        /// command under that ProgId's class key gives the program and its switches.
        /// </summary>
        const string UserChoice = @"Software\Microsoft\Windows\Shell\Associations\UrlAssociations\http\UserChoice";
        const string ProgId = "SEWebInstallTestURL";
        const string AppPaths = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\";

        // The registry keys the program reads, as a Windows machine would hold them.
        static string RegisterBrowser(Installer installer, string strArgs = " -osint -url %1")
        {
            // The copy overwrites an earlier one, so a test can register the browser more than
            // once, as the no-switch case does.
            string strBrowser = Path.Combine(installer.Folder, "browser.exe");
            File.Copy(Installer.HostProgram, strBrowser, true);
            Registry.CurrentUser.CreateSubKey(UserChoice).SetValue("ProgId", ProgId);
            Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Classes\" + ProgId + @"\shell\open\command").SetValue("", strBrowser + strArgs);
            return strBrowser;
        }

        static void ClearRegistry()
        {
            // DeleteSubKeyTree with false does not throw when a key is missing, so clearing also
            // works when nothing was written.
            Registry.CurrentUser.DeleteSubKeyTree(UserChoice, false);
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Classes\" + ProgId, false);
            foreach (string strExe in new[] { "wmplayer.exe", "iexplore.exe", "firefox.exe" })
                Registry.LocalMachine.DeleteSubKeyTree(AppPaths + strExe, false);
        }

        static string AppPath(Installer installer, string strExe, bool bExists)
        {
            // With bExists false the path is registered but no file is copied there, which gives
            // an entry that is present in the registry and has no file behind it.
            string strPath = Path.Combine(installer.Folder, strExe);
            if (bExists)
                File.Copy(Installer.HostProgram, strPath);
            Registry.LocalMachine.CreateSubKey(AppPaths + strExe).SetValue("", strPath);
            return strPath;
        }

        static string[] WaitForHostCalls(Installer installer, int count)
        {
            // Waits until HostCalls holds at least count entries or the limit passed as 20 is
            // reached, then returns whatever is recorded at that point.
            Installer.PumpUntil(() => installer.HostCalls.Length >= count, 20);
            return installer.HostCalls;
        }

        [Fact]
        public void VideoThumbnailAndLinkHighlightTheirColumnAndPlayTheInstallLanguagesLink()
        {
            ClearRegistry();
            using (Installer installer = new Installer())
            {
                string strBrowser = RegisterBrowser(installer);
                SEWebInstallConstants.SE_TWO_LETTER_LANGUAGE_CODE = "de";
                SEWebInstallConstants.SE_LANGUAGE_CURRENT_CULTURE = "de-DE";
                SEWebInstallConstants.INSTALL_LANGUAGE = "German";
                frmProgress progress = installer.ShowProgress();

                int clicks = 0;
                foreach (string strClicked in new[] { "pctVideo2", "lnkVideo4" })
                {
                    Control clicked = (Control)Installer.Field(progress, strClicked);
                    // Picture boxes are handled by PictureBoxClick and links by lnkVideoClick;
                    // both get the clicked control as sender.
                    Installer.Call(progress, clicked is PictureBox ? "PictureBoxClick" : "lnkVideoClick", clicked, EventArgs.Empty);
                    WaitForHostCalls(installer, ++clicks);
                    // The column is the control name's last digit: pctVideo2 gives 2 and lnkVideo4
                    // gives 4.
                    int column = strClicked.Last() - '0';
                    for (int i = 0; i <= 5; i++)
                    {
                        // Only the clicked column's thumbnail takes the highlight color (92, 187,
                        // 218) and only its link is marked visited; all other columns must be
                        // white and unvisited, so the second click also clears the first.
                        Assert.Equal(i == column ? Color.FromArgb(92, 187, 218).ToArgb() : Color.White.ToArgb(), ((PictureBox)Installer.Field(progress, "pctVideo" + i)).BackColor.ToArgb());
                        Assert.Equal(i == column, ((LinkLabel)Installer.Field(progress, "lnkVideo" + i)).LinkVisited);
                    }
                }

                // Column 2 plays link 3 and column 4 plays link 5, so each resource number is one
                // above its column; #LNG# is replaced with the German culture name.
                string Link(int n) => SEWebInstall_de.ResourceManager.GetString("STR_VIDEO_LINK_LNG_" + n).Replace("#LNG#", "de-DE");
                Assert.Equal(new[] { strBrowser + " [" + Link(3) + "]", strBrowser + " [" + Link(5) + "]" }, WaitForHostCalls(installer, 2));
            }
            ClearRegistry();
        }

        [Fact]
        public void SocialLinksOpenTheirPagesInTheDefaultBrowserAndDoNothingWithoutOne()
        {
            ClearRegistry();
            using (Installer installer = new Installer())
            {
                string strBrowser = RegisterBrowser(installer);
                frmProgress progress = installer.ShowProgress();
                // One args object with a null link serves both social link handlers.
                LinkLabelLinkClickedEventArgs args = new LinkLabelLinkClickedEventArgs(null);
                Installer.Call(progress, "lnkSEFaceBook_LinkClicked", progress, args);
                WaitForHostCalls(installer, 1);
                Installer.Call(progress, "lnkSECommunity_LinkClicked", progress, args);
                Assert.Equal(new[]
                {
                    strBrowser + " [-osint] [-url] [" + SEWebInstallConstants.SE_FACEBOOK_URL + "]",
                    strBrowser + " [-osint] [-url] [" + SEWebInstallConstants.SE_COMMUNITY_URL + "]",
                }, WaitForHostCalls(installer, 2));

                // With the registry cleared there is no default browser; after the pause the host
                // call count is still two, so neither click started anything.
                ClearRegistry();
                Installer.Call(progress, "lnkSEFaceBook_LinkClicked", progress, args);
                Installer.Call(progress, "lnkSECommunity_LinkClicked", progress, args);
                System.Threading.Thread.Sleep(500);
                Assert.Equal(2, installer.HostCalls.Length);

                // A command with no switches is the browser alone.
                RegisterBrowser(installer, "");
                Installer.Call(progress, "lnkSECommunity_LinkClicked", progress, args);
                // The third recorded call is the browser with the community address alone.
                Assert.Equal(strBrowser + " [" + SEWebInstallConstants.SE_COMMUNITY_URL + "]", WaitForHostCalls(installer, 3)[2]);
            }
        }

        [Fact]
        public void WithoutADefaultBrowserVideosFallBackToMediaPlayerThenIEThenFirefoxWhereTheFileExists()
        {
            ClearRegistry();
            using (Installer installer = new Installer())
            {
                // The first two entries point at missing files and are passed over, so the third,
                // whose file exists, plays video 0, which is link 1.
                AppPath(installer, "wmplayer.exe", false);
                AppPath(installer, "iexplore.exe", false);
                string strFirefox = AppPath(installer, "firefox.exe", true);
                Installer.Call(installer.ShowProgress(), "PlayVideo", 0);
                Assert.Equal(new[] { strFirefox + " [" + SEWebInstall.ResourceManager.GetString("STR_VIDEO_LINK_LNG_1") + "]" }, WaitForHostCalls(installer, 1));
            }
            ClearRegistry();
            using (Installer installer = new Installer())
            {
                // When the first entry's file exists it is used even though a later entry's file
                // also exists; video 1 is link 2.
                string strPlayer = AppPath(installer, "wmplayer.exe", true);
                AppPath(installer, "firefox.exe", true);
                Installer.Call(installer.ShowProgress(), "PlayVideo", 1);
                Assert.Equal(new[] { strPlayer + " [" + SEWebInstall.ResourceManager.GetString("STR_VIDEO_LINK_LNG_2") + "]" }, WaitForHostCalls(installer, 1));
            }
            ClearRegistry();
        }

        [Fact]
        public void VideoLinkLanguageFollowsTheInstallLanguage()
        {
            SEWebInstallVideoLinks links = new SEWebInstallVideoLinks();
            // Each pair is a culture and its expected tag: supported cultures keep their own name,
            // zh-TW becomes zh-CHT, and the others, such as cs-CZ or sv-SE, fall back to en-US.
            foreach (string[] c in new[]
            {
                new[] { "en-US", "en-US" }, new[] { "zh-CN", "zh-CN" }, new[] { "zh-TW", "zh-CHT" }, new[] { "cs-CZ", "en-US" },
                new[] { "fr-FR", "fr-FR" }, new[] { "de-DE", "de-DE" }, new[] { "hu-HU", "en-US" }, new[] { "it-IT", "it-IT" },
                new[] { "ja-JP", "ja-JP" }, new[] { "ko-KR", "ko-KR" }, new[] { "pl-PL", "en-US" }, new[] { "pt-BR", "pt-BR" },
                new[] { "ru-RU", "en-US" }, new[] { "es-ES", "es-ES" }, new[] { "sv-SE", "en-US" },
            })
            {
                System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo(c[0]);
                SEWebInstallConstants.SE_TWO_LETTER_LANGUAGE_CODE = culture.TwoLetterISOLanguageName;
                SEWebInstallConstants.SE_LANGUAGE_CURRENT_CULTURE = culture.Name;
                // The method is called by reflection with the language the program works out from
                // the two statics set just above.
                Assert.Equal(c[1], Installer.Call(links, "GetLanguageReplacementForVideoLink", SEWebInstallUtilities.GetWebInstallerExecutionLanguage()));
            }
        }
    }
}

/*
 * Runs the program's own windows through each install step and checks the results in the shared
 * static constants, the log, the HTTP requests and the host-program log. Each test opens an
 * Installer in a using block, so the static state starts reset and every window is disposed at the
 * end. Private click handlers are called by reflection. A modal dialog or message box is answered
 * by a WinForms timer started before the call, because that call does not return until the modal
 * window closes. Long steps are awaited with PumpUntil on a log line, which keeps window messages
 * and timers running meanwhile.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using Xunit;

namespace SEWebInstall.Tests
{
    public class InstallFlowTests
    {
        /// <summary>
        /// Searches the form's whole control tree by name; Single throws if no control or more than
        /// one has that name, so a renamed control fails at this lookup.
        /// </summary>
        static Control Ctl(Form form, string strName) => form.Controls.Find(strName, true).Single();

        [Fact]
        public void InstallLocationEnablesNextOnlyForARootedPathAndBrowseAddsTheDefaultFolder()
        {
            using (Installer installer = new Installer())
            {
                frmSEWebInstall main = installer.ShowMain();
                Control txt = Ctl(main, "txtInstallLocation"), next = Ctl(main, "btnNext");
                // A blank path and a relative one must both be refused: Next stays disabled, and
                // even a direct call to its handler neither shows the progress window nor hides
                // the main one.
                foreach (string strPath in new[] { "   ", "relative\\folder" })
                {
                    txt.Text = strPath;
                    Assert.False(next.Enabled);
                    // The handler is invoked directly, regardless of Enabled, to prove that the
                    // handler refuses the path itself and not just the disabled button.
                    Installer.Click(main, "btnNext_Click");
                    Assert.False(installer.Progress.Visible);
                    Assert.True(main.Visible);
                }
                // Folder is an absolute temp path, so it is rooted and Next turns on.
                txt.Text = installer.Folder;
                Assert.True(next.Enabled);

                // The folder is preselected so that accepting the dialog returns it unchanged.
                FolderBrowserDialog dlg = (FolderBrowserDialog)Installer.Field(main, "dlgFolderBrowse");
                dlg.SelectedPath = installer.Folder;
                // The timer must start before the Browse click because the dialog blocks inside
                // its own modal loop, where this timer still ticks; it presses the accept button
                // of the first visible modal form other than the main one.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 300 };
                timer.Tick += (s, e) =>
                {
                    Form browser = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != main && f.Visible && f.Modal);
                    if (browser != null)
                    {
                        // Disposed first so that the tick does not press a button a second time.
                        timer.Dispose();
                        ((Button)browser.AcceptButton).PerformClick();
                    }
                };
                timer.Start();
                Installer.Click(main, "btnBowse_Click");
                // The chosen folder is joined to the default folder name with a backslash; for a
                // Folder of /tmp/sewi_ab the expected text is /tmp/sewi_ab\ followed by that
                // default name.
                Assert.Equal(installer.Folder + "\\" + SEWebInstallConstants.SE_DEFAULT_INSTALL_FOLDER, txt.Text);
            }
        }

        [Fact]
        public void NextSetsRootFolderAndEnglishOptionAndOpensTheProgressWindow()
        {
            using (Installer installer = new Installer())
            {
                // Writing the ini gives the program a download URL, which Next needs to mark the
                // download as valid.
                installer.WriteIni();
                frmSEWebInstall main = installer.ShowMain();
                // The progress window's own steps are the other tests' subject.
                Installer.Detach(installer.Progress, "Shown", "frmProgressShown");
                Ctl(main, "txtInstallLocation").Text = installer.Folder;
                ((CheckBox)Ctl(main, "chkInstallEnglish")).Checked = true;

                Installer.Click(main, "btnNext_Click");

                // The root folder is built from the drive root of the chosen location, followed by
                // a backslash and SEWebInstall.
                Assert.Equal(new DriveInfo(installer.Folder).Name + "\\SEWebInstall", SEWebInstallConstants.STR_ROOT_FOLDER);
                Assert.True(SEWebInstallConstants.SE_INSTALL_ENGLISH);
                Assert.True(SEWebInstallConstants.DOWNLAOD_URL_VALID);
                Assert.False(main.Visible);
                Assert.True(installer.Progress.Visible);
            }
        }

        /// <summary>Clicks the progress window's Cancel and answers Yes once the log holds the line.</summary>
        static void CancelOnTheProgressWindowWhenLogged(Installer installer, string strLine)
        {
            // Polls the log every 200 ms; once the line appears, it arms the Yes answer and then
            // presses Cancel, whose confirmation box would otherwise block the test.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                if (installer.LogText.Contains(strLine))
                {
                    timer.Dispose();
                    // The answer must be armed before the click because the click returns only
                    // after the message box closes.
                    Installer.Answer(DialogResult.Yes);
                    Installer.Click(installer.Progress, "btnCancel_Click");
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Fills in the location and calls the Next handler directly, which starts the progress
        /// window and its steps.
        /// </summary>
        static void ClickNext(Installer installer, string strLocation)
        {
            Ctl(installer.Main, "txtInstallLocation").Text = strLocation;
            Installer.Click(installer.Main, "btnNext_Click");
        }

        [Fact]
        public void DownloadFetchesThePackageChecksItAndStopsOnAnInvalidOne()
        {
            using (Installer installer = new Installer())
            {
                installer.WriteIni();
                installer.ShowMain();
                ClickNext(installer, installer.Folder);
                // The served bytes never match the expected checksum, so the run ends with this
                // log line.
                Installer.PumpUntil(() => installer.LogText.Contains("Downloaded package is invalid. Terminating"));

                string strPackage = SEWebInstallConstants.STR_ROOT_FOLDER + "\\Solid_Edge_Web_Package_2026.exe";
                // Lowercase hex SHA-512 of the bytes the server sent, without dashes, in the same
                // form as the logged checksum.
                string strSha = BitConverter.ToString(SHA512.Create().ComputeHash(installer.Package)).Replace("-", "").ToLower();
                // The request path holds no query string, and the text after the # in the download
                // tag never reaches the server.
                Assert.Contains("GET /PackageZ/Solid_Edge_Web_Package_2026.exe", installer.Requests);
                Assert.Contains("***End Download", installer.LogText);
                Assert.Contains("IsSEFileChecksumValid fail Package File:" + strPackage + " - Computed checksum :" + strSha, installer.LogText);
                // An invalid package is deleted after the failed check.
                Assert.False(File.Exists(strPackage));
            }
        }

        [Fact]
        public void UnpackInstallAndUpdateRunTheHostProgramsThenGoOnToActivation()
        {
            using (Installer installer = new Installer())
            {
                // Writes the ini from the default tags that Installer restored; no server is
                // involved.
                Assert.True(SEWebInstallUtilities.WriteIniFileFromParamTags());
                // No stand-in package passes the SHA-512 check: begin as after an earlier valid download.
                SEWebInstallConstants.DownloadFiles.Clear();
                // Marking the package as valid and emptying the download list makes the progress
                // window go straight to unpacking.
                SEWebInstallConstants.bValidPackage = true;
                SEWebInstallConstants.SE_INSTALL_ENGLISH = true;
                string strRoot = Path.Combine(installer.Folder, "SEWebInstall");
                string strLocation = Path.Combine(installer.Folder, "Solid Edge 2026");
                SEWebInstallConstants.STR_ROOT_FOLDER = strRoot;
                Directory.CreateDirectory(strRoot);
                // The unpack program must exist in the root folder under the package name before
                // the steps begin.
                Installer.PlaceHostProgram(strRoot + "\\" + SEWebInstallConstants.SE_EVAL_PACKAGE_NAME);

                Ctl(installer.ShowMain(), "txtInstallLocation").Text = strLocation;
                // Showing the progress window runs its Shown handler, which carries out the
                // install steps.
                installer.Progress.Show();
                Installer.PumpUntil(() => installer.LogText.Contains("***Activate license end"));

                string[] calls = installer.HostCalls;
                // Four host programs run in this order: unpack, setup, update and the licence
                // wizard.
                Assert.Equal(4, calls.Length);
                Assert.Equal(strRoot + "/Solid_Edge_Web_Package_2026.exe [-o" + strRoot + "]", calls[0]);
                string strTemp = Path.GetTempPath();
                // The setup log path adds a backslash unless the temp path already ends in one; a
                // temp path of /tmp/ therefore gives /tmp/\SESilentInstall.log.
                Assert.Equal(strRoot + "/Solid Edge/setup.exe [/s] [/clone_wait] [/v/qn] [/vINSTALLDIR=\"" + strLocation + "\"]" +
                    " [/vUSERFILESPEC=\"" + strLocation + "\\Preferences\\SELicense.lic\"] [/vINSTALLENGLISH=Yes]" +
                    " [/v/l*v \"" + strTemp + (strTemp.EndsWith("\\") ? "" : "\\") + "SESilentInstall.log\"]", calls[1]);
                Assert.Equal(strRoot + "/Solid Edge/Update/Solid_Edge_MSI_MP3.exe", calls[2]);
                // The licence wizard runs from the Program folder of the install location.
                Assert.Equal(strLocation + "/Program/SELicWiz.exe [ACID=0000000000000000]", calls[3]);
                Assert.Contains("***End SE Installation", installer.LogText);
            }
        }

        [Fact]
        public void ActivationCopiesTheIniToPreferencesAndStartsTheLicenceWizard()
        {
            using (Installer installer = new Installer())
            {
                Assert.True(SEWebInstallUtilities.WriteIniFileFromParamTags());
                // This flag sends the progress window directly to licence activation, skipping
                // download and install.
                SEWebInstallConstants.B_PROCEED_TO_LICENSE_ACTIVATION = true;
                string strLocation = Path.Combine(installer.Folder, "Solid Edge 2026");
                string strPreferences = strLocation + "\\Preferences\\";
                Directory.CreateDirectory(strPreferences);
                // An earlier ini already in Preferences is there to show that it gets kept under a
                // numbered name.
                File.WriteAllText(strPreferences + "SEDownload_Info.ini", "earlier copy");
                Installer.PlaceHostProgram(strLocation + "\\Program\\SELicWiz.exe");

                Ctl(installer.ShowMain(), "txtInstallLocation").Text = strLocation;
                installer.Progress.Show();
                Installer.PumpUntil(() => installer.LogText.Contains("***Activate license end"));

                string strIni = "";
                SEWebInstallUtilities.GetPackageIniFileLocation(ref strIni);
                // The package ini is copied into Preferences, and the earlier copy is kept as
                // SEDownload_Info_0.ini.
                Assert.Equal(File.ReadAllText(strIni), File.ReadAllText(strPreferences + "SEDownload_Info.ini"));
                Assert.Equal("earlier copy", File.ReadAllText(strPreferences + "SEDownload_Info_0.ini"));
                Assert.Equal(new[] { strLocation + "/Program/SELicWiz.exe [ACID=0000000000000000]" }, installer.HostCalls);
                // The activation bar ends at 100.
                Assert.Equal(100, ((ProgressBar)Installer.Field(installer.Progress, "prgActivate")).Value);
            }
        }

        [Fact]
        public void CancelAsksAndEndsTheProgramOnlyOnYesAndStopsADownload()
        {
            using (Installer installer = new Installer())
            {
                frmSEWebInstall main = installer.ShowMain();
                // A No answer leaves the main window open; only the Yes answer that follows hides
                // it.
                Installer.Answer(DialogResult.No);
                Installer.Click(main, "btnCancel_Click");
                Assert.True(main.Visible);
                Installer.Answer(DialogResult.Yes);
                Installer.Click(main, "btnCancel_Click");
                Assert.False(main.Visible);
            }
            // Nested usings unwind inner first, so the Installer closes its server before this
            // event is disposed.
            using (System.Threading.ManualResetEvent release = new System.Threading.ManualResetEvent(false))
            using (Installer installer = new Installer())
            {
                // The package download hangs until the test ends.
                installer.WriteIni(ctx => { if (ctx.Request.HttpMethod == "GET") release.WaitOne(); return 200; });
                installer.ShowMain();
                // Cancel is armed before Next and fires once the download manager has logged its
                // start, while the GET is still held.
                CancelOnTheProgressWindowWhenLogged(installer, "Begin WebPackageDownloadManager");
                ClickNext(installer, installer.Folder);
                Installer.PumpUntil(() => installer.LogText.Contains("User Termination during Download."));
                // Releases the held GET so that its worker thread can finish.
                release.Set();
            }
        }

        [Fact]
        public void DownloadRetriesAFailedPartAndDropsAForbiddenOne()
        {
            using (Installer installer = new Installer())
            {
                // Counts GET requests only; other requests are always answered with 200.
                int gets = 0;
                // The first request fails, the retried one is refused.
                installer.WriteIni(ctx =>
                {
                    if (ctx.Request.HttpMethod != "GET")
                        return 200;
                    // The first GET gets 500 and every later one gets 403, so the single retry is
                    // refused.
                    return ++gets == 1 ? 500 : 403;
                });
                installer.ShowMain();
                // With its only part dropped the download never completes: cancel it then.
                CancelOnTheProgressWindowWhenLogged(installer, "Down load URL is not valid:");
                ClickNext(installer, installer.Folder);
                Installer.PumpUntil(() => installer.LogText.Contains("User Termination during Download."));

                string strPackage = SEWebInstallConstants.STR_ROOT_FOLDER + "\\Solid_Edge_Web_Package_2026.exe";
                // Exactly two GETs: the failed one and its restart; nothing is retried after the
                // 403.
                Assert.Equal(2, gets);
                Assert.Contains("Down load of file:" + strPackage + " has to restart", installer.LogText);
                Assert.Contains("Down load of file:" + strPackage + " has restarted", installer.LogText);
                // The dropped part is no longer waiting for a restart.
                Assert.Empty(SEWebInstallConstants.DownloadFilesToRestart);
                Assert.False(File.Exists(strPackage));
            }
            using (System.Threading.ManualResetEvent failed = new System.Threading.ManualResetEvent(false))
            using (Installer installer = new Installer())
            {
                // Counts only the package's GETs; the .001 part is answered separately.
                int gets = 0;
                // The package fails once and its restart answers a second later; the other part
                // finishes while the package waits for its restart.
                installer.WriteIni(ctx =>
                {
                    if (ctx.Request.HttpMethod != "GET")
                        return 200;
                    // The second part waits until the package has failed, then answers 300 ms
                    // later, so it finishes while the package's restart is still pending.
                    if (ctx.Request.Url.AbsolutePath.EndsWith(".001"))
                    {
                        failed.WaitOne();
                        System.Threading.Thread.Sleep(300);
                        return 200;
                    }
                    // Interlocked because each answer runs on its own pool thread, so two answers
                    // can run at once.
                    if (System.Threading.Interlocked.Increment(ref gets) == 1)
                    {
                        failed.Set();
                        return 500;
                    }
                    // The restarted package answers one second later, after the second part has
                    // finished.
                    System.Threading.Thread.Sleep(1000);
                    return 200;
                });
                // WriteIni cleared every chunk tag, so exactly one entry is left; its URL is
                // reused for the added part.
                string strUrl = SEWebInstallConstants.DownloadFiles.Values.Single();
                SEWebInstallConstants.DownloadFiles.Add("Solid_Edge_Web_Package_2026.7z.001", strUrl.Replace(".exe", ".7z.001"));
                installer.ShowMain();
                // Every client, the restarted one too, moves the bar on the window's thread only.
                int windowThread = System.Threading.Thread.CurrentThread.ManagedThreadId;
                // Set when a repaint of the download bar runs on any thread other than the test's
                // window thread.
                bool bOtherThread = false;
                ((Control)Installer.Field(installer.Progress, "prgDownload")).Invalidated += (s, e) =>
                    bOtherThread |= System.Threading.Thread.CurrentThread.ManagedThreadId != windowThread;
                ClickNext(installer, installer.Folder);
                Installer.PumpUntil(() => installer.LogText.Contains("Downloaded package is invalid. Terminating"));
                Assert.False(bOtherThread);

                // Both parts were whole when the package was checked.
                string strSha = BitConverter.ToString(SHA512.Create().ComputeHash(installer.Package)).Replace("-", "").ToLower();
                // Each part's logged checksum equals the hash of the whole served body, so each
                // part was complete when the package was checked.
                foreach (string strFile in SEWebInstallConstants.DownloadFiles.Keys)
                    Assert.Contains("Package File:" + SEWebInstallConstants.STR_ROOT_FOLDER + "\\" + strFile + " - Computed checksum :" + strSha, installer.LogText);
                // The .001 requests do not count, so the package was fetched twice: the failure
                // and one restart.
                Assert.Equal(2, gets);
            }
        }

        [Fact]
        public void PackageListStopsAt28EntriesAndChecksumsFollowTheFileCount()
        {
            using (new Installer())
            {
                // With the default tags, the package list stops at 28 entries, the last one being
                // part .027.
                Assert.True(SEWebInstallUtilities.WriteIniFileFromParamTags());
                Assert.Equal(28, SEWebInstallConstants.DownloadFiles.Count);
                Assert.Equal("Solid_Edge_Web_Package_2026.7z.027", SEWebInstallConstants.DownloadFiles.Keys.Last());
                SEWebInstallPackageCodes codes = new SEWebInstallPackageCodes();
                // A full path and a bare file name both find a code, so the lookup goes by file
                // name; with 28 parts the package code differs from the single-file code tested
                // below.
                Assert.StartsWith("4396eaf9", codes.GetPackageCode("C:\\SEWebInstall\\Solid_Edge_Web_Package_2026.exe"));

                // An entry no checksum counts is dropped by the progress window.
                SEWebInstallConstants.DownloadFiles.Add("notes.txt", "https://packages.example/notes.txt");
                // ValidateChunkUrls is private and runs here without showing the window.
                using (frmProgress progress = new frmProgress())
                    Installer.Call(progress, "ValidateChunkUrls");
                // Only the extra entry is removed; the 28 counted parts stay.
                Assert.Equal(28, SEWebInstallConstants.DownloadFiles.Count);
                Assert.DoesNotContain("notes.txt", SEWebInstallConstants.DownloadFiles.Keys);
            }
            using (Installer installer = new Installer())
            {
                installer.WriteIni();
                Assert.Single(SEWebInstallConstants.DownloadFiles);
                Assert.StartsWith("5a7b9f7b", new SEWebInstallPackageCodes().GetPackageCode("Solid_Edge_Web_Package_2026.exe"));
            }
        }

        [Fact]
        public void IniWithAMalformedDateOrVersionIsWrittenButRefused()
        {
            // Each case holds the tag field, a malformed value, and the line expected in the ini:
            // the date is written as given, while the version is cut at the #.
            foreach (string[] c in new[] { new[] { "INI_PARAM_DATE_TIME_GENERATED", "2026-02-07 06:06", "DateTimeGenerated=2026-02-07 06:06" },
                                           new[] { "INI_PARAM_VERSION", "v222#xxxx>", "Version=v222" } })
            {
                using (new Installer())
                {
                    string strIni = "";
                    SEWebInstallUtilities.GetPackageIniFileLocation(ref strIni);
                    // Sets the tag by reflection; the next Installer restores it.
                    typeof(SEWebInstallIniParamTags).GetField(c[0]).SetValue(null, c[1]);
                    // The write is refused, but the file has already been written, as the next
                    // line checks.
                    Assert.False(SEWebInstallUtilities.WriteIniFileFromParamTags());
                    Assert.Contains(c[2], File.ReadAllLines(strIni));
                }
            }
        }

        [Fact]
        public void DiskSpaceCheckRefusesADriveWithTooLittleSpace()
        {
            using (Installer installer = new Installer())
            {
                // The requirement is set from the drive's current free space, so the check refuses
                // the drive.
                SEWebInstallConstants.SE_MIN_DISK_SPACE_REQUIRED_IN_KB = new DriveInfo(installer.Folder).AvailableFreeSpace;
                string strLocation = installer.Folder;
                Assert.False(SEWebInstallUtilities.HasEnoughDiskSpace(ref strLocation, true));
                // After the refusal, the root folder has no drive part in front of \SEWebInstall.
                Assert.Equal("\\SEWebInstall", SEWebInstallConstants.STR_ROOT_FOLDER);
            }
        }
    }
}

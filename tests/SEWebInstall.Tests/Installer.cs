/*
 * Gives each test a start like a fresh run of the program. It restores every ini tag to the value
 * captured when the class first loaded, clears the shared constants, dictionaries, telemetry and
 * video-link values, points the log at a file of the test's own, and deletes the host-program log.
 * It shows the main window with its Load handler detached and reaches private fields and handlers
 * by reflection. It can run a loopback HTTP server that sends Package for each successful GET.
 * Dispose closes the server and every open form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SEWebInstall.Tests
{
    /// <summary>
    /// Opens the program's own windows behind the start's checks and resets the static state the
    /// program keeps, so that each test begins as a fresh start would.
    /// </summary>
    sealed class Installer : IDisposable
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        /// <summary>
        /// Captured once, before any test changes a tag, so that the constructor can put back the
        /// defaults every time.
        /// </summary>
        static readonly Dictionary<FieldInfo, object> tags = typeof(SEWebInstallIniParamTags).GetFields(Any).ToDictionary(f => f, f => f.GetValue(null));

        /// <summary>
        /// A new GUID per instance keeps each test's files apart.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "sewi_" + Guid.NewGuid().ToString("N"));
        public readonly string Log;
        public frmSEWebInstall Main;
        public HttpListener Server;
        public readonly List<string> Requests = new List<string>();
        /// <summary>
        /// The body of every 200 answer to a GET; tests hash it to predict the checksum that gets
        /// logged.
        /// </summary>
        public byte[] Package = new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 };

        public Installer()
        {
            Directory.CreateDirectory(Folder);
            // Restores every tag, including those a test set by reflection.
            foreach (KeyValuePair<FieldInfo, object> tag in tags)
                tag.Key.SetValue(null, tag.Value);
            SEWebInstallConstants.STR_ROOT_FOLDER = "";
            SEWebInstallConstants.B_PROCEED_TO_LICENSE_ACTIVATION = false;
            SEWebInstallConstants.B_TERMINATE_AFTER_DOWNLOAD = false;
            SEWebInstallConstants.EXISTING_SE_INSTALL_FOLDER = "";
            SEWebInstallConstants.bValidPackage = false;
            SEWebInstallConstants.DOWNLAOD_URL_VALID = false;
            SEWebInstallConstants.SE_INSTALL_ENGLISH = false;
            SEWebInstallConstants.SE_TWO_LETTER_LANGUAGE_CODE = "en";
            SEWebInstallConstants.SE_LANGUAGE_CURRENT_CULTURE = "en-US";
            SEWebInstallConstants.DownloadFiles.Clear();
            SEWebInstallConstants.DownloadFilesValid.Clear();
            SEWebInstallConstants.DownloadFilesToRestart.Clear();
            ((Dictionary<string, string>)typeof(SEWebInstallPackageCodes).GetField("dictPackageCodes", Any).GetValue(null)).Clear();
            SEWebInstallTelemetryData.strTelemetryUrl = "notset";
            SEWebInstallTelemetryData.strPrevVersion = "";
            // IsLiteral leaves out consts, which cannot be set; every other string field is
            // blanked.
            foreach (FieldInfo f in typeof(SEWebInstallVideoLinks).GetFields(Any).Where(f => f.FieldType == typeof(string) && !f.IsLiteral))
                f.SetValue(null, "");
            ((Dictionary<int, string>)typeof(SEWebInstallVideoLinks).GetField("dictVideoLinks", Any).GetValue(null)).Clear();
            // The machine's free space is not what these tests are about.
            SEWebInstallConstants.SE_MIN_DISK_SPACE_REQUIRED_IN_KB = 1024;
            // A log of this test's own, as InitiateLog starts one.
            Log = Path.Combine(Folder, "SEWebInstall.log");
            // Starts the log empty, so LogText holds only this test's lines.
            File.WriteAllText(Log, "");
            typeof(SEWebInstallLog).GetField("strLogFileName", Any).SetValue(null, Log);
            // Removed so that HostCalls lists only programs run by this test.
            File.Delete(HostLog);
        }

        public static string HostLog => Path.Combine(Path.GetTempPath(), "host-programs.log");
        public static string HostProgram => Path.Combine(TestPaths.Root, "stubs", "host-program.sh");

        // Read while sharing write access, so the program's own writes are never refused meanwhile.
        public string LogText
        {
            get
            {
                using (StreamReader reader = new StreamReader(new FileStream(Log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                    return reader.ReadToEnd();
            }
        }
        /// <summary>
        /// An empty array when no host program has run.
        /// </summary>
        public string[] HostCalls => File.Exists(HostLog) ? File.ReadAllLines(HostLog) : new string[0];

        /// <summary>The program's main window, shown with its Load handler (the start's checks) detached.</summary>
        public frmSEWebInstall ShowMain()
        {
            Main = new frmSEWebInstall();
            // Load runs on the first Show, so it must be detached before Show to skip the start's
            // checks.
            Detach(Main, "Load", "onfrmSEWebInstallLoad");
            Main.Show();
            // Processes the show messages so that the window is fully up when the test goes on.
            Application.DoEvents();
            return Main;
        }

        public frmProgress Progress => (frmProgress)Field(Main, "frmProgressShow");

        /// <summary>The progress window opened behind the checks, without running its install steps.</summary>
        public frmProgress ShowProgress()
        {
            ShowMain();
            // Detached before Show, because Shown fires on the first showing and would start the
            // install steps.
            Detach(Progress, "Shown", "frmProgressShown");
            Progress.Show();
            Application.DoEvents();
            return Progress;
        }

        public static void Detach(Form form, string strEvent, string strHandler)
        {
            // A new delegate with the same target and method equals the subscribed one, so
            // RemoveEventHandler finds and removes it; CreateDelegate throws if the handler is
            // missing.
            Delegate handler = Delegate.CreateDelegate(typeof(Form).GetEvent(strEvent).EventHandlerType, form, strHandler);
            typeof(Form).GetEvent(strEvent).RemoveEventHandler(form, handler);
        }

        public static object Field(object obj, string strName) => obj.GetType().GetField(strName, Any).GetValue(obj);

        /// <summary>
        /// The overload is chosen by the arguments' runtime types, so a null argument throws here.
        /// </summary>
        public static object Call(object obj, string strMethod, params object[] args) =>
            obj.GetType().GetMethod(strMethod, Any, null, args.Select(a => a.GetType()).ToArray(), null).Invoke(obj, args);

        /// <summary>
        /// Calls the handler on the current thread, as a button press would, whether or not the
        /// button is enabled.
        /// </summary>
        public static void Click(object form, string strHandler) => Call(form, strHandler, form, EventArgs.Empty);

        /// <summary>Pumps the window messages until the condition holds.</summary>
        public static void PumpUntil(Func<bool> condition, int seconds = 60)
        {
            DateTime dtEnd = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                // A failed assert throws, which ends the wait and fails the test after the given
                // number of seconds.
                Assert.True(DateTime.Now < dtEnd, "timed out");
                // Runs timers and the calls that worker threads post to the window thread.
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Answers the next message box the program shows.</summary>
        public static void Answer(DialogResult result)
        {
            // A WinForms timer ticks only while messages are pumped, which includes the message
            // box's own modal loop.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box != null)
                {
                    timer.Dispose();
                    // Setting DialogResult closes the modal box and returns this result to the
                    // program.
                    box.DialogResult = result;
                }
            };
            timer.Start();
        }

        /// <summary>Points the replacement tags at a loopback server and writes the ini as the start does.</summary>
        public void WriteIni(Func<HttpListenerContext, int> answer = null)
        {
            // Binding to port 0 makes the system pick a free port, which is then released for
            // HttpListener.
            System.Net.Sockets.TcpListener probe = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Server = new HttpListener();
            Server.Prefixes.Add("http://127.0.0.1:" + port + "/");
            Server.Start();
            // A background thread does not keep the process alive once the test ends.
            new Thread(() =>
            {
                while (Server.IsListening)
                {
                    HttpListenerContext ctx;
                    // GetContext throws once the listener is closed, which ends this thread.
                    try { ctx = Server.GetContext(); } catch { return; }
                    lock (Requests) Requests.Add(ctx.Request.HttpMethod + " " + ctx.Request.Url.AbsolutePath);
                    // Each request is answered on a thread of its own, so a slow answer holds back no other.
                    ThreadPool.QueueUserWorkItem(_ =>
                    {
                        ctx.Response.StatusCode = answer == null ? 200 : answer(ctx);
                        // Only a 200 answer to a GET carries the body; any other request gets no
                        // content.
                        if (ctx.Response.StatusCode == 200 && ctx.Request.HttpMethod == "GET")
                            ctx.Response.OutputStream.Write(Package, 0, Package.Length);
                        ctx.Response.Close();
                    });
                }
            }) { IsBackground = true }.Start();

            string strBase = "http://127.0.0.1:" + port + "/PackageZ/";
            // The URL carries a query string and text after a #; the ini keeps only the part
            // before the #.
            SEWebInstallIniParamTags.INI_PARAM_DOWNLOAD_URL = strBase + "Solid_Edge_Web_Package_2026.exe?Expires=1#xxxx>";
            // Blanking every chunk tag leaves the single package as the only download.
            foreach (FieldInfo chunk in tags.Keys.Where(f => f.Name.StartsWith("INI_PARAM_DOWNLOAD_URL_CHUNK")))
                chunk.SetValue(null, "");
            Assert.True(SEWebInstallUtilities.WriteIniFileFromParamTags());
        }

        /// <summary>Runs a copy of the host-program stand-in from where the installer checks for it and from where Mono starts it.</summary>
        public static void PlaceHostProgram(string strPath)
        {
            // One copy goes to the path exactly as given, whose backslashes on Unix are part of
            // the file name; the other goes to the nested path with slashes, e.g.
            // /tmp/x\Program\a.exe also becomes /tmp/x/Program/a.exe.
            File.Copy(HostProgram, strPath);
            string strNested = strPath.Replace('\\', '/');
            Directory.CreateDirectory(Path.GetDirectoryName(strNested));
            File.Copy(HostProgram, strNested);
        }

        public void Dispose()
        {
            // Closing the listener first makes its accept loop return.
            if (Server != null)
                Server.Close();
            // Copied to an array because disposing a form removes it from OpenForms.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                f.Dispose();
            if (Main != null)
                Main.Dispose();
            // Processes the messages left by the disposed windows.
            Application.DoEvents();
        }
    }
}

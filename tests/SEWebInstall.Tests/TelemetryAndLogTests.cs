/*
 * Tests the telemetry sender against a local HTTPS listener, and the log file's rotation and its
 * handling of writes from many threads. TelemetryServer makes a one-day self-signed certificate
 * with openssl, limits client certificate checks to that certificate's hash through the
 * process-wide ServicePointManager callback, and records each request line on a background thread;
 * Dispose ends the loop and clears the callback. The telemetry tests set the program's static URL
 * and tag values, call the send method, and compare the recorded request lines. The log tests
 * reset the log name by reflection and check the files left in the temp folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using Xunit;

namespace SEWebInstall.Tests
{
    public class TelemetryAndLogTests
    {
        /// <summary>A loopback HTTPS listener with a certificate made for it; it records each request line.</summary>
        sealed class TelemetryServer : IDisposable
        {
            /// <summary>
            /// Port 0 lets the system pick a free port; Url reads the chosen port back from the
            /// local endpoint once Start has run in the constructor.
            /// </summary>
            readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            public readonly List<string> Requests = new List<string>();
            /// <summary>
            /// Volatile, so the accept thread sees the flag that Dispose sets from the test thread.
            /// </summary>
            volatile bool bStopped;
            public string Url => "https://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/c2o/audit/";

            public TelemetryServer(string strFolder)
            {
                string strPfx = Path.Combine(strFolder, "telemetry.pfx");
                Run("req -x509 -newkey rsa:2048 -nodes -subj /CN=127.0.0.1 -days 1 -keyout " + strFolder + "/key.pem -out " + strFolder + "/cert.pem");
                // The PBE and MAC algorithms are given explicitly instead of using openssl's
                // defaults; the export password "test" must match the one passed to
                // X509Certificate2 below.
                Run("pkcs12 -export -passout pass:test -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1 -inkey " + strFolder + "/key.pem -in " + strFolder + "/cert.pem -out " + strPfx);
                X509Certificate2 cert = new X509Certificate2(strPfx, "test");
                // The callback accepts a server certificate only when its hash equals the
                // generated one, and it replaces certificate checks for every HTTPS request in the
                // process until Dispose sets it back to null.
                ServicePointManager.ServerCertificateValidationCallback = (s, c, ch, e) => c.GetCertHashString() == cert.GetCertHashString();
                listener.Start();
                new Thread(() =>
                {
                    while (!bStopped)
                    {
                        try
                        {
                            using (TcpClient client = listener.AcceptTcpClient())
                            using (SslStream ssl = new SslStream(client.GetStream()))
                            {
                                // Server side of the handshake with TLS 1.2 only and no client
                                // certificate; a failed handshake throws into the catch below, and
                                // that connection records nothing.
                                ssl.AuthenticateAsServer(cert, false, System.Security.Authentication.SslProtocols.Tls12, false);
                                StreamReader reader = new StreamReader(ssl);
                                string strRequest = reader.ReadLine();
                                // Reads and discards the header lines up to the blank line that
                                // ends them; any request body is not read.
                                while (reader.ReadLine() != "") { }
                                // The request line is stored unescaped, so encoded spaces become
                                // plain spaces and the tests can compare text such as "Action=User
                                // Termination".
                                lock (Requests) Requests.Add(Uri.UnescapeDataString(strRequest));
                                // An empty 200 reply with Connection: close answers the client
                                // before the using blocks close the connection.
                                byte[] answer = System.Text.Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: 0\r\nConnection: close\r\n\r\n");
                                ssl.Write(answer, 0, answer.Length);
                            }
                        }
                        catch (Exception) { }
                    }
                }) { IsBackground = true }.Start();
            }

            static void Run(string strArgs)
            {
                using (Process p = Process.Start(new ProcessStartInfo("openssl", strArgs) { UseShellExecute = false, RedirectStandardError = true }))
                {
                    // Reading stderr to the end before WaitForExit keeps the child from stalling
                    // on a full error pipe; a nonzero exit code fails the test.
                    p.StandardError.ReadToEnd();
                    p.WaitForExit();
                    Assert.Equal(0, p.ExitCode);
                }
            }

            public void Dispose()
            {
                bStopped = true;
                listener.Stop();
                ServicePointManager.ServerCertificateValidationCallback = null;
            }
        }

        [Fact]
        public void TelemetryPostsTheStepToTheHttpsService()
        {
            using (Installer installer = new Installer())
            using (TelemetryServer server = new TelemetryServer(installer.Folder))
            {
                SEWebInstallTelemetryData.strTelemetryUrl = server.Url;
                // The code is sent without its replacement-tag framing.
                SEWebInstallIniParamTags.INI_PARAM_ACTIVATION_CODE = "1234567890ABCDEF#xxxx>";
                SEWebInstallUtilities.SendTelemtryData("999", "User termination on the first dialog");
                // The expected line shows the code cut at '#', step "999" sent as Action=User
                // Termination, the message as Data, and Result=ERROR.
                Assert.Equal(new[] { "POST /c2o/audit/?Source=WebInstaller&ActivationCode=1234567890ABCDEF&Action=User Termination&Data=User termination on the first dialog&Result=ERROR HTTP/1.1" }, server.Requests);
            }
        }

        [Fact]
        public void TelemetryUrlComesFromTheTagUntilTheIniIsWrittenAndOnlyHttpsIsSent()
        {
            using (Installer installer = new Installer())
            using (TelemetryServer server = new TelemetryServer(installer.Folder))
            {
                // Only the tag is given a URL here, still in its "#xxxx>" framing; the single
                // request reaching this server shows the framing is removed before sending.
                SEWebInstallIniParamTags.INI_PARAM_TELEMETRY_SERVICE_URL = server.Url + "#xxxx>";
                SEWebInstallTelemetryData.strPrevVersion = "222.0.2.14";
                SEWebInstallUtilities.SendTelemtryData("1");
                Assert.Single(server.Requests);
                Assert.Contains("&Action=WebInstaller Initialize&", server.Requests[0]);
                // Step "1" with a previous version set reports Previous SE:Yes and that version in
                // Data, with Result=OK.
                Assert.Contains(" | Previous SE:Yes | Previous SE Version:222.0.2.14&Result=OK", server.Requests[0]);

                string strHttp = server.Url.Replace("https://", "http://");
                // An http address set in strTelemetryUrl is refused: the request count stays at
                // one and the log names the rejected URL.
                SEWebInstallTelemetryData.strTelemetryUrl = strHttp;
                SEWebInstallUtilities.SendTelemtryData("2b");
                Assert.Single(server.Requests);
                Assert.Contains("SendTelemtryData - Invalid Telemetry Service URL:" + strHttp, installer.LogText);
            }
        }

        [Fact]
        public void InitiateLogMovesAnOlderLogToTheFirstFreeNumberedName()
        {
            FieldInfo logName = typeof(SEWebInstallLog).GetField("strLogFileName", BindingFlags.Static | BindingFlags.NonPublic);
            string strTemp = Path.GetTempPath();
            // The path is built with a backslash as the program does, so on a system whose
            // separator is '/' the log is one file whose name starts with a backslash.
            string strLog = strTemp + (strTemp.EndsWith("\\") ? "" : "\\") + "SEWebInstall.log";
            // Numbered(0) turns the path ending in SEWebInstall.log into the same path ending in
            // SEWebInstall_0.log.
            string Numbered(int i) => strLog.Replace(".log", "_" + i + ".log");
            // Leftover files from earlier runs are removed so that numbering starts at 0;
            // File.Delete does nothing for a file that does not exist.
            foreach (string strFile in new[] { strLog, Numbered(0), Numbered(1) })
                File.Delete(strFile);
            File.WriteAllText(strLog, "first run\n");

            foreach (string strLine in new[] { "second run", "third run" })
            {
                // Each run of the program starts with the bare file name.
                logName.SetValue(null, "SEWebInstall.log");
                SEWebInstallLog.InitiateLog();
                // The first InitiateLog moves "first run" to _0 and leaves the bare name empty;
                // the second finds _0 taken and moves "second run" to _1.
                Assert.Equal("", File.ReadAllText(strLog));
                SEWebInstallLog.WriteLog(strLine);
            }
            Assert.Equal("first run\n", File.ReadAllText(Numbered(0)));
            Assert.Equal("second run" + Environment.NewLine, File.ReadAllText(Numbered(1)));
            // The third run's text stays in the bare file name, ending with the line break
            // WriteLog adds.
            Assert.Equal("third run" + Environment.NewLine, File.ReadAllText(strLog));
        }

        [Fact]
        public void LogKeepsEveryLineWrittenFromSeveralThreads()
        {
            using (Installer installer = new Installer())
            {
                // Download callbacks and restarts write on threads of their own.
                System.Threading.Tasks.Parallel.For(0, 1000, i => SEWebInstallLog.WriteLog("line " + i));
                // Parallel.For runs i from 0 to 999, so 1000 lines are expected; a lost or merged
                // write changes the count.
                Assert.Equal(1000, File.ReadAllLines(installer.Log).Length);
            }
        }
    }
}

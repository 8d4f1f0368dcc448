/*
 * Gathers the facts a web installer needs before and during a run and stores them in shared static
 * fields of SEWebInstallConstants, SEWebInstallValues and SEWebInstallTelemetryData.
 * WriteIniFileFromParamTags turns replacement-tag parameters into a Download_Info.ini in the temp
 * folder. It also fills the shared download-file map and sets the download URL that
 * IsNetworkConnected later probes, so it has to run before that check. HasEnoughDiskSpace fixes
 * the root folder that IsExistingPackagevalid then scans, hashing each listed file with SHA-512
 * and comparing it against the expected codes. The system probes (COM install data, WMI adapters,
 * user groups, OS version, registry) leave strings behind that SendTelemtryData assembles into
 * query fields of a POST to the telemetry URL.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using System.Threading;
using System.Net;
using System.Reflection;
using System.Globalization;
using System.Security.Cryptography;
using Microsoft.Win32;
using System.Management;
using System.Diagnostics;
using System.DirectoryServices.AccountManagement;
using System.Security.Principal;

namespace SEWebInstall
{
    /// <summary>
    /// Holds only static members and keeps no state of its own; every result either goes back
    /// through ref parameters and return values or is written into the shared classes, so calls
    /// from any thread see and change the same fields.
    /// </summary>
    class SEWebInstallUtilities
    {
        /// <summary>
        /// This method finds the presence of Solid Edge on the system.
        /// It accesses SEinstallData COM exposed by Solid Edge.
        /// </summary>
        /// <returns></returns>
        public static void FindSolidEdge( ref string strVersion, ref bool bEdgePresent)
        {
            // Both strings stay empty when the COM object comes back null. In that case the folder
            // checks below are skipped and an empty version is handed back to the caller.
            string Edge_Install_Location = "";
            string strSolidEdgeVersion = "";
            // Cleared first so that the caller sees false on every exit, including one through the
            // empty catch below.
            bEdgePresent = false;

            try
            {
                SolidEdge.InstallData.Interop.SEInstallData ThisCOM = null;
                // Creates the COM class registered under this CLSID. If that class is not
                // registered, the call throws and the catch ends the method with strVersion left
                // as the caller passed it.
                ThisCOM = (SolidEdge.InstallData.Interop.SEInstallData)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("42E042A6-18A0-11D5-BBB2-00C04F79BEA5")));
                if (ThisCOM != null)
                {
                    strSolidEdgeVersion = ThisCOM.GetMajorVersion().ToString() + "." + ThisCOM.GetMinorVersion().ToString() + "." + ThisCOM.GetServicePackVersion().ToString() + "." + ThisCOM.GetBuildNumber().ToString();
                    Edge_Install_Location = ThisCOM.GetInstalledPath();
                }

                if ( Edge_Install_Location.Length > 0 )
                {
                    if (Directory.Exists(Edge_Install_Location))
                    {
                        // A trailing backslash is ensured so that the executable name can be
                        // appended directly in the next check.
                        if (!Edge_Install_Location.EndsWith("\\"))
                        {
                            Edge_Install_Location += "\\";
                        }
                        // Presence is decided only by whether the executable file exists, not by
                        // the version. The parent folder below is recorded even when that file is
                        // missing.
                        if (File.Exists(Edge_Install_Location + SEWebInstallConstants.EDGE_EXE))
                        {
                            bEdgePresent = true;
                        }
                        // Derives the parent folder: drop one trailing backslash, then drop a
                        // trailing \program segment matched case-insensitively through ToLower.
                        // For example, C:\A\Program\ becomes C:\A\Program and then C:\A; a path
                        // without that segment keeps everything except its trailing backslash.
                        string sTempFolderPath = Edge_Install_Location;
                        string sTempFolder = ("\\program");
                        if (sTempFolderPath.EndsWith("\\"))
                        {
                            sTempFolderPath = sTempFolderPath.Substring(0, sTempFolderPath.Length - 1);
                        }
                        if (sTempFolderPath.ToLower().EndsWith(sTempFolder))
                        {
                            sTempFolderPath = sTempFolderPath.Substring(0, sTempFolderPath.Length - sTempFolder.Length);
                        }
                        SEWebInstallConstants.EXISTING_SE_INSTALL_FOLDER = sTempFolderPath;
                    }
                }
                // Reached only when no exception occurred. The version goes both to the caller and
                // to telemetry, where a non-empty value later reports a previous install.
                strVersion = strSolidEdgeVersion;
                SEWebInstallTelemetryData.strPrevVersion = strSolidEdgeVersion;
            }
            catch (System.Exception )
            {

            }
        }

        /// <summary>
        /// This method finds if workstation has network connection
        /// </summary>
        /// <returns></returns>
        public static bool IsNetworkConnected()
        {
            // SystemInformation.Network only says that some network connection exists. When it is
            // false the method returns false without querying any adapters.
            bool bNetworkConnected = SystemInformation.Network;
            if (bNetworkConnected)
            {
                // Reset so that only a successful website probe below can make the result true.
                bNetworkConnected = false;
                // Any exception from the WMI query or from the probe is swallowed, and the method
                // then returns false.
                try
                {
                    // The WQL query keeps adapters that have an adapter type and whose PNPDeviceID
                    // does not begin with ROOT\. The C# literal holds two backslashes because WQL
                    // LIKE needs the backslash escaped.
                    ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapter WHERE ((AdapterTypeID <> NULL) AND NOT (PNPDeviceID LIKE 'ROOT\\\\%'))");
                    foreach (ManagementObject queryObj in searcher.Get())
                    {
                        // Adapters that report no status value are skipped without a log entry.
                        if (queryObj["NetConnectionStatus"] != null)
                        {
                            SEWebInstallLog.WriteLog("NetworkAdapter Found");
                            // Only status 2 counts here; any other value is logged as not
                            // connected and the loop moves on to the next adapter.
                            if (Convert.ToInt32(queryObj["NetConnectionStatus"]).Equals(2))
                            {
                                // The probe targets SEWebInstallValues.DownloadEXEUrl, which
                                // WriteIniFileFromParamTags sets. The same URL is probed again for
                                // each connected adapter until one probe succeeds.
                                string strThisURL = SEWebInstallValues.DownloadEXEUrl;
                                if (CanAccessWebsite(strThisURL))
                                {
                                    // On success the URL-valid flag and the internet telemetry
                                    // string are set, and the loop stops at the first adapter that
                                    // passes.
                                    SEWebInstallConstants.DOWNLAOD_URL_VALID = true;
                                    bNetworkConnected = true;
                                    SEWebInstallTelemetryData.strInternetOK = "Yes";
                                    break;
                                }
                                else
                                {
                                    SEWebInstallLog.WriteLog("Cannot access website:" + strThisURL);
                                }
                            }
                            else
                            {
                                SEWebInstallLog.WriteLog("Adapter NetConnectionStatus: Not Connected");
                            }
                        }
                    }
                    searcher.Dispose();
                }
                catch (System.Exception )
                { }
            }
            else
            {
                SEWebInstallLog.WriteLog("Workstation not connected to network.");
            }
            return bNetworkConnected;
        }

        /// <summary>
        /// This method finds if there is enough disk space available 
        /// on the 
        /// a) Passed in Drive letter in case of-CheckThisDriveOnly=true or 
        /// b) If not true and if Package doesn't exists or invalid, 
        ///./ i) found drive in variable supplied otherwise ii) finds the valid drive with max space 
        /// </summary>
        /// <returns></returns>
        public static bool HasEnoughDiskSpace( ref string strSEInstallationSource, bool CheckThisDriveOnly)
        {
            // Result stays false when no drive qualifies. STR_ROOT_FOLDER is then not set in this
            // call, but the suffix step at the end still runs on its current value.
            bool Result = false;
            DriveInfo[] allDrives = DriveInfo.GetDrives();
            // In single-drive mode the caller's string is given to DriveInfo as the drive to
            // check. A drive that is not ready fails without any space check, and the ref argument
            // is left unchanged.
            if (CheckThisDriveOnly)
            {
                DriveInfo di = new DriveInfo(strSEInstallationSource);
                if (di.IsReady)
                {
                    if (IsThisDriveHasEnoughSpace(di))
                    {
                        SEWebInstallConstants.STR_ROOT_FOLDER = di.Name;
                        Result = true;
                    }
                }
            }
            else
            {
                // In search mode the ref argument is cleared first, so on failure the caller gets
                // an empty source.
                strSEInstallationSource = "";
                // The system drive is tried first and is not tested for readiness here. Only when
                // it lacks space are the ready fixed drives scanned in GetDrives order, stopping
                // at the first one with enough space.
                DriveInfo di = new DriveInfo(Environment.GetEnvironmentVariable("SystemDrive"));
                if (IsThisDriveHasEnoughSpace(di))
                {
                    strSEInstallationSource = di.Name;
                    SEWebInstallConstants.STR_ROOT_FOLDER = di.Name;
                    Result = true;
                }
                else
                {
                    foreach (DriveInfo d in allDrives)
                    {
                        if (d.IsReady == true && d.DriveType == DriveType.Fixed)
                        {
                            if (IsThisDriveHasEnoughSpace(d))
                            {
                                strSEInstallationSource = d.Name;
                                SEWebInstallConstants.STR_ROOT_FOLDER = d.Name;
                                Result = true;
                                break;
                            }
                        }
                    }
                }
            }
            // The SEWebInstall folder name is appended on every call, whether or not a drive
            // qualified; for example, D:\ becomes D:\SEWebInstall. A missing trailing backslash is
            // added first so that the name lands inside the root.
            if (!SEWebInstallConstants.STR_ROOT_FOLDER.EndsWith("\\"))
            {
                SEWebInstallConstants.STR_ROOT_FOLDER += "\\";
            }
            SEWebInstallConstants.STR_ROOT_FOLDER += "SEWebInstall";
           
            return Result;
        }
        public static bool IsThisDriveHasEnoughSpace(DriveInfo thisDrive)
        {
            bool Result = false;
            // Free bytes are divided by 1024 to give KB, and the drive passes only when that
            // figure is strictly above the minimum constant. For example, 53,687,091,200 free
            // bytes is 52,428,800 KB.
            double availableDiskSpaceInKB = Convert.ToDouble(thisDrive.AvailableFreeSpace) / 1024.0;
            if (availableDiskSpaceInKB > SEWebInstallConstants.SE_MIN_DISK_SPACE_REQUIRED_IN_KB)
            {
                Result = true;
                // Written only for a passing drive, and each passing call overwrites it. For
                // example, 52,428,800 KB divided twice by 1024 is 50, which the format ####.##
                // prints as "50 GB"; the format shows at most two decimals and drops trailing
                // zeros, so 50.5 prints as "50.5".
                SEWebInstallTelemetryData.strDiskSpace = ((availableDiskSpaceInKB / 1024.0) / 1024.0).ToString("####.##") + " GB";
            }
            return Result;
        }
        /// <summary>
        /// This functions gets the ini file path. It is in root temp directory, where the utility is being run
        /// </summary>
        /// <param name="strIniFile"></param>
        public static void GetPackageIniFileLocation(ref string strIniFile)
        {
            // The ini name is fixed and always joined to the folder that Path.GetTempPath returns,
            // so every call yields the same path for the current user.
            string IniFileName = "Download_Info.ini";
            string strTempFolder = "";
            strTempFolder = Path.GetTempPath();
            if (!strTempFolder.EndsWith("\\"))
            {
                strTempFolder += "\\";
            }
            IniFileName = strTempFolder + IniFileName;
            strIniFile = IniFileName;
        }

        /// <summary>
        /// This fuctions check user has internet access
        /// </summary>
        /// <param name="strThisURL"></param>
        /// <returns></returns>
        public static bool CanAccessWebsite(string strThisURL)
        {
            bool result = false;
            HttpWebRequest webRequest = null;
            // Create is called outside the try, so an exception from it reaches the caller;
            // IsNetworkConnected catches it.
            webRequest = (HttpWebRequest)WebRequest.Create(strThisURL);
            if (webRequest == null)
            {
                SEWebInstallLog.WriteLog("CanAccessWebsite - Can't cerate webRequest");
                return result;
            }
            try
            {
                // A HEAD request asks only for headers and uses a 60,000 ms (one minute) timeout.
                // Closing the response at once frees the connection.
                webRequest.Timeout = 60000;
                webRequest.Method = "HEAD";
                webRequest.UserAgent = "SE WebInstaller Connectivity Test";
                webRequest.GetResponse().Close();
                result = true;
            }
            catch (System.Net.WebException webex)
            {
                // Only a timeout counts as unreachable. Every other WebException status, HTTP
                // error responses included, is logged and returns true, and any error response is
                // closed.
                if (webex.Status == WebExceptionStatus.Timeout)
                {
                    result = false;
                    SEWebInstallLog.WriteLog("CanAccessWebsite - WebException Timeout, No Internet connection");
                }
                else
                {
                    result = true;
                    SEWebInstallLog.WriteLog("CanAccessWebsite - WebException Status:" + webex.Status.ToString() + "Message: " + webex.Message + "Resopnse: " + webex.Response);
                    if (webex.Response != null)
                    {
                        webex.Response.Close();
                    }
                }
            }
            finally
            {
                webRequest = null;
            }
            return result;
        }
        /// <summary>
        /// This method asks the user to confirm cancellation, returns true if confirmed.
        /// </summary>
        /// <returns></returns>
        public static bool DisplayCancelMessage()
        {
            // Both texts come from the localized resource table. Only the Yes button counts as
            // confirmation, and No returns false.
            string strMessage = L10NStrings.GetStringForResourceID("STR_CANCEL_MESSAGE");
            string strTitle = L10NStrings.GetStringForResourceID("STR_TITLE");
            if (MessageBox.Show(strMessage, strTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// This method checks if the user is admin.
        /// </summary>
        /// <returns></returns>
        public static bool IsAdministrator()
        {
            bool isAdmin = false;
            // First asks the current token whether it is in the Administrators role; the directory
            // lookup below runs only when that check says no.
            WindowsIdentity user = WindowsIdentity.GetCurrent();
            WindowsPrincipal principal = new WindowsPrincipal(user);
            isAdmin = principal.IsInRole(WindowsBuiltInRole.Administrator);
            if (!isAdmin)
            {
                try
                {
                    // The fallback opens the local machine store and reads the members of
                    // Administrators. Only members that are themselves groups are tested, and
                    // admin is set when the current user belongs to any of them.
                    using (PrincipalContext pc = new PrincipalContext(ContextType.Machine, null))
                    {
                        UserPrincipal up = UserPrincipal.Current;
                        PrincipalCollection groups = GroupPrincipal.FindByIdentity(pc, "Administrators").Members;
                        foreach (Principal s in groups)
                        {
                            if (s.GetType() == typeof(GroupPrincipal))
                            {
                                if (up.IsMemberOf((GroupPrincipal)s))
                                {
                                    isAdmin = true;
                                }
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // Lookup failures are logged, and the result from the role check stands.
                    SEWebInstallLog.WriteLog("IsAdministrator excepton:" + e.ToString());
                }
            }
            if (isAdmin)
            {
                // Telemetry is set to Yes only on success; this method never writes another value
                // there.
                SEWebInstallTelemetryData.strAdminPrivileges = "Yes";
            }
            return isAdmin;
        }
        /// <summary>
        /// This method takes in URL string and returns file name,
        /// The file name is after the last / and before the ?
        /// </summary>
        /// <param name="strURL"></param>
        /// <returns></returns>
        public static string GetFileNameFromURL(string strURL)
        {
            // Returns empty unless the URL has a '?' after position 0 and, before it, a '/' after
            // position 0. For example, a/b/pkg.exe?t=1 is cut to a/b/pkg.exe, and the part after
            // the last slash, pkg.exe, is returned. A URL with no query string gives an empty
            // name.
            string strFileName = "";
            int startLook = -9;
            int endLook = -9;
            string strTempURLValue = "";
            strTempURLValue = strURL;
            startLook = strTempURLValue.IndexOf("?");
            if (startLook > 0)
            {
                strTempURLValue = strTempURLValue.Substring(0, startLook);
                endLook = strTempURLValue.LastIndexOf("/");
                if (endLook > 0)
                {
                    strFileName = strTempURLValue.Substring(endLook + 1);
                }
            }
            return strFileName;
        }

        private static bool PopulateDownloadFilesList(string strThisUrl)
        {
            // Only values starting with the lowercase text https are added, keyed by their file
            // name; anything else, such as an empty value, is skipped.
            bool bResult = false;
            if (strThisUrl.StartsWith("https"))
            {
                SEWebInstallConstants.DownloadFiles.Add(GetFileNameFromURL(strThisUrl), strThisUrl);
            }
            // Counts every entry in the shared map, including the main package added earlier by
            // WriteIniFileFromParamTags. True therefore means the map holds exactly
            // NUMBER_OF_CHUNKS entries.
            if (SEWebInstallConstants.DownloadFiles.Count == SEWebInstallConstants.NUMBER_OF_CHUNKS)
            {
                bResult = true;
            }
            return bResult;
        }
        /// <summary>
        /// This method gets the URL, checks of URL is valid
        /// </summary>
        /// <param name="swWriteIni"></param>
        public static void PopulateDownloadFilesList(StreamWriter swWriteIni)
        {
            // Chunk tags 1 to 20 are always read, tried against the map and written to the ini.
            // From 21 on, each further chunk is read only while the map has not yet reached
            // NUMBER_OF_CHUNKS.
            string strURL = "";
            bool bResult = false;

            // Each value is written to the ini exactly as read, even when it was not added to the
            // map.
            strURL = SEWebInstallUtilities.GetParamValueFromReplacementTag(SEWebInstallIniParamTags.INI_PARAM_DOWNLOAD_URL_CHUNK1);
            PopulateDownloadFilesList(strURL);
            swWriteIni.WriteLine("DownloadURLChunk1=" + strURL);

            strURL = SEWebInstallUtilities.GetParamValueFromReplacementTag(SEWebInstallIniParamTags.INI_PARAM_DOWNLOAD_URL_CHUNK2);
            PopulateDownloadFilesList(strURL);
            swWriteIni.WriteLine("DownloadURLChunk2=" + strURL);

            strURL = SEWebInstallUtilities.GetParamValueFromReplacementTag(SEWebInstallIniParamTags.INI_PARAM_DOWNLOAD_URL_CHUNK3);
            PopulateDownloadFilesList(strURL);
            swWriteIni.WriteLine("DownloadURLChunk3=" + strURL);

            strURL = SEWebInstallUtilities.GetParamValueFromReplacementTag(SEWebInstallIniParamTags.INI_PARAM_DOWNLOAD_URL_CHUNK4);
            PopulateDownloadFilesList(strURL);
            swWriteIni.WriteLine("DownloadURLChunk4=" + strURL);

            strURL = SEWebInstallUtilities.GetParamValueFromReplacementTag(SEWebInstallIniParamTags.INI_PARAM_DOWNLOAD_URL_CHUNK5);
            PopulateDownloadFilesList(strURL);
            swWriteIni.WriteLine("DownloadURLChunk5=" + strURL);

            strURL = SEWebInstallUtilities.GetParamValueFromReplacementTag(SEWebInstallIniParamTags.INI_PARAM_DOWNLOAD_URL_CHUNK6);
            PopulateDownloadFilesList(strURL);
            swWriteIni.WriteLine("DownloadURLChunk6=" + strURL);

            strURL = SEWebInstallUtilities.GetParamValueFromReplacementTag(SEWebInstallIniParamTags.INI_PARAM_DOWNLOAD_URL_CHUNK7);
            PopulateDownloadFilesList(strURL);
            swWriteIni.WriteLine("DownloadURLChunk7=" + strURL);

            strURL = SEWebInstallUtilities.GetParamValueFromReplacementTag(SEWebInstallIniParamTags.INI_PARAM_DOWNLOAD_URL_CHUNK8);
            PopulateDownloadFilesList(strURL);
            swWriteIni.WriteLine("DownloadURLChunk8=" + strURL);

            strURL = SEWebInstallUtilities.GetParamValueFromReplacementTag(SEWebInstallIniParamTags.INI_PARAM_DOWNLOAD_URL_CHUNK9);
            PopulateDownloadFilesList(strURL);
            swWriteIni.WriteLine("DownloadURLChunk9=" + strURL);

            strURL = SEWebInstallUtilities.GetParamValueFromReplacementTag(SEWebInstallIniParamTags.INI_PARAM_DOWNLOAD_URL_CHUNK10);
            PopulateDownloadFilesList(strURL);
            swWriteIni.WriteLine("DownloadURLChunk10=" + strURL);

            strURL = SEWebInstallUtilities.GetParamValueFromReplacementTag(SEWebInstallIniParamTags.INI_PARAM_DOWNLOAD_URL_CHUNK11);
             PopulateDownloadFilesList(strURL);
           swWriteIni.WriteLine("DownloadURLChunk11=" + strURL);

            strURL = SEWebInstallUtilities.GetParamValueFromReplacementTag(SEWebInstallIniParamTags.INI_PARAM_DOWNLOAD_URL_CHUNK12);
            PopulateDownloadFilesList(strURL);
            swWriteIni.WriteLine("DownloadURLChunk12=" + strURL);

            strURL = SEWebInstallUtilities.GetParamValueFromReplacementTag(SEWebInstallIniParamTags.INI_PARAM_DOWNLOAD_URL_CHUNK13);
            PopulateDownloadFilesList(strURL);
            swWriteIni.WriteLine("DownloadURLChunk13=" + strURL);

            strURL = SEWebInstallUtilities.GetParamValueFromReplacementTag(SEWebInstallIniParamTags.INI_PARAM_DOWNLOAD_URL_CHUNK14);
            PopulateDownloadFilesList(strURL);
            swWriteIni.WriteLine("DownloadURLChunk14=" + strURL);

            strURL = SEWebInstallUtilities.GetParamValueFromReplacementTag(SEWebInstallIniParamTags.INI_PARAM_DOWNLOAD_URL_CHUNK15);
            PopulateDownloadFilesList(strURL);
            swWriteIni.WriteLine("DownloadURLChunk15=" + strURL);

            strURL = SEWebInstallUtilities.GetParamValueFromReplacementTag(SEWebInstallIniParamTags.INI_PARAM_DOWNLOAD_URL_CHUNK16);
            PopulateDownloadFilesList(strURL);
            swWriteIni.WriteLine("DownloadURLChunk16=" + strURL);

            strURL = SEWebInstallUtilities.GetParamValueFromReplacementTag(SEWebInstallIniParamTags.INI_PARAM_DOWNLOAD_URL_CHUNK17);
            PopulateDownloadFilesList(strURL);
            swWriteIni.WriteLine("DownloadURLChunk17=" + strURL);

            strURL = SEWebInstallUtilities.GetParamValueFromReplacementTag(SEWebInstallIniParamTags.INI_PARAM_DOWNLOAD_URL_CHUNK18);
            PopulateDownloadFilesList(strURL);
            swWriteIni.WriteLine("DownloadURLChunk18=" + strURL);

            strURL = SEWebInstallUtilities.GetParamValueFromReplacementTag(SEWebInstallIniParamTags.INI_PARAM_DOWNLOAD_URL_CHUNK19);
            PopulateDownloadFilesList(strURL);
            swWriteIni.WriteLine("DownloadURLChunk19=" + strURL);

            strURL = SEWebInstallUtilities.GetParamValueFromReplacementTag(SEWebInstallIniParamTags.INI_PARAM_DOWNLOAD_URL_CHUNK20);
            // Only this twentieth result is kept; the count is first tested after chunk 20, so
            // chunks 1 to 20 never stop the sequence early.
            bResult = PopulateDownloadFilesList(strURL);
            swWriteIni.WriteLine("DownloadURLChunk20=" + strURL);

            // Each nesting level stops reading further tags as soon as the map reports it is full;
            // for example, if it fills at chunk 22, tags 23 and later are neither read nor
            // written.
            if (!bResult)
            {
                strURL = SEWebInstallUtilities.GetParamValueFromReplacementTag(SEWebInstallIniParamTags.INI_PARAM_DOWNLOAD_URL_CHUNK21);
                bResult = PopulateDownloadFilesList(strURL);
                swWriteIni.WriteLine("DownloadURLChunk21=" + strURL);

                if (!bResult)
                {
                    strURL = SEWebInstallUtilities.GetParamValueFromReplacementTag(SEWebInstallIniParamTags.INI_PARAM_DOWNLOAD_URL_CHUNK22);
                    bResult = PopulateDownloadFilesList(strURL);
                    swWriteIni.WriteLine("DownloadURLChunk22=" + strURL);

                    if (!bResult)
                    {
                        strURL = SEWebInstallUtilities.GetParamValueFromReplacementTag(SEWebInstallIniParamTags.INI_PARAM_DOWNLOAD_URL_CHUNK23);
                        bResult = PopulateDownloadFilesList(strURL);
                        swWriteIni.WriteLine("DownloadURLChunk23=" + strURL);

                        if (!bResult)
                        {
                            strURL = SEWebInstallUtilities.GetParamValueFromReplacementTag(SEWebInstallIniParamTags.INI_PARAM_DOWNLOAD_URL_CHUNK24);
                            bResult = PopulateDownloadFilesList(strURL);
                            swWriteIni.WriteLine("DownloadURLChunk24=" + strURL);

                            if (!bResult)
                            {
                                strURL = SEWebInstallUtilities.GetParamValueFromReplacementTag(SEWebInstallIniParamTags.INI_PARAM_DOWNLOAD_URL_CHUNK25);
                                bResult = PopulateDownloadFilesList(strURL);
                                swWriteIni.WriteLine("DownloadURLChunk25=" + strURL);

                                if (!bResult)
                                {
                                    strURL = SEWebInstallUtilities.GetParamValueFromReplacementTag(SEWebInstallIniParamTags.INI_PARAM_DOWNLOAD_URL_CHUNK26);
                                    bResult = PopulateDownloadFilesList(strURL);
                                    swWriteIni.WriteLine("DownloadURLChunk26=" + strURL);

                                    if (!bResult)
                                    {
                                        strURL = SEWebInstallUtilities.GetParamValueFromReplacementTag(SEWebInstallIniParamTags.INI_PARAM_DOWNLOAD_URL_CHUNK27);
                                        bResult = PopulateDownloadFilesList(strURL);
                                        swWriteIni.WriteLine("DownloadURLChunk27=" + strURL);

                                        if (!bResult)
                                        {
                                            strURL = SEWebInstallUtilities.GetParamValueFromReplacementTag(SEWebInstallIniParamTags.INI_PARAM_DOWNLOAD_URL_CHUNK28);
                                            PopulateDownloadFilesList(strURL);
                                            swWriteIni.WriteLine("DownloadURLChunk28=" + strURL);

                                            if (!bResult)
                                            {
                                                strURL = SEWebInstallUtilities.GetParamValueFromReplacementTag(SEWebInstallIniParamTags.INI_PARAM_DOWNLOAD_URL_CHUNK29);
                                                PopulateDownloadFilesList(strURL);
                                                swWriteIni.WriteLine("DownloadURLChunk29=" + strURL);

                                                if (!bResult)
                                                {
                                                    strURL = SEWebInstallUtilities.GetParamValueFromReplacementTag(SEWebInstallIniParamTags.INI_PARAM_DOWNLOAD_URL_CHUNK30);
                                                    PopulateDownloadFilesList(strURL);
                                                    swWriteIni.WriteLine("DownloadURLChunk30=" + strURL);
                                               }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// This method removes any existing ini file in the root folder
        /// and writes a new validated and formated ini file.
        /// </summary>
        public static bool WriteIniFileFromParamTags()
        {
            // bParseStatus collects validation failures while every value is still written to the
            // ini. bResult is reused for each parse and at the end takes the value of
            // bParseStatus.
            bool bResult = false,bParseStatus=true;
            string strIniFile = "";
            string strValue = "";
            DateTime resultDate;
            int intVersion;
            StreamWriter swWriteIni = null;
            try
            {
                // Any previous ini is deleted, so the append-mode writer below starts on an empty
                // file.
                GetPackageIniFileLocation(ref strIniFile);
                if (File.Exists(strIniFile))
                {
                    File.Delete(strIniFile);
                }
                swWriteIni = new StreamWriter(strIniFile, true);
                strValue = GetParamValueFromReplacementTag(SEWebInstallIniParamTags.INI_PARAM_DATE_TIME_GENERATED);
                
                // Accepts only the invariant pattern MM/dd/yyyy HH:mm, meaning a two-digit month
                // and day, a four-digit year and 24-hour time. Anything else is logged and flagged
                // but is still stored and written.
                bResult = DateTime.TryParseExact(strValue, "MM/dd/yyyy HH:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out resultDate);
                if (bResult == false)
                {
                    bParseStatus = false;
                    SEWebInstallLog.WriteLog("WriteIniFileFromParamTags: Invalid Date Time Generated:" + strValue);
                }
                SEWebInstallValues.DateTimeGenerated = strValue;
                swWriteIni.WriteLine("DateTimeGenerated=" + strValue);

                strValue = GetParamValueFromReplacementTag(SEWebInstallIniParamTags.INI_PARAM_PRODUCT_NAME);
                SEWebInstallValues.ProductName = strValue;
                swWriteIni.WriteLine("ProductName=" + strValue);

                strValue = GetParamValueFromReplacementTag(SEWebInstallIniParamTags.INI_PARAM_VERSION);

                // The version must parse as a 32-bit integer; a failure is flagged, but the raw
                // text is still kept and written.
                bResult = Int32.TryParse(strValue, out intVersion);
                if (bResult == false)
                {
                    bParseStatus = false;
                    SEWebInstallLog.WriteLog("WriteIniFileFromParamTags: Invalid Version:" + strValue);
                }
                SEWebInstallValues.Version = strValue;
                swWriteIni.WriteLine("Version=" + strValue);

                strValue = GetParamValueFromReplacementTag(SEWebInstallIniParamTags.INI_PARAM_TYPE);
                SEWebInstallValues.Type = strValue;
                swWriteIni.WriteLine("Type=" + strValue);

                strValue = GetParamValueFromReplacementTag(SEWebInstallIniParamTags.INI_PARAM_ACTIVATION_CODE);
                SEWebInstallValues.ActivationCode = strValue;
                swWriteIni.WriteLine("ActivationCode=" + strValue);

                strValue = GetParamValueFromReplacementTag(SEWebInstallIniParamTags.INI_PARAM_DOWNLOAD_URL);
                // IsNetworkConnected probes this URL, so its network check depends on this method
                // having run first.
                SEWebInstallValues.DownloadEXEUrl = strValue;
                swWriteIni.WriteLine("DownloadURL=" + strValue);
                // The package file name is the text between the last slash and the query. The map
                // entry is added before the empty-name check, so a URL without a query still
                // leaves an entry and only flags the result.
                SEWebInstallConstants.SE_EVAL_PACKAGE_NAME = GetFileNameFromURL(strValue);

                SEWebInstallLog.WriteLog("Installation package Name :" + SEWebInstallConstants.SE_EVAL_PACKAGE_NAME);
                SEWebInstallConstants.DownloadFiles.Add(SEWebInstallConstants.SE_EVAL_PACKAGE_NAME,strValue);
                if (SEWebInstallConstants.SE_EVAL_PACKAGE_NAME.Equals(""))
                {
                    bParseStatus = false;
                    SEWebInstallLog.WriteLog("Installation package Name wrong:" + strValue);
                }
                // Chunk URLs are added after the main package, whose entry already counts toward
                // NUMBER_OF_CHUNKS.
                PopulateDownloadFilesList(swWriteIni);

                strValue = GetParamValueFromReplacementTag(SEWebInstallIniParamTags.INI_PARAM_DOWNLOAD_URL_EXP_DATE);

                bResult = DateTime.TryParseExact(strValue, "MM/dd/yyyy HH:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out resultDate);
                if (bResult == false)
                {
                    bParseStatus = false;
                    SEWebInstallLog.WriteLog("WriteIniFileFromParamTags: Invalid Url Expiration Date:" + strValue);
                }
                SEWebInstallValues.DateExpired = strValue;
                swWriteIni.WriteLine("DownloadURLExpirationDate=" + strValue);

                strValue = GetParamValueFromReplacementTag(SEWebInstallIniParamTags.INI_PARAM_RESELLER_URL);
                swWriteIni.WriteLine("ResellerURL=" + strValue);
                // The telemetry URL is taken from its tag only while the field still holds the
                // notset marker. A value starting with <TelemetryService is treated as empty, and
                // a non-https value is logged; whatever remains is stored.
                if (SEWebInstallTelemetryData.strTelemetryUrl.Equals("notset"))
                {
                    strValue = GetParamValueFromReplacementTag(SEWebInstallIniParamTags.INI_PARAM_TELEMETRY_SERVICE_URL);
                    if (strValue.StartsWith("<TelemetryService"))
                    {
                        strValue = "";
                    }
                    if (strValue.Equals("")||!strValue.StartsWith("https://"))
                    {
                        SEWebInstallLog.WriteLog(Environment.NewLine + "SendTelemtryData - Invalid Telemetry Service URL:"+ strValue);
                    }
                    SEWebInstallTelemetryData.strTelemetryUrl = strValue;
                }
                
                swWriteIni.WriteLine(SEWebInstallConstants.TELEMETRY_SERVICE_URL + "=" + strValue);

                // The language name is derived here and kept in a shared field for the rest of the
                // run.
                SEWebInstallConstants.INSTALL_LANGUAGE = GetWebInstallerExecutionLanguage();

                // On an exception the catch below closes the writer, so a later rewrite can delete
                // the file.
                swWriteIni.Flush();
                swWriteIni.Close();
                // Returns true only when both date parses, the version parse and the package-name
                // check all passed and no exception occurred.
                bResult = bParseStatus;
            }
            catch (System.Exception e)
            {
                // Any exception, including an IO error while creating the file, returns false.
                // Values already stored in the shared classes stay as they were set.
                bResult = false;
                SEWebInstallLog.WriteLog("WriteIniFileFromParamTags: Error in writing Ini" + e.ToString());
                if (swWriteIni != null)
                {
                    try
                    {
                        swWriteIni.Close();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            return bResult;
        }
        /// <summary>
        /// This method removes '#Replacement Tag[..][..][..]' part if it exists and returns only key pair value replaced in file
        /// </summary>
        /// <param name="strReplacementTag"></param>
        /// <returns></returns>
        public static string GetParamValueFromReplacementTag(string strReplacementTag)
        {
            string strValue = "";
            // Cuts at the first '#' only when it sits after position 0. For example, abc#tag gives
            // abc; a value with no '#' is returned whole, and so is one that starts with '#'.
            if (strReplacementTag.IndexOf("#") > 0)
            {
                strValue = strReplacementTag.Substring(0, strReplacementTag.IndexOf("#"));
            }
            else
            {
                strValue = strReplacementTag;
            }
            return strValue;
        }
        /// <summary>
        /// This functions calculates Hash for the file and compares with provided Web Installer
        /// </summary>
        /// <param name="strPackageFile"></param>
        /// <returns></returns>
        public static bool IsSEFileChecksumValid(string strPackageFile)
        {
            bool bValidchecksum = false;
            string strComputedCheckSum = "";
            string strWebInstallerCheckSum = "";
            
            // The wait cursor shows while the whole file is read and hashed; it is reset before
            // returning.
            Cursor.Current = Cursors.WaitCursor;
            // A missing file returns false without looking up the expected code.
            if (File.Exists(strPackageFile))
            {
                try
                {
                    // The file is closed on every path, so a failed hash leaves it unlocked.
                    using (FileStream file = File.OpenRead(strPackageFile))
                    {
                        file.Position = 0;
                    
                        // SHA-512 yields 64 bytes. BitConverter renders them as dash-separated
                        // uppercase pairs, which are joined and lowercased into 128 hex
                        // characters; for example, bytes 0A and FF become 0aff.
                        byte[] hashBytes = SHA512.Create().ComputeHash(file);
                        file.Close();
                    
                        strComputedCheckSum = BitConverter.ToString(hashBytes);
                        strComputedCheckSum = strComputedCheckSum.Replace("-", "");
                        strComputedCheckSum = strComputedCheckSum.ToLower();
                    }
                }
                catch (Exception e)
                {
                    // A read or hash error is logged, and the comparison below still runs.
                    SEWebInstallLog.WriteLog("IsSEFileChecksumValid: Error computing checksum: " +
                        strPackageFile + " - " + e.ToString() + "");
                }

                SEWebInstallPackageCodes thisPackageCodes = new SEWebInstallPackageCodes();
                // The expected code is looked up by the full path string. The comparison is exact
                // and case-sensitive, so only lowercase hex without dashes can match.
                strWebInstallerCheckSum = thisPackageCodes.GetPackageCode(strPackageFile);
                if (strComputedCheckSum.Equals(strWebInstallerCheckSum))
                {
                    bValidchecksum = true;
                }
                else
                {
                    SEWebInstallLog.WriteLog("IsSEFileChecksumValid fail Package File:" + strPackageFile + " - Computed checksum :" + strComputedCheckSum );
                    SEWebInstallLog.WriteLog("Web Installer checksum:" + strWebInstallerCheckSum);
                }
            }

            Cursor.Current = Cursors.Default;
            return bValidchecksum;
        }
        /// <summary>
        /// IsExisting package exists and valid if downloaded tag exists in INI
        /// </summary>
        public static void IsExistingPackagevalid()
        {
            // The flag is false while the scan runs and is set true on exit, so code watching it
            // can tell when the scan has ended; an exception escaping from here would leave it
            // false.
            SEWebInstallConstants.bThreadProcessingComplete = false;
            // Files are looked up under STR_ROOT_FOLDER, which HasEnoughDiskSpace sets, with the
            // map keys used as file names.
            string strPackageFile = SEWebInstallConstants.STR_ROOT_FOLDER;
            // Both telemetry strings start at No and become Yes together only when every listed
            // file exists and hashes correctly. An empty map therefore counts as valid.
            SEWebInstallTelemetryData.strPrevPackageValid = "No";
            SEWebInstallTelemetryData.strPrevPackageExists = "No";
            bool bDownloadStatus = true;

            if (!strPackageFile.EndsWith("\\"))
            {
                strPackageFile += "\\";
            }

            foreach (string strFile in SEWebInstallConstants.DownloadFiles.Keys)
            {
                string strFilePath = strPackageFile + strFile;
                if (!File.Exists(strFilePath))
                {
                    bDownloadStatus = false;                    
                }
                else
                {
                    // A file that fails its hash check is deleted and the result marked invalid;
                    // any error from the delete is ignored.
                    if (!(IsSEFileChecksumValid(strFilePath)))
                    {
                        bDownloadStatus = false;
                        // delete invalid file
                        try
                        {
                            if (File.Exists(strFilePath))
                            {
                                File.Delete(strFilePath);
                            }
                        }
                        catch(Exception)
                        {
                        }
                    }
                    else
                    {
                        // Valid files are marked by file name. Nothing here marks a file invalid
                        // or sets bValidPackage back to false.
                        SEWebInstallConstants.DownloadFilesValid[strFile] = true;
                   }
                }
            }
            if(bDownloadStatus)
            {
                SEWebInstallTelemetryData.strPrevPackageExists = "Yes";
                SEWebInstallTelemetryData.strPrevPackageValid = "Yes";
                SEWebInstallConstants.bValidPackage = true;
            }
            SEWebInstallConstants.bThreadProcessingComplete = true;
        }
        /// <summary>
        /// Utility checks if Internet Explorer is installed on the system
        /// </summary>
        /// <param name="strInternetExplorerPath"></param>
        /// <returns></returns>
        public static bool IsInternetExplorerExist(ref string strInternetExplorerPath)
        {
            bool bResult = false;

            // Reads the default value of the App Paths key for iexplore.exe under HKLM. The ref
            // argument changes only when that key exists, and true also requires that the named
            // file exists.
            string InternetExplorerRegistryPath = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\iexplore.exe";

            RegistryKey regKeyAppRoot = Registry.LocalMachine.OpenSubKey(InternetExplorerRegistryPath);

            if (regKeyAppRoot != null)
            {
                object keyValue = regKeyAppRoot.GetValue("");
                strInternetExplorerPath = keyValue != null ? keyValue.ToString() : "";
                if (System.IO.File.Exists(strInternetExplorerPath))
                {
                    bResult = true;
                }
            }

            return bResult;
        }
        /// <summary>
        /// This method checks if Firefox is installed in the system
        /// </summary>
        /// <param name="firefoxPath"></param>
        /// <returns></returns>
        public static bool IsFirefoxExist(ref string firefoxPath)
        {
            bool bResult = false;

            // Firefox keys where the installation path is written.

            string firefoxRegistryPath = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\firefox.exe";

            // Same lookup as the method above, but for the App Paths key of firefox.exe. When the
            // key is missing, the ref argument is left as the caller passed it.
            RegistryKey regKeyAppRoot = Registry.LocalMachine.OpenSubKey(firefoxRegistryPath);

            if (regKeyAppRoot != null)
            {
                object keyValue = regKeyAppRoot.GetValue("");
                firefoxPath = keyValue != null ? keyValue.ToString() : "";
                if (System.IO.File.Exists(firefoxPath))
                {
                    bResult = true;
                }
            }
            return bResult;
        }
        /// <summary>
        /// This method prints systems OS informationintelemetry
        /// </summary>
        public static void FindOSVersion()
        {
            string OSName = "Unknown";

            // Environment.OSVersion supplies the major, minor and build numbers. GetVersionEx is
            // called only to fill wProductType, and its return value is not checked.
            OperatingSystem osInfo = Environment.OSVersion;
            NativeMethods.OSVERSIONINFOEX osInfoEx;
            osInfoEx = new NativeMethods.OSVERSIONINFOEX();
            osInfoEx.dwOSVersionInfoSize = Marshal.SizeOf(typeof(NativeMethods.OSVERSIONINFOEX));
            NativeMethods.GetVersionEx(ref osInfoEx);
            // The Win32Windows platform gives the pre-NT label; any platform other than the two
            // handled here keeps Unknown.
            switch (osInfo.Platform)
            {
                case PlatformID.Win32Windows:
                    {
                        OSName = "Pre NT";
                        break;
                    }
                case PlatformID.Win32NT:
                    {
                        // In the branches below, product type 1 selects the client name and 3 the
                        // server name. Any other type, or a version not listed, keeps Unknown.
                        byte productType = osInfoEx.wProductType;
                        switch (osInfo.Version.Major)
                        {
                            case 3:
                                OSName = "Windows NT 3.51";
                                break;
                            case 4:
                                if (productType == 1)
                                    OSName = "Windows NT 4.0";
                                else if (productType == 3)
                                    OSName = "Windows NT 4.0 Server";
                                break;
                            case 5:
                                if (osInfo.Version.Minor == 0)
                                    OSName = "Windows 2000";
                                else if (osInfo.Version.Minor == 1)
                                    OSName = "Windows XP";
                                else if (osInfo.Version.Minor == 2)
                                    OSName = "Windows Server 2003";
                                break;
                            case 6:
                                if (osInfo.Version.Minor == 0)
                                {
                                    if (productType == 1)
                                        OSName = "Windows Vista";
                                    else if (productType == 3)
                                        OSName = "Windows Server 2008";
                                }
                                else if (osInfo.Version.Minor == 1)
                                {
                                    if (productType == 1)
                                        OSName = "Windows 7";
                                    else if (productType == 3)
                                        OSName = "Windows Server 2008 R2";
                                }
                                else if (osInfo.Version.Minor == 2)
                                {
                                    if (productType == 1)
                                        OSName = "Windows 8";
                                    else if (productType == 3)
                                        OSName = "Windows Server 2012";
                                }
                                else if (osInfo.Version.Minor == 3)
                                {
                                    if (productType == 1)
                                        OSName = "Windows 8.1";
                                    else if (productType == 3)
                                        OSName = "Windows Server 2012 R2";
                                }
                                break;
                            case 10:
                                if (osInfo.Version.Minor == 0)
                                {
                                    if (productType == 1)
                                    {
                                        // Major 10, minor 0 covers both names, so a build of 22000
                                        // or higher picks Windows 11. For example, 10.0.22631 with
                                        // type 1 gives Windows 11.
                                        if (osInfo.Version.Build >= 22000)
                                        {
                                            OSName = "Windows 11";
                                        }
                                        else
                                        {
                                            OSName = "Windows 10";
                                        }
                                    }
                                    else if (productType == 3)
                                        OSName = "Server OS not known";
                                }
                                break;
                        }
                        break;
                    }
            }

            // The result is the name, a dash, then major.minor.build; for example, "Windows 10 -
            // 10.0.19045".
            SEWebInstallTelemetryData.strOSName = OSName + " - " + osInfo.Version.Major + "." + osInfo.Version.Minor + "." + osInfo.Version.Build;
        }

        /// <summary>
        /// This method takes in state string and relivant data and send it to telemtry server.
        /// </summary>
        /// <param name="strState"></param>
        public static void SendTelemtryData(string strState)
        {
            // Passes empty state data; states that keep strData then send an empty Data field.
            SendTelemtryData(strState, "");
        }
        /// <summary>
        /// Send rete screen data with action to telemetry service
        /// </summary>
        /// <param name="strState"></param>
        /// <param name="strStateData"></param>
        public static void SendTelemtryData(string strState, string strStateData)
        {
            string strPath = "";
            string strAction = strState;
            string strData = strStateData;
            string strResult = "OK";

            // Uses the cached URL once WriteIniFileFromParamTags has stored it. Before that, the
            // raw tag is read here without the <TelemetryService check.
            if (SEWebInstallTelemetryData.strTelemetryUrl.Equals("notset"))
            {
                strPath = GetParamValueFromReplacementTag(SEWebInstallIniParamTags.INI_PARAM_TELEMETRY_SERVICE_URL);
            }
            else
            {
                strPath = SEWebInstallTelemetryData.strTelemetryUrl;
            }

            if (strPath.Equals("") || !strPath.StartsWith("https://"))
            {
                SEWebInstallLog.WriteLog(Environment.NewLine + "SendTelemtryData - Invalid Telemetry Service URL:" + strPath + " State: " + strStateData);
                return;
            }
            // Known state codes replace the action text, and some replace the data too. An unknown
            // code is sent with the code itself as the action and with the caller's data.
            switch (strState)
            {
                case "0": // MenuClick.Start
                    string strVersion = "";
                    strAction = "WebInstaller Start";
                    // Reports the product version of the running assembly together with the
                    // language name from GetWebInstallerExecutionLanguage.
                    strVersion = System.Diagnostics.FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).ProductVersion;
                    strData = "WebInstaller Version:" + strVersion + " | Language:" + SEWebInstallUtilities.GetWebInstallerExecutionLanguage();
                    break;
                case "1": // MenuClick.ReadRootIni
                    strAction = "WebInstaller Initialize";
                    strData = "OS:" + SEWebInstallTelemetryData.strOSName +
                        " | Admin Privileges:" + SEWebInstallTelemetryData.strAdminPrivileges +
                        " | Internet Access:" + SEWebInstallTelemetryData.strInternetOK;
                    // An empty previous version, as when FindSolidEdge found no version, reports
                    // no previous install.
                    if (SEWebInstallTelemetryData.strPrevVersion.Length > 0)
                    {
                        strData += " | Previous SE:Yes | Previous SE Version:" + SEWebInstallTelemetryData.strPrevVersion;
                    }
                    else
                    {
                        strData += " | Previous SE:No";
                    }
                    break;
                case "2": // MenuClick.Download
                    strAction = "SE Download Start";
                    strData = "Disk Free Space:" + SEWebInstallTelemetryData.strDiskSpace +
                                " | Package Exists:" + SEWebInstallTelemetryData.strPrevPackageExists +
                                " | Package Valid:" + SEWebInstallTelemetryData.strPrevPackageValid;
                    break;
                case "2a": // SE Package Download Inprogress
                    // The state data carries the percentage. For example, "45" gives the action SE
                    // Download 45%, which is sent with empty data.
                    strAction = "SE Download " + strStateData + "%";
                    strData = "";
                    break;
                case "2b": // SE Package Download Complete
                    strAction = "SE Download Complete";
                    strData = "";
                    break;
                case "2ba": // SE Package Download Complete already downloaded just check sum checked
                    strAction = "SE Download Complete";
                    strData = "Download Package exists";
                    break;
                case "3": // MenuClick.Unpack
                    strAction = "Unpack Start";
                    break;
                case "3a": // MenuClick.UnpackComplete
                    strAction = "Unpack Complete";
                    break;
                case "4": // MenuClick.Install
                    strAction = "Install Start";
                    break;
                case "4a": // MenuClick.InstallComplete
                    strAction = "Install Complete";
                    break;
                case "5": // MenuClick.Activation
                    strAction = "License Activation Start";
                    break;
                case "5a": // MenuClick.Activation
                    strAction = "License Activation Complete";
                    break;
                case "6":
                    strAction = "CESE License generation Start";
                    break;
                case "6a":
                    strAction = "CESE License generation Complete";
                    break;
                case "9": // MenuClick.End
                    strAction = "Web Installer End";
                    break;
                case "777": // MenuClick.ErrorDownload
                    strAction = "ERROR-Down load";
                    strData = strStateData;
                    break;
                case "888": // MenuClick.Termination
                    strAction = "Termination";
                    strData = strStateData;
                    // Only states 888 and 999 report ERROR in the Result field; every other state
                    // sends OK.
                    strResult = "ERROR";
                    break;
                case "999": // MenuClick.UserTermination
                    strAction = "User Termination";
                    strData = strStateData;
                    strResult = "ERROR";
                    break;
            }

            // All fields travel in the query string of the POST. ActivationCode and Result are
            // appended without escaping.
            strPath += "?Source=WebInstaller";
            strPath = strPath + "&ActivationCode=" + GetParamValueFromReplacementTag(SEWebInstallIniParamTags.INI_PARAM_ACTIVATION_CODE);
            // Escaped, so a space, & or # in a message stays inside its own field.
            strPath = strPath + "&Action=" + Uri.EscapeDataString(strAction);
            strPath = strPath + "&Data=" + Uri.EscapeDataString(strData);
            strPath = strPath + "&Result=" + strResult;

            HttpWebResponse result = null;
            try
            {
                HttpWebRequest httpReq = (HttpWebRequest)WebRequest.Create(strPath);
                httpReq.Timeout = 1000 * 60; // 60 seconds timeout
                httpReq.Method = "POST";
                // Sets the process-wide protocol list, so it also applies to every later HTTPS
                // request made in the process.
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12 | System.Net.SecurityProtocolType.Tls11;
                result = (HttpWebResponse)httpReq.GetResponse();
                // Waits one second after each response before checking it, so every successful
                // telemetry call takes at least that long.
                Thread.Sleep(1000);
                if (result != null)
                {
                    // A non-OK status is only logged. Failures never reach the caller, because the
                    // catch below logs them instead.
                    if (result.StatusCode != HttpStatusCode.OK)
                    {
                        SEWebInstallLog.WriteLog(Environment.NewLine + "SendTelemtryData - Action:" + strAction + "; StatusCode:" + result.StatusCode.ToString());
                    }
                }
                result.Close();
            }
            catch (Exception e)
            {
                SEWebInstallLog.WriteLog(Environment.NewLine + "SendTelemtryData - Exception:" + e.ToString());
            }
            finally
            {
                result = null;
            }
        }

        /// <summary>
        /// This method checks the language selected and returns the supported language.
        /// </summary>
        /// <returns></returns>
        public static string GetWebInstallerExecutionLanguage()
        {
            // A code with no case below falls through and is returned as the two-letter code
            // itself.
            string strWinInstallerLanguage = SEWebInstallConstants.SE_TWO_LETTER_LANGUAGE_CODE;

            switch (SEWebInstallConstants.SE_TWO_LETTER_LANGUAGE_CODE)
            {
                case "en": // English
                    strWinInstallerLanguage = "English";
                    break;
                case "zh":
                    // Chinese depends on the full culture: zh-CN and zh-TW map to different names,
                    // and any other zh culture returns zh.
                    if (SEWebInstallConstants.SE_LANGUAGE_CURRENT_CULTURE.Equals("zh-CN"))
                    {
                        strWinInstallerLanguage = "Chinese";
                    }
                    else if (SEWebInstallConstants.SE_LANGUAGE_CURRENT_CULTURE.Equals("zh-TW"))
                    {
                        strWinInstallerLanguage = "ChineseT";
                    }
                    break;
                case "cs":
                    strWinInstallerLanguage = "Czech";
                    break;
                case "fr": // French
                    strWinInstallerLanguage = "French";
                    break;
                case "de": // German
                    strWinInstallerLanguage = "German";
                    break;
                case "hu": // Hungarian
                    strWinInstallerLanguage = "Hungarian";
                    break;
                case "it": // Italian
                    strWinInstallerLanguage = "Italian";
                    break;
                case "ja": // Japanese
                    strWinInstallerLanguage = "Japanese";
                    break;
                case "ko": // Korean
                    strWinInstallerLanguage = "Korean";
                    break;
                case "pl":
                    strWinInstallerLanguage = "Polish";
                    break;
                case "pt":
                    // Every pt culture maps to PortugueseB; the full culture is not consulted
                    // here.
                    strWinInstallerLanguage = "PortugueseB";
                    break;
                case "ru":
                    strWinInstallerLanguage = "Russian";
                    break;
                case "es": // Spanish
                    strWinInstallerLanguage = "Spanish";
                    break;
            }
            return strWinInstallerLanguage;
        }

        /// <summary>
        /// This method finds the active browser and returns its path
        /// </summary>
        /// <returns></returns>
        public static string GetActiveBrowserPath()
        {
            string strActiveBrowserPath = "";
            string strActiveBrowserKeyPath = "";
            // The UserChoice ProgId under HKCU for the http scheme names the user's default
            // handler.
            string strKeyPath = "Software\\Microsoft\\Windows\\Shell\\Associations\\UrlAssociations\\http\\UserChoice";

            RegistryKey regSubKey = Registry.CurrentUser.OpenSubKey(strKeyPath);
            if (regSubKey != null)
            {
                object keyValue = regSubKey.GetValue("ProgId");
                strActiveBrowserKeyPath = keyValue != null ? keyValue.ToString() : "";
            }
            // With no ProgId the result is empty and nothing is logged.
            if (strActiveBrowserKeyPath.Length > 0)
            {
                string strBrowserRootKeyPath = @"SOFTWARE\Classes\#ProgID#\shell\open\command";
                // The ProgId replaces the placeholder to form the HKLM Classes command key. Its
                // default value is returned as stored, without extracting the executable path, and
                // an empty string is returned when that key is absent.
                strBrowserRootKeyPath = strBrowserRootKeyPath.Replace("#ProgID#", strActiveBrowserKeyPath);
                RegistryKey regKeyAppRoot = Registry.LocalMachine.OpenSubKey(strBrowserRootKeyPath);

                if (regKeyAppRoot != null)
                {
                    object keyValue = regKeyAppRoot.GetValue("");
                    strActiveBrowserPath = keyValue !=null? keyValue.ToString():"";
                }
                SEWebInstallLog.WriteLog(Environment.NewLine + "GetActiveBrowserPath:" + strActiveBrowserPath);
            }
            return strActiveBrowserPath;
        }
    }
}

/*
 * Drives the installer window through four stages once it is shown: parallel chunk download,
 * package extraction, silent setup, and license activation. Each download is a WebClient operation
 * whose percentage is kept in webClientsDict, and the integer mean of all entries sets
 * prgDownload. A failed chunk is queued in DownloadFilesToRestart and restarted by its own STA
 * thread. Extraction, setup and activation each run an external program on a BackgroundWorker
 * while the window thread spins on Application.DoEvents until the worker finishes. A confirmed
 * cancel sets bTerminateApplication, which is checked between stages, and
 * ChangeProgressControlsState switches which stage row is active.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using System.Net.NetworkInformation;
using System.ComponentModel;
using System.Net;
using System.Threading;
using System.Timers;
using System.Collections.Specialized;
using System.Drawing;
using System.Diagnostics;

namespace SEWebInstall
{
    /// <summary>
    /// Form the represents the screen that it displays installation progress.
    /// </summary>
    public class frmProgress : Form
    {
        System.Timers.Timer myTimer = new System.Timers.Timer();
        /// <summary>
        /// Set by PlayVideo to the player process it starts; each click replaces the previous
        /// reference.
        /// </summary>
        private Process processVideo;
        #region "Private Variables"

        /// <summary>
        /// Install folder copied in frmProgress_OnLoad from the txtInstallLocation box of the
        /// frmSEWebInstall form, and left empty if no such form or control is found.
        /// frmProgressShown appends a backslash and builds INSTALLDIR, the license file path, the
        /// Edge.exe check and the activation program path from it.
        /// </summary>
        private string strInstallLocation = "";
        /// <summary>
        /// Full path of SELicense.lic under the install folder's Preferences, passed to setup as
        /// USERFILESPEC.
        /// </summary>
        private string strLicenseFile = "";
        /// <summary>
        /// Destination of the copied download ini, set by CopyDownloadInfoIni once the Preferences
        /// folder is found.
        /// </summary>
        private string strSEDownloadInfoFile = "";

        /// <summary>
        /// Indicates that the application to stop
        /// </summary>
        private bool bTerminateApplication = false;

        /// <summary>
        /// Indicates that there is network error
        /// </summary>
        private bool bNetworkFailure = false;

        /// <summary>
        /// Keep track of the maximum percentage completed by all clients
        /// </summary>
        private Dictionary<object, int> webClientsDict = new Dictionary<object, int>();

        /// <summary>
        /// The window thread's context, through which every download client raises its events
        /// </summary>
        private SynchronizationContext uiContext;
        #endregion

        #region "Class initialization and event handlers"
        /// <summary>
        /// Designer component container; Dispose releases it when it has been set.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Class constructor
        /// </summary>
        public frmProgress()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
        }

        /// <summary>
        /// Cancel button click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(System.Object sender, System.EventArgs e)
        {

            // Nothing happens unless DisplayCancelMessage returns true.
            if (SEWebInstallUtilities.DisplayCancelMessage())
            {
                // Sets bTerminateApplication, cancels the tracked downloads and kills the package
                // process before exiting, so the download wait loop breaks on the flag and a
                // running extraction ends.
                TerminateProcesses();
                Application.Exit();
            }
        }

        /// <summary>
        /// Form OnLoad event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmProgress_OnLoad(System.Object sender, System.EventArgs e)
        {
            // Load fills all visible text from localized resources before the Shown handler starts
            // the install work.
            SEWebInstallLog.WriteLog("frmProgress_OnLoad");
            // The four stage captions start with their in-progress texts; ChangeTextControls later
            // swaps finished stages to their completed texts.
            txtReceivingFiles.Text    = L10NStrings.GetStringForResourceID("STR_RECEIVING_FILES");
            txtPrepareInstall.Text    = L10NStrings.GetStringForResourceID("STR_PREPARING_INSTALLATION");
            txtInstallSE.Text         = L10NStrings.GetStringForResourceID("STR_INSTALLING_SOLIDEDGE");
            txtActivate.Text          = L10NStrings.GetStringForResourceID("STR_PRODUCT_ACTIVATION");

            // Video captions follow the control names: lnkVideoN shows STR_VIDEO_NAME_(N+1), and
            // the click handlers parse N back out of the name for PlayVideo.
            lnkVideo0.Text            = L10NStrings.GetStringForResourceID("STR_VIDEO_NAME_1");
            lnkVideo1.Text            = L10NStrings.GetStringForResourceID("STR_VIDEO_NAME_2");
            lnkVideo2.Text            = L10NStrings.GetStringForResourceID("STR_VIDEO_NAME_3");
            lnkVideo3.Text            = L10NStrings.GetStringForResourceID("STR_VIDEO_NAME_4");
            lnkVideo4.Text            = L10NStrings.GetStringForResourceID("STR_VIDEO_NAME_5");
            lnkVideo5.Text            = L10NStrings.GetStringForResourceID("STR_VIDEO_NAME_6");
            lblSidebarTitle.Text      = L10NStrings.GetStringForResourceID("STR_CHOOSE_OVERVIEW_VIDEO");
            // The two footer links open fixed URLs through OpenUrlInActiveBrowser.
            lnkSEFaceBook.Text        = L10NStrings.GetStringForResourceID("STR_LINK_SEFACEBOOK");
            lnkSECommunity.Text       = L10NStrings.GetStringForResourceID("STR_LINK_SECOMMUNITY");

            // Ensure that video links are adusted correctly
            AdjustLinkAndImageProperties(10);

            // Get Install location from install form
            foreach (Form f in Application.OpenForms)
            {
                // The setup form is found by its Name among all open forms.
                if (f.Name == "frmSEWebInstall")
                {
                    // Only the form's direct child controls are searched, so a txtInstallLocation
                    // nested inside a panel would not be found and strInstallLocation would stay
                    // empty.
                    foreach (Control ctr in f.Controls)
                    {
                        if (ctr.Name == "txtInstallLocation")
                        {
                            // The path is copied once at load; later edits in that box are not
                            // picked up.
                            strInstallLocation = ctr.Text;
                            // Ends the control search only; the outer loop still visits the
                            // remaining open forms.
                            break;
                        }
                    }
                }
            }


            this.Text = L10NStrings.GetStringForResourceID("STR_TASKBAR_TITLE");
            pctBox.Focus();
            // this screen shows only if network is available, here attache sentieenl for network change
            System.Net.NetworkInformation.NetworkChange.NetworkAvailabilityChanged += new NetworkAvailabilityChangedEventHandler(SEWebInstall_NetworkAvailabilityChanged);
        }

        /// <summary>
        /// Implemennt network avaiable event handler to mark application is stopping
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SEWebInstall_NetworkAvailabilityChanged(object sender, NetworkAvailabilityEventArgs e)
        {
            // Only a loss is recorded. Nothing in this form clears bNetworkFailure, so a
            // connection that comes back later does not resume the download or its restarts.
            if (!e.IsAvailable)
            {
                // this will inform the loop to stop downloading as n/w is gone
                bNetworkFailure = true;
            }
        }

        /// <summary>
        /// Restarts the file download and invokes the file download process
        /// </summary>
        private void RestartDownload()
        {
            // Replacement client for the failed chunk; it becomes that chunk's key in
            // webClientsDict and raises the same events as the clients started in
            // WebPackageDownloadManager.
            WebClient wc = new WebClient();
            // local folder
            string strUrl = "";
            // google drive path
            string strFileName = "";

            // pause for some time, on this thread so that the window stays responsive. A cancel
            // or a lost network meanwhile ends the download, and nothing is restarted.
            System.Threading.Thread.Sleep(5000);

            // The new client raises its events on the window's thread, like the first clients.
            SynchronizationContext.SetSynchronizationContext(uiContext);

            // Tested after the pause so a cancel or network loss during it is honoured. The count
            // is read before the lock, and the entry itself is taken under it.
            if (!bTerminateApplication && !bNetworkFailure && SEWebInstallConstants.DownloadFilesToRestart.Count > 0)
            {
                // This takes whichever entry is first, not necessarily the one queued by the
                // thread's starter. One thread is started per queued entry, and the lock lets one
                // thread at a time take an entry, so each entry is still taken once.
                lock (SEWebInstallConstants.DownloadFilesToRestart)
                {
                    KeyValuePair<string, string> file = SEWebInstallConstants.DownloadFilesToRestart.ElementAt(0);
                    // Restart entries are keyed by URL with the full local path as value, the
                    // reverse of DownloadFiles, whose key is the file name.
                    strUrl = file.Key;
                    strFileName = file.Value;

                    // remove the file for which the restart is initiated
                    SEWebInstallConstants.DownloadFilesToRestart.Remove(strUrl);
                }

                // The new client takes the chunk's place on the window's thread before any of its
                // events can get there. It is tracked at 0, so the overall mean stays below 100
                // until the chunk catches up.
                uiContext.Post(delegate { webClientsDict.Remove(strUrl); webClientsDict.Add(wc, 0); }, null);

                // The partial file is deleted and the chunk starts again from zero.
                try
                {
                    // Runs on this STA thread, but with uiContext installed above, the client's
                    // progress and completion events are posted to the window thread. A partial
                    // file that cannot be deleted throws here.
                    InitiateWebClientForDownload(ref wc, strUrl, strFileName);
                }
                catch (Exception ex)
                {
                    // A file still held after every attempt drops the chunk, as a 403 does. The
                    // package check then finds it missing.
                    uiContext.Post(delegate { webClientsDict.Remove(wc); }, null);
                    // Logged with the exception text; the success line below is skipped by the
                    // return.
                    SEWebInstallLog.WriteLog("Down load of file:" + strFileName + " has not restarted:" + ex.Message);
                    return;
                }
                // Reached once the new client's download has been started, not when it finishes.
                SEWebInstallLog.WriteLog("Down load of file:" + strFileName + " has restarted");
            }
        }

        /// <summary>
        /// Monitor the file download by pushing the percentage value
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DownLoad_ProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // Sum of every tracked entry, rebuilt from zero on each event.
            int intPercentage = 0;
            // For a restarted chunk the sender is the client created in RestartDownload.
            WebClient downloader = (WebClient)sender;

            // set percentage for all download objects
            webClientsDict[downloader] = e.ProgressPercentage;
  
            // Any exception while summing or setting the bar is swallowed, leaving the bar at its
            // previous value.
            try
            {
                // calculate overall percentage
                foreach (int item in webClientsDict.Values)
                {
                    // Integer mean over all tracked entries, URL-keyed entries for chunks awaiting
                    // a restart included. With chunks at 100, 50 and 0 the sum is 150 and the bar
                    // shows 50. With 100, 100 and 99 the sum is 299 and the bar shows 99, so it
                    // reaches 100 only when every entry is 100.
                    intPercentage += item;
                }

                // push the neccessary percentage on the progress bar
                prgDownload.Value = intPercentage / webClientsDict.Count;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A handler to be invoked on file download completion.
        /// Here it sets the progress bar value of the overall value as per its share of overall count.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DownLoadComplete(object sender, AsyncCompletedEventArgs e)
        {
            string strErr;
            WebClient downloader;
            string strFileName;
            string strUrl;

            // if downloader got gadal message - reinitiate the downloader
            if (e.Error != null)
            {
                // Runs on the window thread, which serializes this handler with the progress
                // handler and with the dictionary changes RestartDownload posts through uiContext.
                downloader = (WebClient)sender;

                // set the client percentage to zero
                webClientsDict[downloader] = 0;

                // process the error to invoke the retry logic
                strErr = e.Error.Message;
                // The F and U pairs set in InitiateWebClientForDownload carry the local path and
                // the URL to this handler; WebClient also appends them to the request URL.
                strFileName = downloader.QueryString["F"];
                strUrl = downloader.QueryString["U"];

                // log the error
                SEWebInstallLog.WriteLog("Error in download:-" + strErr + "-" + strFileName);
                // The full exception, stack trace included, follows the one-line summary in the
                // log.
                SEWebInstallLog.WriteLog("Exception stack :-" + e.Error.ToString());

                // Handle (403) Forbidden error
                if (e.Error.Message.Contains("(403) Forbidden"))
                {
                    // delete download file name for this url so that we don't try again
                    lock (webClientsDict)
                    {
                        // The chunk leaves the mean entirely, so the remaining chunks alone can
                        // bring the bar to 100.
                        webClientsDict.Remove(downloader);
                    }

                    // delete the file if exists
                    downloader = null;
                    // A failure to delete the partial file is ignored.
                    try
                    {
                        if (System.IO.File.Exists(strFileName))
                        {
                            System.IO.File.Delete(strFileName);
                        }
                    }
                    catch (Exception)
                    {
                    }

                    // log that the URL is not valid
                    SEWebInstallLog.WriteLog("Down load URL is not valid:" + strUrl);
                    // No restart is queued and no telemetry is sent for this chunk.
                    return;
                }


                // if app termination is not initiated and network is not lost, then initiate
                // file restart process
                if (!bTerminateApplication && !bNetworkFailure)
                {
                    // remove the percentage calculation client from dictionary and dispose the downloader
                    webClientsDict.Remove(downloader);
                    // The chunk stays in the mean at 0 under its URL until RestartDownload tracks
                    // its new client, so the other chunks alone cannot bring the bar to 100.
                    webClientsDict.Add(strUrl, 0);
                    // The failed client is finished with; its replacement is created in
                    // RestartDownload.
                    downloader.Dispose();
                    downloader = null;

                    // add the file to the download files dictionary, which restart threads take
                    // entries from meanwhile
                    lock (SEWebInstallConstants.DownloadFilesToRestart)
                    {
                        // Keyed by URL. A URL has at most one live client, and RestartDownload
                        // removes its entry before starting the next client, so a later failure of
                        // the same chunk can add it again without a duplicate key.
                        SEWebInstallConstants.DownloadFilesToRestart.Add(strUrl, strFileName);
                    }


                    // start a new thread to invoke the WebClient restarter as WebClient has to run in STA
                    // apartment state thread.This thread's collection to be accessed inside its parent 
                    // thread.
                    Thread t = new Thread(RestartDownload);
                    // The apartment state has to be set before Start; it cannot be changed once
                    // the thread runs.
                    t.SetApartmentState(ApartmentState.STA);
                    // One thread is started per failure; each one sleeps, then takes one queued
                    // entry.
                    t.Start();
                    SEWebInstallLog.WriteLog("Down load of file:" + strFileName + " has to restart");

                    // Send a telemetry call to indicate a download has to restart due to a download
                    // exception.
                    SEWebInstallUtilities.SendTelemtryData("777", strErr + "-" + strFileName);
                }
                else
                {
                    // log that it is quitting
                    if (!bTerminateApplication)
                    {
                        // A user cancel stays silent here; only a network loss is logged.
                        SEWebInstallLog.WriteLog("Down load of file:" + strFileName + " has not restarted");
                    }

                    // Without a restart the client simply leaves the mean; the wait loop then ends
                    // through bNetworkFailure or bTerminateApplication.
                    webClientsDict.Remove(downloader);
                }


                // A failed completion does not recompute the bar, so it cannot end the wait loop
                // by itself.
                return;
            }

            // Compute overall percentage and set the overall percentage value.
            // This value is computed here because this is where all threads are serialized and accessed
            // in a single thread
            int intPercentage = 0;
            // Successful completion pins the client at 100, whatever its last progress event
            // reported.
            WebClient downloaderChunk = (WebClient)sender;

            // set percentage for all download objects
            webClientsDict[downloaderChunk] = 100;

            // calculate overall percentage
            foreach (int item in webClientsDict.Values)
            {
                // Same integer mean as in DownLoad_ProgressChanged; the last chunk to finish is
                // normally the event that brings the bar to 100.
                intPercentage += item;
            }

            // push the neccessary percentage on the progress bar
            prgDownload.Value = intPercentage / webClientsDict.Count;
        }

        /// <summary>
        /// Sets the max connection limit so that parallelisation can happen for downlaod.
        /// </summary>
        /// <param name="strThisUrl"></param>
        private void ConfigureServicePointConnections(string strThisUrl)
        {
            // ServicePointManager keeps one ServicePoint per server address, so the limit set here
            // covers every chunk URL on the same server.
            ServicePoint thisServicePoint = ServicePointManager.FindServicePoint(new Uri(strThisUrl));
            // The limit is written only when it differs, so later calls for the same server change
            // nothing.
            if (thisServicePoint.ConnectionLimit != SEWebInstallConstants.MAXIMUM_PARALLEL_CONNECTIONS)
            {
                // Lifts the per-server connection cap, two by default in client applications, so
                // up to MAXIMUM_PARALLEL_CONNECTIONS chunk downloads to one server can run at the
                // same time.
                thisServicePoint.ConnectionLimit = SEWebInstallConstants.MAXIMUM_PARALLEL_CONNECTIONS;

            }
        }

        /// <summary>
        /// This method initializes the WebClient for downloading a Url.
        /// </summary>
        /// <param name="thisWebClient"></param>
        /// <param name="strUrl"></param>
        /// <param name="strFileName"></param>
        private void InitiateWebClientForDownload(ref WebClient thisWebClient, string strUrl, string strFileName)
        {


            // Counts delete attempts for a file left by an earlier attempt.
            int intRetry = 0;
            if (System.IO.File.Exists(strFileName))
            {
                // try repeatatively for a few seconds till the file is released by other process.
                do
                {
                    // While the file is still held, Delete throws and it is tried again a second
                    // later.
                    try
                    {
                        System.IO.File.Delete(strFileName);
                    }
                    catch (IOException)
                    {
                    }
                    // The loop makes at most six attempts: after the sixth pass intRetry is 6 and
                    // the condition stops it, about six seconds in all.
                    intRetry++;
                    // The one-second pause also follows a delete that succeeded.
                    Thread.Sleep(1000);
                } while (System.IO.File.Exists(strFileName) && intRetry <= 5);
            }

            // A last delete outside the retry. If the file is still held it throws IOException to
            // the caller: RestartDownload logs it and drops the chunk, while in
            // WebPackageDownloadManager the catch ends the whole download as failed.
            if (System.IO.File.Exists(strFileName))
            {
                System.IO.File.Delete(strFileName);
            }

            // connection limit is being set so that parllelism works
            ConfigureServicePointConnections(strUrl);

            // need to set user agent so that it works with google drive
            thisWebClient.Headers.Add(System.Net.HttpRequestHeader.UserAgent, "SEWebInstaller Downloaders");

            // attach hookups for download events
            thisWebClient.DownloadProgressChanged += new System.Net.DownloadProgressChangedEventHandler(DownLoad_ProgressChanged);
            // Both handlers read and write webClientsDict; events for this client arrive through
            // the context current when DownloadFileAsync is called.
            thisWebClient.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(DownLoadComplete);

            // create query string collections
            System.Collections.Specialized.NameValueCollection nvc = new System.Collections.Specialized.NameValueCollection();
            // F carries the full local path and U the URL; DownLoadComplete reads them back to
            // delete the file or requeue the chunk.
            nvc.Add("F", strFileName);
            nvc.Add("U", strUrl);

            // attache query string to the initiated web client
            thisWebClient.QueryString = nvc;

            // invoke the operation
            thisWebClient.DownloadFileAsync(new Uri(strUrl), strFileName);
        }

        /// <summary>
        /// This returns true if the file download succeeded
        /// </summary>
        /// <param name="strRootFolder"></param>
        /// <returns></returns>
        private Boolean WebPackageDownloadManager(string strRootFolder)
        {
            SEWebInstallLog.WriteLog("Begin WebPackageDownloadManager");
            // this indicates download file success
            bool bdownloadSuccess = false;
            // intialed percentage
            int intPercent = 0;

            // append directory separtor
            if (!strRootFolder.EndsWith("\\"))
            {
                // The root folder plus a DownloadFiles key gives the chunk's local path, so the
                // separator must be present: C:\R and part1 give C:\R\part1.
                strRootFolder += "\\";
            }

            string strUrl = "", strFileName = "";

            // Clients started from this thread raise their progress and completion events through
            // its message queue. The wait loop below pumps that queue with DoEvents, which is what
            // moves the bar and ends the loop. RestartDownload gives its clients this context too.
            uiContext = SynchronizationContext.Current;

            // Any exception while starting clients or waiting ends the download here as failed;
            // the catch logs it and sends telemetry.
            try
            {
                // DownloadFiles maps file name to URL, the opposite order of
                // DownloadFilesToRestart.
                foreach (KeyValuePair<string, string> file in SEWebInstallConstants.DownloadFiles)
                {
                    strUrl = file.Value;
                    strFileName = strRootFolder + file.Key;

                    // Only chunks marked false in DownloadFilesValid are fetched; every
                    // DownloadFiles key left by ValidateChunkUrls was added to it as false in
                    // frmProgressShown, so the indexer finds each one.
                    if (!SEWebInstallConstants.DownloadFilesValid[file.Key])
                    {
                        //Declaring the webclient
                        WebClient downLoader = new WebClient();

                        // intialize the downLoader
                        InitiateWebClientForDownload(ref downLoader, strUrl, strFileName);

                        //start keep tracking of percentages
                        lock (webClientsDict)
                        {
                            // Adding after the download has started is safe: the client's events
                            // reach this thread only when the loop below pumps messages.
                            webClientsDict.Add(downLoader, 0);
                        }
                    }
                }



                // while web client is processing loop
                // do not break this loop if the percentage value is 100 for consequent web client
                // creations
                while (prgDownload.Value != 100 && !bNetworkFailure)
                {
                    // check if user has invoked termination. If so, terminate the loop.
                    if (bTerminateApplication)
                    {
                        // terminate the web client by breaking the loop
                        break;
                    }

                    // for every 25% send telemetry report
                    if (prgDownload.Value > 0 && prgDownload.Value % 25 == 0)
                    {
                        // intPercent holds the last quarter reported. At a bar of 50, 50 / 25 = 2,
                        // so if 1 was stored, 50 is sent and 2 stored. A quarter is reported only
                        // if the loop sees the bar exactly on it, and 100 ends the loop before it
                        // can be reported here.
                        if (intPercent < (prgDownload.Value / 25))
                        {
                            intPercent = prgDownload.Value / 25;
                            SEWebInstallUtilities.SendTelemtryData("2a", prgDownload.Value.ToString());
                        }
                    }

                    // refresh the UI
                    Application.DoEvents();
                }

                // if the percentage value is 100, then download is complete.
                if (prgDownload.Value == 100)
                {
                    // Success means only that the bar reached 100; a loop ended by cancel or
                    // network loss returns false.
                    bdownloadSuccess = true;
                }
            }
            catch (Exception ex)
            {
                // Covers failures while starting clients, such as a partial file that cannot be
                // deleted.
                SEWebInstallLog.WriteLog("Download error: " + ex.ToString());
                SEWebInstallUtilities.SendTelemtryData("888", "Download Error: " + ex.ToString());
            }

            lock (webClientsDict)
            {
                // loop through the file web client and dispose the resources
                SEWebInstallLog.WriteLog("Disposing WebClient objects");
                // Every client still tracked is disposed, finished ones included. Clients removed
                // after an error were disposed or dropped earlier, and a chunk still waiting for
                // its restart is tracked by its URL alone.
                foreach (KeyValuePair<object, int> client in webClientsDict)
                {
                    // String keys are chunks still waiting for a restart; only WebClient keys are
                    // disposed.
                    if (client.Key is WebClient)
                    {
                        ((WebClient)client.Key).Dispose();
                    }
                }
            }

            // return the download success status
            SEWebInstallLog.WriteLog("End WebPackageDownloadManager");
            return bdownloadSuccess;
        }

        /// <summary>
        /// Validates the file chunk urls
        /// </summary>
        private void ValidateChunkUrls()
        {
            int intPackageFilesCount = 0;
            SEWebInstallPackageCodes thisPackageCodes = new SEWebInstallPackageCodes();
            // The package codes give how many chunk entries belong to the package.
            intPackageFilesCount = thisPackageCodes.GetPackageFilesCount();

            // Remove invalid entries
            List<string> filesToRemove = new List<string>();
            // Entries are kept by position in DownloadFiles' enumeration order: with a count of 3
            // and five entries, the entries at positions 3 and 4 are removed.
            for (int intIndex = 0; intIndex < SEWebInstallConstants.DownloadFiles.Count; intIndex++)
            {
                if (intIndex >= intPackageFilesCount)
                {
                    // Add to temp collection for deletion later
                    filesToRemove.Add(SEWebInstallConstants.DownloadFiles.ElementAt(intIndex).Key);
                }
            }

            // Remove invalid entries
            foreach (string strFileUrl in filesToRemove)
            {
                // Removal happens after the scan, since removing during it would shift the
                // positions ElementAt reads.
                SEWebInstallConstants.DownloadFiles.Remove(strFileUrl);
            }
        }

        /// <summary>
        /// Runs IsExistingPackagevalid on an STA thread and holds the Shown handler, while still
        /// pumping window messages, until bThreadProcessingComplete turns true; the caller reads
        /// the outcome from bValidPackage afterwards.
        /// </summary>
        private void CheckExistingPackage()
        {
            // Cleared first because the flag is shared and this method runs twice, before and
            // after the download; a leftover true would end the wait at once.
            SEWebInstallConstants.bThreadProcessingComplete = false;

            // start a new thread to invoke the package file validation.
            Thread t = new Thread(SEWebInstallUtilities.IsExistingPackagevalid);
            t.SetApartmentState(ApartmentState.STA);
            t.Start();

            // wait till the thread processing is complete
            while (!SEWebInstallConstants.bThreadProcessingComplete)
            {
                // Polls every 100 ms. bTerminateApplication is not tested here, so a cancel takes
                // effect only after the validation thread finishes and the caller checks the flag.
                Thread.Sleep(100);
                Application.DoEvents();
            }
        }
        /// <summary>
        /// This is run once the form is shown. 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void frmProgressShown(System.Object sender, System.EventArgs e)
        {
            #region Private variables

            // Installation root folder
            string strRootfolder = "";

            //Solid Edge Eval Package location C:\Solid_Edge.exe 
            string strPackage = "";

            //Solid Edge Eval Install Download Url
            string strDownloadURL = "";

            // Ini file
            string strIniFileLocation = "";

            #endregion

            // Fills strIniFileLocation through the ref parameter; here the value is only logged.
            SEWebInstallUtilities.GetPackageIniFileLocation(ref strIniFileLocation);

            SEWebInstallLog.WriteLog("Ini File: " + strIniFileLocation);

            // When set, download, extraction, setup and the update program are all skipped, and
            // the handler goes straight to stage 4: copying the ini and activating the license in
            // the existing install folder.
            if (SEWebInstallConstants.B_PROCEED_TO_LICENSE_ACTIVATION)
            {
                // Proceed to License Acticate
                SEWebInstallLog.WriteLog("Solid Edge installed version either same of greater than Ini version - goto License Activation");
            }
            else
            {
                // Stage 1: download row active and its bar visible.
                ChangeProgressControlsState(1);
                // Get Root folder
                strRootfolder = SEWebInstallConstants.STR_ROOT_FOLDER;
                SEWebInstallLog.WriteLog("Root Folder: " + strRootfolder);

                // The root folder receives the downloaded chunks, the package and the extracted
                // setup folder.
                if (!System.IO.Directory.Exists(strRootfolder))
                {
                    SEWebInstallLog.WriteLog("Create Install Root Folder: " + strRootfolder);
                    // Create Solid Edge root folder for installation
                    System.IO.Directory.CreateDirectory(strRootfolder);
                }

                // Get Installation Url
                strDownloadURL = "";
                // Used only in the log lines of this handler.
                strDownloadURL = SEWebInstallValues.DownloadEXEUrl;
                SEWebInstallLog.WriteLog("DownloadURL: " + strDownloadURL);

                // Build eval setup package location C:/Solid_Edge/Solid_Edge.exe
                strPackage = strRootfolder;
                if (!strPackage.EndsWith("\\"))
                {
                    strPackage += "\\";
                }
                // Package path: root folder, a backslash, then SE_EVAL_PACKAGE_NAME.
                strPackage += SEWebInstallConstants.SE_EVAL_PACKAGE_NAME;
                SEWebInstallLog.WriteLog("Eval Package: " + strPackage);


                // Validate chunk urls and remove un wanted links
                ValidateChunkUrls();
                // Add remaining url to validation complete dictionary
                foreach (var item in SEWebInstallConstants.DownloadFiles.Keys)
                {
                    // Every chunk left after ValidateChunkUrls starts as not yet valid;
                    // WebPackageDownloadManager fetches the entries still false when it runs.
                    SEWebInstallConstants.DownloadFilesValid.Add(item, false);
                }

                // Verify whether existing package can be used
                CheckExistingPackage();

                // Update UI
                Application.DoEvents();
                // A cancel confirmed while the existing package was being checked.
                if (bTerminateApplication)
                {
                    // User terminated application verifying package
                    SEWebInstallUtilities.SendTelemtryData("999", "User termination during Package validation");
                    SEWebInstallLog.WriteLog("User Termination during Download package validation.");
                    // Close App
                    Application.Exit();
                    return;
                }
                else if (SEWebInstallConstants.bValidPackage)
                {
                    // A previously downloaded package passed the check, so the download stage is
                    // skipped.
                    SEWebInstallUtilities.SendTelemtryData("2ba");
                    SEWebInstallLog.WriteLog("Previously downloaded package is valid.  Proceeding to installation step.");
                }
                else
                {
                    // When DOWNLAOD_URL_VALID is false the installer exits before any download
                    // starts.
                    if (!SEWebInstallConstants.DOWNLAOD_URL_VALID)
                    {
                        SEWebInstallLog.WriteLog("Download URL is not valid terminating: " + strDownloadURL);
                        SEWebInstallUtilities.SendTelemtryData("888", ("Download URL is not valid "));
                        Application.Exit();
                        return;
                    }
                    SEWebInstallUtilities.SendTelemtryData("2");

                    // Start Downloads
                    // Download Install package files from G-Drive
                    SEWebInstallLog.WriteLog("***Begin Download");
                    // Start and end times bracket the download in the log.
                    SEWebInstallLog.WriteLog("Start time:" + System.DateTime.Now.ToString());

                    // Blocks until the bar reaches 100, the network is lost or the user cancels,
                    // pumping messages meanwhile.
                    bool bSuccess = WebPackageDownloadManager(strRootfolder);

                    SEWebInstallLog.WriteLog("End time:" + System.DateTime.Now.ToString());
                    Application.DoEvents();

                    // Entered on a failed download that was not a user cancel, or on any network
                    // loss.
                    if ((!bSuccess && !bTerminateApplication) || bNetworkFailure)
                    {
                        // A failure while the network still looks connected skips the message and
                        // falls through; the package check below then decides, and an incomplete
                        // package ends the installer there.
                        if (bNetworkFailure || !SEWebInstallUtilities.IsNetworkConnected())
                        {
                            // Inform user about network failure
                            string strMsgBoxMsg = L10NStrings.GetStringForResourceID("STR_NETWORK_FAILURE");
                            string strLocalTitle = L10NStrings.GetStringForResourceID("STR_TITLE");
                            // The message box is modal; the installer exits once it is dismissed.
                            MessageBox.Show(strMsgBoxMsg, strLocalTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            SEWebInstallUtilities.SendTelemtryData("888", "Download Error");
                            // Close the app
                            Application.Exit();
                            return;
                        }
                    }

                    // User cancel during the download.
                    if (bTerminateApplication)
                    {
                        // Closed the installer during download
                        SEWebInstallUtilities.SendTelemtryData("999", "User termination during download");
                        SEWebInstallLog.WriteLog("User Termination during Download.");
                        // Close App
                        Application.Exit();
                        return;
                    }

                    SEWebInstallLog.WriteLog("***End Download");
                    SEWebInstallUtilities.SendTelemtryData("2b");

                    // Validate the downloaded package
                    CheckExistingPackage();
                    if (bTerminateApplication)
                    {
                        // User terminated application verifying package
                        SEWebInstallUtilities.SendTelemtryData("999", "User termination during Package validation");
                        SEWebInstallLog.WriteLog("User Termination during Download package validation.");
                        // Close App
                        Application.Exit();
                        return;
                    }

                    // The freshly downloaded package must pass the check before extraction.
                    if (!SEWebInstallConstants.bValidPackage)
                    {
                        SEWebInstallUtilities.SendTelemtryData("888", "Downloaded package is invalid. Terminating");
                        SEWebInstallLog.WriteLog("Downloaded package is invalid. Terminating");
                        // Close App
                        Application.Exit();
                        return;
                    }
                }

                // Applies to a reused package as well as a new download: the package stays on disk
                // and the installer stops before extraction.
                if (SEWebInstallConstants.B_TERMINATE_AFTER_DOWNLOAD)
                {
                    // User detected older version exiting
                    string strMsgBoxMsg = L10NStrings.GetStringForResourceID("STR_PREVIOUS_SE_VERSION_FOUND");
                    string strLocalTitle = L10NStrings.GetStringForResourceID("STR_TITLE");
                    MessageBox.Show(strMsgBoxMsg, strLocalTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    SEWebInstallUtilities.SendTelemtryData("888", "Another SE version exists, terminating after download");
                    // Close App
                    Application.Exit();
                    return;
                }
                // Change UI progress 
                ChangeProgressControlsState(2);

                //Solid Edge Installation folder
                string strSEFolder = strRootfolder;

                // We are installing to same folder as the previous offline installation.  Check and delete the folder first.
                // Try for a certain number of times.
                Int32 i32Rty = 1;
                // At most five delete attempts, five seconds apart; the loop ends as soon as the
                // folder is gone.
                while (System.IO.Directory.Exists(strSEFolder + "\\Solid Edge") && i32Rty <= 5)
                {
                    try
                    {
                        if (System.IO.Directory.Exists(strSEFolder + "\\Solid Edge"))
                        {
                            // Recursive delete of an earlier extraction.
                            System.IO.Directory.Delete(strSEFolder + "\\Solid Edge", true);
                        }
                    }
                    catch (Exception)
                    {
                        SEWebInstallLog.WriteLog("SE Installation folder " + strSEFolder + "\\Solid Edge cannot be deleted, Attempt:" + i32Rty.ToString());
                        // Each failure advances i32Rty from 1; after the fifth failure it reaches
                        // 6 and the installer exits.
                        i32Rty++;
                        if (i32Rty == 6)
                        {
                            SEWebInstallLog.WriteLog("SE Installation folder " + strSEFolder + "\\Solid Edge cannot be deleted, terminating after five attempts");
                            SEWebInstallUtilities.SendTelemtryData("888", ("SE Installation folder " + strSEFolder + "\\Solid Edge cannot be deleted, terminating after five attempts"));
                            Application.Exit();
                            return;
                        }
                        else
                        {
                            // Waits before the next attempt so whatever holds the folder has time
                            // to release it.
                            Thread.Sleep(5000);
                        }
                    }
                }
     
                // Start self extraction of file
                try
                {
                    // check existing process in run book
                    KillCreatedProcess(SEWebInstallConstants.SE_EVAL_PACKAGE_NAME);

                    SEWebInstallUtilities.SendTelemtryData("3");

                    // Start unpacking
                    // Unpack downloaded exe - C:\Solid_edge\Download\Solid_Edge.exe
                    // Extracted to - C:\Solid_edge location
                    SEWebInstallLog.WriteLog("***Begin Package extraction");
                    SEWebInstallLog.WriteLog("Eval package: " + strPackage);
                    SEWebInstallLog.WriteLog("Package extraction folder: " + strSEFolder);

                    // Created on the window thread, so its ProgressChanged and RunWorkerCompleted
                    // handlers run on this thread when DoEvents pumps them.
                    BackgroundWorker bkworkerUnpack = new BackgroundWorker();
                    bkworkerUnpack.DoWork += new DoWorkEventHandler(bkWorkerUnpack_DoWork);
                    bkworkerUnpack.ProgressChanged += new ProgressChangedEventHandler(bkWorkerUnpack_ProgressChanged);
                    bkworkerUnpack.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bkWorkerUnpack_RunWorkerCompleted);
                    // Required before ReportProgress, which throws InvalidOperationException
                    // otherwise.
                    bkworkerUnpack.WorkerReportsProgress = true;
                    // Package path and target folder travel as one string split at the first '|':
                    // C:\R\pkg.exe|C:\R gives package C:\R\pkg.exe and folder C:\R.
                    bkworkerUnpack.RunWorkerAsync(strPackage + "|" + strSEFolder);

                    // this is to make the UI to wait for the thread operation complete
                    // process the event dispatcher queue to handle system shut down(WM_QUERYENDSESSION) or 
                    // any other window message
                    while (bkworkerUnpack.IsBusy)
                    {
                        // IsBusy clears only when the completion callback runs on this thread,
                        // which DoEvents lets happen, so the loop cannot end without pumping.
                        Application.DoEvents();
                    }

                    //Set the progress bar to 100 upon successful completion of unpacking
                    if (100 != prgPrepInstall.Value)
                    {
                        // Forced to 100 whether or not extraction worked; the folder and setup.exe
                        // checks below decide.
                        prgPrepInstall.Value = 100;
                        Application.DoEvents();
                    }
                }
                catch (Exception ex)
                {
                    // Logged only; the steps continue, and the setup.exe checks end the installer
                    // if nothing was extracted.
                    SEWebInstallLog.WriteLog("PackageExtraction error: " + ex.ToString());
                    SEWebInstallUtilities.SendTelemtryData("888", "PackageExtraction error: " + ex.ToString());
                }
                // Cancel during extraction: the package process is killed again before exiting.
                if (bTerminateApplication)
                {
                    KillCreatedProcess(SEWebInstallConstants.SE_EVAL_PACKAGE_NAME);
                    // Terminating 
                    SEWebInstallLog.WriteLog("User termination during unpacking");
                    SEWebInstallUtilities.SendTelemtryData("999", "User termination during unpacking");
                    // Exit App
                    Application.Exit();
                    return;
                }

                SEWebInstallLog.WriteLog("***End Package extraction");
                SEWebInstallUtilities.SendTelemtryData("3a");

                // Change UI progress status
                // Start SE installation
                SEWebInstallUtilities.SendTelemtryData("4");

                // Stage 3 disables the cancel button, so from here on neither the button nor
                // Alt+F4 can set bTerminateApplication.
                ChangeProgressControlsState(3);

                SEWebInstallLog.WriteLog("***Begin SE Installation");

                // Build solid edge install process parameters
                string strSEInstallExe = "";
                string strSEInstallArgs = "";
                string strSESetupFolder = "";
                // Extraction is expected to leave setup.exe in this subfolder of the root folder.
                strSESetupFolder = strSEFolder + "\\Solid Edge";

                // Check setup.exe folder
                if (!System.IO.Directory.Exists(strSESetupFolder))
                {
                    SEWebInstallLog.WriteLog("SE installation folder doesn't exist-terminating: " + strSESetupFolder);
                    SEWebInstallUtilities.SendTelemtryData("888", ("SE installation folder doesn't exist"));
                    Application.Exit();
                    return;
                }

                // Check setup exe path
                if (!System.IO.File.Exists(strSESetupFolder + "\\setup.exe"))
                {
                    SEWebInstallLog.WriteLog("Setup.exe doesn't exist in folder-terminating: " + strSESetupFolder);
                    SEWebInstallUtilities.SendTelemtryData("888", ("Setup.exe doesn't exist in folder"));
                    Application.Exit();
                    return;
                }

                // Ensures a trailing backslash so the paths appended below join correctly.
                if (!strInstallLocation.EndsWith("\\"))
                {
                    strInstallLocation += "\\";
                }
                strLicenseFile = strInstallLocation + "Preferences\\SELicense.lic";

                string strLog = "";

                string strLogBackupCopy = "";
                // Suffix counter for moving an older setup log aside.
                uint uExt = 0;

                // Setup's verbose log goes to the user's temp folder.
                strLog = System.IO.Path.GetTempPath();
                if (!strLog.EndsWith("\\"))
                {
                    strLog += "\\";
                }
                strLog += "SESilentInstall.log";
                SEWebInstallLog.WriteLog("SE installation log file: " + strLog);

                // Rename log file
                strLogBackupCopy = strLog;
                // An existing log is moved to the first free numbered name: if SESilentInstall.log
                // and SESilentInstall_0.log exist, it becomes SESilentInstall_1.log.
                if (System.IO.File.Exists(strLog))
                {
                    while (System.IO.File.Exists(strLogBackupCopy))
                    {
                        strLogBackupCopy = strLog.Replace(".log", ("_" + uExt.ToString() + ".log"));
                        uExt++;
                    }
                    System.IO.File.Move(strLog, strLogBackupCopy);
                }

                // Build Install cmd 
                strSEInstallExe = strSESetupFolder + "\\setup.exe";
                // /s runs setup silently, each /v"..." passes its text on to the MSI installer,
                // and /qn there means no user interface.
                strSEInstallArgs = "/s /clone_wait /v\"/qn\"";
                // Quotes are stripped from the path and escaped quotes wrap it: for C:\X\ this
                // renders /v"INSTALLDIR=\"C:\X\"".
                strSEInstallArgs += " /v\"INSTALLDIR=\\\"" + strInstallLocation.Replace("\"", "") + "\"\"";
                // For C:\X\Preferences\SELicense.lic this renders
                // /v"USERFILESPEC=\"C:\X\Preferences\SELicense.lic\"", the same ending INSTALLDIR
                // gets from its trailing backslash.
                strSEInstallArgs += " /v\"USERFILESPEC=\\\"" + strLicenseFile.Replace("\"", "") + "\\\"\"";

                // Silent install and log
                if (SEWebInstallConstants.SE_INSTALL_ENGLISH)
                {
                    // Added only when SE_INSTALL_ENGLISH is set.
                    strSEInstallArgs += " /v\"INSTALLENGLISH=Yes\"";
                }
                // /l*v asks the installer for a verbose log of everything, written to strLog.
                strSEInstallArgs += " /v\"/l*v \\\"" + strLog + "\\\"\"";

                SEWebInstallLog.WriteLog("SE installation command: " + strSEInstallExe);
                SEWebInstallLog.WriteLog("SE installation args: " + strSEInstallArgs);

                // Start installing
                BackgroundWorker bkworkerInstall = new BackgroundWorker();
                bkworkerInstall.DoWork += new DoWorkEventHandler(bkWorkerInstall_DoWork);
                bkworkerInstall.ProgressChanged += new ProgressChangedEventHandler(bkWorkerInstall_ProgressChanged);
                bkworkerInstall.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bkWorkerInstall_RunWorkerCompleted);
                bkworkerInstall.WorkerReportsProgress = true;
                // Same exe|args packing as extraction; the split is at the first '|', so the
                // arguments may contain '|' but the exe path may not.
                bkworkerInstall.RunWorkerAsync(strSEInstallExe + "|" + strSEInstallArgs);

                // this is to make the UI to wait for the thread operation complete
                // process the event dispatcher queue to handle system shut down(WM_QUERYENDSESSION) or
                // any other window message
                while (bkworkerInstall.IsBusy)
                {
                    Application.DoEvents();
                }

                if (prgInstallSE.Value != 100)
                {
                    // Forced to 100; the Edge.exe check below decides whether setup worked.
                    prgInstallSE.Value = 100;
                    Application.DoEvents();
                }

                // Validate last setup installation
                if (!Directory.Exists(strInstallLocation + @"Program") || !File.Exists(strInstallLocation + @"Program\Edge.exe"))
                {
                    // Reached when the Program folder or Program\Edge.exe is missing after setup;
                    // that on-disk result is the only success test for this stage.
                    SEWebInstallUtilities.SendTelemtryData("888", "Installation failure");
                    SEWebInstallLog.WriteLog("Installation failure (Edge.exe doesn't exist in folder : " + strInstallLocation + "\\Edge.exe-terminating: ");
                    Application.Exit();
                    return;
                }

                SEWebInstallLog.WriteLog("***End SE Installation");
                SEWebInstallUtilities.SendTelemtryData("4a");


                if (bTerminateApplication)
                {
                    SEWebInstallUtilities.SendTelemtryData("999", "User termination after installation");

                    // Clean app
                    Application.Exit();
                    return;
                }



                // Check for files that are to be installed after product install step
                string strMP3FileLoc = strSESetupFolder + "\\Update\\Solid_Edge_MSI_MP3.exe";
                // No arguments: the packed string ends in '|', and the worker's split yields an
                // empty argument string.
                string strMP3Args = "";

                // Install MP3
                if (File.Exists(strMP3FileLoc))
                {
                    // Runs only when setup left this update program under Update; its absence is
                    // not an error.
                    BackgroundWorker bkworkerMPInstall = new BackgroundWorker();
                    bkworkerMPInstall.DoWork += new DoWorkEventHandler(bkWorkerMPInstall_DoWork);
                    bkworkerMPInstall.ProgressChanged += new ProgressChangedEventHandler(bkWorkerMPInstall_ProgressChanged);
                    bkworkerMPInstall.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bkWorkerMPInstall_RunWorkerCompleted);
                    bkworkerMPInstall.WorkerReportsProgress = true;
                    // this is to make the UI to wait for the thread operation complete
                    // process the event dispatcher queue to handle system shut down(WM_QUERYENDSESSION) or 
                    // any other window message
                    bkworkerMPInstall.RunWorkerAsync(strMP3FileLoc + "|" + strMP3Args);
                    // Same busy-wait as the other stages; the bar does not move, because this
                    // worker never reports progress.
                    while (bkworkerMPInstall.IsBusy)
                    {
                        Application.DoEvents();
                    }

                    // Logged whether or not the update program succeeded; its completion handler
                    // logs any error.
                    SEWebInstallLog.WriteLog("***End SE MP3 Installation");
                }
            }

            // CHange UI progress status
            // Start license activation
            ChangeProgressControlsState(4);

            SEWebInstallUtilities.SendTelemtryData("5");

            // Copy SEDownload_Info.ini to Install Location
            SEWebInstallLog.WriteLog("***Copy Download_Info.ini to Preferences");
            // A missing source ini only logs and returns; a missing Preferences folder sets
            // bTerminateApplication.
            CopyDownloadInfoIni(strInstallLocation);
            // A missing Preferences folder ends the installer before activation.
            if (bTerminateApplication)
            {
                Application.Exit();
                return;
            }

            SEWebInstallLog.WriteLog("***Begin license activation");

            // Build license activation parameters
            string strActivationCode = "";
            string strActivationExe = "";
            string strActivationArgs = "";

            strActivationCode = SEWebInstallValues.ActivationCode;
            // The code itself is never written to the log, only whether one exists.
            SEWebInstallLog.WriteLog("Activation code: " + (string.IsNullOrEmpty(strActivationCode) ? "<none>" : "<hidden>"));

            // Needed on the activation-only path, which skips the earlier append.
            if (!strInstallLocation.EndsWith("\\"))
            {
                strInstallLocation += "\\";
            }

            // License wizard inside the installed Program folder.
            strActivationExe = strInstallLocation + "Program\\" + SEWebInstallConstants.SE_LICENSE_WIZARD;
            // Passed to the wizard as ACID=<code>; an empty code gives a bare ACID=.
            strActivationArgs = "ACID=" + strActivationCode;
            SEWebInstallLog.WriteLog("License activation Cmd: " + strActivationExe);
            SEWebInstallLog.WriteLog("License activation Arg: ACID=<hidden>");

            // Check for silent exe path existance
            if (!System.IO.File.Exists(strActivationExe))
            {
                SEWebInstallLog.WriteLog("License activation cmd doesn't exist -terminating: " + strActivationExe);
                SEWebInstallUtilities.SendTelemtryData("888", ("License activation cmd doesn't exist"));
                Application.Exit();
                return;
            }

            // Start license acitvation
            BackgroundWorker bkworkerActivateLicense = new BackgroundWorker();
            bkworkerActivateLicense.DoWork += new DoWorkEventHandler(bkWorkerActivateLicense_DoWork);
            bkworkerActivateLicense.ProgressChanged += new ProgressChangedEventHandler(bkWorkerActivateLicense_ProgressChanged);
            bkworkerActivateLicense.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bkWorkerActivateLicense_RunWorkerCompleted);
            bkworkerActivateLicense.WorkerReportsProgress = true;
            // Same exe|args packing; activation has no later success check, so the installer exits
            // after the wizard ends whatever its outcome.
            bkworkerActivateLicense.RunWorkerAsync(strActivationExe + "|" + strActivationArgs);

            while (bkworkerActivateLicense.IsBusy)
            {
                Application.DoEvents();
            }

            if (prgActivate.Value != 100)
            {
                prgActivate.Value = 100;
                Application.DoEvents();
            }

            // Installation and License activation complete
            SEWebInstallLog.WriteLog("***Activate license end");
            SEWebInstallUtilities.SendTelemtryData("5a");

            SEWebInstallUtilities.SendTelemtryData("9");

            // Close App
            Application.Exit();
        }

        /// <summary>
        /// The method takes care of changing progress bar control state
        /// </summary>
        /// <param name="intProcessState"></param>
        private void ChangeProgressControlsState(int intProcessState)
        {
            // Change progress image
            ChangeImageControls(intProcessState);

            // Change progress txt
            ChangeTextControls(intProcessState);

            // Change progress bar
            ChangeProgressbarControls(intProcessState);

            // Disable cancel button after install and activation step
            if (intProcessState == 3 || intProcessState == 4)
            {
                // Disabling the button also blocks the Alt+F4 cancel, since frmProgress_KeyDown
                // checks btnCancel.Enabled.
                btnCancel.Enabled = false;
            }

            // Pumps messages and repaints so the new stage shows at once while the Shown handler
            // keeps the window thread busy.
            Application.DoEvents();
            Refresh();
        }

        /// <summary>
        /// The method handles image change as per process state
        /// </summary>
        /// <param name="intProcessState"></param>
        private void ChangeImageControls(int intProcessState)
        {
            // Example, state 3: download and preparation show completed, install shows the
            // animation, activation shows not started. Any other value leaves the images as they
            // are.
            switch (intProcessState)
            {
                case 1:  // Download process state
                    pictDownload.Image = SEWebInstallImages.Install_Progress_anim;
                    pictPrepInstall.Image = SEWebInstallImages.Install_Not_Started;
                    pictInstallSE.Image = SEWebInstallImages.Install_Not_Started;
                    pictActivate.Image = SEWebInstallImages.Install_Not_Started;
                    break;
                case 2: // Package unpack process state
                    pictDownload.Image = SEWebInstallImages.Install_Complete;
                    pictPrepInstall.Image = SEWebInstallImages.Install_Progress_anim;
                    pictInstallSE.Image = SEWebInstallImages.Install_Not_Started;
                    pictActivate.Image = SEWebInstallImages.Install_Not_Started;
                    break;
                case 3: // SE Install process state
                    pictDownload.Image = SEWebInstallImages.Install_Complete;
                    pictPrepInstall.Image = SEWebInstallImages.Install_Complete;
                    pictInstallSE.Image = SEWebInstallImages.Install_Progress_anim;
                    pictActivate.Image = SEWebInstallImages.Install_Not_Started;
                    break;
                case 4: // License Activation process state
                    pictDownload.Image = SEWebInstallImages.Install_Complete;
                    pictPrepInstall.Image = SEWebInstallImages.Install_Complete;
                    pictInstallSE.Image = SEWebInstallImages.Install_Complete;
                    pictActivate.Image = SEWebInstallImages.Install_Progress_anim;
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// The method handles text change as per process state
        /// </summary>
        /// <param name="intProcessState"></param>
        private void ChangeTextControls(int intProcessState)
        {
            // The current stage is enabled and bold; finished stages stay enabled in regular type
            // with their completed captions; later stages are disabled. Any other value changes
            // nothing.
            switch (intProcessState)
            {
                case 1: // Download State
                    txtReceivingFiles.Enabled = true;
                    txtPrepareInstall.Enabled = false;
                    txtInstallSE.Enabled = false;
                    txtActivate.Enabled = false;
                    // Each new Font is built from the control's current font with only the style
                    // changed.
                    txtReceivingFiles.Font = new System.Drawing.Font(txtReceivingFiles.Font, FontStyle.Bold);
                    txtPrepareInstall.Font = new System.Drawing.Font(txtPrepareInstall.Font, FontStyle.Regular);
                    txtInstallSE.Font = new System.Drawing.Font(txtInstallSE.Font, FontStyle.Regular);
                    txtActivate.Font = new System.Drawing.Font(txtActivate.Font, FontStyle.Regular);
                    lblMessage.Text = L10NStrings.GetStringForResourceID("STR_RECEIVING_FILES_MSG");
                    break;
                case 2: // Unpack State

                    txtReceivingFiles.Enabled = true;
                    txtPrepareInstall.Enabled = true;
                    txtInstallSE.Enabled = false;
                    txtActivate.Enabled = false;
                    txtReceivingFiles.Text = L10NStrings.GetStringForResourceID("STR_RECEIVED_FILES");
                    txtReceivingFiles.Font = new System.Drawing.Font(txtReceivingFiles.Font, FontStyle.Regular);
                    txtPrepareInstall.Font = new System.Drawing.Font(txtPrepareInstall.Font, FontStyle.Bold);
                    txtInstallSE.Font = new System.Drawing.Font(txtInstallSE.Font, FontStyle.Regular);
                    txtActivate.Font = new System.Drawing.Font(txtActivate.Font, FontStyle.Regular);
                    lblMessage.Text = L10NStrings.GetStringForResourceID("STR_PREPARE_INSTALLATION_MSG");
                    break;
                case 3: // SE install state
                    txtReceivingFiles.Enabled = true;
                    txtPrepareInstall.Enabled = true;
                    txtInstallSE.Enabled = true;
                    txtActivate.Enabled = false;
                    txtReceivingFiles.Text = L10NStrings.GetStringForResourceID("STR_RECEIVED_FILES");
                    txtPrepareInstall.Text = L10NStrings.GetStringForResourceID("STR_PREPARED_INSTALLATION");
                    txtReceivingFiles.Font = new System.Drawing.Font(txtReceivingFiles.Font, FontStyle.Regular);
                    txtPrepareInstall.Font = new System.Drawing.Font(txtPrepareInstall.Font, FontStyle.Regular);
                    txtInstallSE.Font = new System.Drawing.Font(txtInstallSE.Font, FontStyle.Bold);
                    txtActivate.Font = new System.Drawing.Font(txtActivate.Font, FontStyle.Regular);
                    lblMessage.Text = L10NStrings.GetStringForResourceID("STR_INSTALL_SOLIDEDGE_MSG");
                    break;
                case 4: // License Activation state
                    txtReceivingFiles.Enabled = true;
                    txtPrepareInstall.Enabled = true;
                    txtInstallSE.Enabled = true;
                    txtActivate.Enabled = true;
                    txtReceivingFiles.Text = L10NStrings.GetStringForResourceID("STR_RECEIVED_FILES");
                    txtPrepareInstall.Text = L10NStrings.GetStringForResourceID("STR_PREPARED_INSTALLATION");
                    txtInstallSE.Text = L10NStrings.GetStringForResourceID("STR_INSTALLED_SOLIDEDGE");
                    txtReceivingFiles.Font = new System.Drawing.Font(txtReceivingFiles.Font, FontStyle.Regular);
                    txtPrepareInstall.Font = new System.Drawing.Font(txtPrepareInstall.Font, FontStyle.Regular);
                    txtInstallSE.Font = new System.Drawing.Font(txtInstallSE.Font, FontStyle.Regular);
                    txtActivate.Font = new System.Drawing.Font(txtActivate.Font, FontStyle.Bold);
                    lblMessage.Text = L10NStrings.GetStringForResourceID("STR_PRODUCT_ACTIVATION_MSG");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The method handles desiable progress bar as per state
        /// </summary>
        /// <param name="intProcessState"></param>
        private void ChangeProgressbarControls(int intProcessState)
        {
            // Only the current stage's bar is visible; the others are hidden, not reset.
            switch (intProcessState)
            {
                case 1: // Download state
                    prgDownload.Visible = true;
                    prgPrepInstall.Visible = false;
                    prgInstallSE.Visible = false;
                    prgActivate.Visible = false;
                    break;
                case 2: // Package unpack state
                    prgDownload.Visible = false;
                    prgPrepInstall.Visible = true;
                    prgInstallSE.Visible = false;
                    prgActivate.Visible = false;
                    break;
                case 3: // SE Install state
                    prgDownload.Visible = false;
                    prgPrepInstall.Visible = false;
                    prgInstallSE.Visible = true;
                    prgActivate.Visible = false;
                    break;
                case 4: // License activation state
                    prgDownload.Visible = false;
                    prgPrepInstall.Visible = false;
                    prgInstallSE.Visible = false;
                    prgActivate.Visible = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Starts Program\edge.exe under the given folder, if that file exists, with the exe's
        /// folder as working directory, waits five seconds and releases the process handle without
        /// ending the program; any failure is ignored.
        /// </summary>
        private void StartSolidEdge(string strInstallFolder)
        {
            string strSEFile = strInstallFolder;
            if (!strSEFile.EndsWith("\\"))
            {
                strSEFile += "\\";
            }
            strSEFile += "Program\\edge.exe";

            // Try spawning a window
            if (File.Exists(strSEFile))
            {
                 // Any failure starting the program is ignored.
                 try
                {
                    ProcessStartInfo processStartInfo = new ProcessStartInfo();
                    processStartInfo.FileName = strSEFile;
                    processStartInfo.Arguments = "";
                    // Started directly, without the shell.
                    processStartInfo.CreateNoWindow = true;
                    processStartInfo.UseShellExecute = false ;
                    processStartInfo.WindowStyle = ProcessWindowStyle.Normal;
                    // Working directory is the exe's folder: everything before its last backslash.
                    processStartInfo.WorkingDirectory = strSEFile.Substring(0, strSEFile.LastIndexOf("\\"));

                    Process myProcess = new Process();
                    myProcess.StartInfo = processStartInfo;
                    myProcess.Start();
                    // Five-second pause on the calling thread before the handle is released.
                    Thread.Sleep(5000);
                    // Close frees this object's handle; the started program keeps running.
                    myProcess.Close();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// The method copies the SEDownload_Info.ini downloaded from G-drive to SE installed location
        /// </summary>
        /// <param name="strSEInstallFolder"></param>
        private void CopyDownloadInfoIni(string strSEInstallFolder)
        {
            string strInstallIniFile = "";

            // Same source as the ini logged at the start of frmProgressShown.
            SEWebInstallUtilities.GetPackageIniFileLocation(ref strInstallIniFile);

            SEWebInstallLog.WriteLog("Down load ini source: " + strInstallIniFile);

            // No source ini: nothing is copied and the flag is left alone, so activation still
            // runs.
            if (!System.IO.File.Exists(strInstallIniFile))
            {
                SEWebInstallLog.WriteLog("Down load ini file : " + strInstallIniFile + " doesn't exist");
                return;
            }

            // Remove program folder if exits in installation folder
            string strInstallFolder = strSEInstallFolder;
            // A folder given as ...\Program is taken up one level: C:\X\Program becomes C:\X.
            if (strInstallFolder.EndsWith(@"\Program"))
            {
                // Cuts at the last backslash, dropping \Program.
                strInstallFolder = strInstallFolder.Substring(0, strInstallFolder.LastIndexOf("\\"));
            }
            if (!strInstallFolder.EndsWith("\\"))
            {
                strInstallFolder += "\\";
            }
            // The copy goes to the Preferences folder of the install.
            strInstallFolder += "Preferences\\";

            // Checking installation folder exitance
            if (!System.IO.Directory.Exists(strInstallFolder))
            {
                SEWebInstallLog.WriteLog("Preferences Folder doesn't exist - terminating: " + strInstallFolder);
                // The only failure here that stops the installer; frmProgressShown checks the flag
                // right after this call.
                bTerminateApplication = true;
                return;
            }

            // Build SEDonwload_Info.ini path
            strSEDownloadInfoFile = strInstallFolder + "SEDownload_Info.ini";

            SEWebInstallLog.WriteLog("Down load ini destination: " + strSEDownloadInfoFile);

            // Check existing & delete
            if (System.IO.File.Exists(strInstallIniFile) && System.IO.File.Exists(strSEDownloadInfoFile))
            {
                // Rename file 
                string strRenameTo;
                // Finds the first free numbered name: SEDownload_Info_0.ini, then _1, and so on.
                uint uExt = 0;
                strRenameTo = strSEDownloadInfoFile.Replace(".ini", "_" + uExt.ToString() + ".ini");
                while (System.IO.File.Exists(strRenameTo))
                {
                    uExt++;
                    strRenameTo = strSEDownloadInfoFile.Replace(".ini", "_" + uExt.ToString() + ".ini");
                }

                SEWebInstallLog.WriteLog("Renaming: " + strSEDownloadInfoFile + " to " + strRenameTo);
                // The older copy is kept under that name so the copy below does not meet an
                // existing file.
                System.IO.File.Move(strSEDownloadInfoFile, strRenameTo);
            }

            // Copy ini file
            SEWebInstallLog.WriteLog("Copying: " + strInstallIniFile + " to " + strSEDownloadInfoFile);
            // File.Copy without overwrite; the destination was moved aside above if it existed.
            System.IO.File.Copy(strInstallIniFile, strSEDownloadInfoFile);

        }
        #endregion

        #region "Background worker for self extraction"

        /// <summary>
        /// Thread to unpack package
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bkWorkerUnpack_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker bkworker = sender as BackgroundWorker;

            int intPercentage = 0;

            // Argument is package|folder as packed in frmProgressShown.
            string strArgument = e.Argument.ToString();
            // Everything before the first '|' is the package, everything after it the folder.
            string strPackage = strArgument.Substring(0, strArgument.IndexOf("|"));
            string strFolder = strArgument.Substring(strArgument.IndexOf("|") + 1);

            // Extract files
            if (System.IO.File.Exists(strPackage))
            {
                // Delete Solid edge folder
                if (System.IO.Directory.Exists(strFolder + "\\Solid Edge"))
                {
                    // An exception here ends DoWork and reaches the completion handler as e.Error.
                    System.IO.Directory.Delete(strFolder + "\\Solid Edge", true);
                }

                DateTime dtProcessStartTime;

                ProcessStartInfo processStartInfo = new ProcessStartInfo();
                processStartInfo.FileName = strPackage;
                // The folder follows -o with no space and no quotes.
                processStartInfo.Arguments = "-o" + strFolder;
                processStartInfo.CreateNoWindow = true;
                // Started directly, without the shell.
                processStartInfo.UseShellExecute = false;

                Process myProcess = new Process();
                myProcess.StartInfo = processStartInfo;
                myProcess.Start();

                // Get process start time
                dtProcessStartTime = myProcess.StartTime;
                UInt32 u32CurrentProcessExecTime = 0;
                UInt32 u32PreviousProcessExecTime = 0;
                // Polls HasExited without sleeping until the process ends.
                while (!myProcess.HasExited)
                {
                    // Elapsed time since start, rounded by Convert.ToUInt32 to the nearest whole
                    // second.
                    u32CurrentProcessExecTime = Convert.ToUInt32(DateTime.Now.Subtract(dtProcessStartTime).TotalSeconds);
                    // Every 2 seconds
                    if (u32CurrentProcessExecTime > 0 && u32PreviousProcessExecTime != u32CurrentProcessExecTime && u32CurrentProcessExecTime % 2 == 0)
                    {
                        // One percent per even second, capped at 100: 2 s gives 1, 4 s gives 2,
                        // and the bar fills after about 200 s whatever the real progress.
                        if (intPercentage < 100)
                        {
                            // Update progress bar
                            bkworker.ReportProgress(++intPercentage);
                        }
                        // Remembers the second just handled so repeated passes within it do not
                        // report again.
                        u32PreviousProcessExecTime = u32CurrentProcessExecTime;
                    }
                }
                // Short pause after the process exits before the handle is released.
                Thread.Sleep(1000);
                // Releases the handle of a process that has already exited.
                myProcess.Close();
            }
        }

        /// <summary>
        /// callback for completion - Thread to unpack package
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bkWorkerUnpack_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Errors are only logged here. Whether extraction worked is decided later by the
            // checks for the Solid Edge folder and setup.exe.
            //Check whether any errors occured in the thread process
            if ((e.Error != null))
            {
                // Log the error
                SEWebInstallLog.WriteLog("Unpack - " + e.Error.ToString());
            }
        }

        /// <summary>
        /// Report the progress in terms percentage to UI
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bkWorkerUnpack_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Set progress value
            prgPrepInstall.Value = e.ProgressPercentage;
        }

        #endregion

        #region "Background worker for SE installation"

        /// <summary>
        /// Thread to install solid edge setup.exe
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bkWorkerInstall_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker bkworker = sender as BackgroundWorker;

            int intPercentage = 0;

            DateTime dtProcessStartTime;

            string strArgument = e.Argument.ToString();
            string strSEInstallExe = strArgument.Substring(0, strArgument.IndexOf("|"));
            string strSEInstallArgs = strArgument.Substring(strArgument.IndexOf("|") + 1);

            // Install Solid edge
            ProcessStartInfo processStartSESetup = new ProcessStartInfo();
            processStartSESetup.FileName = strSEInstallExe;
            processStartSESetup.Arguments = strSEInstallArgs;
            processStartSESetup.CreateNoWindow = true;
            // With the shell used, the runas verb asks Windows for elevation.
            processStartSESetup.UseShellExecute = true;
            processStartSESetup.Verb = "runas";

            Process processInstall = new Process();
            processInstall.StartInfo = processStartSESetup;

            // If elevation is refused or the start fails, the exception ends DoWork and is logged
            // by the completion handler; the Edge.exe check then ends the installer.
            processInstall.Start();

            // Get process start time
            dtProcessStartTime = processInstall.StartTime;
            UInt32 u32CurrentProcessExecTime = 0;
            UInt32 u32PreviousProcessExecTime = 0;

            while (!processInstall.HasExited)
            {
                u32CurrentProcessExecTime = Convert.ToUInt32(DateTime.Now.Subtract(dtProcessStartTime).TotalSeconds);
                // Every 4 seconds
                if (u32CurrentProcessExecTime > 0 && u32PreviousProcessExecTime != u32CurrentProcessExecTime && u32CurrentProcessExecTime % 4 == 0)
                {
                    // One percent every fourth second, so the bar fills after about 400 s.
                    if (intPercentage < 100)
                    {
                        // Update progress bar
                        bkworker.ReportProgress(++intPercentage);
                    }
                    u32PreviousProcessExecTime = u32CurrentProcessExecTime;
                }
            }
            Thread.Sleep(1000);
            // Handle released after setup has exited, followed by a half-second pause.
            processInstall.Close();
            Thread.Sleep(500);
        }

        /// <summary>
        /// Thread to install solid edge setup.exe
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bkWorkerInstall_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            // Errors are only logged here. The Edge.exe check in frmProgressShown decides whether
            // installation succeeded.
            //Check whether any errors occured in the thread process
            if ((e.Error != null))
            {
                // Log the error
                SEWebInstallLog.WriteLog("Install - " + e.Error.ToString());
            }
        }

        /// <summary>
        /// Report the progress in terms percentage to UI
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bkWorkerInstall_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Set progress value
            prgInstallSE.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Thread to install the update package found after the product installation
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bkWorkerMPInstall_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker bkworker = sender as BackgroundWorker;

            // Argument is exe|args; the args part is empty for the update program.
            string strArgument = e.Argument.ToString();
            string strMP3Install = strArgument.Substring(0, strArgument.IndexOf("|"));
            string strMP3InstallArgs = strArgument.Substring(strArgument.IndexOf("|") + 1);

            // Install update package
            ProcessStartInfo processStartMP3Setup = new ProcessStartInfo
            {
                FileName = strMP3Install,
                Arguments = strMP3InstallArgs,
                CreateNoWindow = true,
                UseShellExecute = true,
                Verb = "runas"
            };

            Process processMP3Install = new Process();
            processMP3Install.StartInfo = processStartMP3Setup;

            // Elevated through the shell, as setup is.
            processMP3Install.Start();

            // Get process start time
            DateTime processStartTime = processMP3Install.StartTime;

            // Wait for process to complete
            while (!processMP3Install.HasExited)
            {
            }

            // Reached once the spin loop above sees the process has exited.
            Thread.Sleep(1000);
            processMP3Install.Close();
            Thread.Sleep(500);
        }

        /// <summary>
        /// Thread to install solid edge setup.exe
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bkWorkerMPInstall_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            //Check whether any errors occured in the thread process
            if ((e.Error != null))
            {
                // Log the error
                SEWebInstallLog.WriteLog("MPInstall - " + e.Error.ToString());
            }
            else
            {
                // Successfull operation
                SEWebInstallLog.WriteLog("MPInstall - Completed");
            }
        }

        /// <summary>
        /// Report the progress in terms percentage to UI
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bkWorkerMPInstall_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Set progress value
            prgInstallSE.Value = e.ProgressPercentage;
        }
        #endregion


        #region "Background worker for License Activation"

        /// <summary>
        /// Thread to activate solid edge license
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bkWorkerActivateLicense_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker bkworker = sender as BackgroundWorker;

            int intPercentage = 0;
            DateTime dtProcessStartTime;

            // Same exe|args split as the other workers.
            string strArgument = e.Argument.ToString();
            string strActivationExe = strArgument.Substring(0, strArgument.IndexOf("|"));
            string strActivationArgs = strArgument.Substring(strArgument.IndexOf("|") + 1);

            // Start License Activation
            ProcessStartInfo processStartActivate = new ProcessStartInfo();
            processStartActivate.FileName = strActivationExe;
            processStartActivate.Arguments = strActivationArgs;
            processStartActivate.CreateNoWindow = true;
            processStartActivate.UseShellExecute = true;
            // Elevated start through the shell.
            processStartActivate.Verb = "runas";

            Process processActivate = new Process();
            processActivate.StartInfo = processStartActivate;

            // A refused elevation or a failed start throws here and is logged by the completion
            // handler.
            processActivate.Start();

            // Get process start time
            dtProcessStartTime = processActivate.StartTime;
            UInt32 u32CurrentProcessExecTime = 0;
            UInt32 u32PreviousProcessExecTime = 0;

            while (!processActivate.HasExited)
            {
                // One percent per even second, as extraction does.
                u32CurrentProcessExecTime = Convert.ToUInt32(DateTime.Now.Subtract(dtProcessStartTime).TotalSeconds);
                // Once 2 seconds
                if (u32CurrentProcessExecTime > 0 && u32PreviousProcessExecTime != u32CurrentProcessExecTime && u32CurrentProcessExecTime % 2 == 0)
                {
                    if (intPercentage < 100)
                    {
                        // Update progress bar
                        bkworker.ReportProgress(++intPercentage);
                    }
                    u32PreviousProcessExecTime = u32CurrentProcessExecTime;
                }
            }
            // Slow down to allow activation progress to show up
            Thread.Sleep(2000);
            processActivate.Close();

            Thread.Sleep(500);
        }

        /// <summary>
        /// Thread to install solid edge setup.exe
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bkWorkerActivateLicense_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            BackgroundWorker bkworker = sender as BackgroundWorker;

            //Check whether any errors occured in the thread process
            if ((e.Error != null))
            {
                // Log the error
                SEWebInstallLog.WriteLog("Activate - " + e.Error.ToString());
            }
        }

        /// <summary>
        /// Report the progress in terms percentage to UI
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bkWorkerActivateLicense_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Set progress value
            prgActivate.Value = e.ProgressPercentage;
        }
        #endregion


        /// <summary>
        /// Kill process thats is being created
        /// </summary>
        /// <param name="strProcessName"></param>
        private void KillCreatedProcess(string strProcessName)
        {
            // GetProcessesByName takes a name without extension, so .exe is removed in any letter
            // case: Pkg.EXE becomes Pkg.
            if (strProcessName.EndsWith(".exe", StringComparison.InvariantCultureIgnoreCase))
            {
                strProcessName = strProcessName.Substring(0, strProcessName.LastIndexOf("."));
            }
            // Matches every running process with that name, not only one started by this
            // installer.
            foreach (Process p in System.Diagnostics.Process.GetProcessesByName(strProcessName))
            {
                if (!p.HasExited)
                {
                    // Kill requests termination and returns without waiting for the exit.
                    p.Kill();
                    p.Close();
                }
            }
        }

        /// <summary>
        /// Form key down event - self implemented
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmProgress_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees Alt+F4 before any focused control.
            if (e.Alt && e.KeyCode == Keys.F4)
            {
                // The confirmation is shown only while cancel is enabled, that is, before stage 3.
                if ((btnCancel.Enabled == true) && (SEWebInstallUtilities.DisplayCancelMessage()))
                {
                    TerminateProcesses();
                    // Left unhandled so the keystroke proceeds.
                    e.Handled = false;
                }
                else
                {
                    // Marked handled when cancel is disabled or declined.
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Terminates the process and asyn. download tasks
        /// </summary>
        private void TerminateProcesses()
        {
            // set this to true to indicate app is terminating
            bTerminateApplication = true;

            // web clients terminating
            foreach (KeyValuePair<object, int> client in webClientsDict)
            {
                // CancelAsync makes each client complete. If that completion carries an error, the
                // flag set above keeps DownLoadComplete from queuing a restart. A chunk waiting for
                // its restart has no client yet.
                if (client.Key is WebClient)
                {
                    ((WebClient)client.Key).CancelAsync();
                }
            }


            // kill the process if any.
            KillCreatedProcess(SEWebInstallConstants.SE_EVAL_PACKAGE_NAME);
        }

        /// <summary>
        /// Setting mouse curser when leaving from a picture box
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PictBoxMouseLeave(object sender, EventArgs e)
        {
            // Set the cursor back to arrow.
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Setting mouse curser when entering into a picture box
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PictBoxMouseEnter(object sender, EventArgs e)
        {
            // Set the cursor as pointer
            this.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Video picture box click event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PictureBoxClick(object sender, EventArgs e)
        {
            // The index is the digits after pctVideo in the control name: pctVideo3 gives 3; a
            // name without a numeric suffix throws FormatException.
            int intIndex =  Convert.ToInt32(((PictureBox)sender).Name.Substring("pctVideo".Length));
            PlayVideo(intIndex);
        }

        /// <summary>
        /// Video link click event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lnkVideoClick(object sender, EventArgs e)
        {
            // Same parsing for links: lnkVideo5 gives 5, matching the picture box with the same
            // number.
            int intIndex = Convert.ToInt32(((LinkLabel)sender).Name.Substring("lnkVideo".Length));
            PlayVideo(intIndex);
        }

        /// <summary>
        /// Video link click
        /// </summary>
        /// <param name="intVideoIdx"></param>
        private void PlayVideo(int intVideoIdx)
        {
            // Firefox player is preferred player.Unless
            // the function is modified those settings other preferencies
            // will not be considered
            SEWebInstallVideoLinks thisVideoLinks = new SEWebInstallVideoLinks();

            // Check for firefox
            string strPlayer = "";

            // The clicked entry is highlighted before the player is looked up.
            AdjustLinkAndImageProperties(intVideoIdx);

            // A non-empty result from GetCurrentPlayer is used as is, without a file check.
            strPlayer = thisVideoLinks.GetCurrentPlayer();

            // If user is not prefered firefox, select player as per 
            // preference order WMPlayer-> IE
            // If user prefered firefox,then current player will be firefox and
            // the following logic doesn't run
            if (strPlayer.Equals(""))
            {
                // Fallback order is GetWmplayerPath, then GetInternetExplorerPath, then
                // GetFirefoxPath; each candidate must be non-empty and exist on disk.
                strPlayer = thisVideoLinks.GetWmplayerPath();
                if (strPlayer.Equals("") || !File.Exists(strPlayer))
                {
                    strPlayer = thisVideoLinks.GetInternetExplorerPath();
                    if (strPlayer.Equals("") || !File.Exists(strPlayer))
                    {
                        strPlayer = "";
                    }
                }

                // If user doesn't have WMPlayer and IE then check for firefox
                if (strPlayer.Equals("") || !File.Exists(strPlayer))
                {
                    strPlayer = thisVideoLinks.GetFirefoxPath();
                    if (strPlayer.Equals("") || !File.Exists(strPlayer))
                    {
                        strPlayer = "";
                    }
                }
            }

            // If user had one of the video players then can play video
            if (!strPlayer.Equals(""))
            {
                // The video link for this index is passed as the player's only argument.
                string strVideoLink = thisVideoLinks.GetVideoLink(intVideoIdx);
                // A launch failure is ignored; nothing is shown to the user.
                try
                {
                    // Each play creates a new process and replaces processVideo.
                    processVideo = new Process();
                    ProcessStartInfo processStartInfo = new ProcessStartInfo();
                    processStartInfo.FileName = strPlayer;
                    processStartInfo.Arguments = strVideoLink;
                    processStartInfo.CreateNoWindow = false;
                    processStartInfo.UseShellExecute = true;
                    // Opened with the user's own rights: a player or browser needs no elevation.
                    processStartInfo.Verb = "open";
                    processVideo.StartInfo = processStartInfo;
                    processVideo.Start();

                    string strTempLink = "";
                    int intLastIndex = 0;
                    // Telemetry gets the text after the last '/': .../intro.mp4 gives intro.mp4;
                    // with no slash, LastIndexOf returns -1 and the whole link is sent.
                    intLastIndex = strVideoLink.LastIndexOf("/");
                    if(strVideoLink.Length > intLastIndex)
                    {
                        strTempLink = strVideoLink.Substring(intLastIndex + 1);
                        SEWebInstallUtilities.SendTelemtryData("Over view Video", strTempLink);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Highlights the video entry at intPctIndex and clears the others, finding lnkVideoN and
        /// pctVideoN in panel1 by name. Indexes 0 to 7 are tried; a name without a matching control
        /// gives null and is skipped, so only 0 to 5 have an effect, and the call with 10 at load
        /// clears every entry.
        /// </summary>
        private void AdjustLinkAndImageProperties(int intPctIndex)
        {
            // Colours for pict box
            Color colorSelected   = System.Drawing.Color.FromArgb(92, 187, 218);
            // Unselected thumbnails get white; the selected one gets the same blue the designer
            // gives every thumbnail at start.
            Color colorUnselected = System.Drawing.Color.FromArgb(255, 255, 255);

            string strLinkName = "lnkVideo";
            string strPctName = "pctVideo";
            LinkLabel lblLink = null;
            PictureBox pctVideo = null;

            for(int intIndex = 0; intIndex <= 7; intIndex++)
            {
                strLinkName = "lnkVideo";
                strPctName = "pctVideo";
                strPctName += intIndex.ToString();
                strLinkName += intIndex.ToString();
                // The string indexer returns null for a missing name, which the null checks below
                // handle.
                lblLink = (LinkLabel) panel1.Controls[strLinkName];
                pctVideo = (PictureBox) panel1.Controls[strPctName];

                // Select the selected column only
                if (intIndex == intPctIndex)
                {
                    if(lblLink !=null)
                    {
                        // LinkVisited switches the label to its VisitedLinkColor, which the
                        // designer sets to the highlight blue.
                        lblLink.LinkVisited = true;
                    }
                    if (pctVideo != null)
                    {
                        pctVideo.BackColor = colorSelected;
                    }
                }
                // Deselect other columns
                else
                {
                    if (lblLink != null)
                    {
                        lblLink.LinkVisited = false;
                    }
                    if (pctVideo != null)
                    {
                        pctVideo.BackColor = colorUnselected;
                    }
                }
            }
        }

        /// <summary>
        /// lnkSEFaceBook_LinkClicked - link click event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lnkSEFaceBook_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenUrlInActiveBrowser(SEWebInstallConstants.SE_FACEBOOK_URL);
        }

        /// <summary>
        /// lnkSECommunity_LinkClicked - link click event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lnkSECommunity_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenUrlInActiveBrowser(SEWebInstallConstants.SE_COMMUNITY_URL);
        }

        /// <summary>
        /// The method initiate processing of opening url in default browser
        /// </summary>
        /// <param name="strURL"></param>
        private void OpenUrlInActiveBrowser(string strURL)
        {
            string strCmd = "";
            string strBrowser = "";
            string strArgument = "";
            string strFireFoxPath = "";

            SEWebInstallVideoLinks thisVideoLinks = new SEWebInstallVideoLinks();
            strFireFoxPath = thisVideoLinks.GetFirefoxPath();
            // GetActiveBrowserPath returns the browser command line; an empty result means nothing
            // is opened.
            strBrowser = SEWebInstallUtilities.GetActiveBrowserPath();
            if (!strBrowser.Equals(""))
            {
                // The browser command is split at its first " -", so a - inside a folder name stays
                // in the path. The text before it, trimmed, is the executable, and the rest are its
                // arguments with %1 removed. For example, C:\b-1\x.exe -url %1 gives C:\b-1\x.exe,
                // with -url followed by the URL. A command with no " -" is the executable alone.
                int intIndex = strBrowser.IndexOf(" -");
                if (intIndex < 0)
                {
                    intIndex = strBrowser.Length;
                }
                strCmd = strBrowser.Substring(0, intIndex);
                strCmd = strCmd.Trim();
                strArgument = strBrowser.Substring(intIndex);
                strArgument = strArgument.Replace("%1", "");

                // When the command contains the GetFirefoxPath path, its own arguments are dropped
                // and only the URL is passed.
                if (!strFireFoxPath.Equals("") && 
                    strCmd.Contains(strFireFoxPath))
                {
                    // For firefox no argument
                    strArgument = "";
                }

                // A space is being used despite the first args start with -
                // If the URL is appended right after '-' MSDEV fails with
                // a CMD param problem as the first arg starts with -
                strArgument += " ";
                strArgument += strURL;

                // A browser that fails to start is ignored silently.
                try
                {
                    Process processBrowser = new Process();
                    ProcessStartInfo processStartInfo = new ProcessStartInfo();
                    processStartInfo.FileName = strCmd;
                    processStartInfo.Arguments = strArgument;
                    processStartInfo.CreateNoWindow = false;
                    processStartInfo.UseShellExecute = true;
                    // Opened with the user's own rights: a browser needs no elevation.
                    processStartInfo.Verb = "open";
                    processStartInfo.WindowStyle = ProcessWindowStyle.Normal;
                    processBrowser.StartInfo = processStartInfo;
                    processBrowser.Start();
                }
                catch (Exception)
                {
                }
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not from the finalizer
            // path.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Set as the form's CancelButton, so Esc clicks it while it is enabled; disabled from
        /// stage 3 on.
        /// </summary>
        private Button btnCancel;
        /// <summary>
        /// Header image; it receives focus at load.
        /// </summary>
        private PictureBox pctBox;
        private PictureBox pictDownload;
        /// <summary>
        /// Its Value, 0 to 100 by default, is the mean written by the download handlers and is what
        /// ends the wait loop in WebPackageDownloadManager.
        /// </summary>
        private ProgressBar prgDownload;
        private PictureBox pictPrepInstall;
        /// <summary>
        /// Filled by the extraction worker's progress and forced to 100 after it.
        /// </summary>
        private ProgressBar prgPrepInstall;
        private PictureBox pictInstallSE;
        /// <summary>
        /// Moved by both the setup worker's and the update worker's progress handlers.
        /// </summary>
        private ProgressBar prgInstallSE;
        private PictureBox pictActivate;
        /// <summary>
        /// Filled by the activation worker and forced to 100 after it.
        /// </summary>
        private ProgressBar prgActivate;
        /// <summary>
        /// Stage caption boxes: read-only and borderless, enabled and styled per stage by
        /// ChangeTextControls.
        /// </summary>
        private TextBox txtReceivingFiles;
        private TextBox txtPrepareInstall;
        private TextBox txtInstallSE;
        private TextBox txtActivate;
        /// <summary>
        /// Stage description text set by ChangeTextControls.
        /// </summary>
        private Label lblMessage;
        /// <summary>
        /// Searched by name for lnkVideoN and pctVideoN, so those controls must stay direct
        /// children of it.
        /// </summary>
        private Panel panel1;
        private PictureBox pctVideo3;
        private LinkLabel lnkVideo3;
        private PictureBox pctVideo1;
        private PictureBox pctVideo2;
        private LinkLabel lnkVideo1;
        private LinkLabel lnkVideo2;
        /// <summary>
        /// Thumbnail N pairs with lnkVideoN and plays video index N.
        /// </summary>
        private PictureBox pctVideo0;
        private LinkLabel lnkVideo0;
        private PictureBox pctVideo5;
        private LinkLabel lnkVideo5;
        private PictureBox pctVideo4;
        private LinkLabel lnkVideo4;
        /// <summary>
        /// Sidebar caption set from STR_CHOOSE_OVERVIEW_VIDEO at load.
        /// </summary>
        private Label lblSidebarTitle;
        private PictureBox pictureBox1;
        /// <summary>
        /// Footer link opening SE_FACEBOOK_URL through OpenUrlInActiveBrowser.
        /// </summary>
        private LinkLabel lnkSEFaceBook;
        private LinkLabel lnkSECommunity;


        /// <summary>
        /// Designer layout: builds the controls and wires Load, Shown and KeyDown, with the Shown
        /// handler running the whole install. Control names matter beyond layout, since the click
        /// handlers parse them and AdjustLinkAndImageProperties looks them up.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProgress));
            this.btnCancel = new System.Windows.Forms.Button();
            this.pctBox = new System.Windows.Forms.PictureBox();
            this.pictDownload = new System.Windows.Forms.PictureBox();
            this.prgDownload = new System.Windows.Forms.ProgressBar();
            this.pictPrepInstall = new System.Windows.Forms.PictureBox();
            this.prgPrepInstall = new System.Windows.Forms.ProgressBar();
            this.pictInstallSE = new System.Windows.Forms.PictureBox();
            this.prgInstallSE = new System.Windows.Forms.ProgressBar();
            this.pictActivate = new System.Windows.Forms.PictureBox();
            this.prgActivate = new System.Windows.Forms.ProgressBar();
            this.txtReceivingFiles = new System.Windows.Forms.TextBox();
            this.txtPrepareInstall = new System.Windows.Forms.TextBox();
            this.txtInstallSE = new System.Windows.Forms.TextBox();
            this.txtActivate = new System.Windows.Forms.TextBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pctVideo5 = new System.Windows.Forms.PictureBox();
            this.lnkVideo5 = new System.Windows.Forms.LinkLabel();
            this.pctVideo3 = new System.Windows.Forms.PictureBox();
            this.lnkVideo3 = new System.Windows.Forms.LinkLabel();
            this.pctVideo4 = new System.Windows.Forms.PictureBox();
            this.pctVideo1 = new System.Windows.Forms.PictureBox();
            this.pctVideo2 = new System.Windows.Forms.PictureBox();
            this.lnkVideo4 = new System.Windows.Forms.LinkLabel();
            this.lnkVideo1 = new System.Windows.Forms.LinkLabel();
            this.lnkVideo2 = new System.Windows.Forms.LinkLabel();
            this.pctVideo0 = new System.Windows.Forms.PictureBox();
            this.lnkVideo0 = new System.Windows.Forms.LinkLabel();
            this.lblSidebarTitle = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lnkSEFaceBook = new System.Windows.Forms.LinkLabel();
            this.lnkSECommunity = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pctBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictDownload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictPrepInstall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictInstallSE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictActivate)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctVideo5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctVideo3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctVideo4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctVideo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctVideo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctVideo0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            //
            // btnCancel
            //
            this.btnCancel.BackColor = System.Drawing.Color.White;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(90)))), ((int)(((byte)(132)))));
            this.btnCancel.Location = new System.Drawing.Point(598, 9);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Padding = new System.Windows.Forms.Padding(3, 0, 0, 3);
            this.btnCancel.Size = new System.Drawing.Size(38, 38);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "X";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // pctBox
            //
            this.pctBox.Image = SEWebInstallImages.Header_Image;
            this.pctBox.Location = new System.Drawing.Point(0, 0);
            this.pctBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pctBox.Name = "pctBox";
            this.pctBox.Size = new System.Drawing.Size(647, 115);
            this.pctBox.TabIndex = 1;
            this.pctBox.TabStop = false;
            //
            // pictDownload
            //
            this.pictDownload.Image = SEWebInstallImages.Install_Progress_anim;
            this.pictDownload.Location = new System.Drawing.Point(22, 145);
            this.pictDownload.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictDownload.Name = "pictDownload";
            this.pictDownload.Size = new System.Drawing.Size(43, 49);
            this.pictDownload.TabIndex = 2;
            this.pictDownload.TabStop = false;
            //
            // prgDownload
            //
            this.prgDownload.ForeColor = System.Drawing.Color.LimeGreen;
            this.prgDownload.Location = new System.Drawing.Point(74, 171);
            this.prgDownload.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.prgDownload.Name = "prgDownload";
            this.prgDownload.Size = new System.Drawing.Size(333, 12);
            this.prgDownload.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.prgDownload.TabIndex = 4;
            //
            // pictPrepInstall
            //
            this.pictPrepInstall.Location = new System.Drawing.Point(22, 222);
            this.pictPrepInstall.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictPrepInstall.Name = "pictPrepInstall";
            this.pictPrepInstall.Size = new System.Drawing.Size(43, 49);
            this.pictPrepInstall.TabIndex = 2;
            this.pictPrepInstall.TabStop = false;
            //
            // prgPrepInstall
            //
            this.prgPrepInstall.ForeColor = System.Drawing.Color.LimeGreen;
            this.prgPrepInstall.Location = new System.Drawing.Point(74, 248);
            this.prgPrepInstall.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.prgPrepInstall.Name = "prgPrepInstall";
            this.prgPrepInstall.Size = new System.Drawing.Size(333, 12);
            this.prgPrepInstall.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.prgPrepInstall.TabIndex = 4;
            //
            // pictInstallSE
            //
            this.pictInstallSE.Location = new System.Drawing.Point(22, 294);
            this.pictInstallSE.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictInstallSE.Name = "pictInstallSE";
            this.pictInstallSE.Size = new System.Drawing.Size(43, 49);
            this.pictInstallSE.TabIndex = 2;
            this.pictInstallSE.TabStop = false;
            //
            // prgInstallSE
            //
            this.prgInstallSE.ForeColor = System.Drawing.Color.LimeGreen;
            this.prgInstallSE.Location = new System.Drawing.Point(74, 320);
            this.prgInstallSE.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.prgInstallSE.Name = "prgInstallSE";
            this.prgInstallSE.Size = new System.Drawing.Size(333, 12);
            this.prgInstallSE.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.prgInstallSE.TabIndex = 4;
            //
            // pictActivate
            //
            this.pictActivate.Location = new System.Drawing.Point(22, 364);
            this.pictActivate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictActivate.Name = "pictActivate";
            this.pictActivate.Size = new System.Drawing.Size(43, 49);
            this.pictActivate.TabIndex = 2;
            this.pictActivate.TabStop = false;
            //
            // prgActivate
            //
            this.prgActivate.ForeColor = System.Drawing.Color.LimeGreen;
            this.prgActivate.Location = new System.Drawing.Point(74, 391);
            this.prgActivate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.prgActivate.Name = "prgActivate";
            this.prgActivate.Size = new System.Drawing.Size(332, 12);
            this.prgActivate.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.prgActivate.TabIndex = 4;
            //
            // txtReceivingFiles
            //
            this.txtReceivingFiles.BackColor = System.Drawing.Color.White;
            this.txtReceivingFiles.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtReceivingFiles.Enabled = false;
            this.txtReceivingFiles.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReceivingFiles.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(115)))));
            this.txtReceivingFiles.Location = new System.Drawing.Point(74, 147);
            this.txtReceivingFiles.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtReceivingFiles.MinimumSize = new System.Drawing.Size(75, 31);
            this.txtReceivingFiles.Multiline = true;
            this.txtReceivingFiles.Name = "txtReceivingFiles";
            this.txtReceivingFiles.ReadOnly = true;
            this.txtReceivingFiles.Size = new System.Drawing.Size(332, 31);
            this.txtReceivingFiles.TabIndex = 7;
            this.txtReceivingFiles.Text = "Receiving files";
            //
            // txtPrepareInstall
            //
            this.txtPrepareInstall.BackColor = System.Drawing.Color.White;
            this.txtPrepareInstall.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPrepareInstall.Enabled = false;
            this.txtPrepareInstall.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrepareInstall.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(115)))));
            this.txtPrepareInstall.Location = new System.Drawing.Point(74, 222);
            this.txtPrepareInstall.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtPrepareInstall.MinimumSize = new System.Drawing.Size(75, 31);
            this.txtPrepareInstall.Multiline = true;
            this.txtPrepareInstall.Name = "txtPrepareInstall";
            this.txtPrepareInstall.ReadOnly = true;
            this.txtPrepareInstall.Size = new System.Drawing.Size(333, 31);
            this.txtPrepareInstall.TabIndex = 7;
            //
            // txtInstallSE
            //
            this.txtInstallSE.BackColor = System.Drawing.Color.White;
            this.txtInstallSE.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInstallSE.Enabled = false;
            this.txtInstallSE.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInstallSE.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(115)))));
            this.txtInstallSE.Location = new System.Drawing.Point(74, 295);
            this.txtInstallSE.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtInstallSE.MinimumSize = new System.Drawing.Size(75, 31);
            this.txtInstallSE.Multiline = true;
            this.txtInstallSE.Name = "txtInstallSE";
            this.txtInstallSE.ReadOnly = true;
            this.txtInstallSE.Size = new System.Drawing.Size(333, 31);
            this.txtInstallSE.TabIndex = 7;
            //
            // txtActivate
            //
            this.txtActivate.BackColor = System.Drawing.Color.White;
            this.txtActivate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtActivate.Enabled = false;
            this.txtActivate.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtActivate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(115)))));
            this.txtActivate.Location = new System.Drawing.Point(74, 364);
            this.txtActivate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtActivate.MinimumSize = new System.Drawing.Size(75, 31);
            this.txtActivate.Multiline = true;
            this.txtActivate.Name = "txtActivate";
            this.txtActivate.ReadOnly = true;
            this.txtActivate.Size = new System.Drawing.Size(333, 31);
            this.txtActivate.TabIndex = 7;
            //
            // lblMessage
            //
            this.lblMessage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(233)))), ((int)(((byte)(235)))));
            this.lblMessage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(90)))), ((int)(((byte)(132)))));
            this.lblMessage.Location = new System.Drawing.Point(17, 439);
            this.lblMessage.MaximumSize = new System.Drawing.Size(400, 68);
            this.lblMessage.MinimumSize = new System.Drawing.Size(400, 68);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblMessage.Size = new System.Drawing.Size(400, 68);
            this.lblMessage.TabIndex = 8;
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // panel1
            //
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.pctVideo5);
            this.panel1.Controls.Add(this.lnkVideo5);
            this.panel1.Controls.Add(this.pctVideo3);
            this.panel1.Controls.Add(this.lnkVideo3);
            this.panel1.Controls.Add(this.pctVideo4);
            this.panel1.Controls.Add(this.pctVideo1);
            this.panel1.Controls.Add(this.pctVideo2);
            this.panel1.Controls.Add(this.lnkVideo4);
            this.panel1.Controls.Add(this.lnkVideo1);
            this.panel1.Controls.Add(this.lnkVideo2);
            this.panel1.Controls.Add(this.pctVideo0);
            this.panel1.Controls.Add(this.lnkVideo0);
            this.panel1.Location = new System.Drawing.Point(429, 146);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(205, 407);
            this.panel1.TabIndex = 9;
            //
            // pctVideo5
            //
            this.pctVideo5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.pctVideo5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pctVideo5.Image = SEWebInstallImages.thumbnail_mig1;
            this.pctVideo5.Location = new System.Drawing.Point(40, 472);
            this.pctVideo5.Name = "pctVideo5";
            this.pctVideo5.Padding = new System.Windows.Forms.Padding(3);
            this.pctVideo5.Size = new System.Drawing.Size(118, 69);
            this.pctVideo5.TabIndex = 1;
            this.pctVideo5.TabStop = false;
            this.pctVideo5.Click += new System.EventHandler(this.PictureBoxClick);
            this.pctVideo5.MouseEnter += new System.EventHandler(this.PictBoxMouseEnter);
            this.pctVideo5.MouseLeave += new System.EventHandler(this.PictBoxMouseLeave);
            //
            // lnkVideo5
            //
            this.lnkVideo5.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.lnkVideo5.AutoSize = true;
            this.lnkVideo5.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkVideo5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(115)))));
            this.lnkVideo5.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(115)))));
            this.lnkVideo5.Location = new System.Drawing.Point(4, 452);
            this.lnkVideo5.Name = "lnkVideo5";
            this.lnkVideo5.Size = new System.Drawing.Size(150, 19);
            this.lnkVideo5.TabIndex = 0;
            this.lnkVideo5.TabStop = true;
            this.lnkVideo5.Text = "Data Migration";
            this.lnkVideo5.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.lnkVideo5.Click += new System.EventHandler(this.lnkVideoClick);
            //
            // pctVideo3
            //
            this.pctVideo3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.pctVideo3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pctVideo3.Image = SEWebInstallImages.thumbnail_Draft1;
            this.pctVideo3.Location = new System.Drawing.Point(40, 292);
            this.pctVideo3.Name = "pctVideo3";
            this.pctVideo3.Padding = new System.Windows.Forms.Padding(3);
            this.pctVideo3.Size = new System.Drawing.Size(118, 69);
            this.pctVideo3.TabIndex = 1;
            this.pctVideo3.TabStop = false;
            this.pctVideo3.Click += new System.EventHandler(this.PictureBoxClick);
            this.pctVideo3.MouseEnter += new System.EventHandler(this.PictBoxMouseEnter);
            this.pctVideo3.MouseLeave += new System.EventHandler(this.PictBoxMouseLeave);
            //
            // lnkVideo3
            //
            this.lnkVideo3.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.lnkVideo3.AutoSize = true;
            this.lnkVideo3.Font = new System.Drawing.Font("Segoe UI", 7.8F);
            this.lnkVideo3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(115)))));
            this.lnkVideo3.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(115)))));
            this.lnkVideo3.Location = new System.Drawing.Point(4, 272);
            this.lnkVideo3.Name = "lnkVideo3";
            this.lnkVideo3.Size = new System.Drawing.Size(67, 19);
            this.lnkVideo3.TabIndex = 0;
            this.lnkVideo3.TabStop = true;
            this.lnkVideo3.Text = "Drawing";
            this.lnkVideo3.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.lnkVideo3.Click += new System.EventHandler(this.lnkVideoClick);
            //
            // pctVideo4
            //
            this.pctVideo4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.pctVideo4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pctVideo4.Image = SEWebInstallImages.thumbnail_sim1;
            this.pctVideo4.Location = new System.Drawing.Point(40, 382);
            this.pctVideo4.Name = "pctVideo4";
            this.pctVideo4.Padding = new System.Windows.Forms.Padding(3);
            this.pctVideo4.Size = new System.Drawing.Size(118, 69);
            this.pctVideo4.TabIndex = 1;
            this.pctVideo4.TabStop = false;
            this.pctVideo4.Click += new System.EventHandler(this.PictureBoxClick);
            this.pctVideo4.MouseEnter += new System.EventHandler(this.PictBoxMouseEnter);
            this.pctVideo4.MouseLeave += new System.EventHandler(this.PictBoxMouseLeave);
            //
            // pctVideo1
            //
            this.pctVideo1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.pctVideo1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pctVideo1.Image = SEWebInstallImages.thumbnail_part1;
            this.pctVideo1.Location = new System.Drawing.Point(40, 112);
            this.pctVideo1.Name = "pctVideo1";
            this.pctVideo1.Padding = new System.Windows.Forms.Padding(3);
            this.pctVideo1.Size = new System.Drawing.Size(118, 69);
            this.pctVideo1.TabIndex = 1;
            this.pctVideo1.TabStop = false;
            this.pctVideo1.Click += new System.EventHandler(this.PictureBoxClick);
            this.pctVideo1.MouseEnter += new System.EventHandler(this.PictBoxMouseEnter);
            this.pctVideo1.MouseLeave += new System.EventHandler(this.PictBoxMouseLeave);
            //
            // pctVideo2
            //
            this.pctVideo2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.pctVideo2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pctVideo2.Image = SEWebInstallImages.thumbnail_asm1;
            this.pctVideo2.Location = new System.Drawing.Point(40, 202);
            this.pctVideo2.Name = "pctVideo2";
            this.pctVideo2.Padding = new System.Windows.Forms.Padding(3);
            this.pctVideo2.Size = new System.Drawing.Size(118, 69);
            this.pctVideo2.TabIndex = 1;
            this.pctVideo2.TabStop = false;
            this.pctVideo2.Click += new System.EventHandler(this.PictureBoxClick);
            this.pctVideo2.MouseEnter += new System.EventHandler(this.PictBoxMouseEnter);
            this.pctVideo2.MouseLeave += new System.EventHandler(this.PictBoxMouseLeave);
            //
            // lnkVideo4
            //
            this.lnkVideo4.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.lnkVideo4.AutoSize = true;
            this.lnkVideo4.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkVideo4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(115)))));
            this.lnkVideo4.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(115)))));
            this.lnkVideo4.Location = new System.Drawing.Point(4, 362);
            this.lnkVideo4.Name = "lnkVideo4";
            this.lnkVideo4.Size = new System.Drawing.Size(40, 19);
            this.lnkVideo4.TabIndex = 0;
            this.lnkVideo4.TabStop = true;
            this.lnkVideo4.Text = "Simulation";
            this.lnkVideo4.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.lnkVideo4.Click += new System.EventHandler(this.lnkVideoClick);
            //
            // lnkVideo1
            //
            this.lnkVideo1.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.lnkVideo1.AutoSize = true;
            this.lnkVideo1.Font = new System.Drawing.Font("Segoe UI", 7.8F);
            this.lnkVideo1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(115)))));
            this.lnkVideo1.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(115)))));
            this.lnkVideo1.Location = new System.Drawing.Point(4, 92);
            this.lnkVideo1.Name = "lnkVideo1";
            this.lnkVideo1.Size = new System.Drawing.Size(55, 19);
            this.lnkVideo1.TabIndex = 0;
            this.lnkVideo1.TabStop = true;
            this.lnkVideo1.Text = "Part";
            this.lnkVideo1.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.lnkVideo1.Click += new System.EventHandler(this.lnkVideoClick);
            //
            // lnkVideo2
            //
            this.lnkVideo2.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.lnkVideo2.AutoSize = true;
            this.lnkVideo2.Font = new System.Drawing.Font("Segoe UI", 7.8F);
            this.lnkVideo2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(115)))));
            this.lnkVideo2.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(115)))));
            this.lnkVideo2.Location = new System.Drawing.Point(4, 182);
            this.lnkVideo2.Name = "lnkVideo2";
            this.lnkVideo2.Size = new System.Drawing.Size(34, 19);
            this.lnkVideo2.TabIndex = 0;
            this.lnkVideo2.TabStop = true;
            this.lnkVideo2.Text = "Assembly";
            this.lnkVideo2.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.lnkVideo2.Click += new System.EventHandler(this.lnkVideoClick);
            //
            // pctVideo0
            //
            this.pctVideo0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.pctVideo0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pctVideo0.Image = SEWebInstallImages.thumbnail_Intro1;
            this.pctVideo0.Location = new System.Drawing.Point(40, 22);
            this.pctVideo0.Name = "pctVideo0";
            this.pctVideo0.Padding = new System.Windows.Forms.Padding(3);
            this.pctVideo0.Size = new System.Drawing.Size(118, 69);
            this.pctVideo0.TabIndex = 1;
            this.pctVideo0.TabStop = false;
            this.pctVideo0.Click += new System.EventHandler(this.PictureBoxClick);
            this.pctVideo0.MouseEnter += new System.EventHandler(this.PictBoxMouseEnter);
            this.pctVideo0.MouseLeave += new System.EventHandler(this.PictBoxMouseLeave);
            //
            // lnkVideo0
            //
            this.lnkVideo0.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.lnkVideo0.AutoSize = true;
            this.lnkVideo0.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkVideo0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(115)))));
            this.lnkVideo0.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(115)))));
            this.lnkVideo0.Location = new System.Drawing.Point(4, 2);
            this.lnkVideo0.Name = "lnkVideo0";
            this.lnkVideo0.Size = new System.Drawing.Size(85, 19);
            this.lnkVideo0.TabIndex = 0;
            this.lnkVideo0.TabStop = true;
            this.lnkVideo0.Text = "Introduction";
            this.lnkVideo0.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.lnkVideo0.Click += new System.EventHandler(this.lnkVideoClick);
            //
            // lblSidebarTitle
            //
            this.lblSidebarTitle.AutoSize = true;
            this.lblSidebarTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSidebarTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(115)))));
            this.lblSidebarTitle.Location = new System.Drawing.Point(432, 122);
            this.lblSidebarTitle.Name = "lblSidebarTitle";
            this.lblSidebarTitle.Size = new System.Drawing.Size(39, 20);
            this.lblSidebarTitle.TabIndex = 10;
            this.lblSidebarTitle.Text = "-----";
            //
            // pictureBox1
            //
            this.pictureBox1.BackColor = System.Drawing.Color.Gainsboro;
            this.pictureBox1.Location = new System.Drawing.Point(427, 130);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(1, 430);
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            //
            // lnkSEFaceBook
            //
            this.lnkSEFaceBook.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.lnkSEFaceBook.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkSEFaceBook.Font = new System.Drawing.Font("Segoe UI", 7.8F);
            this.lnkSEFaceBook.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(115)))));
            this.lnkSEFaceBook.Location = new System.Drawing.Point(12, 512);
            this.lnkSEFaceBook.Name = "lnkSEFaceBook";
            this.lnkSEFaceBook.Size = new System.Drawing.Size(398, 20);
            this.lnkSEFaceBook.TabIndex = 12;
            this.lnkSEFaceBook.TabStop = true;
            this.lnkSEFaceBook.Text = "---";
            this.lnkSEFaceBook.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lnkSEFaceBook.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.lnkSEFaceBook.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSEFaceBook_LinkClicked);
            //
            // lnkSECommunity
            //
            this.lnkSECommunity.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.lnkSECommunity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkSECommunity.Font = new System.Drawing.Font("Segoe UI", 7.8F);
            this.lnkSECommunity.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(115)))));
            this.lnkSECommunity.Location = new System.Drawing.Point(12, 535);
            this.lnkSECommunity.Name = "lnkSECommunity";
            this.lnkSECommunity.Size = new System.Drawing.Size(398, 20);
            this.lnkSECommunity.TabIndex = 13;
            this.lnkSECommunity.TabStop = true;
            this.lnkSECommunity.Text = "---";
            this.lnkSECommunity.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lnkSECommunity.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.lnkSECommunity.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSECommunity_LinkClicked);
            //
            // frmProgress
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(646, 570);
            this.ControlBox = false;
            this.Controls.Add(this.lnkSECommunity);
            this.Controls.Add(this.lnkSEFaceBook);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblSidebarTitle);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.prgActivate);
            this.Controls.Add(this.prgInstallSE);
            this.Controls.Add(this.prgPrepInstall);
            this.Controls.Add(this.pictActivate);
            this.Controls.Add(this.pictInstallSE);
            this.Controls.Add(this.prgDownload);
            this.Controls.Add(this.pictPrepInstall);
            this.Controls.Add(this.pictDownload);
            this.Controls.Add(this.txtActivate);
            this.Controls.Add(this.txtInstallSE);
            this.Controls.Add(this.txtPrepareInstall);
            this.Controls.Add(this.txtReceivingFiles);
            this.Controls.Add(this.pctBox);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.Name = "frmProgress";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmProgress_OnLoad);
            this.Shown += new System.EventHandler(this.frmProgressShown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmProgress_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pctBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictDownload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictPrepInstall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictInstallSE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictActivate)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctVideo5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctVideo3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctVideo4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctVideo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctVideo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctVideo0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}

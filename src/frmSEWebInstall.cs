using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SEWebInstall
{
    public partial class frmSEWebInstall : Form
    {
        frmProgress frmProgressShow = new frmProgress();

        private String strSEFound = "";

        public frmSEWebInstall()
        {
            InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (SEWebInstallUtilities.DisplayCancelMessage())
            {
                SEWebInstallUtilities.SendTelemtryData("999", "User termination on the first dialog");
                Application.Exit();
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            String strInstallLocation = txtInstallLocation.Text;
            strInstallLocation = strInstallLocation.Trim();

            if (!InstallerWrapperTools.SEInstallerWrapperAPIs.IsInstallFolderOK(strInstallLocation))
            {
                txtInstallLocation.SelectAll();
                txtInstallLocation.Focus();
                return;
            }

            if (!SEWebInstallConstants.B_PROCEED_TO_LICENSE_ACTIVATION && !SEWebInstallUtilities.HasEnoughDiskSpace(ref strInstallLocation, true))
            {
                SEWebInstallLog.WriteLog("Not enough disk space Next button Click - terminating.");
                SEWebInstallUtilities.SendTelemtryData("888", "Need to download but not enough disk space");
                MessageBox.Show(L10NStrings.GetStringForResourceID("STR_INSUFFICIENT_DISK_SPACE"), L10NStrings.GetStringForResourceID("STR_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Application.Exit();
                return;
            }

            if (!SEWebInstallUtilities.IsNetworkConnected())
            {
                SEWebInstallLog.WriteLog("Not Connected to Internet Next button Click - terminating");
                MessageBox.Show(L10NStrings.GetStringForResourceID("STR_NETWORK_FAILURE"), L10NStrings.GetStringForResourceID("STR_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                SEWebInstallUtilities.SendTelemtryData("888", "About to initiate download, No internet connection.");
                Application.Exit();
                return;
            }

            if (chkInstallEnglish.Checked)
            {
                SEWebInstallConstants.SE_INSTALL_ENGLISH = chkInstallEnglish.Checked;
            }

            frmProgressShow.FormClosed += new FormClosedEventHandler(frmProgressShow_FormClosed);

            // show frmProgress and hide this.  
            // frmProgress takes care of opening the respective dialogs
            this.Hide();
            frmProgressShow.Show();
        }

        private void frmProgressShow_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }

        private void EnableNextButton()
        {
            if (InstallerWrapperTools.SEInstallerWrapperAPIs.IsInstallFolderOK(txtInstallLocation.Text))
            {
                btnNext.Enabled = true;
            }
            else
            {
                btnNext.Enabled = false;
            }
        }
        private void onfrmSEWebInstallLoad(object sender, EventArgs e)
        {
            String strIniVersion = "";
            String strDriveLetter = "";
            String strExpireyDate = "";
            bool bPrevVersionFound = false;

            String strMsgTitle = L10NStrings.GetStringForResourceID("STR_TITLE");

            SEWebInstallConstants.SE_TWO_LETTER_LANGUAGE_CODE = System.Threading.Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName;
            SEWebInstallConstants.SE_LANGUAGE_CURRENT_CULTURE = System.Threading.Thread.CurrentThread.CurrentCulture.Name;
            chkInstallEnglish.Text = L10NStrings.GetStringForResourceID("STR_INSTALL_ENGLISH");

            if (SEWebInstallConstants.SE_TWO_LETTER_LANGUAGE_CODE.Equals("en"))
            {
                chkInstallEnglish.Enabled = false;
            }

            SEWebInstallLog.InitiateLog();

            SEWebInstallUtilities.SendTelemtryData("0");

            //Set ini values from the values provided to setup.exe using "paramTags.txt" file
            if (!SEWebInstallUtilities.WriteIniFileFromParamTags())
            {
                SEWebInstallLog.WriteLog("Ini file can't be written - terminating");
                SEWebInstallUtilities.SendTelemtryData("888", "Can't write Ini file.");
                Application.Exit();
                return;
            }

            SEWebInstallUtilities.FindOSVersion();

            if (!SEWebInstallUtilities.IsAdministrator())
            {
                SEWebInstallLog.WriteLog("User doesn't have admin privileges - terminating");
                MessageBox.Show(L10NStrings.GetStringForResourceID("STR_NOT_AN_ADMIN"), strMsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                SEWebInstallUtilities.SendTelemtryData("888", "User doesn't have admin privileges");
                Application.Exit();
                return;
            }

            btnNext.Text = L10NStrings.GetStringForResourceID("STR_NEXT");
            this.Text = L10NStrings.GetStringForResourceID("STR_TASKBAR_TITLE");
            lblInstallLocation.Text = L10NStrings.GetStringForResourceID("STR_INSTALL_LOCATION");
            lblMessage.Text = L10NStrings.GetStringForResourceID("STR_SOLID_EDGE_INSTALLATION_PATH");

            //Check for ini file
            SEWebInstallLog.WriteLog("***onfrmSEWebInstallLoad");

            String strIniFileLocation = "";
            SEWebInstallUtilities.GetPackageIniFileLocation(ref strIniFileLocation);
            if (!File.Exists(strIniFileLocation))
            {
                SEWebInstallLog.WriteLog("Ini file not found - terminating");
                Application.Exit();
                return;
            }

            SEWebInstallLog.WriteLog("***IsNetworkConnected");
            if (!SEWebInstallUtilities.IsNetworkConnected())
            {
                SEWebInstallLog.WriteLog("Not Connected to Internet - terminating");
                SEWebInstallUtilities.SendTelemtryData("888", "Not Connected to Internet");
                MessageBox.Show(L10NStrings.GetStringForResourceID("STR_NETWORK_FAILURE"), strMsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Application.Exit();
                return;
            }

            //SE found ?
            SEWebInstallUtilities.FindSolidEdge(ref strSEFound, ref bPrevVersionFound);

            SEWebInstallUtilities.SendTelemtryData("1");

            if (strSEFound.Length > 0)
            {
                txtInstallLocation.Text = SEWebInstallConstants.EXISTING_SE_INSTALL_FOLDER;
            }

            SEWebInstallLog.WriteLog("SE Version Found: " + strSEFound);

            //Get Version from Ini
            strIniVersion = SEWebInstallValues.Version;
            SEWebInstallLog.WriteLog("Ini Version: " + strIniVersion);

            if (!"".Equals(strSEFound))
            {
                int iIniVersion = 0;
                int iSEVersion = 0;

                try
                {
                    iIniVersion = Convert.ToInt32(strIniVersion);
                    iSEVersion = Convert.ToInt32(strSEFound.Substring(0, strSEFound.IndexOf(".")));
                }
                catch (Exception)
                {
                }

                //Incorrect Ini file - Shouldn't get here.
                if (iIniVersion <= 0 || iSEVersion <= 0)
                {
                    SEWebInstallLog.WriteLog("Ini and Installed versions are not correct.  Terminating");
                    SEWebInstallUtilities.SendTelemtryData("888", "Ini version wrong");
                    Application.Exit();
                    return;
                }

                if (iIniVersion == iSEVersion)
                {
                    SEWebInstallConstants.B_PROCEED_TO_LICENSE_ACTIVATION = true;
                }
                else if (iIniVersion > iSEVersion)
                {
                    SEWebInstallConstants.B_TERMINATE_AFTER_DOWNLOAD = true;

                    if (bPrevVersionFound)
                    {
                        SEWebInstallLog.WriteLog("Previous version found, terminate after download.");
                    }
                    else
                    {
                        SEWebInstallLog.WriteLog("Another product of Solid Edge family found, Solid Edge can't be installed, terminate after download.");
                    }
                }
                else
                {
                    SEWebInstallLog.WriteLog("Installed version is greater than Ini version - terminating.");
                    SEWebInstallUtilities.SendTelemtryData("888", "Installed version is greater than Ini version");
                    Application.Exit();
                    return;
                }

                txtInstallLocation.ReadOnly = true;
                btnBowse.Enabled = false;
            }

            strExpireyDate = SEWebInstallValues.DateExpired;
            SEWebInstallLog.WriteLog("URL expiry date: " + strExpireyDate);
            
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            DateTime dtimeexpire = Convert.ToDateTime(strExpireyDate);
            if (DateTime.Compare(DateTime.Today, dtimeexpire) > 0)
            {
                SEWebInstallLog.WriteLog("Download URL expired - terminating.");
                SEWebInstallUtilities.SendTelemtryData("888", "Download URL expired");
                MessageBox.Show(L10NStrings.GetStringForResourceID("STR_DOWNLOAD_SITE_EXPIRED"), strMsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Application.Exit();
                return;
            }

            //Ensure enough HardDisk space
            if (!SEWebInstallConstants.B_PROCEED_TO_LICENSE_ACTIVATION)
            {
                SEWebInstallLog.WriteLog("***HasEnoughDiskSpace");

                if (!SEWebInstallUtilities.HasEnoughDiskSpace(ref strDriveLetter, false))
                {
                    SEWebInstallLog.WriteLog("Not enough disk space - terminating.");
                    SEWebInstallUtilities.SendTelemtryData("888", "Not enough disk space");
                    MessageBox.Show(L10NStrings.GetStringForResourceID("STR_INSUFFICIENT_DISK_SPACE"), strMsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Application.Exit();
                    return;
                }

                if (SEWebInstallConstants.EXISTING_SE_INSTALL_FOLDER.Length == 0)
                {
                    String systemDrive = Environment.GetEnvironmentVariable("SystemDrive");

                    if (!systemDrive.EndsWith("\\"))
                    {
                        systemDrive = systemDrive + "\\";
                    }

                    if (systemDrive.Equals(strDriveLetter))
                    {
                        txtInstallLocation.Text = strDriveLetter + "Program Files\\Siemens\\" + SEWebInstallConstants.SE_DEFAULT_INSTALL_FOLDER;
                    }
                    else
                    {
                        txtInstallLocation.Text = strDriveLetter + "Siemens\\" + SEWebInstallConstants.SE_DEFAULT_INSTALL_FOLDER;
                    }
                }
            }
            
            EnableNextButton();

            btnNext.Focus();
        }

        private void rTxtEula_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(e.LinkText);
        }
        private void frmSEWebInstall_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt == true && e.KeyCode == Keys.F4)
            {
                if (SEWebInstallUtilities.DisplayCancelMessage())
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        private void btnBowse_Click(object sender, EventArgs e)
        {
            dlgFolderBrowse.ShowNewFolderButton = true;

            if (dlgFolderBrowse.ShowDialog() == DialogResult.OK)
            {
                if (dlgFolderBrowse.SelectedPath.Length > 0)
                {
                    String strInstallDir = dlgFolderBrowse.SelectedPath;
                    if (!strInstallDir.EndsWith("\\"))
                    {
                        strInstallDir = strInstallDir + "\\";
                    }

                    strInstallDir = strInstallDir + SEWebInstallConstants.SE_DEFAULT_INSTALL_FOLDER;
                    txtInstallLocation.Text = strInstallDir;
                }
            }
        }

        private void txtInstallLocation_TextChanged(object sender, EventArgs e)
        {
            EnableNextButton();
            if (!InstallerWrapperTools.SEInstallerWrapperAPIs.IsInstallFolderOK(txtInstallLocation.Text))
            {
                txtInstallLocation.SelectAll();
                txtInstallLocation.Focus();
            }
        }
    }
}

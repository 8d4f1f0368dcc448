namespace SEWebInstall
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Forms;
    using System.Management;
    using Microsoft.Win32;

    /// <summary>
    /// Builds the localized tutorial video links and finds a browser or player to open them. All
    /// cached values are static and shared across instances.
    /// </summary>
    public class SEWebInstallVideoLinks
    {
        private static string strActiveBroswer = "";
        private static string strWindowsMediaPlayer = "";
        private static string strInternetExplorer = "";
        private static string strFireFox = "";


        /// <summary>
        /// Keyed 0 to 5, one entry per STR_VIDEO_LINK_LNG_n resource, with n one higher than the
        /// key.
        /// </summary>
        private static Dictionary<int, string> dictVideoLinks = new Dictionary<int, string>();

        /// <summary>
        /// Must run only while the map is empty, because Dictionary.Add throws on a repeated key.
        /// INSTALL_LANGUAGE must already be set, since the links are built from it only once.
        /// </summary>
        private void CreateVideoLinks()
        {
            string strLanguage = "";

            strLanguage = GetLanguageReplacementForVideoLink(SEWebInstallConstants.INSTALL_LANGUAGE);
            // Replaces every "#LNG#" in the localized link with a culture name, e.g. "ja-JP" for
            // an install language of "jpn".
            dictVideoLinks.Add(0, L10NStrings.GetStringForResourceID("STR_VIDEO_LINK_LNG_1").Replace("#LNG#", strLanguage));
            dictVideoLinks.Add(1, L10NStrings.GetStringForResourceID("STR_VIDEO_LINK_LNG_2").Replace("#LNG#", strLanguage));
            dictVideoLinks.Add(2, L10NStrings.GetStringForResourceID("STR_VIDEO_LINK_LNG_3").Replace("#LNG#", strLanguage));
            dictVideoLinks.Add(3, L10NStrings.GetStringForResourceID("STR_VIDEO_LINK_LNG_4").Replace("#LNG#", strLanguage));
            dictVideoLinks.Add(4, L10NStrings.GetStringForResourceID("STR_VIDEO_LINK_LNG_5").Replace("#LNG#", strLanguage));
            dictVideoLinks.Add(5, L10NStrings.GetStringForResourceID("STR_VIDEO_LINK_LNG_6").Replace("#LNG#", strLanguage));
        }

        /// <summary>
        /// Get replacement for the "#LNG#" string for the video link based on the installation language
        /// Default replacement will be en-US 
        /// If the install language (2 letter ISO) is not included in the videos, default it to en-US
        /// </summary>
        /// <param name="strLanguage">Install language</param>
        private string GetLanguageReplacementForVideoLink(string strLanguage)
        {
            string strLanguageReplacement = "";

            // Lowering the case lets both "ENG" and "English" match. A null language throws here.
            strLanguage = strLanguage.ToLower();

            switch (strLanguage)
            {
                case "english":
                case "eng":
                    strLanguageReplacement = "en-US";
                    break;
                case "chinese":
                case "scn":
                    strLanguageReplacement = "zh-CN";
                    break;
                case "tcn":
                case "chineset":
                    strLanguageReplacement = "zh-CHT";
                    break;
                // Czech, Hungarian, Polish and Russian map to en-US, the same as the default.
                case "cze":
                case "czech":
                    strLanguageReplacement = "en-US";
                    break;
                case "frn":
                case "french":
                    strLanguageReplacement = "fr-FR";
                    break;
                case "ger":
                case "german":
                    strLanguageReplacement = "de-DE";
                    break;
                case "hun":
                case "hungarian":
                    strLanguageReplacement = "en-US";
                    break;
                case "italian":
                case "ita":
                    strLanguageReplacement = "it-IT";
                    break;
                case "jpn":
                case "japanese":
                    strLanguageReplacement = "ja-JP";
                    break;
                case "krn":
                case "korean":
                    strLanguageReplacement = "ko-KR";
                    break;
                case "pol":
                case "polish":
                    strLanguageReplacement = "en-US";
                    break;
                case "bpt":
                case "portugueseb":
                    strLanguageReplacement = "pt-BR";
                    break;
                case "russian":
                case "rus":
                    strLanguageReplacement = "en-US";
                    break;
                case "spanish":
                case "spa":
                    strLanguageReplacement = "es-ES";
                    break;
                default:
                    strLanguageReplacement = "en-US";
                    break;
            }

            return strLanguageReplacement;
        }


        /// <summary>
        /// Get the video link for the given index, building the links on first use.
        /// Returns an empty string if there is no link for the index
        /// </summary>
        /// <param name="intIdx">Index of the video link</param>
        public string GetVideoLink(int intIdx)
        {
            if (dictVideoLinks.Count == 0)
                CreateVideoLinks();

            string strVideoLink = "";
            if (!dictVideoLinks.TryGetValue(intIdx, out strVideoLink))
                strVideoLink = "";

            return strVideoLink;
        }

        /// <summary>
        /// Check the registry for Windows Media Player key
        /// </summary>
        private const string WMP_KEY = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\wmplayer.exe";
        /// <summary>
        /// Records the player path only when the App Paths default value names a file that exists
        /// on disk, so a stale registry entry counts as absent.
        /// </summary>
        public bool IsWMP_Exist()
        {
            bool bReturn = false;
            string strValue = "";
            
            RegistryKey regKeyAppRoot = Registry.LocalMachine.OpenSubKey(WMP_KEY); //getting Existing key
            if (regKeyAppRoot != null)
            {
                object objValue = regKeyAppRoot.GetValue(""); // passing an empty name to receive the default key value.
                strValue = (objValue != null ? objValue.ToString() : ""); // Converting key value to string

                if (File.Exists(strValue))
                {
                    strWindowsMediaPlayer = strValue;
                    bReturn = true;
                }
                regKeyAppRoot.Close();
            }

            return bReturn;
        }
        public string GetWmplayerPath()
        {
            // An empty string means not looked up yet, or not found; when it is not found, every
            // call repeats the registry check.
            if (strWindowsMediaPlayer.Equals(""))
                IsWMP_Exist();

            return strWindowsMediaPlayer;
        }

        public string GetInternetExplorerPath()
        {
            if (strInternetExplorer.Equals(""))
                SEWebInstallUtilities.IsInternetExplorerExist(ref strInternetExplorer);

            return strInternetExplorer;
        }

        public string GetFirefoxPath()
        {
            if (strFireFox.Equals(""))
                SEWebInstallUtilities.IsFirefoxExist(ref strFireFox);

            return strFireFox;
        }

        /// <summary>
        /// Falls back to Media Player, Internet Explorer and Firefox only when their paths were
        /// already cached by the Get...Path methods, since this method does not look them up
        /// itself.
        /// </summary>
        public string GetCurrentPlayer()
        {
            string strPlayerToLaunch = "";

            // First, we check the default browser
            string strPath = SEWebInstallUtilities.GetActiveBrowserPath();
            if (!strPath.Equals(""))
            {
                // Keeps only the text before the first " -", trimmed, so a hyphen inside a folder
                // name stays in the path.
                int intIndex = strPath.IndexOf(" -");
                if (intIndex >= 0)
                {
                    strPath = strPath.Substring(0, intIndex);
                    strPath = strPath.Trim();
                }

                strPlayerToLaunch = strPath;
            }
            // If default browser comes out as nothing then, we look for WMP, IE and Firefox
            else if (!strWindowsMediaPlayer.Equals(""))
            {
                strPlayerToLaunch = strWindowsMediaPlayer;
            }
            else if (!strInternetExplorer.Equals(""))
            {
                strPlayerToLaunch = strInternetExplorer;
            }
            else if (!strFireFox.Equals(""))
            {
                strPlayerToLaunch = strFireFox;
            }

            return strPlayerToLaunch;
        }
    }
}

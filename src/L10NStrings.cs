/*
 * Looks up a localized string by resource ID. It chooses one generated resource set from the
 * configured two-letter language code. For Chinese, it also checks the region suffix of the
 * current culture name. Any language without its own case uses the default SEWebInstall resource
 * set.
 */
using System.Resources;

namespace SEWebInstall
{
    class L10NStrings
    {
        /// <summary>
        /// The result is whatever ResourceManager.GetString returns from the chosen set. That can
        /// be null when the ID is missing, so callers may not get the initial empty string.
        /// </summary>
        public static string GetStringForResourceID(string strResourceID)
        {
            string strRetVal = "";

            // Lowercasing lets a code such as "DE" still select the "de" set.
            switch (SEWebInstallConstants.SE_TWO_LETTER_LANGUAGE_CODE.ToLower())
            {
                case "cs":
                    strRetVal = SEWebInstall_cz.ResourceManager.GetString(strResourceID);
                    break;

                case "de":
                    strRetVal = SEWebInstall_de.ResourceManager.GetString(strResourceID);
                    break;

                case "es":
                    strRetVal = SEWebInstall_es.ResourceManager.GetString(strResourceID);
                    break;

                case "fr":
                    strRetVal = SEWebInstall_fr.ResourceManager.GetString(strResourceID);
                    break;

                case "hu":
                    strRetVal = SEWebInstall_hu.ResourceManager.GetString(strResourceID);
                    break;

                case "it":
                    strRetVal = SEWebInstall_it.ResourceManager.GetString(strResourceID);
                    break;

                case "ja":
                    strRetVal = SEWebInstall_jp.ResourceManager.GetString(strResourceID);
                    break;

                case "ko":
                    strRetVal = SEWebInstall_ko.ResourceManager.GetString(strResourceID);
                    break;

                case "pl":
                    strRetVal = SEWebInstall_pl.ResourceManager.GetString(strResourceID);
                    break;

                case "pt":
                    strRetVal = SEWebInstall_pt.ResourceManager.GetString(strResourceID);
                    break;

                case "ru":
                    strRetVal = SEWebInstall_ru.ResourceManager.GetString(strResourceID);
                    break;

                case "zh":
                    // The two-letter code alone cannot pick between the zh sets, so the full
                    // culture name decides. For example, "zh-CN" becomes "zh-cn" and ends with
                    // "cn", while "zh-TW" ends with "tw". "zh-HK" matches neither and falls to the
                    // default set.
                    string strLocale = SEWebInstallConstants.SE_LANGUAGE_CURRENT_CULTURE.ToLower();
                    if (strLocale.EndsWith("cn"))
                    {
                        strRetVal = SEWebInstall_zh_cn.ResourceManager.GetString(strResourceID);
                    }
                    else if (strLocale.EndsWith("tw"))
                    {
                        strRetVal = SEWebInstall_zh_tw.ResourceManager.GetString(strResourceID);
                    }
                    else
                    {
                        strRetVal = SEWebInstall.ResourceManager.GetString(strResourceID);
                    }
                    break;

                // Codes with no case here, such as "en" or "nl", use the default resource set.
                default:
                    strRetVal = SEWebInstall.ResourceManager.GetString(strResourceID);
                    break;
            }
            return strRetVal;
        }
    }
}

/*
 * Collects the program's shared names and settings in one class of static members. The const
 * strings name the XML nodes of the activation file content. The static fields start at defaults
 * and can be reassigned while the program runs, and every reader in the process sees the latest
 * value. The download-file dictionaries feed SEWebInstallPackageCodes, which reads the
 * DownloadFiles keys and their count to decide which code each file gets.
 */
namespace SEWebInstall
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Holds no instance state: every member is const or static, so values are read and written
    /// through the class name, and creating an instance copies nothing.
    /// </summary>
    public class SEWebInstallConstants
    {
        // XML nodes for the activation file content
        public const string DATE_GENERATED = "DateTimeGenerated";
        public const string PRODUCT_NAME = "ProductName";
        public const string VERSION = "Version";
        public const string TYPE = "Type";
        public const string ACTIVATION_CODE = "ActivationCode";
        public const string DOWNLOAD_URL = "DownloadURL";
        public const string DOWNLOAD_URL_EXPIRATION_DATE = "DownloadURLExpirationDate";
        /// <summary>
        /// The chunk node names follow one pattern, the base name plus a number from 1 to 30, so
        /// each name differs from its neighbours only in the numeric suffix.
        /// </summary>
        public const string DOWNLOAD_URL_CHUNK1 = "DownloadURLChunk1";
        public const string DOWNLOAD_URL_CHUNK2 = "DownloadURLChunk2";
        public const string DOWNLOAD_URL_CHUNK3 = "DownloadURLChunk3";
        public const string DOWNLOAD_URL_CHUNK4 = "DownloadURLChunk4";
        public const string DOWNLOAD_URL_CHUNK5 = "DownloadURLChunk5";
        public const string DOWNLOAD_URL_CHUNK6 = "DownloadURLChunk6";
        public const string DOWNLOAD_URL_CHUNK7 = "DownloadURLChunk7";
        public const string DOWNLOAD_URL_CHUNK8 = "DownloadURLChunk8";
        public const string DOWNLOAD_URL_CHUNK9 = "DownloadURLChunk9";
        public const string DOWNLOAD_URL_CHUNK10 = "DownloadURLChunk10";
        public const string DOWNLOAD_URL_CHUNK11 = "DownloadURLChunk11";
        public const string DOWNLOAD_URL_CHUNK12 = "DownloadURLChunk12";
        public const string DOWNLOAD_URL_CHUNK13 = "DownloadURLChunk13";
        public const string DOWNLOAD_URL_CHUNK14 = "DownloadURLChunk14";
        public const string DOWNLOAD_URL_CHUNK15 = "DownloadURLChunk15";
        public const string DOWNLOAD_URL_CHUNK16 = "DownloadURLChunk16";
        public const string DOWNLOAD_URL_CHUNK17 = "DownloadURLChunk17";
        public const string DOWNLOAD_URL_CHUNK18 = "DownloadURLChunk18";
        public const string DOWNLOAD_URL_CHUNK19 = "DownloadURLChunk19";
        public const string DOWNLOAD_URL_CHUNK20 = "DownloadURLChunk20";
        public const string DOWNLOAD_URL_CHUNK21 = "DownloadURLChunk21";
        public const string DOWNLOAD_URL_CHUNK22 = "DownloadURLChunk22";
        public const string DOWNLOAD_URL_CHUNK23 = "DownloadURLChunk23";
        public const string DOWNLOAD_URL_CHUNK24 = "DownloadURLChunk24";
        public const string DOWNLOAD_URL_CHUNK25 = "DownloadURLChunk25";
        public const string DOWNLOAD_URL_CHUNK26 = "DownloadURLChunk26";
        public const string DOWNLOAD_URL_CHUNK27 = "DownloadURLChunk27";
        public const string DOWNLOAD_URL_CHUNK28 = "DownloadURLChunk28";
        public const string DOWNLOAD_URL_CHUNK29 = "DownloadURLChunk29";
        public const string DOWNLOAD_URL_CHUNK30 = "DownloadURLChunk30";
        public const int NUMBER_OF_CHUNKS = 28;
        public const string RESELLER_URL = "ResellerURL";
        public const string LANGUAGE = "Language";


        // Some stirngs to be configured later
        public static string STR_ROOT_FOLDER = "";
        public static bool B_PROCEED_TO_LICENSE_ACTIVATION = false;
        public static bool B_TERMINATE_AFTER_DOWNLOAD = false;
        public static string EXISTING_SE_INSTALL_FOLDER = "";
        public static string SE_EVAL_PACKAGE_NAME = "";
        public static string SE_SETUP_EXE = "setup.exe";
        public static string SE_LICENSE_WIZARD = "SELicWiz.exe";
        /// <summary>
        /// The product 16 × 1024 × 1024 is computed in int arithmetic as 16,777,216, well inside
        /// the int range, and then widened to double. Counted in KB, that is 16 × 1024 MB.
        /// </summary>
        public static double SE_MIN_DISK_SPACE_REQUIRED_IN_KB = 16 * 1024 * 1024; //16GB in Kb 
        public static string EDGE_EXE = "edge.exe";
        public static string INSTALL_LANGUAGE = "";
        public static string TELEMETRY_SERVICE_URL = "TelemetryServiceURL";

        /// <summary>
        /// These three flags start false. Being static, they are one value for the whole process,
        /// so a reader sees whatever the last writer set and not a per-instance copy.
        /// </summary>
        public static bool bValidPackage = false;
        public static bool bThreadProcessingComplete = false;
        public static bool DOWNLAOD_URL_VALID = false;
        public static string SE_FACEBOOK_URL = "https://www.facebook.com/solidedge";
        public static string SE_COMMUNITY_URL = "http://community.plm.automation.siemens.com/t5/Solid-Edge/ct-p/solid-edge";
        public static int MAXIMUM_PARALLEL_CONNECTIONS = 20;

        public static string SE_TWO_LETTER_LANGUAGE_CODE = "";
        public static string SE_LANGUAGE_CURRENT_CULTURE = "";
        public static bool SE_INSTALL_ENGLISH = false;
        public static string SE_DEFAULT_INSTALL_FOLDER = "Solid Edge 2026";

        /// <summary>
        /// SEWebInstallPackageCodes walks these keys, taking the text after each key's last dot to
        /// choose a code, and uses Count to pick between its two .exe codes. That class builds its
        /// table once, so entries must be in place before its first lookup, and later additions are
        /// not seen.
        /// </summary>
        public static Dictionary<string, string> DownloadFiles = new Dictionary<string, string>();
        public static Dictionary<string, bool> DownloadFilesValid = new Dictionary<string, bool>();
        public static Dictionary<string, string> DownloadFilesToRestart = new Dictionary<string, string>();
    }
}

/*
 * Holds the installer's fixed parameters as public static string fields: an activation code, a
 * generation timestamp, a link to the whole package, thirty links to numbered parts of a split
 * archive, a link expiry, and product, reseller, type, version, telemetry and language values. The
 * class has no methods. Other code reads the fields directly by class name. Because the fields are
 * neither const nor readonly, any code in the process can also overwrite them, and every later
 * reader sees the new value. Several values end in a '#', a run of 'x' characters and a closing
 * '>', and nothing here trims that tail off.
 */
using System.Management;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Windows.Forms;
using System.DirectoryServices.AccountManagement;

namespace SEWebInstall
{
    /// <summary>
    /// Instances carry no state, because every field is static; creating one gives access to
    /// nothing that the class name alone does not already reach.
    /// </summary>
    public class SEWebInstallIniParamTags
    {
        /// <summary>
        /// Empty constructor; nothing is set up here, since the static fields receive their values
        /// from their initialisers before any of them is first read.
        /// </summary>
        public SEWebInstallIniParamTags()
        { }

        /// <summary>
        /// Kept as text rather than a number, so its exact characters and length pass through as
        /// written, with no parsing or formatting applied.
        /// </summary>
        public static string INI_PARAM_ACTIVATION_CODE              = "0000000000000000";
        /// <summary>
        /// Timestamp stored as a plain string; no DateTime parsing happens in this class, so a
        /// value in the wrong layout would only show up in whatever code parses it.
        /// </summary>
        public static string INI_PARAM_DATE_TIME_GENERATED          = "02/07/2026 06:06";
        /// <summary>
        /// Link to the whole package as a single executable; its query string matches the part
        /// links below. Its '#'-and-'x' tail sits after the query, in the URL fragment, which HTTP
        /// clients do not send to the server.
        /// </summary>
        public static string INI_PARAM_DOWNLOAD_URL                 = "https://packages.example/226UPD1/PackageZ/Solid_Edge_Web_Package_2026.exe?Expires=1770548768&Signature=SIGNATURE_PLACEHOLDER&Key-Pair-Id=KEY_PAIR_ID_PLACEHOLDER#xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx>";
        /// <summary>
        /// First of thirty part links. Each CHUNKn field points to the archive part whose suffix is
        /// n written as three digits, so CHUNK1 is .001 and CHUNK30 is .030, and all of them share
        /// one query string. Multi-volume .7z parts are joined in numeric order, so any code that
        /// walks these fields must keep them in sequence from CHUNK1 to CHUNK30.
        /// </summary>
        public static string INI_PARAM_DOWNLOAD_URL_CHUNK1          = "https://packages.example/226UPD1/PackageZ/Solid_Edge_Web_Package_2026.7z.001?Expires=1770548768&Signature=SIGNATURE_PLACEHOLDER&Key-Pair-Id=KEY_PAIR_ID_PLACEHOLDER#xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx>";
        public static string INI_PARAM_DOWNLOAD_URL_CHUNK2          = "https://packages.example/226UPD1/PackageZ/Solid_Edge_Web_Package_2026.7z.002?Expires=1770548768&Signature=SIGNATURE_PLACEHOLDER&Key-Pair-Id=KEY_PAIR_ID_PLACEHOLDER#xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx>";
        public static string INI_PARAM_DOWNLOAD_URL_CHUNK3          = "https://packages.example/226UPD1/PackageZ/Solid_Edge_Web_Package_2026.7z.003?Expires=1770548768&Signature=SIGNATURE_PLACEHOLDER&Key-Pair-Id=KEY_PAIR_ID_PLACEHOLDER#xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx>";
        public static string INI_PARAM_DOWNLOAD_URL_CHUNK4          = "https://packages.example/226UPD1/PackageZ/Solid_Edge_Web_Package_2026.7z.004?Expires=1770548768&Signature=SIGNATURE_PLACEHOLDER&Key-Pair-Id=KEY_PAIR_ID_PLACEHOLDER#xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx>";
        public static string INI_PARAM_DOWNLOAD_URL_CHUNK5          = "https://packages.example/226UPD1/PackageZ/Solid_Edge_Web_Package_2026.7z.005?Expires=1770548768&Signature=SIGNATURE_PLACEHOLDER&Key-Pair-Id=KEY_PAIR_ID_PLACEHOLDER#xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx>";
        public static string INI_PARAM_DOWNLOAD_URL_CHUNK6          = "https://packages.example/226UPD1/PackageZ/Solid_Edge_Web_Package_2026.7z.006?Expires=1770548768&Signature=SIGNATURE_PLACEHOLDER&Key-Pair-Id=KEY_PAIR_ID_PLACEHOLDER#xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx>";
        public static string INI_PARAM_DOWNLOAD_URL_CHUNK7          = "https://packages.example/226UPD1/PackageZ/Solid_Edge_Web_Package_2026.7z.007?Expires=1770548768&Signature=SIGNATURE_PLACEHOLDER&Key-Pair-Id=KEY_PAIR_ID_PLACEHOLDER#xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx>";
        public static string INI_PARAM_DOWNLOAD_URL_CHUNK8          = "https://packages.example/226UPD1/PackageZ/Solid_Edge_Web_Package_2026.7z.008?Expires=1770548768&Signature=SIGNATURE_PLACEHOLDER&Key-Pair-Id=KEY_PAIR_ID_PLACEHOLDER#xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx>";
        public static string INI_PARAM_DOWNLOAD_URL_CHUNK9          = "https://packages.example/226UPD1/PackageZ/Solid_Edge_Web_Package_2026.7z.009?Expires=1770548768&Signature=SIGNATURE_PLACEHOLDER&Key-Pair-Id=KEY_PAIR_ID_PLACEHOLDER#xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx>";
        public static string INI_PARAM_DOWNLOAD_URL_CHUNK10         = "https://packages.example/226UPD1/PackageZ/Solid_Edge_Web_Package_2026.7z.010?Expires=1770548768&Signature=SIGNATURE_PLACEHOLDER&Key-Pair-Id=KEY_PAIR_ID_PLACEHOLDER#xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx>";
        public static string INI_PARAM_DOWNLOAD_URL_CHUNK11        = "https://packages.example/226UPD1/PackageZ/Solid_Edge_Web_Package_2026.7z.011?Expires=1770548768&Signature=SIGNATURE_PLACEHOLDER&Key-Pair-Id=KEY_PAIR_ID_PLACEHOLDER#xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx>";
        public static string INI_PARAM_DOWNLOAD_URL_CHUNK12        = "https://packages.example/226UPD1/PackageZ/Solid_Edge_Web_Package_2026.7z.012?Expires=1770548768&Signature=SIGNATURE_PLACEHOLDER&Key-Pair-Id=KEY_PAIR_ID_PLACEHOLDER#xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx>";
        public static string INI_PARAM_DOWNLOAD_URL_CHUNK13        = "https://packages.example/226UPD1/PackageZ/Solid_Edge_Web_Package_2026.7z.013?Expires=1770548768&Signature=SIGNATURE_PLACEHOLDER&Key-Pair-Id=KEY_PAIR_ID_PLACEHOLDER#xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx>";
        public static string INI_PARAM_DOWNLOAD_URL_CHUNK14        = "https://packages.example/226UPD1/PackageZ/Solid_Edge_Web_Package_2026.7z.014?Expires=1770548768&Signature=SIGNATURE_PLACEHOLDER&Key-Pair-Id=KEY_PAIR_ID_PLACEHOLDER#xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx>";
        public static string INI_PARAM_DOWNLOAD_URL_CHUNK15        = "https://packages.example/226UPD1/PackageZ/Solid_Edge_Web_Package_2026.7z.015?Expires=1770548768&Signature=SIGNATURE_PLACEHOLDER&Key-Pair-Id=KEY_PAIR_ID_PLACEHOLDER#xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx>";
        public static string INI_PARAM_DOWNLOAD_URL_CHUNK16        = "https://packages.example/226UPD1/PackageZ/Solid_Edge_Web_Package_2026.7z.016?Expires=1770548768&Signature=SIGNATURE_PLACEHOLDER&Key-Pair-Id=KEY_PAIR_ID_PLACEHOLDER#xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx>";
        public static string INI_PARAM_DOWNLOAD_URL_CHUNK17        = "https://packages.example/226UPD1/PackageZ/Solid_Edge_Web_Package_2026.7z.017?Expires=1770548768&Signature=SIGNATURE_PLACEHOLDER&Key-Pair-Id=KEY_PAIR_ID_PLACEHOLDER#xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx>";
        public static string INI_PARAM_DOWNLOAD_URL_CHUNK18        = "https://packages.example/226UPD1/PackageZ/Solid_Edge_Web_Package_2026.7z.018?Expires=1770548768&Signature=SIGNATURE_PLACEHOLDER&Key-Pair-Id=KEY_PAIR_ID_PLACEHOLDER#xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx>";
        public static string INI_PARAM_DOWNLOAD_URL_CHUNK19        = "https://packages.example/226UPD1/PackageZ/Solid_Edge_Web_Package_2026.7z.019?Expires=1770548768&Signature=SIGNATURE_PLACEHOLDER&Key-Pair-Id=KEY_PAIR_ID_PLACEHOLDER#xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx>";
        public static string INI_PARAM_DOWNLOAD_URL_CHUNK20        = "https://packages.example/226UPD1/PackageZ/Solid_Edge_Web_Package_2026.7z.020?Expires=1770548768&Signature=SIGNATURE_PLACEHOLDER&Key-Pair-Id=KEY_PAIR_ID_PLACEHOLDER#xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx>";
        public static string INI_PARAM_DOWNLOAD_URL_CHUNK21        = "https://packages.example/226UPD1/PackageZ/Solid_Edge_Web_Package_2026.7z.021?Expires=1770548768&Signature=SIGNATURE_PLACEHOLDER&Key-Pair-Id=KEY_PAIR_ID_PLACEHOLDER#xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx>";
        public static string INI_PARAM_DOWNLOAD_URL_CHUNK22        = "https://packages.example/226UPD1/PackageZ/Solid_Edge_Web_Package_2026.7z.022?Expires=1770548768&Signature=SIGNATURE_PLACEHOLDER&Key-Pair-Id=KEY_PAIR_ID_PLACEHOLDER#xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx>";
        public static string INI_PARAM_DOWNLOAD_URL_CHUNK23        = "https://packages.example/226UPD1/PackageZ/Solid_Edge_Web_Package_2026.7z.023?Expires=1770548768&Signature=SIGNATURE_PLACEHOLDER&Key-Pair-Id=KEY_PAIR_ID_PLACEHOLDER#xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx>";
        public static string INI_PARAM_DOWNLOAD_URL_CHUNK24        = "https://packages.example/226UPD1/PackageZ/Solid_Edge_Web_Package_2026.7z.024?Expires=1770548768&Signature=SIGNATURE_PLACEHOLDER&Key-Pair-Id=KEY_PAIR_ID_PLACEHOLDER#xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx>";
        public static string INI_PARAM_DOWNLOAD_URL_CHUNK25        = "https://packages.example/226UPD1/PackageZ/Solid_Edge_Web_Package_2026.7z.025?Expires=1770548768&Signature=SIGNATURE_PLACEHOLDER&Key-Pair-Id=KEY_PAIR_ID_PLACEHOLDER#xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx>";
        public static string INI_PARAM_DOWNLOAD_URL_CHUNK26        = "https://packages.example/226UPD1/PackageZ/Solid_Edge_Web_Package_2026.7z.026?Expires=1770548768&Signature=SIGNATURE_PLACEHOLDER&Key-Pair-Id=KEY_PAIR_ID_PLACEHOLDER#xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx>";
        public static string INI_PARAM_DOWNLOAD_URL_CHUNK27        = "https://packages.example/226UPD1/PackageZ/Solid_Edge_Web_Package_2026.7z.027?Expires=1770548768&Signature=SIGNATURE_PLACEHOLDER&Key-Pair-Id=KEY_PAIR_ID_PLACEHOLDER#xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx>";
        public static string INI_PARAM_DOWNLOAD_URL_CHUNK28        = "https://packages.example/226UPD1/PackageZ/Solid_Edge_Web_Package_2026.7z.028?Expires=1770548768&Signature=SIGNATURE_PLACEHOLDER&Key-Pair-Id=KEY_PAIR_ID_PLACEHOLDER#xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx>";
        public static string INI_PARAM_DOWNLOAD_URL_CHUNK29        = "https://packages.example/226UPD1/PackageZ/Solid_Edge_Web_Package_2026.7z.029?Expires=1770548768&Signature=SIGNATURE_PLACEHOLDER&Key-Pair-Id=KEY_PAIR_ID_PLACEHOLDER#xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx>";
        /// <summary>
        /// Last part link. The parts are separate named fields rather than an array or list with a
        /// count, so a loop cannot pick up an added part unless a new field is declared here and
        /// referenced by name.
        /// </summary>
        public static string INI_PARAM_DOWNLOAD_URL_CHUNK30        = "https://packages.example/226UPD1/PackageZ/Solid_Edge_Web_Package_2026.7z.030?Expires=1770548768&Signature=SIGNATURE_PLACEHOLDER&Key-Pair-Id=KEY_PAIR_ID_PLACEHOLDER#xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx>";
        /// <summary>
        /// Expiry of the download links, held as text in the same layout as the generation
        /// timestamp. Nothing in this class ties it to the Expires value inside the URL query
        /// strings, so changing one leaves the other as it was.
        /// </summary>
        public static string INI_PARAM_DOWNLOAD_URL_EXP_DATE   = "03/09/2026 06:06";
        /// <summary>
        /// Product name followed by the '#', 'x' and '&gt;' tail; code that shows this field to a
        /// user displays that tail too, unless it cuts the string at the '#'.
        /// </summary>
        public static string INI_PARAM_PRODUCT_NAME            = "Solid Edge#xxxxxxxxxxxxxxxxxx>";
        /// <summary>
        /// Reseller page link; as with the download links, everything after '#' is a URL fragment
        /// and is not sent as part of an HTTP request.
        /// </summary>
        public static string INI_PARAM_RESELLER_URL            = "https://www.reseller.example/plm/solid-edge#xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx>";
        /// <summary>
        /// Unlike most fields here, this value stops at the '#' with no 'x' run or closing '&gt;',
        /// so code that expects a '&gt;' at the end of every field would not find one in this
        /// field.
        /// </summary>
        public static string INI_PARAM_TYPE                    = "TRIAL#";
        /// <summary>
        /// Version text whose 'x' run is much shorter than in the other padded fields, so the tail
        /// has no uniform length across fields and cannot be stripped by removing a fixed number of
        /// characters.
        /// </summary>
        public static string INI_PARAM_VERSION                 = "222#xxxx>";
        /// <summary>
        /// Telemetry base address ending in '/'. A path appended to the part before '#' needs no
        /// separator of its own. A path appended to the whole string would land inside the fragment
        /// instead of the request path.
        /// </summary>
        public static string INI_PARAM_TELEMETRY_SERVICE_URL   = "https://telemetry.example/c2o/audit/#xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx>";
        /// <summary>
        /// Nothing comes before the '#' here, so the value consists only of the marker, the 'x' run
        /// and the '&gt;'. Code that cuts at '#' gets an empty string from this field.
        /// </summary>
        public static string INI_PARAM_LANGUAGE                = "#xxxxxxxxxxxxxxxxxxxxxxxxxxxx>";
    }
}

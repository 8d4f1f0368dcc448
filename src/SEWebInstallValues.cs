/*
 * Holds one set of product and download details as public static strings, each starting empty, so
 * every reader sees the latest assignment.
 */
namespace SEWebInstall
{
    using System;

    public class SEWebInstallValues
    {
        public static string ActivationCode = "";
        public static string DateTimeGenerated = "";
        public static string DateExpired = "";
        public static string ProductName = "";
        public static string Type = "";
        public static string Version = "";
        public static string Language = "";
        public static string DownloadEXEUrl = "";
    }
}

namespace SEWebInstall
{
    /// <summary>
    /// Values reported to the telemetry service, shared through static fields.
    /// </summary>
    public class SEWebInstallTelemetryData
    {
        public static string strTelemetryUrl = "notset";
        public static string strInternetOK = "No";
        public static string strAdminPrivileges = "No";
        public static string strPrevPackageExists = "No";
        public static string strPrevPackageValid = "No";
        public static string strDiskSpace = "";
        public static string strOSName = "";
        public static string strPrevVersion = "";
    }
}

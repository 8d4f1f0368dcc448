namespace SEWebInstall
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Windows API calls used to read the operating system version.
    /// </summary>
    internal static class NativeMethods
    {
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct OSVERSIONINFOEX
        {
            public int dwOSVersionInfoSize;
            public int dwMajorVersion;
            public int dwMinorVersion;
            public int dwBuildNumber;
            public int dwPlatformId;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
            public string szCSDVersion;
            public short wServicePackMajor;
            public short wServicePackMinor;
            public short wSuiteMask;
            public byte wProductType;
            public byte wReserved;
        }

        // "kernel32" without ".dll": Mono maps "kernel32.dll" to itself, but finds libkernel32.so
        // beside the exe for this name.
        [DllImport("kernel32", CharSet = CharSet.Unicode)]
        public static extern bool GetVersionEx(ref OSVERSIONINFOEX osVersionInfo);
    }
}

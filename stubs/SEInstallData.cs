// Stand-in for the installed product's COM type that FindSolidEdge creates. Mono has no COM, so
// creating the object always fails there; this interface serves the build only.
namespace SolidEdge.InstallData.Interop
{
    public interface SEInstallData
    {
        int GetMajorVersion();
        int GetMinorVersion();
        int GetServicePackVersion();
        int GetBuildNumber();
        string GetInstalledPath();
    }
}

// Stand-in for the AspenSplashInterop COM type library: the splash window component's interface.
// The component itself is created from its CLSID; where it is not registered nothing is shown or checked.
namespace AspenSplashInterop
{
    public interface ISplashWindow
    {
        void ShowSplash2(string title, string subtitle, string version, short copyrightFrom, short copyrightTo, string extraText);

        void CheckLicenseExpiration(string licenseChecks);
    }
}

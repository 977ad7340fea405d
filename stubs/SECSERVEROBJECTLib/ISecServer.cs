// Stand-in for SECSERVEROBJECTLib's ISecServer interface and LicenseImportance_enum (COM licence server).
// Like the rest of this stand-in, every checkout is refused: cookie 0 and the refusal as the answer.
namespace Interop.SECSERVEROBJECTLib
{
    public enum LicenseImportance_enum
    {
        liNotCritical,
        liCritical,
    }

    public interface ISecServer
    {
        string CheckoutLicense(string license, string licversion, out int cookie, ISecCallback lostLicenseCallback, LicenseImportance_enum importance);

        void ReleaseLicense(int cookie);
    }

    public partial class SecServer : ISecServer
    {
        string ISecServer.CheckoutLicense(string license, string licversion, out int cookie, ISecCallback lostLicenseCallback, LicenseImportance_enum importance)
        {
            cookie = 0;
            return "License " + license + " refused.";
        }
    }
}

// Stand-in for the SECSERVEROBJECTLib COM licence server (SecServer coclass and the interfaces callers use).
// A licence server stand-in: every checkout is refused, so no licence cookie is ever handed out.
using System;

namespace Interop.SECSERVEROBJECTLib
{
    /// <summary>Callback the server would call when a checked-out licence is lost.</summary>
    public interface ISecCallback
    {
        void LicenseLostCallback();
    }

    /// <summary>Usage-log interface of servers that record the display language.</summary>
    public partial interface ISLMUsageLog2
    {
        void SetLanguage(string language);
    }

    public partial class SecServer
    {
        /// <summary>
        /// Refuses the licence: the cookie is 0, the value callers read as "no licence held".
        /// The importance is the caller's own embedded copy of LicenseImportance_enum.
        /// </summary>
        public void CheckoutLicenseDeferred<TImportance>(string license, string licversion, out int cookie, ISecCallback lostLicenseCallback, TImportance importance)
            where TImportance : struct, Enum
        {
            cookie = 0;
        }

        /// <summary>No licence is ever checked out, so any cookie is unknown to this server.</summary>
        public void ReleaseLicense(int cookie)
        {
            throw new ArgumentException("No licence is checked out under cookie " + cookie + ".", "cookie");
        }
    }
}

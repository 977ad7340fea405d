// Stand-in for the SECSERVEROBJECTLib COM licence server: the creatable coclass and the
// immediate checkout. Like CheckoutLicenseDeferred, every checkout is refused (cookie 0).
using System;

namespace Interop.SECSERVEROBJECTLib
{
    public class SecServerClass : SecServer
    {
    }

    public partial class SecServer
    {
        public void CheckoutLicense<TImportance>(string license, string licversion, out int cookie, ISecCallback lostLicenseCallback, TImportance importance)
            where TImportance : struct, Enum
        {
            cookie = 0;
        }
    }
}

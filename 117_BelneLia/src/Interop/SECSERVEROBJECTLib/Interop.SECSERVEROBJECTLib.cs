/*
 * Importance levels passed to deferred license checkouts; both shown checkouts pass liNotCritical.
 */
namespace Interop.SECSERVEROBJECTLib
{
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute("1460FDB3-752B-11D4-B067-0090271CF383", "Interop.SECSERVEROBJECTLib.LicenseImportance_enum")]
    public enum LicenseImportance_enum
    {
        liNotCritical,

        liCritical,
    }
}

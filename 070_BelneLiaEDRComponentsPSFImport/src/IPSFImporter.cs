/*
 * Exposes two import operations to COM through a dual interface, callable early-bound or through
 * IDispatch, each taking ATV service and app objects.
 */
using System.Runtime.InteropServices;
using ATVInterfacesVB;

namespace BelneLia.EDR.Components.PSFImport
{
    [Guid("130AC582-DDA9-496a-9E60-F52F5B9EFF79")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IPSFImporter
    {
        /// <summary>
        /// Late-bound callers find each method by these fixed dispatch IDs, so renumbering them
        /// breaks those callers.
        /// </summary>
        [DispId(1)]
        bool ImportPSF(IATVService atvService, IATVApp atvApp);

        [DispId(2)]
        bool ImportHYSYS(IATVService atvService, IATVApp atvApp, string sHysysVersionTag);
    }
}

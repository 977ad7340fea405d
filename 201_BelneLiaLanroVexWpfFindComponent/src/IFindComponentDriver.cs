/*
 * Declares a COM-visible dual interface with a fixed GUID, so COM clients can bind late through
 * IDispatch or early through the vtable. Ten of its twelve methods return an int, and
 * ShowNewPureCompParam and ShowUpgradeRetired also hand results back through out parameters.
 */
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.WpfFindComponent
{
    [ComVisible(true)]
    [Guid("DED1246F-1AD2-4D87-85DB-DC62B1BC886D")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IFindComponentDriver
    {
        int ShowUpwardComp1(int hideCancel);
        int ShowUpwardComp(int hideCancel, int bkpver);
        int ShowNewPureCompParam(out string param);
        void Show(string dialogName);
        int ShowDialog(string dialogName);
        int ShowUserDefinedWizard(int nSidrow);
        int ShowElecWizard(int localUseAped);
        int ShowSFEAssistant(int localUseAped);
        int ShowSFEAssistantMain(int localUseAped);
        int ShowSearchProperty(string szPropertyValue);
        int ShowSearchComponent(string root, int lRow, string searchText);
        void ShowUpgradeRetired(int localUseAped, out int bstate);
    }
}

/*
 * Sets up the Fins tab, which creates no controls and only builds MetaDBPath during InitViewModel.
 */
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using System.Runtime.CompilerServices;
using BelneLia.EDR.Infrastructure;
namespace BelneLia.EDR.Modules.AcolViews
{
    public class FinsViewModel : FormTabViewModelBase
    {
        public FinsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Fins";
        }

        public string MetaDBPath { get; private set; }

        public override void InitViewModel(IATVApp pApp)
        {
            string tempMetaDBVersion = string.Empty;
            tempMetaDBVersion = "Tasc";
            // Uses the same fixed Navigator_Tasc.mdb path as the plenum tab. With no try, a failed
            // cast or a null service propagates to the caller.
            MetaDBPath = ((IATVService)pApp.ATVService).GetPath() + "DAT\\MDB\\Navigator_" + tempMetaDBVersion + ".mdb";
        }
    }
}

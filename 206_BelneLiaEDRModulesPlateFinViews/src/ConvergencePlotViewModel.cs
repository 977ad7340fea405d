using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// ViewModel for the Convergence Plots Tab.
    /// </summary>
    public class ConvergencePlotViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConvergencePlotViewModel" /> class.
        /// </summary>
        /// <param name="unityContainer">The unity container.</param>
        public ConvergencePlotViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Convergence Plots";
        }

        public string MetaDBPath { get; private set; }

        /// <summary>
        /// Initializes the ViewModel.
        /// </summary>
        /// <param name="pApp">The p app.</param>
        public override void InitViewModel(IATVApp pApp)
        {
            string metalayer = "PlateFin";
            // This tab only records the metadata path and builds no controls.
            this.MetaDBPath = ((ATVInterfacesVB.IATVService)pApp.ATVService).GetPath() + "DAT\\MDB\\Navigator_"+ metalayer + ".mdb";
        }
    }
}

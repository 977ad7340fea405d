#region using references

using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

#endregion

namespace BelneLia.EDR.Modules.PropsViews
{
    /// <summary>
    /// Class SetupCompositionViewModel
    /// </summary>
    public class SetupCompositionViewModel : FormTabViewModelBase
    {

        /// <summary>
        /// Placeholder tab: it has a caption and no controls.
        /// </summary>
        public SetupCompositionViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // Constructor
            TabCaptionDefault = "Composition";
        }

        /// <summary>
        /// Invoked only once when application startup
        /// It is a good place to initialize code
        /// </summary>
        /// <param name="pApp">Reference to application</param>
        public override void InitViewModel(IATVApp pApp)
        { 
        }
    }
}

using System;
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// ViewModel for cIFHCylindersView.
    /// </summary>
    public class cIFHCylindersViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Initializes a new instance of the cIFHCylindersViewModel class.
        /// </summary>
        /// <param name="unityContainer">The System.Object that contains the information about the dependency injection.</param>
        public cIFHCylindersViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            // This tab shows only its caption, because InitViewModel builds no controls.
            this.TabCaptionDefault = "Cylinders";
        }

        /// <summary>
        /// Left empty, so this tab has no App set and no controls bound.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {

        }
    }
}

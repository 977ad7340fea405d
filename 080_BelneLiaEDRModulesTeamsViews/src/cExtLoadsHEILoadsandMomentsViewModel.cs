/*
 * Tab view model with the default caption "Loads and Moments". The constructor forwards the Unity
 * container and sets the caption, and InitViewModel does nothing.
 */
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;


namespace BelneLia.EDR.Modules.TeamsViews
{
    public class cExtLoadsHEILoadsandMomentsViewModel : FormTabViewModelBase
    {      
        #region Fields & Properties

        #endregion

        #region Constructors

        public cExtLoadsHEILoadsandMomentsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Loads and Moments";
        }
        #endregion
        #region Public Methods
       

		/// <summary>
		/// Empty override; no labels or child editors are built and pApp is not stored.
		/// </summary>
		public override void InitViewModel(IATVApp pApp)
        {
            
        }
        #endregion
       
    }
}

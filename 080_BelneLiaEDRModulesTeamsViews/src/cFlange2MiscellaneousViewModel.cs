/*
 * Tab view model with the default caption "Miscellaneous". The constructor forwards the Unity
 * container and sets the caption, and InitViewModel does nothing.
 */
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;

using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;


namespace BelneLia.EDR.Modules.TeamsViews
{
    public class cFlange2MiscellaneousViewModel : FormTabViewModelBase
    {      
        #region Fields & Properties

        #endregion

        #region Constructors
        
        public cFlange2MiscellaneousViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Miscellaneous";
        }
        #endregion

        #region Public Methods
        
		/// <summary>
		/// Empty override; pApp is ignored and App is not stored by this class.
		/// </summary>
		public override void InitViewModel(IATVApp pApp)
        {   
        }
        #endregion
    }
}

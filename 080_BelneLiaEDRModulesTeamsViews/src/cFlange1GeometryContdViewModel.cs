/*
 * Tab view model with the default caption "Geometry (Cont'd)". It adds only that caption and an
 * empty InitViewModel, creating no labels or child editors.
 */
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;

using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;


namespace BelneLia.EDR.Modules.TeamsViews
{
    public class cFlange1GeometryContdViewModel : FormTabViewModelBase
    {      
        #region Fields & Properties

        #endregion

        #region Constructors
        
        public cFlange1GeometryContdViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Geometry (Cont'd)";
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

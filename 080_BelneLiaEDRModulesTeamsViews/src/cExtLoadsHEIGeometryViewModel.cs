/*
 * Tab view model with the default caption "Geometry". Its constructor only forwards the Unity
 * container and sets that caption, and its InitViewModel is empty.
 */
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;


namespace BelneLia.EDR.Modules.TeamsViews
{
    public class cExtLoadsHEIGeometryViewModel : FormTabViewModelBase
    {      
        #region Fields & Properties

        #endregion

        #region Constructors

        public cExtLoadsHEIGeometryViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Geometry";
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

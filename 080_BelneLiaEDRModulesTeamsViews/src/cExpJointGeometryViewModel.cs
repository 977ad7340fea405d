/*
 * Tab view model with the default caption "Geometry". Its InitViewModel override is empty, so this
 * class builds no labels or child editors and does not store the application passed in.
 */
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class cExpJointGeometryViewModel : FormTabViewModelBase
    {      
        #region Fields & Properties

        
        #endregion

        #region Constructors
        public cExpJointGeometryViewModel(IUnityContainer unityContainer)
            :base(unityContainer)
        {
            this.TabCaptionDefault = "Geometry";
        }

        #endregion

        #region Public Methods

		/// <summary>
		/// Empty, so App is not assigned here and no editor properties are created.
		/// </summary>
		public override void InitViewModel(IATVApp pApp)
        {
                      
        }

        #endregion
    }
}

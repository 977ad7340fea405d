/*
 * Tab view model with the default caption "Geometry". Beyond that caption, passed through the
 * constructor, it adds only an empty InitViewModel, so it creates no labels or editors.
 */
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;
using System.Windows.Media;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class cExtLoadsGeometryViewModel : FormTabViewModelBase
    {      
        #region Fields & Properties

        #endregion


        #region Constructors

        public cExtLoadsGeometryViewModel(IUnityContainer unityContainer)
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

/*
 * Tab view model with the default caption "Materials". Apart from that caption it adds only an
 * empty InitViewModel, so no material editors are built here.
 */
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class cExtLoadsHEIMaterialsViewModel : FormTabViewModelBase
    {      
        #region Fields & Properties

        #endregion

        #region Constructors

        public cExtLoadsHEIMaterialsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Materials";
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

/*
 * Sets up the Other Materials tab view model: the constructor only sets its default caption, and
 * InitViewModel is overridden with an empty body, so it neither stores the app nor builds any
 * controls.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Other Materials Tab ViewModel
    /// </summary>
    public class OtherMaterialsViewModel : FormTabViewModelBase
    {

        #region Constructor
        /// <summary>
        /// Default Constructor
        /// </summary>
        public OtherMaterialsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Other Materials";
        }
        #endregion

        #region InitViewModel
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {

        }
        #endregion

    }
}

/*
 * Fixed report tab built on FixedReportViewModel. Its only own behavior is setting the default tab
 * caption to "Combustion"; all other report behavior comes from the base class.
 */
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.FireViews
{
    public class ApiSheetCombustionViewModel : FixedReportViewModel
    {
        #region init
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="unityContainer"></param>
        public ApiSheetCombustionViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Combustion";
        }
        #endregion

        #region immutable
        #endregion

        #region properties
        #endregion

        #region Actions

        #endregion
    }
}

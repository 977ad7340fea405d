/*
 * Defines the Dished-only form tab, which has no fields or bound properties of its own; its
 * InitViewModel override does no work.
 */
using System;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// ATVTubesheetData
    /// Dished-only
    /// </summary>
    public class DishedonlyViewModel : FormTabViewModelBase
    {

        /// <summary>
        /// Constructor
        /// </summary>
        public DishedonlyViewModel(Microsoft.Practices.Unity.IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // Fixed caption set at construction, before any app is supplied.
            TabCaptionDefault = "Dished-only";
        }

        /// <summary>
        /// Initialize view model
        /// </summary>
        /// <param name="pApp">Application Type</param>
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
        }
    }
}

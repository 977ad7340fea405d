using System;
using System.Windows;
using System.Windows.Controls;
namespace BelneLia.ActivationDashboard.Infrastructure.Contracts
{
    /// <summary>
    /// instructs the deivce of the operation to perform
    /// refreshconfigonly is for the device view to update setting only(such as unit of measure)
    /// runcompleted is for the device view to retrieve new result after EA completes a run
    /// any uknown string causes the deivce view to do nothing.(eg close itself when eaoff string is used)
    /// </summary>
	public enum EAOperations
	{
        /// <summary>
        /// unKnown is the default value, so a new EAUpdateEventArgs with no opt set asks for
        /// nothing to be done.
        /// </summary>
        unKnown,
        EAOff,
        RefreshConfigOnly,
		RunCompleted,
        UpdateView,
        // Operations the energy analysis UI (084) raises.
        BalanceMEdA,
        BalancePEdA,
        CompletedGCC,
        EnableResultsViewClicked,
        EnableResultsWithErrorsView,
        EndApplicationMode,
        HideResultsView,
        HideResultsViewWithoutErrors,
        ReportUnitCost,
        ShowResult
	}
    /// <summary>
    /// Carries the operation a device view should perform after an energy analysis update.
    /// </summary>
    public class EAUpdateEventArgs : EventArgs
    {
        public EAOperations opt { get; set; }
    }
}

/*
 * Builds the two result grids of the thermosiphon piping report, one for the inlet circuit and one
 * for the outlet circuit. Each grid comes from a property bag that names five comma-separated
 * array variables. InitViewModel stores the app and creates both grids once, and nothing here
 * rebuilds them later. Neither grid property raises change notification, so the view sees whatever
 * value is set when it reads it.
 */
#region Using directives

using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

#endregion Using directives

namespace BelneLia.EDR.Modules.TascViews
{

    /// <summary>
    /// ViewModel of Thermosiphon Piping Details report.
    /// </summary>
    public class ThermosiphonPipingDetailsViewModel : FixedReportViewModel
    {
        public ThermosiphonPipingDetailsViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            this.TabCaptionDefault = "Thermosiphon Piping";
        }

        /// <summary>
        /// View Model of the inlet circuit data grid.
        /// </summary>
        public EDRResultsRowDataGridViewModel grdbInletCircuit
        {
            // Set only in InitViewModel, and stays null if building the grid throws.
            get;
            private set;
        }

        /// <summary>
        /// View Model of the exit circuit data grid.
        /// </summary>
        public EDRResultsRowDataGridViewModel grdbExitCircuit
        {
            get;
            private set;
        }

        /// <summary>
        /// Set the values for all ViewModels in this class.
        /// </summary>
        /// <param name="pApp"></param>
        public override void InitViewModel(IATVApp pApp)
        {
            // Assigned directly rather than through base.InitViewModel.
            App = pApp;
            // Each grid is built in its own try, so a failure on the inlet grid still lets the
            // outlet grid be built.
            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("GridHeading", "");
                propertyBag.WriteProperty("DataOrientation", DataOrientation.LabelsInFirstRow);
                propertyBag.WriteProperty("AutoNumbering", false);
                // Comma-separated list of result variables for the inlet grid. The outlet grid
                // uses the same five suffixes with the arOutletCir prefix.
                propertyBag.WriteProperty("Variable", "arInletCirElement,arInletCirID,arInletCirLeng,arInletCirNumPar,arInletCirNumSer");
                propertyBag.WriteProperty("ResultStyle", ResultGridStyle.LabelsInFirstRow);
                propertyBag.WriteProperty("IsResult", true);
                propertyBag.WriteProperty("DecimalPoint", "");
                propertyBag.WriteProperty("AllowColumnHidden", false);
                // Only the inlet bag sets ColumnFitContent. The outlet bag leaves it out, so that
                // grid uses whatever the grid class does when the key is absent.
                propertyBag.WriteProperty("ColumnFitContent", true);
                propertyBag.WriteProperty("HeaderCaptionWidth", 150);
                propertyBag.WriteProperty("Width", 60);
                // The base helper turns the bag into grid arguments, and this view model reaches
                // it through the TabViewModel entry.
                this.grdbInletCircuit = new EDRResultsRowDataGridViewModel(this.GetRowDataGridViewModelArgs(propertyBag));
            }
            catch
            {
                // Failing silently
            }
            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "arOutletCirElement,arOutletCirID,arOutletCirLeng,arOutletCirNumPar,arOutletCirNumSer");
                propertyBag.WriteProperty("GridHeading", "");
                propertyBag.WriteProperty("AutoNumbering", false);
                propertyBag.WriteProperty("DataOrientation", DataOrientation.LabelsInFirstRow);
                propertyBag.WriteProperty("ResultStyle", ResultGridStyle.LabelsInFirstRow);
                propertyBag.WriteProperty("IsResult", true);
                propertyBag.WriteProperty("DecimalPoint", "");
                propertyBag.WriteProperty("AllowColumnHidden", false);
                propertyBag.WriteProperty("HeaderCaptionWidth", 150);
                propertyBag.WriteProperty("Width", 60);
                this.grdbExitCircuit = new EDRResultsRowDataGridViewModel(this.GetRowDataGridViewModelArgs(propertyBag));
            }
            catch
            {
                // Failing silently
            }
        }
    }
}

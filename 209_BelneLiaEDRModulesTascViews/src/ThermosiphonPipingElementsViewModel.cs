/*
 * Backs the thermosiphon piping elements report. It holds two result grids built from per-circuit
 * array variables, with the outlet grid listing more variables than the inlet one, plus captions
 * for the two circuits. InitViewModel stores the app, builds the grids, fetches the captions and
 * subscribes to RunFinished. After each finished run both grids are disposed and rebuilt, and each
 * replacement goes through its property, which raises Notify so bound views switch to the new
 * instance. UnRegisterEvents detaches the RunFinished handler.
 */
#region Using directives

using System.Windows;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

#endregion Using directives

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// ViewModel of Thermosiphon Piping Elements report.
    /// </summary>
    public class ThermosiphonPipingElementsViewModel : FixedReportViewModel
    {
        private EDRResultsRowDataGridViewModel _grdbOutletCircuit;
        private EDRResultsRowDataGridViewModel _grdbInletCircuit;
        /// <summary>
        /// Label keys passed to the ATV service. The English captions below are kept when no
        /// service is available.
        /// </summary>
        private readonly string InletCircuitPiping = "InletCircuitPiping";
        private readonly string OutletCircuitPiping = "OutletCircuitPiping";
        private string _InletCircuitPipingCaption = "Inlet Circuit Piping";
        private string _OutletCircuitPipingCaption = "Outlet Circuit Piping";

        public ThermosiphonPipingElementsViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            this.TabCaptionDefault = "Thermosiphon Piping Elements";
        }

        /// <summary>
        /// CaptionText of the inlet circuit.
        /// </summary>
        public string InletCircuitPipingCaption
        {
            get { return _InletCircuitPipingCaption; }
            set
            {
                // Raises Notify, unlike the direct field writes in InitViewModel.
                _InletCircuitPipingCaption = value; Notify("InletCircuitPipingCaption");
            }
        }

        /// <summary>
        /// CaptionText of the outlet circuit.
        /// </summary>
        public string OutletCircuitPipingCaption
        {
            get { return _OutletCircuitPipingCaption; }
            set
            {
                _OutletCircuitPipingCaption = value; Notify("OutletCircuitPipingCaption");
            }
        }

        /// <summary>
        /// View Model of the inlet circuit data grid..
        /// </summary>
        public EDRResultsRowDataGridViewModel grdbInletCircuit
        {
            get { return _grdbInletCircuit; }
            // The private setter notifies so that a bound view rebinds after RemakeGrids replaces
            // the grid.
            private set { _grdbInletCircuit = value; Notify("grdbInletCircuit"); }
        }

        /// <summary>
        /// View Model of the outlet circuit data grid..
        /// </summary>
        public EDRResultsRowDataGridViewModel grdbOutletCircuit
        {
            get { return _grdbOutletCircuit; }
            private set { _grdbOutletCircuit = value;  Notify("grdbOutletCircuit"); }
        }

        /// <summary>
        /// Set the values for all ViewModels in this class.
        /// </summary>
        /// <param name="pApp"></param>
        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;
            CreateGrids();
            
            // The as-cast yields null when ATVService is not an IATVService, and the default
            // captions then stay.
            var atvService = App.ATVService as IATVService;   
            if (atvService != null)
            {
                // Writes the backing fields directly, so no change notification is raised for the
                // captions here.
                _InletCircuitPipingCaption = atvService.GetLabel(App.Name, InletCircuitPiping, App.Language);
                _OutletCircuitPipingCaption = atvService.GetLabel(App.Name, OutletCircuitPiping, App.Language);
            }

            // Plot/grid remake.
            App.RunFinished += RemakeGrids;
        }
        
        private void CreateGrids()
        {
            // One try covers both grids. If the inlet part throws, the outlet grid is not rebuilt
            // on that pass.
            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "arInletCirElement,arInletCirFrictDpEntry,arInletCirFrictDpinElem");
                propertyBag.WriteProperty("GridHeading", "");
                propertyBag.WriteProperty("AutoNumbering", false);
                propertyBag.WriteProperty("DataOrientation", DataOrientation.LabelsInFirstRow);
                propertyBag.WriteProperty("ResultStyle", ResultGridStyle.LabelsInFirstRow);
                propertyBag.WriteProperty("IsResult", true);
                propertyBag.WriteProperty("DecimalPoint", "");
                propertyBag.WriteProperty("AllowColumnHidden", false);
                propertyBag.WriteProperty("HeaderCaptionWidth", 200);
                propertyBag.WriteProperty("Width", 100);

                // Dispose of the current before remaking.
                if (grdbInletCircuit != null)
                {
                    // The old grid is disposed before its replacement is created. On the first
                    // call both grids are null and this is skipped.
                    grdbInletCircuit.Dispose();
                }

                this.grdbInletCircuit = new EDRResultsRowDataGridViewModel(this.GetRowDataGridViewModelArgs(propertyBag));
                
                // A fresh bag for the outlet grid, so no inlet settings carry over.
                propertyBag = new EDRPropertyBag();

                propertyBag.WriteProperty("TabViewModel", this);
                // Five outlet variables against three inlet ones. The extra two are
                // arOutletCirVoidFrac and arOutletCirFlowPattern.
                propertyBag.WriteProperty("Variable", "arOutletCirElement,arOutletCirFrictDpEntry,arOutletCirFrictDpinElem,arOutletCirVoidFrac,arOutletCirFlowPattern");
                propertyBag.WriteProperty("GridHeading", "");
                propertyBag.WriteProperty("AutoNumbering", false);
                propertyBag.WriteProperty("DataOrientation", DataOrientation.LabelsInFirstRow);
                propertyBag.WriteProperty("ResultStyle", ResultGridStyle.LabelsInFirstRow);
                propertyBag.WriteProperty("IsResult", true);
                propertyBag.WriteProperty("DecimalPoint", "");
                propertyBag.WriteProperty("AllowColumnHidden", false);
                propertyBag.WriteProperty("HeaderCaptionWidth", 200);
                propertyBag.WriteProperty("Width", 100);

                // Dispose of the current before remaking.
                if (grdbOutletCircuit != null)
                {
                    grdbOutletCircuit.Dispose();
                }

                this.grdbOutletCircuit = new EDRResultsRowDataGridViewModel(this.GetRowDataGridViewModelArgs(propertyBag));
            }
            catch
            {
                // Failing silently
            }
        }

        /// <summary>
        /// Parameterless wrapper that RunFinished calls. For example, after a rerun it disposes
        /// both grids, builds new ones and, through the property setters, notifies the view twice.
        /// </summary>
        private void RemakeGrids()
        {
            CreateGrids();  
        }

        public override void UnRegisterEvents()
        {
            // Base cleanup runs first. The RunFinished handler is removed afterwards, and only
            // when App was set.
            base.UnRegisterEvents();

            if (App != null)
            {
                App.RunFinished -= RemakeGrids;
            }
        }
    }
}

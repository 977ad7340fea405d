/*
 * Builds a results tab with two row grids of layer heat loads. grdbWallHeat2 is created once in
 * InitViewModel over a fixed set of per-layer and per-section variables. grdbWallHeat1 holds the
 * split-point variables and is re-checked after every run: it is rebuilt only when its record
 * count changes.
 */
using System.Windows.Controls;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    public class OutThermalLayerHeatLoadsViewModel : FixedReportViewModel
    {

        public OutThermalLayerHeatLoadsViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            this.TabCaptionDefault = "Layer Heat Loads";
        }
        public string MetaDBPath { get; private set; }


        /// <summary>
        /// Null until MakeGrdbWallHeat1 succeeds. The property setter raises a change notification
        /// so a view picks up a rebuilt grid.
        /// </summary>
        private EDRResultsRowDataGridViewModel _grdbWallHeat1 = null;
        public EDRResultsRowDataGridViewModel grdbWallHeat1
        {
            get
            {
                return this._grdbWallHeat1;
            }
            set
            {
                this._grdbWallHeat1 = value;
                this.NotifyPropertyChanged("grdbWallHeat1");
            }
        }

        private EDRResultsRowDataGridViewModel _grdbWallHeat2 = null;
        public EDRResultsRowDataGridViewModel grdbWallHeat2
        {
            get
            {
                return this._grdbWallHeat2;
            }
            set
            {
                this._grdbWallHeat2 = value;
                this.NotifyPropertyChanged("grdbWallHeat2");
            }
        }


       
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            string itemName = "PlateFin";  //HSS-A ITEM NAME
            this.MetaDBPath = (pApp.ATVService as ATVInterfacesVB.IATVService).GetPath() + @"DAT\MDB\Navigator_" + itemName + ".mdb";
            this.App = pApp;
            // App must already be set, because MakeGrdbWallHeat1 is hooked to App.RunFinished at
            // the end of this method.
            MakeGrdbWallHeat1();
            try
            {
                EDRPropertyBag args = new EDRPropertyBag();
                args.WriteProperty("Variable", "LayerQ_AllLayers,Layer_NumLayers,LayerQ_PerLayer,LayerQ_PerLayerSec1,LayerQ_PerLayerSec2,LayerQ_PerLayerSec3,LayerQ_PerLayerSec4,LayerQ_PerLayerSec5,LayerQ_PerLayerSec6,LayerQ_PerLayerSec7,LayerQ_PerLayerSec8,LayerQ_PerLayerSec9,LayerQ_PerLayerSec10");
                args.WriteProperty("GridHeading", "Layer A,Layer B,Layer C,Layer D,Layer E,Layer F,Layer G,Layer H,Layer I,Layer J,Layer K,Layer L,Layer M,Layer N,Layer O,Layer P,Layer Q,Layer R,Layer S,Layer T,Layer U");
                args.WriteProperty("IsResult", true);
                args.WriteProperty("AllowColumnHidden", true);
                args.WriteProperty("HeaderCaptionWidth", 230);
                args.WriteProperty("TabViewModel", this);
                this.grdbWallHeat2 = new EDRResultsRowDataGridViewModel(GetRowDataGridViewModelArgs(args));
            }
            catch
            {
                //Do not handle the exception
            }
            // Removed again in UnRegisterEvents.
            this.App.RunFinished += new IATVApp.RunFinishedEventHandler(this.MakeGrdbWallHeat1);
        }

        /// <summary>
        /// Rebuilds the grid only when the new record count differs from the existing grid's count.
        /// For example, 4 records against a 4-record grid returns early, while 5 against 4 disposes
        /// the old grid and creates a new one. Any exception leaves the previous grid in place.
        /// </summary>
        private void MakeGrdbWallHeat1()
        {
            try
            {
                EDRPropertyBag args = new EDRPropertyBag();
                args.WriteProperty("Variable", "LayerQ_SplitDistanceFromA,LayerQ_SplitPointNumber");
                args.WriteProperty("IsResult", true);
                args.WriteProperty("AllowColumnHidden", true);
                args.WriteProperty("HeaderCaptionWidth", 230);
                args.WriteProperty("RefreshAfterRun", true);
                EDRRowDataGridViewModelArgs gridDataArgs = GetRowDataGridViewModelArgs(args);
                if (this._grdbWallHeat1 != null)
                {
                    if (gridDataArgs.TotalRecords == this._grdbWallHeat1.TotalRecords)
                    {
                        return;
                    }
                    else
                    {
                        // The old grid is disposed before it is replaced, so only one instance
                        // stays live.
                        this._grdbWallHeat1.Dispose();
                    }
                    
                }
                // Set after the comparison, so an early return skips it.
                gridDataArgs.TabViewModel = this;
                this.grdbWallHeat1 = new EDRResultsRowDataGridViewModel(gridDataArgs);
            }
            catch
            {
                //Do not handle the exception
            }
        }

        /// <summary>
        /// Only the RunFinished handler is detached here; neither grid is disposed in this method.
        /// </summary>
        public override void UnRegisterEvents()
        {
            base.UnRegisterEvents();
            if (this.App != null)
            {
                this.App.RunFinished -= new IATVApp.RunFinishedEventHandler(this.MakeGrdbWallHeat1);
            }
        }
    }
}

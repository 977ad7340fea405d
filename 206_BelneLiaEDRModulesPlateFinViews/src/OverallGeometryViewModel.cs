/*
 * Builds a results tab with a single scalar row grid of twenty overall exchanger geometry and
 * weight variables, from the stack dimensions and layer counts through to the operating weight.
 * The grid is built once in InitViewModel. No RunFinished handler is attached here, so this class
 * never rebuilds the grid.
 */
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    public class OverallGeometryViewModel : FixedReportViewModel
    {
        public OverallGeometryViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            this.TabCaptionDefault = "Overall Geometry";
        }
        public string MetaDBPath { get; private set; }


        /// <summary>
        /// Stays null if the grid creation in InitViewModel throws.
        /// </summary>
        public EDRResultsScalarRowDataGridViewModel grdOverallGeometry { get; private set; }

        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            string itemName = "PlateFin";  //HSS-A ITEM NAME
            this.MetaDBPath = (pApp.ATVService as ATVInterfacesVB.IATVService).GetPath() + @"DAT\MDB\Navigator_" + itemName + ".mdb";
            this.App = pApp;
            try
            {
                EDRPropertyBag args = new EDRPropertyBag();
                args.WriteProperty("Variable", "Exch_NumParallel,Exch_NumPerUnit,Exch_NumLayers,Exch_Orientation,Exch_CoreLength,Exch_CoreWidth,Exch_StackHeight,Exch_NumXpasses,Exch_NumLayerGroups,Exch_LengthEndA,Exch_LengthHeatTransfer,Exch_LengthEndB,Exch_EffectiveWidth,Exch_SideBarWidth,Exch_PartingSheetThickness,Exch_CapSheetThickness,Exch_Metal,Exch_WeightEmpty,Exch_WeightFullWater,Exch_WeightOperating");
                args.WriteProperty("IsResult", true);
                args.WriteProperty("AllowColumnHidden", false);
                args.WriteProperty("DataType", DataType.NumericString);
                args.WriteProperty("HeaderCaptionWidth", 210);
                args.WriteProperty("Width", 140);
                args.WriteProperty("TabViewModel", this);
                // Any exception from building the arguments or the grid is swallowed, which leaves
                // grdOverallGeometry null.
                this.grdOverallGeometry = new EDRResultsScalarRowDataGridViewModel(GetRowDataGridViewModelArgs(args));
            }
            catch
            {
                //Do not handle the exception
            }
        }
    }
}

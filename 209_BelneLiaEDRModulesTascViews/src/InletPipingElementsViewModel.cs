/*
 * Builds the "Inlet Piping Elements" tab as a single input grid with ten record columns, headed
 * "1" to "10". The grid has six rows: element, inside diameter, length, velocity heads, series and
 * parallel, each taking its header caption from the application. InitViewModel fills a grid
 * argument object and then creates the grid from it. UnRegisterEvents disposes the grid before the
 * base class unregisters its own events.
 */
using System;
using System.Linq;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Viewmodel for Inlet Piping Elements, based on FormTabViewModelBase
    /// </summary>
    public class InletPipingElementsViewModel : FormTabViewModelBase
    {
        #region Constructors

        public InletPipingElementsViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Inlet Piping Elements";
        }

        #endregion

        #region Properties

        /// <summary>
        /// Input grid for the inlet circuit; it is null until InitViewModel runs.
        /// </summary>
        public EDRInputRowDataGridViewModel grdbInletCircuit { get; private set; }

        #endregion Properties
        
        #region IModelTabViewModel Implementation

        public override void InitViewModel(IATVApp pApp)
        {

            this.App = pApp;
            // TotalRecords sets the grid to 10 records; the widths and heights are layout values
            // in the grid's own units.
            EDRRowDataGridViewModelArgs args = new EDRRowDataGridViewModelArgs() { App = pApp, TotalRecords = 10, HeaderCaptionWidth = 200, ColumnHeaderHeight = 25, TabViewModel = this };
            ("1,2,3,4,5,6,7,8,9,10".Split(new char[] { ',' })).ToList().ForEach(item => args.ColumnHeaders.Add(item));

            // Only the element row sets ValueType to Unit. The next two rows set CreateUOM
            // instead, and the last three set neither.
            RowDataInfo info_NumPipeCirc = new RowDataInfo() { Key = "InletCircElement", Header = pApp.GetCaptionByValue("InletCircElement"), DataType = ArrayDataType.BelneLiaRoundRect, ValueType = CellValueType.Unit };
            RowDataInfo info_PipeCircID = new RowDataInfo() { Key = "InletCircID", Header = pApp.GetCaptionByValue("InletCircID"), DataType = ArrayDataType.BelneLiaRoundRect, CreateUOM = true };
            RowDataInfo info_PipeCircLeng = new RowDataInfo() { Key = "InletCircLeng", Header = pApp.GetCaptionByValue("InletCircLeng"), DataType = ArrayDataType.BelneLiaRoundRect, CreateUOM = true };
            RowDataInfo info_PipeCircVHd = new RowDataInfo() { Key = "InletCircVHd", Header = pApp.GetCaptionByValue("InletCircVHd"), DataType = ArrayDataType.BelneLiaRoundRect };
            RowDataInfo info_PipeCircSer = new RowDataInfo() { Key = "InletCircSer", Header = pApp.GetCaptionByValue("InletCircSer"), DataType = ArrayDataType.BelneLiaRoundRect };
            RowDataInfo info_PipeCircPar = new RowDataInfo() { Key = "InletCircPar", Header = pApp.GetCaptionByValue("InletCircPar"), DataType = ArrayDataType.BelneLiaRoundRect };
                                          
            // Rows are added to args.Info in this order, element first and parallel last.
            args.Info.Add(info_NumPipeCirc);
            args.Info.Add(info_PipeCircID);
            args.Info.Add(info_PipeCircLeng);
            args.Info.Add(info_PipeCircVHd);
            args.Info.Add(info_PipeCircSer);
            args.Info.Add(info_PipeCircPar);

            // The grid is built only after args.Info holds all six rows.
            this.grdbInletCircuit = new EDRInputRowDataGridViewModel(args);
        }

        /// <summary>
        /// UnRegister previously registered events.
        /// </summary>
        public override void UnRegisterEvents()
        {
            // The grid is null if InitViewModel never ran, so the check keeps Dispose from being
            // called on null.
            if (this.grdbInletCircuit != null)
            {
                this.grdbInletCircuit.Dispose();
            }

            // The base class unregisters its events after the grid has been disposed.
            base.UnRegisterEvents();
        }

        #endregion
    }
}

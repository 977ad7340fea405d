/*
 * Builds a drawings tab that holds one editable grid over three array variables. InitViewModel
 * stores the app, disables the description array and describes each column by key, data type,
 * value type, width and a header caption taken from the app. It passes these descriptions with a
 * size key to the grid view model, then subscribes to file-name refresh events so the grid reloads
 * its data. UnRegisterEvents disposes the grid and drops that subscription.
 */
using System;
using System.Windows.Controls;

using ATVInterfacesVB;

using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Events;

using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TeamsViews
{

    public class DrawingsViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Drawings View Model Constructor
        /// </summary>
        /// <param name="unityContainer"></param>
        public DrawingsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Drawings";
        }
        public EDRInputColumnDataGridViewModel grdDrawing { get; private set; }

        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;
            // The dwgDescription array is disabled before the grid is built; the other two arrays
            // are left as they are.
            pApp.Arrays["dwgDescription"].Enabled = false;

            EDRDataGridViewModelArgs grdDrawingGridViewModelParams = new EDRDataGridViewModelArgs();

            #region DataInfo
            // Each DataInfo describes one column: Key names the app array, all three use
            // ComponentGridData, and the cell type is WideString for description and create but
            // Integer for number.
            DataInfo dataInfo1 = new DataInfo();
            DataInfo dataInfo2 = new DataInfo();
            DataInfo dataInfo3 = new DataInfo();

            dataInfo1.Key = "dwgDescription";
            dataInfo2.Key = "dwgCreate";
            dataInfo3.Key = "dwgNumber";
            dataInfo1.DataType = ArrayDataType.ComponentGridData;
            dataInfo2.DataType = ArrayDataType.ComponentGridData;
            dataInfo3.DataType = ArrayDataType.ComponentGridData;
            dataInfo1.ValueType = CellValueType.WideString;
            dataInfo2.ValueType = CellValueType.WideString;
            dataInfo3.ValueType = CellValueType.Integer;
            // Only number (250) and description (150) get explicit widths; the create column keeps
            // the DataInfo default.
            dataInfo3.Width = 250;
            dataInfo1.Width = 150;

            // Headers come from the app's caption for each key.
            dataInfo1.Header = App.GetCaptionByValue(dataInfo1.Key, false);
            dataInfo2.Header = App.GetCaptionByValue(dataInfo2.Key, false);
            dataInfo3.Header = App.GetCaptionByValue(dataInfo3.Key, false);

            grdDrawingGridViewModelParams.Info.Add(dataInfo1.Key, dataInfo1);
            grdDrawingGridViewModelParams.Info.Add(dataInfo2.Key, dataInfo2);
            grdDrawingGridViewModelParams.Info.Add(dataInfo3.Key, dataInfo3);
            grdDrawingGridViewModelParams.SizeKey = dataInfo1.Key;
            #endregion DataInfo

            grdDrawingGridViewModelParams.TabViewModel = this;
            grdDrawingGridViewModelParams.GridName = "grdDrawing";

            grdDrawing = new EDRInputColumnDataGridViewModel(grdDrawingGridViewModelParams, App);

            // This pairs with the Unsubscribe in UnRegisterEvents; it is made only after the grid
            // exists, so the handler has a grid to refresh.
            EventAggregator.GetEvent<RefreshFileNameEvent>().Subscribe(ResetGridData);
        }

        /// <summary>
        /// On a file-name refresh, reloads the grid's data; the file name itself is ignored, and
        /// nothing happens if InitViewModel has not created the grid yet.
        /// </summary>
        private void ResetGridData(string filename)
        {
            if (grdDrawing != null)
            {
                grdDrawing.SetData();
            }
        }

        /// <summary>
        /// Disposes the grid, lets the base class unregister its own events, then drops the
        /// file-name subscription; the grid property still refers to the disposed grid afterwards.
        /// </summary>
        public override void UnRegisterEvents()
        {
            if (grdDrawing != null)
            {
                grdDrawing.Dispose();
            }
            base.UnRegisterEvents();
            EventAggregator.GetEvent<RefreshFileNameEvent>().Unsubscribe(ResetGridData);
        }
    }
}

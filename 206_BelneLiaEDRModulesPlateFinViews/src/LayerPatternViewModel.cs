/*
 * Edits the layer pattern inputs of the plate-fin exchanger through two input grids and a combo
 * box. InitViewModel builds a row grid of layer counts and double-banked fractions, the mirror
 * pattern combo, and a column grid for the layer pattern itself. It then watches
 * Exch_NumLayerTypes so that the row grid reloads its data whenever that value changes.
 * UnRegisterEvents disposes both grids and detaches the watcher before running the base class
 * cleanup.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Helper;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    public class LayerPatternViewModel : BelneLia.EDR.Infrastructure.FormTabViewModelBase
    {
        public EDRComboBoxViewModel Exch_MirrorPattern { get; private set; }
        /// <summary>
        /// Watches Exch_NumLayerTypes; kept in a field so its handler can be detached in
        /// UnRegisterEvents.
        /// </summary>
        private EDRScalarNotifyViewModel _numLayerTypes;

        private EDRInputRowDataGridViewModel _ATVSpread10;
        /// <summary>
        /// The private setter raises a change notification so the view picks up the grid assigned
        /// in InitViewModel.
        /// </summary>
        public EDRInputRowDataGridViewModel ATVSpread10
        {
            get
            {
                return _ATVSpread10;
            }
            private set
            {
                _ATVSpread10 = value;
                NotifyPropertyChanged("ATVSpread10");
            }
        }
        public EDRInputColumnDataGridViewModel ATVSpread11 { get; private set; }

        public LayerPatternViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Layer Pattern";
        }

        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;

            EDRRowDataGridViewModelArgs args10 = new EDRRowDataGridViewModelArgs();
            args10.App=pApp;
            args10.TabViewModel = this;
            args10.ColumnHeaderHeight = 25;
            // The column captions Layer A to Layer U are fixed here, not read from the app.
            args10.ColumnHeaders.AddRange("Layer A,Layer B,Layer C,Layer D,Layer E,Layer F,Layer G,Layer H,Layer I,Layer J,Layer K,Layer L,Layer M,Layer N,Layer O,Layer P,Layer Q,Layer R,Layer S,Layer T,Layer U".Split(','));
            RowDataInfo row1Info = new RowDataInfo();
            RowDataInfo row2Info = new RowDataInfo();
            row1Info.Key = "Layer_NumLayers";
            row2Info.Key = "Layer_FracDoubleBanked";
            
            // Row captions come from the app's caption lookup for each variable key.
            row1Info.Header = (string)pApp.GetCaptionByValue(row1Info.Key, false);
            row2Info.Header = (string)pApp.GetCaptionByValue(row2Info.Key, false);
            row1Info.DataType = ArrayDataType.Integer;
            row2Info.DataType = ArrayDataType.Integer;
            args10.Info.Add(row1Info);
            args10.Info.Add(row2Info);
            // The record count is the size of the Layer_NumLayers array and applies to both rows.
            args10.TotalRecords = pApp.Arrays[(row1Info.Key)].GetSize();
            ATVSpread10 = new EDRInputRowDataGridViewModel(args10);

            //-------------------LayerPatternScreenMirror-------------------
            #region initializing Layer Pattern Screen Mirror row grid
            try
            {
                EDRPropertyBag mirrorBag = new EDRPropertyBag();
                mirrorBag.WriteProperty("TabViewModel", this);
                mirrorBag.WriteProperty("Variable", "Exch_MirrorPattern");
                mirrorBag.WriteProperty("ElementInArray", 0);
                mirrorBag.WriteProperty("CaptionWidth", 2800);
                mirrorBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Overlapped);
                mirrorBag.WriteProperty("ImageHeight", 0);
                mirrorBag.WriteProperty("ImageWidth", 0);
                Exch_MirrorPattern = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, mirrorBag);
            }
            catch { }
            #endregion

            //--------------------------- Layer Pattern Screen------------------------------
            #region Initializing LayerPattern
            EDRDataGridViewModelArgs args11 = new EDRDataGridViewModelArgs();
            args11.GridName = "ATVSpread11";
            // The grid's size is taken from the same Exch_LayerPattern array it shows, with
            // UseNonEmptySize switched off for that size.
            args11.SizeKey = "Exch_LayerPattern";
            args11.UseNonEmptySize = false;
            args11.TabViewModel = this;

            DataInfo info11 = new DataInfo();
            info11.Key = "Exch_LayerPattern";
            info11.Width = new DataGridLength(500);
            info11.Header = (string)pApp.GetCaptionByValue(info11.Key, false);
            // Cells are shown as strings although the array's data type is integer.
            info11.ValueType = CellValueType.String;
            info11.DataType = ArrayDataType.Integer;
            // Unlike args10.Info, which is a list of rows, args11.Info is keyed by variable name.
            args11.Info.Add(info11.Key, info11);
            ATVSpread11 = new EDRInputColumnDataGridViewModel(args11, pApp);
            #endregion

            EDRPropertyBag bag = new EDRPropertyBag();
            bag.WriteProperty("Variable", "Exch_NumLayerTypes");
            // Used only for its ItemChanged event; it is not exposed to the view.
            _numLayerTypes = new EDRScalarNotifyViewModel(pApp, bag);
            _numLayerTypes.ItemChanged += _numLayerTypes_ItemChanged;

        }

        public override void UnRegisterEvents()
        {
            // Null checks cover a view model whose InitViewModel never ran or stopped early; the
            // handler is detached so later changes to the layer type count no longer reach the
            // disposed grid.
            if (ATVSpread10 != null)
            {
                ATVSpread10.Dispose();
            }
            if (ATVSpread11 != null)
            {
                ATVSpread11.Dispose();
            }
            if (_numLayerTypes != null)
            {
                _numLayerTypes.ItemChanged -= _numLayerTypes_ItemChanged;
            }
            base.UnRegisterEvents();
        }

        void _numLayerTypes_ItemChanged(object sender, EventArgs e)
        {
            // Reloads the row grid's data from the app after the number of layer types changes.
            ATVSpread10.SetData();
        }

    }

}

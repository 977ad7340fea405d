/*
 * Builds the Layer Types input tab, which holds an editable grid of layer elements, edit boxes and
 * combos for per-layer-type values, and a layer-type diagram. InitViewModel creates each piece
 * from a property bag that names the variable it edits. It wires events so that grid edits and
 * lost focus on the layer count or on Exch_NumLayerTypes all redraw the diagram. Choosing an entry
 * in the Streams series combo points the edit boxes and the grid at the matching layer type.
 * UnRegisterEvents detaches the grid and Exch_NumLayerTypes handlers and disposes the grid before
 * the base cleanup runs.
 */
#region Using directives
using System;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using System.Windows.Controls;
using System.Windows;
using BelneLia.EDR.Infrastructure.Events.ResultsDataGridEvents;
using ATVInterfacesVB;
#endregion

// ReSharper disable InconsistentNaming
namespace BelneLia.EDR.Modules.PlateFinViews
{
    public class LayerTypesViewModel : FormTabViewModelBase
    {
        #region Constructor
        public LayerTypesViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            // Caption the tab shows unless something else replaces it.
            TabCaptionDefault = "Layer Types";
        }
        #endregion Constructor

        #region ATVSpread2
        /// <summary>
        /// Declared as the column grid base type but assigned an
        /// EDRInputLayerTypesDataGridViewModel in InitViewModel. The selection handler switches it
        /// between data sets, one per layer type.
        /// </summary>
        public EDRInputColumnDataGridViewModel ATVSpread2 { get; private set; }
        #endregion

        #region EDIT BOXES
        /// <summary>
        /// The edit boxes below start on element 1 of their array variable and are moved to the
        /// selected layer type by _Streams_SelectionItemChanged.
        /// </summary>
        public EDREditViewModel Layer_NumLayers { get; private set; }
        public EDREditViewModel Layer_NumStreams { get; private set; }
        public EDREditViewModel Layer_FracDoubleBanked { get; private set; }
        #endregion

        #region BOXES
        /// <summary>
        /// Series combo over Exch_NumLayerTypes. Its SelectedLayerItem drives which layer type the
        /// edit boxes and grid show.
        /// </summary>
        public EDRSeriesComboBoxViewModel Streams { get; private set; }
        public EDRComboBoxViewModel Calc_GreyIfUnused { get; private set; }
        public EDREditViewModel Layer_LayerGroupNo { get; private set; }
        #endregion

        #region Diagram
        /// <summary>
        /// Diagram redrawn by every change handler in this class.
        /// </summary>
        public ATVPlateFinLTDiagram.ATVPlateFinLTViewModel LTViewModel { get; private set; }
        #endregion

        #region IPresentableInitialize
        /// <summary>
        /// App is assigned first because the grid column headers below call App.GetCaptionByValue.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;

            // ATVSpread 2
            var LayerTypesArgs = new EDRDataGridViewModelArgs();
            #region DataGrid
            // Each of the five columns is keyed by the variable it edits, and its header is that
            // variable's caption, cast to string. The length and spacing columns also get a unit
            // of measure through CreateUOM.
            var layerTypeElement = new DataInfo { ValueType = CellValueType.TextSelect, Key = "Layer_ElementType", Header = (string)App.GetCaptionByValue("Layer_ElementType", false), Width = new DataGridLength(250.0), DataType = ArrayDataType.Double };
            var LayerNumber = new DataInfo { Key = "Layer_ElementNo", Header = (string)App.GetCaptionByValue("Layer_ElementNo", false), DataType = ArrayDataType.Double };
            var LayerLength = new DataInfo { Key = "Layer_ElementLength", Header = (string)App.GetCaptionByValue("Layer_ElementLength", false), Width = new DataGridLength(120.0), DataType = ArrayDataType.Double, CreateUOM = true };
            var LayerSpacing = new DataInfo { Key = "Layer_ElementDistance", Header = (string)App.GetCaptionByValue("Layer_ElementDistance", false), Width = new DataGridLength(120.0), DataType = ArrayDataType.Double, CreateUOM = true };
            var LayerStreamNumber = new DataInfo { Key = "Layer_StreamNo", Header = (string)App.GetCaptionByValue("Layer_StreamNo", false), DataType = ArrayDataType.Double };
            LayerTypesArgs.Info.Add(layerTypeElement.Key, layerTypeElement);
            LayerTypesArgs.Info.Add(LayerNumber.Key, LayerNumber);
            LayerTypesArgs.Info.Add(LayerLength.Key, LayerLength);
            LayerTypesArgs.Info.Add(LayerSpacing.Key, LayerSpacing);
            LayerTypesArgs.Info.Add(LayerStreamNumber.Key, LayerStreamNumber);
            #endregion
            // The element-type column is named as the grid's size key.
            LayerTypesArgs.SizeKey = layerTypeElement.Key;
            LayerTypesArgs.TabViewModel = this;
            LayerTypesArgs.GridName = "ATVSpread2PFin";
            // Asks the grid to check completeness across all data sets, not only the one on
            // screen.
            LayerTypesArgs.CheckCompletenessAllSets = true;
            // ReSharper restore InconsistentNaming
            ATVSpread2 = new EDRInputLayerTypesDataGridViewModel(LayerTypesArgs, App);
            // Any cell change in the grid redraws the diagram.
            ATVSpread2.DataChanged += _ATVSpread2_DataChanged; 

            // NumStreams
            try
            {
                var bagLayer_NumStreams = new EDRPropertyBag();
                bagLayer_NumStreams.WriteProperty("TabViewModel", this);
                bagLayer_NumStreams.WriteProperty("Variable", "Layer_NumStreams");
                bagLayer_NumStreams.WriteProperty("ElementInArray", 1);
                bagLayer_NumStreams.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                Layer_NumStreams = EDREditViewModel.GetEDREditViewModel(pApp, bagLayer_NumStreams);
            }
            catch { }

            // NumLayers
            try
            {
                var bagLayer_NumLayers = new EDRPropertyBag();
                bagLayer_NumLayers.WriteProperty("TabViewModel", this);
                bagLayer_NumLayers.WriteProperty("Variable", "Layer_NumLayers");
                bagLayer_NumLayers.WriteProperty("ElementInArray", 1);
                bagLayer_NumLayers.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                Layer_NumLayers = EDREditViewModel.GetEDREditViewModel(pApp, bagLayer_NumLayers);
                // Leaving the layer-count box redraws the diagram through _LayersChanged.
                Layer_NumLayers.EditLostFocus += _LayersChanged;
            }
            catch { }

            // Frac_DoubleBanked
            try
            {
                var bagLayer_FracDoubleBanked = new EDRPropertyBag();
                bagLayer_FracDoubleBanked.WriteProperty("TabViewModel", this);
                bagLayer_FracDoubleBanked.WriteProperty("Variable", "Layer_FracDoubleBanked");
                bagLayer_FracDoubleBanked.WriteProperty("ElementInArray", 1);
                bagLayer_FracDoubleBanked.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                Layer_FracDoubleBanked = EDREditViewModel.GetEDREditViewModel(pApp, bagLayer_FracDoubleBanked);
            }
            catch { }

            // Streams
            try
            {
                var bagStreams = new EDRPropertyBag();
                bagStreams.WriteProperty("TabViewModel", this);
                bagStreams.WriteProperty("Variable", "Exch_NumLayerTypes");
                bagStreams.WriteProperty("Prefix", "Layer");
                // NoRowsShowSelected is the presentation style passed to the series combo.
                bagStreams.WriteProperty("PresentStyle", EDRSeriesComboBoxViewModel.PresentStyle.NoRowsShowSelected);
                Streams = EDRSeriesComboBoxViewModel.GetEDRSeriesComboboxViewModel(pApp, bagStreams);
                // Selecting a layer type retargets the edit boxes and the grid.
                Streams.SelectionItemChanged += new EventHandler<EDRSeriesComboBoxViewModel.SelectionChangedEventArgs>(_Streams_SelectionItemChanged);
            }
            catch { }

            // Calc_GreyIfUnused
            try
            {
                var bagCalc_GreyIfUnused = new EDRPropertyBag();
                bagCalc_GreyIfUnused.WriteProperty("TabViewModel", this);
                bagCalc_GreyIfUnused.WriteProperty("Variable", "Calc_GreyIfUnused");
                bagCalc_GreyIfUnused.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                Calc_GreyIfUnused = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, bagCalc_GreyIfUnused);
            }
            catch { }

            // Layer_LayerGroupNo
            try
            {
                var bag_Layer_LayerGroupNo = new EDRPropertyBag();
                bag_Layer_LayerGroupNo.WriteProperty("TabViewModel", this);
                bag_Layer_LayerGroupNo.WriteProperty("Variable", "Layer_LayerGroupNo");
                bag_Layer_LayerGroupNo.WriteProperty("ElementInArray", 1);
                bag_Layer_LayerGroupNo.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                Layer_LayerGroupNo = EDREditViewModel.GetEDREditViewModel(pApp, bag_Layer_LayerGroupNo);
            }
            catch { }

            // Diagram
            try
            {
                var bagLTDiagram = new EDRPropertyBag();
                bagLTDiagram.WriteProperty("TabViewModel", this);
                bagLTDiagram.WriteProperty("DrawingName", "LayerType");
                LTViewModel = new ATVPlateFinLTDiagram.ATVPlateFinLTViewModel(App, bagLTDiagram);
            }
            catch { }

            // Exch_NumLayerTypes
            // It is here to refresh the diagram, when its value changes.
            try
            {

                var bagDexch_NumLayerTypes = new EDRPropertyBag();
                bagDexch_NumLayerTypes.WriteProperty("TabViewModel", this);
                bagDexch_NumLayerTypes.WriteProperty("Variable", "Exch_NumLayerTypes");
                // Element 0 here, unlike the per-layer-type boxes, which start at element 1. This
                // box is kept only for its lost-focus event and is not exposed as a property.
                bagDexch_NumLayerTypes.WriteProperty("ElementInArray", 0);
                bagDexch_NumLayerTypes.WriteProperty("CaptionWidth", 3500);
                bagDexch_NumLayerTypes.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                _Exch_NumLayerTypes = EDREditViewModel.GetEDREditViewModel(pApp, bagDexch_NumLayerTypes);
                _Exch_NumLayerTypes.EditLostFocus += _LayersChanged;
            }
            catch { }


        }
        #endregion

        /// <summary>
        /// Kept as a field so UnRegisterEvents can detach its EditLostFocus handler.
        /// </summary>
        private EDREditViewModel _Exch_NumLayerTypes;

        #region UnRegisterEvents

        /// <summary>
        /// Called when [unregister events].
        /// </summary>
        public override void UnRegisterEvents()
        {
            if (ATVSpread2 != null)
            {
                // The handler is removed before Dispose so a disposing grid cannot call back into
                // this view model.
                ATVSpread2.DataChanged -= _ATVSpread2_DataChanged;
                ATVSpread2.Dispose();
            }

            if (null != _Exch_NumLayerTypes)
            {
                _Exch_NumLayerTypes.EditLostFocus -= _LayersChanged;
            }

            // Base cleanup runs last, after this class's own handlers are gone.
            base.UnRegisterEvents();
        }

        #endregion

        #region Event handles
        /// <summary>
        /// Handles the EditLostFocus event of the _LayersChanged control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void _LayersChanged(object sender, EventArgs e)
        {
            // Shared by the layer-count box and the Exch_NumLayerTypes box, which both redraw the
            // diagram on lost focus.
            LTViewModel.RefreshDiagram();
        }

        /// <summary>
        /// Handles the DataChanged event of the _ATVSpread2 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void _ATVSpread2_DataChanged(object sender, DataChangedEventArgs e)
        {
            LTViewModel.RefreshDiagram();
        }

        /// <summary>
        /// Handles the SelectionItemChanged event of the _Streams control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EDRSeriesComboBoxViewModel.SelectionChangedEventArgs"/> instance containing the event data.</param>
        private void _Streams_SelectionItemChanged(object sender, EDRSeriesComboBoxViewModel.SelectionChangedEventArgs e)
        {
            // The +1 turns the combo's SelectedLayerItem into the element index the boxes were
            // created with (element 1). For example, SelectedLayerItem 2 points each box at
            // element 3, and Refresh reloads the value shown.
            if (null != Layer_NumLayers)
            {
                Layer_NumLayers.ElementInArray = Streams.SelectedLayerItem + 1;
                Layer_NumLayers.Refresh();
            }
            if (null != Layer_NumStreams)
            {
                Layer_NumStreams.ElementInArray = Streams.SelectedLayerItem + 1;
                Layer_NumStreams.Refresh();
            }
            if (null != Layer_FracDoubleBanked)
            {
                Layer_FracDoubleBanked.ElementInArray = Streams.SelectedLayerItem + 1;
                Layer_FracDoubleBanked.Refresh();
            }
            if (null != Layer_LayerGroupNo)
            {
                Layer_LayerGroupNo.ElementInArray = Streams.SelectedLayerItem + 1;
                Layer_LayerGroupNo.Refresh();
            }
            if (null != ATVSpread2)
            {
                // The same +1 index selects the grid's data set, narrowed to short. For example,
                // SelectedLayerItem 2 selects data set 3. RefreshGridStatus then updates the
                // grid's status for that set.
                ATVSpread2.ChangeDataSet((short)(Streams.SelectedLayerItem + 1));
                ATVSpread2.RefreshGridStatus();
            }
        }

        #endregion
    }
}

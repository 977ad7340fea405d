/*
 * Shows per-layer results for one stream of the plate-fin exchanger in a column grid, with a combo
 * box to pick the stream. InitViewModel builds the stream combo first, because LayerTypeConvert
 * reads the current stream selection. It then builds the grid, whose variable list comes from
 * LayerTypeConvert, and finally subscribes to RunCompletedEvent. LayerTypeConvert fills a
 * temporary array of layer-type letters for the selected stream and records it in LayerTypeData.
 * After each run, RunCompleted removes those temporary arrays, rebuilds the letters and refreshes
 * the grid, and changing the stream refills the letters and switches the grid's data set.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Infrastructure.Helper;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    public class LayerDetailsViewModel : BelneLia.EDR.Infrastructure.FixedReportViewModel
    {
        public string MetaDBPath { get; private set; }
        public EDRResultsColumnDataGridViewModel grdbLayerDetails { get; private set; }
        public EDRSeriesComboBoxViewModel streams { get; private set; }
        /// <summary>
        /// Temporary arrays created by LayerTypeConvert, keyed by name, so RunCompleted can remove
        /// them from the app's TempArrays.
        /// </summary>
        private Dictionary<string, IATVArray> LayerTypeData;
        /// <summary>
        /// Set to the same app as App; LayerTypeConvert and RunCompleted read the app through this
        /// field.
        /// </summary>
        IATVApp mApp;
        public LayerDetailsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Layer Details";
        }


        public override void InitViewModel(IATVApp pApp)
        {
            var pCodeName = "PlateFin";

            MetaDBPath =
                ((IATVService)pApp.ATVService)
                    .GetPath() + @"DAT\MDB\Navigator_" + pCodeName + ".mdb";
            mApp = pApp;
            this.App = pApp;
            //----------------------------------Layer Streams------------------------------------
            #region Initializing Layer Streams
            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "Exch_NumStreams");
                bag.WriteProperty("Prefix", "Stream");
                bag.WriteProperty("PresentStyle", EDRSeriesComboBoxViewModel.PresentStyle.PlateFin_LayerDetail);


                streams = EDRSeriesComboBoxViewModel.GetEDRSeriesComboboxViewModel(pApp, bag);
                streams.SelectionItemChanged += _streams_SelectionItemChanged;
            }
            catch { }
            #endregion

            #region Initializaing Layer Details Grid

            try
            {
                EDRPropertyBag gridBag = new EDRPropertyBag();
                gridBag.WriteProperty("TabViewModel", this);
                gridBag.WriteProperty("GridHeading", "");
                gridBag.WriteProperty("AutoNumbering", false);
                gridBag.WriteProperty("DataOrientation", DataOrientation.Column);
                gridBag.WriteProperty("ResultStyle", ResultGridStyle.ScaleType1);
                gridBag.WriteProperty("IsResult", true);
                gridBag.WriteProperty("DecimalPoint", "");
                gridBag.WriteProperty("AllowColumnHidden", false);
                // LayerTypeConvert both fills the letter array and returns the variable list, so
                // the grid's columns include that letter array.
                gridBag.WriteProperty("Variable", LayerTypeConvert());
                gridBag.WriteProperty("GridName", "grdbLayerDetails");

                grdbLayerDetails = new EDRResultsColumnDataGridViewModel(GetDataGridViewModelArgs(gridBag), pApp);

            }
            catch { }
            #endregion

            UnitContainer
                .Resolve<IEventAggregator>()
                .GetEvent<RunCompletedEvent>()
                .Subscribe(RunCompleted);
        }

        void _streams_SelectionItemChanged(object sender, EDRSeriesComboBoxViewModel.SelectionChangedEventArgs e)
        {
            if (grdbLayerDetails != null)
            {
                // Fill the letter array for the newly selected stream before showing it.
                LayerTypeConvert();
                // SelectedLayerItem plus one is passed to the grid as the data set number to
                // display.
                grdbLayerDetails.ChangeDataSet((short)((streams.SelectedLayerItem) + 1));
            }
        }

        /// <summary>
        /// Converts layer numbers to letters, for display purposes only.
        /// </summary>
        /// <returns></returns>
        private string LayerTypeConvert()
        {
            if (LayerTypeData == null)
                LayerTypeData = new Dictionary<string, IATVArray>();
            // The letter array is created on first use as a string array with the same size per
            // set as LayerDetail_LayerType.
            IATVArray layerData = mApp.ResultArrays["LayerDetail_LayerType"];
            var noOfDataSets = mApp.ResultArrays["LayerDetail_LayerNumber"].SizePerSet;
            IATVArray arrLayer = mApp.TempArrays["Layer_Type_Letter"];
            if (arrLayer == null)
                arrLayer = mApp.TempArrays.Add(mApp, "", layerData.SizePerSet, "Layer_Type_Letter", "",
                Convert.ToInt16(enumArrayDataTypes.ADTStringDataType), "", false, Convert.ToInt16(0));
            
            // The same array is reused for each stream, so its entry is stored by name and
            // replaced when this is called again.
            LayerTypeData[arrLayer.Name] = arrLayer;
            string strArrays = "LayerDetail_LayerNumber," + arrLayer.Name + ",LayerDetail_OutletTemperature,LayerDetail_RelativeHeatLoad,"
                                + "LayerDetail_PressureChange,LayerDetail_RelativePressureLoss,LayerDetail_InletFlow,LayerDetail_OutletFlow";
            // Letters are written only when the first entry of the first set holds a value;
            // otherwise the array keeps its earlier contents but is still named in the returned
            // list.
            if (layerData.get_szValues2(1, 1) != "")
            {
                for (short i = 1; i <= layerData.GetNonEmptySize(); i++)
                {
                    // Only non-empty entries of the selected stream's set are rewritten; empty
                    // entries keep their earlier value.
                    if (layerData.get_szValues2(i, Convert.ToInt16(streams.Selection.Key)).Length > 0)
                    {
                        // A leading digit is shifted up by 16 character codes into a capital
                        // letter, e.g. '1' (49) becomes 'A' (65) and '3' becomes 'C'; any other
                        // leading character gives an empty entry.
                        if (char.IsDigit(layerData.get_szValues2(i, Convert.ToInt16(streams.Selection.Key))[0]) == true)
                            arrLayer.set_szValues2(i, Convert.ToInt16(streams.Selection.Key), Convert.ToChar((layerData.get_szValues2(i, Convert.ToInt16(streams.Selection.Key)))[0] + 16).ToString());
                        else
                            arrLayer.set_szValues2(i, Convert.ToInt16(streams.Selection.Key), "");
                    }
                }
                // Keeps the letter array the same size per set as the source after filling.
                arrLayer.SizePerSet = layerData.SizePerSet;
            }
            arrLayer.Enabled = false;
            return strArrays;
        }

        void RunCompleted(string para)
        {
            string name;

            // Each array recorded in LayerTypeData is removed from TempArrays; the key is copied
            // into a local because Remove takes it by reference.
            foreach (string val in LayerTypeData.Keys)
            {
                name = val;
                mApp.TempArrays.Remove(ref name);
            }
            LayerTypeData.Clear();
            // With the old array removed, this call creates a fresh Layer_Type_Letter array and
            // fills it from the new run before the grid reloads its data.
            LayerTypeConvert();
            grdbLayerDetails.UpdateData(true);
        }

        public override void UnRegisterEvents()
        {
            base.UnRegisterEvents();
            // Matches the subscription made in InitViewModel so no later run reaches this view
            // model.
            UnitContainer.Resolve<IEventAggregator>().GetEvent<RunCompletedEvent>().Unsubscribe(RunCompleted);
        }

    }
}

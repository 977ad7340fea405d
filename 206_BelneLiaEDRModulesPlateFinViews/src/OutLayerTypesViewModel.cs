/*
 * Builds the view model for the layer types result tab, which shows one layer type at a time.
 * InitViewModel creates a column grid of layer element data, two edit fields for Layer_NumLayers
 * and Layer_FracDoubleBanked, and a series combo box over Exch_NumLayerTypes. The edit fields
 * start at element 1. When the combo box selection changes, the handler moves the fields and the
 * grid to the selected layer type. Each control is built in its own try, so any of them may be
 * null, which the handler checks before use.
 */
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;


namespace BelneLia.EDR.Modules.PlateFinViews
{


    //This is a Tab Page class for LAYER TYPE GRID
    public class OutLayerTypesViewModel : FixedReportViewModel
    {
        public OutLayerTypesViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Layer Types";
        }


        public string MetaDBPath { get; private set; }
        public EDRResultsColumnDataGridViewModel ATVSpread2 { get; private set; }
        public EDREditViewModel Layer_NumLayers { get; private set; }
        public EDREditViewModel Layer_FracDoubleBanked { get; private set; }

        public EDRSeriesComboBoxViewModel Streams { get; private set; }


        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {

            string myPackageId = "PlateFin";

            MetaDBPath = (pApp.ATVService as ATVInterfacesVB.IATVService).GetPath() + @"DAT\MDB\Navigator_" + myPackageId + ".mdb";

            App = pApp;
            EDRPropertyBag props2;
            try
            {
                EDRPropertyBag myProps1 = new EDRPropertyBag();
                myProps1.WriteProperty("Variable", "Layer_ElementType,Layer_ElementNo,Layer_ElementLength,Layer_ElementDistance");
                myProps1.WriteProperty("IsResult", true);
                // DataWidth gives one width per variable, in the same order as the Variable list:
                // 200 for Layer_ElementType, then 100, 100 and 120.
                myProps1.WriteProperty("DataWidth", "200,100,100,120");
                myProps1.WriteProperty("GridName", "ATVSpread2");
                myProps1.WriteProperty("AllowRowHidden", false);
                myProps1.WriteProperty("TabViewModel", this);

                ATVSpread2 = new EDRResultsColumnDataGridViewModel(GetDataGridViewModelArgs(myProps1), pApp);

            }
            catch { }
            try
            {
                props2 = new EDRPropertyBag();
                props2.WriteProperty("TabViewModel", this);
                props2.WriteProperty("Variable", "Layer_NumLayers");
                // ElementInArray is 1-based. The value 1 shows the first layer type until the
                // combo box selection changes.
                props2.WriteProperty("ElementInArray", 1);

                props2.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionVisible_AND_UnitVisible);
                props2.WriteProperty("IsResult", true);
                Layer_NumLayers = EDREditViewModel.GetEDREditViewModel(pApp, props2);

            }
            catch { }
            try
            {
                EDRPropertyBag props3 = new EDRPropertyBag();
                props3.WriteProperty("TabViewModel", this);
                props3.WriteProperty("Variable", "Layer_FracDoubleBanked");
                props3.WriteProperty("ElementInArray", 1);

                props3.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionVisible_AND_UnitVisible);
                props3.WriteProperty("IsResult", true);
                Layer_FracDoubleBanked = EDREditViewModel.GetEDREditViewModel(pApp, props3);

            }
            catch { }
            try
            {
                EDRPropertyBag props4 = new EDRPropertyBag();
                props4.WriteProperty("TabViewModel", this);
                props4.WriteProperty("Variable", "Exch_NumLayerTypes");
                props4.WriteProperty("Prefix", "Layer");
                props4.WriteProperty("PresentStyle", EDRSeriesComboBoxViewModel.PresentStyle.First_Is_Layer);
                props4.WriteProperty("IsResult", true);
                Streams = EDRSeriesComboBoxViewModel.GetEDRSeriesComboboxViewModel(pApp, props4);
                // The subscription sits inside the same try as the combo box creation. If the
                // factory throws, no handler is attached and the fields stay on element 1.
                Streams.SelectionItemChanged += _Streams_SelectionItemChanged;

            }
            catch { }
        }


        /// <summary>
        /// SelectedLayerItem is zero-based, while ElementInArray and data set numbers are
        /// one-based, hence the +1. Selecting the third entry (index 2) shows element 3 in both
        /// fields and data set 3 in the grid. Refresh is called after each change so each field
        /// reads its value for the new element. Streams is used without a null check because this
        /// handler is attached only after Streams is assigned.
        /// </summary>
        private void _Streams_SelectionItemChanged(object sender, EDRSeriesComboBoxViewModel.SelectionChangedEventArgs e)
        {
            if (Layer_NumLayers != null)
            {
                Layer_NumLayers.ElementInArray = Streams.SelectedLayerItem + 1;
                Layer_NumLayers.Refresh();
            }
            if (Layer_FracDoubleBanked != null)
            {
                Layer_FracDoubleBanked.ElementInArray = Streams.SelectedLayerItem + 1;
                Layer_FracDoubleBanked.Refresh();
            }

            if (ATVSpread2 != null)
            {
                // ChangeDataSet takes a short, so the index is cast after adding 1.
                ATVSpread2.ChangeDataSet((short)(Streams.SelectedLayerItem + 1));
            }

        }


        /// <summary>
        /// Builds the same grid args as InitViewModel uses for ATVSpread2, but without GridName or
        /// TabViewModel. As a side effect it overwrites App with pApp.
        /// </summary>
        public EDRDataGridViewModelArgs GenerateEDRDataGridViewModelArgsForATVSpread2(ATVInterfacesVB.IATVApp pApp)

        {
            App = pApp;
            EDRPropertyBag myProps1 = new EDRPropertyBag();
            myProps1.WriteProperty("Variable", "Layer_ElementType,Layer_ElementNo,Layer_ElementLength,Layer_ElementDistance");
            myProps1.WriteProperty("IsResult", true);
            myProps1.WriteProperty("DataWidth", "200,100,100,120");
            myProps1.WriteProperty("AllowRowHidden", false);

            return GetDataGridViewModelArgs(myProps1);

        }
    }


}

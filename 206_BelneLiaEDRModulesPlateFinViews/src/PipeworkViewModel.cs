/*
 * Input tab for pipework definitions. A series selector picks one pipework type. An edit box and a
 * combo box show Pipework_ForNumber and Pipework_ForType for that type, and a row grid lists inlet
 * and outlet pipe parameters as rows against numbered element columns. All three start on element
 * 1, and each selection change points them at the selected type's one-based element or data set.
 * The selector and the two fields are each created inside their own try, so a failure in one does
 * not stop the others from being created. The grid is disposed in UnRegisterEvents before the base
 * cleanup.
 */
using System;
using System.Collections.Generic;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    public class PipeworkViewModel : FormTabViewModelBase
    {
        public PipeworkViewModel(IUnityContainer unityContainer)
            : base(unityContainer) 
        {
            TabCaptionDefault = "Pipework";
        }

        public EDREditViewModel Pipework_ForNumber { get; private set; }

        public EDRComboBoxViewModel Pipework_ForType { get; private set; }

        public EDRSeriesComboBoxViewModel Pipework { get; private set; }

        public EDRInputRowDataGridViewModel SpreadPipework { get; private set; }

        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;

            try
            {
                EDRPropertyBag epb1 = new EDRPropertyBag();
                epb1.WriteProperty("TabViewModel", this);
                epb1.WriteProperty("Variable", "Exch_NumPipeworkTypes");
                epb1.WriteProperty("Prefix", "Pipework");
                epb1.WriteProperty("PresentStyle", EDRSeriesComboBoxViewModel.PresentStyle.AllComboLabelIn);
                Pipework = EDRSeriesComboBoxViewModel.GetEDRSeriesComboboxViewModel(pApp, epb1);
                Pipework.SelectionItemChanged += new EventHandler<EDRSeriesComboBoxViewModel.SelectionChangedEventArgs>(_Pipework_SelectionItemChanged);
            }
            catch { }

            try
            {
                EDRPropertyBag epb1 = new EDRPropertyBag();
                epb1.WriteProperty("TabViewModel", this);
                epb1.WriteProperty("Variable", "Pipework_ForNumber");
                // Starts on element 1, the same element the selection handler sets when
                // SelectedLayerItem is 0.
                epb1.WriteProperty("ElementInArray", 1);
                epb1.WriteProperty("CaptionVisibility", CBCaptionStyle.LabelIn);

                Pipework_ForNumber = EDREditViewModel.GetEDREditViewModel(pApp, epb1);
            }
            catch { }

            try
            {
                EDRPropertyBag epb2 = new EDRPropertyBag();
                epb2.WriteProperty("TabViewModel", this);
                epb2.WriteProperty("Variable", "Pipework_ForType");
                epb2.WriteProperty("ElementInArray", 1);
                epb2.WriteProperty("CaptionVisibility", CBCaptionStyle.LabelIn);
                epb2.WriteProperty("ImageHeight", 0);
                epb2.WriteProperty("ImageWidth", 0);

                Pipework_ForType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, epb2);
            }
            catch { }

            // The grid is built outside any try block, so an exception while reading captions or
            // constructing the grid propagates out of InitViewModel.
            EDRRowDataGridViewModelArgs SpreadPipework_DataGridViewModelArgs = new EDRRowDataGridViewModelArgs()
            { App = App, TotalRecords = 10, TabViewModel = this, ColumnHeaderHeight = 25, HeaderCaptionWidth = 200 };

            // Column headers come from splitting one comma-separated string, giving one header per
            // element column.
            SpreadPipework_DataGridViewModelArgs.ColumnHeaders.AddRange("Element 1,Element 2,Element 3,Element 4,Element 5,Element 6,Element 7,Element 8,Element 9,Element 10, Element 11,Element 12".Split(','));

            // Each RowDataInfo adds one grid row keyed by a data array variable, with its header
            // looked up through App.GetCaptionByValue. The Type rows use StringPopUpVariable
            // cells, the ID and Length rows set CreateUOM, and the remaining rows keep default
            // value handling.
            SpreadPipework_DataGridViewModelArgs.Info.Add(new RowDataInfo() { Key = "PipeIn_Type", Header = App.GetCaptionByValue("PipeIn_Type", false) as string, DataType = ArrayDataType.DataArray, ValueType = CellValueType.StringPopUpVariable });
            SpreadPipework_DataGridViewModelArgs.Info.Add(new RowDataInfo() { Key = "PipeIn_ID", Header = App.GetCaptionByValue("PipeIn_ID", false) as string, DataType = ArrayDataType.DataArray, CreateUOM = true });
            SpreadPipework_DataGridViewModelArgs.Info.Add(new RowDataInfo() { Key = "PipeIn_Length", Header = App.GetCaptionByValue("PipeIn_Length", false) as string, DataType = ArrayDataType.DataArray, CreateUOM = true });
            SpreadPipework_DataGridViewModelArgs.Info.Add(new RowDataInfo() { Key = "PipeIn_VelHeadLoss", Header = App.GetCaptionByValue("PipeIn_VelHeadLoss", false) as string, DataType = ArrayDataType.DataArray });
            SpreadPipework_DataGridViewModelArgs.Info.Add(new RowDataInfo() { Key = "PipeIn_NumParallel", Header = App.GetCaptionByValue("PipeIn_NumParallel", false) as string, DataType = ArrayDataType.DataArray });
            SpreadPipework_DataGridViewModelArgs.Info.Add(new RowDataInfo() { Key = "PipeIn_NumSeries", Header = App.GetCaptionByValue("PipeIn_NumSeries", false) as string, DataType = ArrayDataType.DataArray });

            // The outlet rows repeat the inlet pattern with PipeOut keys, so inlet and outlet
            // properties appear in the same order.
            SpreadPipework_DataGridViewModelArgs.Info.Add(new RowDataInfo() { Key = "PipeOut_Type", Header = App.GetCaptionByValue("PipeOut_Type", false) as string, DataType = ArrayDataType.DataArray, ValueType = CellValueType.StringPopUpVariable });
            SpreadPipework_DataGridViewModelArgs.Info.Add(new RowDataInfo() { Key = "PipeOut_ID", Header = App.GetCaptionByValue("PipeOut_ID", false) as string, DataType = ArrayDataType.DataArray, CreateUOM = true });
            SpreadPipework_DataGridViewModelArgs.Info.Add(new RowDataInfo() { Key = "PipeOut_Length", Header = App.GetCaptionByValue("PipeOut_Length", false) as string, DataType = ArrayDataType.DataArray, CreateUOM = true });
            SpreadPipework_DataGridViewModelArgs.Info.Add(new RowDataInfo() { Key = "PipeOut_VelHeadLoss", Header = App.GetCaptionByValue("PipeOut_VelHeadLoss", false) as string, DataType = ArrayDataType.DataArray });
            SpreadPipework_DataGridViewModelArgs.Info.Add(new RowDataInfo() { Key = "PipeOut_NumParallel", Header = App.GetCaptionByValue("PipeOut_NumParallel", false) as string, DataType = ArrayDataType.DataArray });
            SpreadPipework_DataGridViewModelArgs.Info.Add(new RowDataInfo() { Key = "PipeOut_NumSeries", Header = App.GetCaptionByValue("PipeOut_NumSeries", false) as string, DataType = ArrayDataType.DataArray });

            SpreadPipework = new EDRInputRowDataGridViewModel(SpreadPipework_DataGridViewModelArgs);
        }

        public override void UnRegisterEvents()
        {
            if (SpreadPipework != null)
                SpreadPipework.Dispose();
            base.UnRegisterEvents();
        }

        void _Pipework_SelectionItemChanged(object sender, EDRSeriesComboBoxViewModel.SelectionChangedEventArgs e)
        {
            // Both fields must exist before their element is moved. ElementInArray is set before
            // Refresh so each control reloads from the newly selected element; for example,
            // SelectedLayerItem 2 selects element 3.
            if (Pipework_ForType != null && Pipework_ForNumber != null)
            {
                Pipework_ForType.ElementInArray = Pipework.SelectedLayerItem + 1;
                Pipework_ForType.Refresh();

                Pipework_ForNumber.ElementInArray = Pipework.SelectedLayerItem + 1;
                Pipework_ForNumber.Refresh();
            }

            // The grid is checked on its own, so it follows the selector even if a field failed to
            // build. Its data set uses the same one-based number as the fields.
            if (SpreadPipework != null)
                SpreadPipework.ChangeDataSet((short)(Pipework.SelectedLayerItem + 1));
        }
    }
}

/*
 * Builds the Special Distributors tab: an editable grid of distributor inputs whose record count
 * follows the exchanger's stream-count scalar. InitViewModel stores the app, wraps Exch_NumStreams
 * in a scalar view model, subscribes to its ItemChanged and builds the first grid. Each change of
 * that scalar disposes the current grid and builds a new one. UnRegisterEvents detaches the
 * handler and disposes the grid before the base cleanup runs.
 */
namespace BelneLia.EDR.Modules.PlateFinViews
{
    using BelneLia.EDR.Infrastructure;
    using BelneLia.EDR.Infrastructure.BasicDataTypes;
    using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
    using BelneLia.EDR.Infrastructure.CommonViewModel;
    using ATVInterfacesVB;
    using Microsoft.Practices.Unity;
    using System;
    using System.Windows.Controls;

    public class SpecialDistributorsViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Watches the Exch_NumStreams scalar; the field is kept so UnRegisterEvents can detach the
        /// ItemChanged handler from this same instance.
        /// </summary>
        private EDRScalarNotifyViewModel _numStreams;
        /// <summary>
        /// Backing field for spreadExchanger2; assign through the property so bound views receive a
        /// change notification.
        /// </summary>
        private EDRInputRowDataGridViewModel _spreadExchanger2;

        public SpecialDistributorsViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Special Distributors";
        }

        public override void InitViewModel(IATVApp pApp)
        {
            // App must be set first, because CreatespreadExchanger2 reads base.App for the stream
            // count and the row captions.
            App = pApp;
            EDRPropertyBag bag = new EDRPropertyBag();
            bag.WriteProperty("Variable", "Exch_NumStreams");
            _numStreams = new EDRScalarNotifyViewModel(App, bag);
            // The grid's record count depends on this scalar, so every change to it rebuilds the
            // grid.
            _numStreams.ItemChanged += new EventHandler<EventArgs>(this._numStreams_ItemChanged);
            CreatespreadExchanger2();
        }

        private void _numStreams_ItemChanged(object sender, EventArgs e)
        {
            CreatespreadExchanger2();
        }

        /// <summary>
        /// Replaces the grid with a new instance rather than resizing it, so a changed stream count
        /// always yields a fresh row and column layout.
        /// </summary>
        private void CreatespreadExchanger2()
        {
            // The property is null on the first build; afterwards the old grid is disposed before
            // it is replaced.
            if (spreadExchanger2 != null)
            {
                spreadExchanger2.Dispose();
            }
            // The SI value is cast to float and then truncated toward zero, so 3.0 gives 3 records
            // and 2.9 gives 2.
            int totalRecords = (int) (float) base.App.Scalars["Exch_NumStreams"].ValuePureSI;
            EDRRowDataGridViewModelArgs gridArgs = new EDRRowDataGridViewModelArgs {
                App = base.App,
                ColumnHeaderHeight = 25.0,
                HeaderCaptionWidth = 200.0,
                TabViewModel = this,
                Width = 125.0,
                TotalRecords = totalRecords
            };
            // Twenty fixed column captions, Dist. 1 to Dist. 20, are added whatever totalRecords
            // is.
            gridArgs.ColumnHeaders.AddRange("Dist. 1,Dist. 2,Dist. 3,Dist. 4,Dist. 5,Dist. 6,Dist. 7,Dist. 8,Dist. 9,Dist. 10,Dist. 11,Dist. 12,Dist. 13,Dist. 14,Dist. 15,Dist. 16,Dist. 17,Dist. 18,Dist. 19,Dist. 20".Split(new char[] { ',' }));
            // Each RowDataInfo adds one grid row: Key names the app variable, and Header is that
            // variable's caption from the app. ComboBox rows show a choice list, and CreateUOM
            // rows (lengths and nozzle diameter) get a unit of measure.
            gridArgs.Info.Add(new RowDataInfo { Key = "Redist_StreamNo", Header = base.App.GetCaptionByValue("Redist_StreamNo"), DataType = ArrayDataType.NoArray });
            gridArgs.Info.Add(new RowDataInfo { Key = "Redist_Type", Header = base.App.GetCaptionByValue("Redist_Type"), DataType = ArrayDataType.NoArray, ValueType = CellValueType.ComboBox });
            gridArgs.Info.Add(new RowDataInfo { Key = "Redist_LengthA", Header = base.App.GetCaptionByValue("Redist_LengthA"), DataType = ArrayDataType.NoArray, CreateUOM = true });
            gridArgs.Info.Add(new RowDataInfo { Key = "Redist_LengthB", Header = base.App.GetCaptionByValue("Redist_LengthB"), DataType = ArrayDataType.NoArray, CreateUOM = true });
            gridArgs.Info.Add(new RowDataInfo { Key = "Redist_FinNoPad1", Header = base.App.GetCaptionByValue("Redist_FinNoPad1"), DataType = ArrayDataType.NoArray });
            gridArgs.Info.Add(new RowDataInfo { Key = "Redist_FinNoPad2", Header = base.App.GetCaptionByValue("Redist_FinNoPad2"), DataType = ArrayDataType.NoArray });
            gridArgs.Info.Add(new RowDataInfo { Key = "Redist_FinNoPad3", Header = base.App.GetCaptionByValue("Redist_FinNoPad3"), DataType = ArrayDataType.NoArray });
            // The DistInt_ rows repeat the Redist_ pattern but have only two fin pad entries.
            gridArgs.Info.Add(new RowDataInfo { Key = "DistInt_Type", Header = base.App.GetCaptionByValue("DistInt_Type"), DataType = ArrayDataType.NoArray, ValueType = CellValueType.ComboBox });
            gridArgs.Info.Add(new RowDataInfo { Key = "DistInt_LengthA", Header = base.App.GetCaptionByValue("DistInt_LengthA"), DataType = ArrayDataType.NoArray, CreateUOM = true });
            gridArgs.Info.Add(new RowDataInfo { Key = "DistInt_LengthB", Header = base.App.GetCaptionByValue("DistInt_LengthB"), DataType = ArrayDataType.NoArray, CreateUOM = true });
            gridArgs.Info.Add(new RowDataInfo { Key = "DistInt_FinNoPad1", Header = base.App.GetCaptionByValue("DistInt_FinNoPad1"), DataType = ArrayDataType.NoArray });
            gridArgs.Info.Add(new RowDataInfo { Key = "DistInt_FinNoPad2", Header = base.App.GetCaptionByValue("DistInt_FinNoPad2"), DataType = ArrayDataType.NoArray });
            gridArgs.Info.Add(new RowDataInfo { Key = "ReDist_HeaderType", Header = base.App.GetCaptionByValue("ReDist_HeaderType"), DataType = ArrayDataType.NoArray, ValueType = CellValueType.ComboBox });
            gridArgs.Info.Add(new RowDataInfo { Key = "Redist_HeaderLocation", Header = base.App.GetCaptionByValue("Redist_HeaderLocation"), DataType = ArrayDataType.NoArray, ValueType = CellValueType.ComboBox });
            gridArgs.Info.Add(new RowDataInfo { Key = "ReDist_HeaderNo", Header = base.App.GetCaptionByValue("ReDist_HeaderNo"), DataType = ArrayDataType.NoArray });
            gridArgs.Info.Add(new RowDataInfo { Key = "ReDist_DrawOffNum", Header = base.App.GetCaptionByValue("ReDist_DrawOffNum"), DataType = ArrayDataType.NoArray });
            gridArgs.Info.Add(new RowDataInfo { Key = "Redist_NozzleIntDiameter", Header = base.App.GetCaptionByValue("Redist_NozzleIntDiameter"), DataType = ArrayDataType.NoArray, CreateUOM = true });
            gridArgs.Info.Add(new RowDataInfo { Key = "Redist_NumNozzlesPerUnit", Header = base.App.GetCaptionByValue("Redist_NumNozzlesPerUnit"), DataType = ArrayDataType.NoArray });
            // Assigning through the property raises the change notification, so bound views switch
            // to the new grid.
            spreadExchanger2 = new EDRInputRowDataGridViewModel(gridArgs);
        }

        public override void UnRegisterEvents()
        {
            if (_numStreams != null)
            {
                // Removing a newly created delegate still detaches the earlier subscription,
                // because delegates compare equal by target and method.
                _numStreams.ItemChanged -= new EventHandler<EventArgs>(this._numStreams_ItemChanged);
            }
            if (spreadExchanger2 != null)
            {
                spreadExchanger2.Dispose();
            }
            base.UnRegisterEvents();
        }

        public EDRInputRowDataGridViewModel spreadExchanger2
        {
            get
            {
                return this._spreadExchanger2;
            }
            private set
            {
                this._spreadExchanger2 = value;
                // The string must match the property name exactly, or bindings to spreadExchanger2
                // will not refresh.
                base.NotifyPropertyChanged("spreadExchanger2");
            }
        }
    }
}

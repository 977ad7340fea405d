/*
 * Shows the standard fin geometry as an input grid with one column per fin type and nine rows of
 * fin variables. InitViewModel stores the application, starts watching the scalar Exch_NumFinTypes
 * and builds the grid. Whenever that scalar changes, the old grid is disposed and a new one is
 * built with the updated record count. UnRegisterEvents detaches the watcher and disposes the
 * current grid.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using System;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    public class FinGeometryViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Watches Exch_NumFinTypes; its ItemChanged event drives grid rebuilding, and the handler
        /// is detached in UnRegisterEvents.
        /// </summary>
        private EDRScalarNotifyViewModel _numStreams = null;
        
        public FinGeometryViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Standard Fin Geometry";
        }

        EDRInputRowDataGridViewModel _SpreadFin1 = null;
        public EDRInputRowDataGridViewModel SpreadFin1
        {
            get { return _SpreadFin1; }
            // Raising the notification here lets a bound view switch to the grid produced by each
            // rebuild.
            private set { _SpreadFin1 = value; NotifyPropertyChanged("SpreadFin1"); }
        }
        
        public override void InitViewModel(IATVApp pApp)
        {
            // App must be set before CreateSpreadFin1 runs, because that method reads App.Scalars
            // and App.GetCaptionByValue.
            App = pApp;

            EDRPropertyBag position = new EDRPropertyBag();
            position.WriteProperty("Variable", "Exch_NumFinTypes");

            _numStreams = new EDRScalarNotifyViewModel(pApp, position);
            // Subscribed before the first build, so any later change to the fin-type count
            // triggers a rebuild.
            _numStreams.ItemChanged += _numStreams_ItemChanged;

            // Create and build the spreadsheet
            CreateSpreadFin1();
        }

        private void _numStreams_ItemChanged(object sender, EventArgs e)
        {
            // Rebuild the grid
            CreateSpreadFin1();
        }

        private void CreateSpreadFin1()
        {
            // The old grid is disposed before it is replaced; on the first call from
            // InitViewModel, SpreadFin1 is still null and this is skipped.
            if (SpreadFin1 != null)
            {
                SpreadFin1.Dispose();
            }
            // Read fresh from App.Scalars on every build. ValuePureSI is cast to float and then to
            // int, which truncates toward zero: 3.0 gives 3 records and 2.9 gives 2.
            var numStreams = App.Scalars["Exch_NumFinTypes"];

            // create the grid
            EDRRowDataGridViewModelArgs args = new EDRRowDataGridViewModelArgs()
            {
                App = this.App,
                ColumnHeaderHeight = 25,  // Height of the columns showing the header name
                HeaderCaptionWidth = 200,  // Width of the caption column showing the variable descriptions
                TabViewModel = this,
                Width = 125,  // Width of the columns
                TotalRecords = (int)(float)numStreams.ValuePureSI,
            };

            // headers and number of columns to create
            args.ColumnHeaders.AddRange("Fin 1,Fin 2,Fin 3,Fin 4,Fin 5,Fin 6,Fin 7,Fin 8,Fin 9,Fin 10,Fin 11,Fin 12,Fin 13,Fin 14,Fin 15,Fin 16,Fin 17,Fin 18,Fin 19,Fin 20".Split(new char[]{','}));

            // Variables to create
            args.Info.Add(new RowDataInfo()
            {
                Key = "Fin_CodeNo",               
                Header = (string) App.GetCaptionByValue("Fin_CodeNo"),
                DataType = ArrayDataType.Int,
            });
            // Fin_Used, Fin_LayerInternals and Fin_Type set ValueType to CellValueType.Values; the
            // other six rows leave it at its default.
            args.Info.Add(new RowDataInfo()
            {
                Key = "Fin_Used",               
                Header = (string) App.GetCaptionByValue("Fin_Used"),
                DataType = ArrayDataType.Int,
                ValueType = CellValueType.Values,
            });
            args.Info.Add(new RowDataInfo()
            {
                Key = "Fin_LayerInternals",               
                Header = (string) App.GetCaptionByValue("Fin_LayerInternals"),
                DataType = ArrayDataType.Int,
                ValueType = CellValueType.Values,
            });
            args.Info.Add(new RowDataInfo()
            {
                Key = "Fin_Type",
                Header = (string) App.GetCaptionByValue("Fin_Type"),
                DataType = ArrayDataType.Int,
                ValueType = CellValueType.Values,
            });
            // Height, thickness, frequency and serration length are the only four of the nine rows
            // that set CreateUOM; all nine use ArrayDataType.Int.
            args.Info.Add(new RowDataInfo()
            {
                Key = "Fin_Height",
                Header = (string) App.GetCaptionByValue("Fin_Height"),
                DataType = ArrayDataType.Int,
                CreateUOM = true
            });
            args.Info.Add(new RowDataInfo()
            {
                Key = "Fin_Thickness",
                Header = (string) App.GetCaptionByValue("Fin_Thickness"),
                DataType = ArrayDataType.Int,
                CreateUOM = true
            });
            args.Info.Add(new RowDataInfo()
            {
                Key = "Fin_Frequency",
                Header = (string) App.GetCaptionByValue("Fin_Frequency"),
                DataType = ArrayDataType.Int,
                CreateUOM = true
            });
            args.Info.Add(new RowDataInfo()
            {
                Key = "Fin_Porosity",
                Header = (string) App.GetCaptionByValue("Fin_Porosity"),
                DataType = ArrayDataType.Int,
            });
            args.Info.Add(new RowDataInfo()
            {
                Key = "Fin_SerrationLength",
                Header = (string) App.GetCaptionByValue("Fin_SerrationLength"),
                DataType = ArrayDataType.Int,
                CreateUOM = true
            });

            // The twenty column headers, Fin 1 to Fin 20, are supplied whatever TotalRecords is,
            // and the grid receives both through args.
            SpreadFin1 = new EDRInputRowDataGridViewModel(args);
        }

        public override void UnRegisterEvents()
        {
            // Null only if InitViewModel never ran, in which case there is no handler to remove.
            if (_numStreams != null)
            {
                _numStreams.ItemChanged -= _numStreams_ItemChanged;
            }

            if (SpreadFin1 != null)
            {
                SpreadFin1.Dispose();
            }
            base.UnRegisterEvents();
        }
    }
}

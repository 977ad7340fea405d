/*
 * Builds an editable stream-design input grid for the plate-fin exchanger, and keeps it sized to
 * the Exch_NumStreams scalar. InitViewModel stores the application, wraps that scalar in a notify
 * view model, subscribes to its ItemChanged event and builds the grid once. Each later change to
 * the scalar runs CreateATVSpread1 again, which disposes the current grid and builds a fresh one.
 * The grid is exposed through ATVSpread1, whose setter raises a property change so a bound view
 * moves to the new instance. UnRegisterEvents detaches the scalar handler and disposes the current
 * grid.
 */
using System;
using System.Collections.Generic;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.CommonViewModel;


using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
namespace BelneLia.EDR.Modules.PlateFinViews
{
    public class StreamDesignViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Wraps the Exch_NumStreams scalar. It is held in a field so the same object's ItemChanged
        /// handler can be detached in UnRegisterEvents.
        /// </summary>
        private EDRScalarNotifyViewModel _numStreams;
        /// <summary>
        /// Backing field for ATVSpread1. It stays null until the first CreateATVSpread1 call.
        /// </summary>
        private EDRInputRowDataGridViewModel _ATVSpread1;

        public StreamDesignViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Stream Design";
        }

        /// <summary>
        /// The current grid view model. It is replaced as a whole each time CreateATVSpread1 runs
        /// and is never rebuilt in place.
        /// </summary>
        public EDRInputRowDataGridViewModel ATVSpread1
        {
            get { return _ATVSpread1; }
            private set
            {
                _ATVSpread1 = value;
                NotifyPropertyChanged("ATVSpread1");
            }
        }

        /// <summary>
        /// App must be assigned before CreateATVSpread1 runs, because that method reads App.Scalars
        /// and App.GetCaptionByValue.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            this.App = pApp;

            EDRPropertyBag p = new EDRPropertyBag();
            p.WriteProperty("Variable", "Exch_NumStreams");
            _numStreams = new EDRScalarNotifyViewModel(pApp, p);

            // Any change to the stream count rebuilds the whole grid, so the record count matches
            // the new value.
            _numStreams.ItemChanged += new EventHandler<EventArgs>(_numStreams_ItemChanged);

            CreateATVSpread1();
        }

        public override void UnRegisterEvents()
        {
            if (_numStreams != null)
            {
                // A new delegate built from the same instance method compares equal to the
                // subscribed one, so this removal does detach the handler.
                _numStreams.ItemChanged -= new EventHandler<EventArgs>(_numStreams_ItemChanged);
            }

            // The grid is disposed here as well as on each rebuild, so the last instance created
            // is released when the tab unregisters.
            if (ATVSpread1 != null)
            {
                ATVSpread1.Dispose();
            }

            base.UnRegisterEvents();
        }

        /// <summary>
        /// Ignores sender and arguments and simply rebuilds from the current scalar value.
        /// </summary>
        void _numStreams_ItemChanged(object sender, EventArgs e)
        {
            CreateATVSpread1();
        }

        private void CreateATVSpread1()
        {
            // The previous grid is disposed before a replacement is built, so only one live grid
            // exists per tab.
            if (ATVSpread1 != null)
            {
                ATVSpread1.Dispose();
            }
            // The value is read fresh from App.Scalars rather than from _numStreams, so the
            // rebuild always sees the current count.
            IATVScalar NumStreams = App.Scalars["Exch_NumStreams"];

            // TotalRecords is the scalar's SI value cast to float and then to int, which
            // truncates: 3.0 gives 3 records, and 2.9 would give 2.
            EDRRowDataGridViewModelArgs dataGridArgs = new EDRRowDataGridViewModelArgs
            {
                App = this.App,
                TabViewModel = this,
                ColumnHeaderHeight = 25,
                TotalRecords = (int)(float)NumStreams.ValuePureSI,
                HeaderCaptionWidth = 250
            };
            // Twenty captions are supplied here regardless of the stream count read above.
            dataGridArgs.ColumnHeaders.AddRange("Stream 1,Stream 2,Stream 3,Stream 4,Stream 5,Stream 6,Stream 7,Stream 8,Stream 9,Stream 10,Stream 11,Stream 12,Stream 13,Stream 14,Stream 15,Stream 16,Stream 17,Stream 18,Stream 19,Stream 20".Split(','));

            // Each RowDataInfo ties one row to the array variable named by Key, takes its header
            // caption from GetCaptionByValue, and reads the values in SI.
            RowDataInfo info0 = new RowDataInfo()
            {
                Key = "StrDesign_NumLayers",
                Header = App.GetCaptionByValue("StrDesign_NumLayers", false),
                DataType = ArrayDataType.arSI
            };

            // This row's cells are typed as booleans; every other row uses the default value type.
            RowDataInfo info1 = new RowDataInfo()
            {
                Key = "StrDesign_Redistribution",
                Header = App.GetCaptionByValue("StrDesign_Redistribution", false),
                DataType = ArrayDataType.arSI,
                ValueType=CellValueType.cvtBool
            };

            RowDataInfo info2 = new RowDataInfo()
            {
                Key = "StrDesign_SameLayerAs",
                Header = App.GetCaptionByValue("StrDesign_SameLayerAs", false),
                DataType = ArrayDataType.arSI
            };

            RowDataInfo info3 = new RowDataInfo()
            {
                Key = "StrDesign_PercentMaxDpInNozzle",
                Header = App.GetCaptionByValue("StrDesign_PercentMaxDpInNozzle", false),
                DataType = ArrayDataType.arSI
            };

            RowDataInfo info4 = new RowDataInfo()
            {
                Key = "StrDesign_MainFin",
                Header = App.GetCaptionByValue("StrDesign_MainFin", false),
                DataType = ArrayDataType.arSI
            };

            RowDataInfo info5 = new RowDataInfo()
            {
                Key = "StrDesign_MainFin2",
                Header = App.GetCaptionByValue("StrDesign_MainFin2", false),
                DataType = ArrayDataType.arSI
            };

            // CreateUOM is set only on the five Tchange rows and on the hardway fin length row.
            RowDataInfo info6 = new RowDataInfo()
            {
                Key = "StrDesign_TchangeFin2",
                Header = App.GetCaptionByValue("StrDesign_TchangeFin2", false),
                DataType = ArrayDataType.arSI,
                CreateUOM = true
            };

            RowDataInfo info7 = new RowDataInfo()
            {
                Key = "StrDesign_MainFin3",
                Header = App.GetCaptionByValue("StrDesign_MainFin3", false),
                DataType = ArrayDataType.arSI
            };

            RowDataInfo info8 = new RowDataInfo()
            {
                Key = "StrDesign_TchangeFin3",
                Header = App.GetCaptionByValue("StrDesign_TchangeFin3", false),
                DataType = ArrayDataType.arSI,
                CreateUOM = true
            };

            RowDataInfo info9 = new RowDataInfo()
            {
                Key = "StrDesign_MainFin4",
                Header = App.GetCaptionByValue("StrDesign_MainFin4", false),
                DataType = ArrayDataType.arSI
            };

            RowDataInfo info10 = new RowDataInfo()
            {
                Key = "StrDesign_TchangeFin4",
                Header = App.GetCaptionByValue("StrDesign_TchangeFin4", false),
                DataType = ArrayDataType.arSI,
                CreateUOM = true
            };

            RowDataInfo info11 = new RowDataInfo()
            {
                Key = "StrDesign_MainFin5",
                Header = App.GetCaptionByValue("StrDesign_MainFin5", false),
                DataType = ArrayDataType.arSI
            };

            RowDataInfo info12 = new RowDataInfo()
            {
                Key = "StrDesign_TchangeFin5",
                Header = App.GetCaptionByValue("StrDesign_TchangeFin5", false),
                DataType = ArrayDataType.arSI,
                CreateUOM = true
            };

            RowDataInfo info13 = new RowDataInfo()
            {
                Key = "StrDesign_MainFin6",
                Header = App.GetCaptionByValue("StrDesign_MainFin6", false),
                DataType = ArrayDataType.arSI
            };

            RowDataInfo info14 = new RowDataInfo()
            {
                Key = "StrDesign_TchangeFin6",
                Header = App.GetCaptionByValue("StrDesign_TchangeFin6", false),
                DataType = ArrayDataType.arSI,
                CreateUOM = true
            };

            RowDataInfo info15 = new RowDataInfo()
            {
                Key = "StrDesign_HardwayFin",
                Header = App.GetCaptionByValue("StrDesign_HardwayFin", false),
                DataType = ArrayDataType.arSI
            };
            
            RowDataInfo info16 = new RowDataInfo()
            {
                Key = "StrDesign_HardwayFinLength",
                Header = App.GetCaptionByValue("StrDesign_HardwayFinLength", false),
                DataType = ArrayDataType.arSI,
                CreateUOM=true
            };
            
       
            // The order of these Add calls sets the order of entries in Info, from info0 through
            // info16.
            dataGridArgs.Info.Add(info0);
            dataGridArgs.Info.Add(info1);
            dataGridArgs.Info.Add(info2);
            dataGridArgs.Info.Add(info3);
            dataGridArgs.Info.Add(info4);
            dataGridArgs.Info.Add(info5);
            dataGridArgs.Info.Add(info6);
            dataGridArgs.Info.Add(info7);
            dataGridArgs.Info.Add(info8);
            dataGridArgs.Info.Add(info9);
            dataGridArgs.Info.Add(info10);
            dataGridArgs.Info.Add(info11);
            dataGridArgs.Info.Add(info12);
            dataGridArgs.Info.Add(info13);
            dataGridArgs.Info.Add(info14);
            dataGridArgs.Info.Add(info15);
            dataGridArgs.Info.Add(info16);
           
            // Assigning through the property raises the change notification, so the view binds to
            // the new grid.
            ATVSpread1 = new EDRInputRowDataGridViewModel(dataGridArgs);          
        }
    }
}

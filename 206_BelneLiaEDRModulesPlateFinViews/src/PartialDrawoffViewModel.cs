/*
 * Builds an input tab for partial draw-off data per stream. It uses one row grid with seven rows:
 * the stream name, the draw-off stream, the fraction, temperature, quality, pressure and specific
 * enthalpy. A scalar watcher on Exch_NumStreams raises ItemChanged, and each time the grid is
 * disposed and rebuilt so its record count follows the stream count. InitViewModel must run before
 * anything else because the rebuild reads App. UnRegisterEvents detaches the watcher and disposes
 * the current grid.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    public class PartialDrawoffViewModel : FormTabViewModelBase
    {

        /// <summary>
        /// Watches Exch_NumStreams. It is kept as a field so UnRegisterEvents can detach the
        /// ItemChanged handler.
        /// </summary>
        private EDRScalarNotifyViewModel _numStreams;

        public PartialDrawoffViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Partial Draw-off";
        }


        /// <summary>
        /// The setter raises a change notification so a view rebinds when CreateATVSpread12
        /// replaces the grid.
        /// </summary>
        private EDRInputRowDataGridViewModel _ATVSpread12;
        public EDRInputRowDataGridViewModel ATVSpread12 
                                            { get { return _ATVSpread12; }
                                              private set{  _ATVSpread12 = value;
                                                            NotifyPropertyChanged("ATVSpread12");
                                                        }
                                             }

        public override void InitViewModel(IATVApp pApp)
        {
            // Must be set before CreateATVSpread12, which reads App.Scalars and
            // App.GetCaptionByValue.
            this.App = pApp;

            EDRPropertyBag propertyBag = new EDRPropertyBag();
            propertyBag.WriteProperty("Variable", "Exch_NumStreams");
            _numStreams = new EDRScalarNotifyViewModel(pApp, propertyBag);
            // Subscribed before the first build, so every later change to the stream count
            // triggers a rebuild.
            _numStreams.ItemChanged += new EventHandler<EventArgs>(_numStreams_ItemChanged);

            CreateATVSpread12();
        }

        private void _numStreams_ItemChanged(object sender, EventArgs e)
        {
           CreateATVSpread12();
        }


        /// <summary>
        /// Builds a new grid from the current stream count, disposing the previous one first. The
        /// seven rows are defined below and added in a fixed order, which becomes their display
        /// order.
        /// </summary>
        private void CreateATVSpread12()
        {

            // On the first call ATVSpread12 is still null, so nothing is disposed.
            if (ATVSpread12 != null)
            {
                ATVSpread12.Dispose();
            }


            IATVScalar scalarNumStreams = this.App.Scalars["Exch_NumStreams"];
            EDRRowDataGridViewModelArgs dataGridArgs = new EDRRowDataGridViewModelArgs();


            // Twenty column headers are supplied whatever the stream count is.
            dataGridArgs.ColumnHeaders.AddRange("Draw-off Number 1,Draw-off Number 2,Draw-off Number 3,Draw-off Number 4,Draw-off Number 5,Draw-off Number 6,Draw-off Number 7,Draw-off Number 8,Draw-off Number 9,Draw-off Number 10,Draw-off Number 11,Draw-off Number 12,Draw-off Number 13,Draw-off Number 14,Draw-off Number 15, Draw-off Number 16, Draw-off Number 17, Draw-off Number 18, Draw-off Number 19, Draw-off Number 20".Split(','));
            // The first row holds Strm_Name. It is the only row marked CellValueType.Info; the
            // other six leave ValueType unset.
            RowDataInfo strm_DrawOffStream = new RowDataInfo()
            {
                Key = "Strm_Name",
                Header = this.App.GetCaptionByValue("Strm_Name", false),
                DataType = ArrayDataType.String,
                ValueType = CellValueType.Info
            };

            RowDataInfo strm_NumberDrawOuts = new RowDataInfo()
             {
                 Key = "Strm_DrawOffStream",
                 Header = this.App.GetCaptionByValue("Strm_DrawOffStream", false),
                 DataType = ArrayDataType.String
             };


            RowDataInfo strm_DrawOffFraction = new RowDataInfo()
            {
                Key = "Strm_DrawOffFraction",
                Header = this.App.GetCaptionByValue("Strm_DrawOffFraction", false),
                DataType = ArrayDataType.String
            };

            // CreateUOM is set only on the temperature, pressure and specific enthalpy rows.
            RowDataInfo strm_DrawOffTemperature = new RowDataInfo()
            {
                Key = "Strm_DrawOffTemperature",
                Header = this.App.GetCaptionByValue("Strm_DrawOffTemperature", false),
                DataType = ArrayDataType.String,
                CreateUOM = true
            };


            RowDataInfo strm_DrawOffQuality = new RowDataInfo()
            {
                Key = "Strm_DrawOffQuality",
                Header = this.App.GetCaptionByValue("Strm_DrawOffQuality", false),
                DataType = ArrayDataType.String
            };


            RowDataInfo strm_DrawOffPressure = new RowDataInfo()
            {
                Key = "Strm_DrawOffPressure",
                Header = this.App.GetCaptionByValue("Strm_DrawOffPressure", false),
                DataType = ArrayDataType.String,
                CreateUOM = true
            };


            RowDataInfo strm_DrawOffSpEnthalpy = new RowDataInfo()
            {
                Key = "Strm_DrawOffSpEnthalpy",
                Header = this.App.GetCaptionByValue("Strm_DrawOffSpEnthalpy", false),
                DataType = ArrayDataType.String,
                CreateUOM = true
            };


            // The order of these Add calls fixes the order of the rows in the grid.
            dataGridArgs.Info.Add(strm_DrawOffStream);
            dataGridArgs.Info.Add(strm_NumberDrawOuts);
            dataGridArgs.Info.Add(strm_DrawOffFraction);
            dataGridArgs.Info.Add(strm_DrawOffTemperature);
            dataGridArgs.Info.Add(strm_DrawOffQuality);
            dataGridArgs.Info.Add(strm_DrawOffPressure);
            dataGridArgs.Info.Add(strm_DrawOffSpEnthalpy);
            dataGridArgs.TabViewModel = this;
            dataGridArgs.App = this.App;
            // The SI value is cast to float and then to int, which truncates toward zero: 3.0
            // gives 3 records and 2.9 gives 2.
            dataGridArgs.TotalRecords = (int) (float)scalarNumStreams.ValuePureSI;
            dataGridArgs.ColumnHeaderHeight = 25d;
            dataGridArgs.HeaderCaptionWidth = 200d;
            dataGridArgs.Width = new DataGridLength(125d);
            // Assigning through the property raises the change notification for the new grid.
            this.ATVSpread12 = new EDRInputRowDataGridViewModel(dataGridArgs);
 
        }
              
        /// <summary>
        /// Detaches the stream-count handler first, so no rebuild can start during cleanup, then
        /// disposes the grid and calls the base class.
        /// </summary>
        public override void UnRegisterEvents()
        {
            if (_numStreams != null)
            {
                _numStreams.ItemChanged -= new EventHandler<EventArgs>(_numStreams_ItemChanged);
            }
            if (ATVSpread12 != null)
            {
                ATVSpread12.Dispose();
            }

            base.UnRegisterEvents();
        }
    }
}

/*
 * Backs a tab whose default caption is "External Loads" and that holds one input grid of nozzle
 * loads. InitViewModel stores the app and loads two localized super-header captions. It then
 * describes seven row-array columns: a name column, one radial load, two shear loads and three
 * moments. These descriptors go into EDRInputColumnDataGridViewModel. UnRegisterEvents disposes
 * the grid, if one exists, before the base cleanup.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Form tab holding a single nozzle-load grid, which is null until InitViewModel runs.
    /// </summary>
    public class ExternalLoadsViewModel : FormTabViewModelBase
    {
        #region Constructors
        public ExternalLoadsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "External Loads";
        }
        #endregion

        #region Properties


        /// <summary>
        /// Nozzle loads
        /// </summary>
        public EDRInputColumnDataGridViewModel grdbTeaNozLoads { get; private set; }
        #endregion

        #region Methods
        /// <summary>
        /// Initializes the variables for nozzle loads tab
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            this.App = pApp;
            // LoadLanguage reads this.App, so App must be assigned on the line before.
            LoadLanguage();            
            EDRDataGridViewModelArgs _dataGridArgs = new EDRDataGridViewModelArgs();

            DataInfo _dataInfoNozName = new DataInfo();
            DataInfo _dataRadialLoad = new DataInfo();
            DataInfo _dataShearLoad1 = new DataInfo();
            DataInfo _dataShearLoad2 = new DataInfo();
            DataInfo _dataMomentLoad1 = new DataInfo();
            DataInfo _dataMomentLoad2 = new DataInfo();
            DataInfo _dataMomentTorsional = new DataInfo();

            // Each key is used three times: to look up the column header, as the key in the grid's
            // Info collection, and, for the name column, as the grid's SizeKey.
            _dataInfoNozName.Key = "NozNameA-J";
            _dataRadialLoad.Key = "ArWRCRadialLoadP";
            _dataShearLoad1.Key = "ArWRCShearLoadVcV2";
            _dataShearLoad2.Key = "ArWRCShearLoadVlV1";
            _dataMomentLoad1.Key = "ArWRCMomentMcM1";
            _dataMomentLoad2.Key = "ArWRCMomentMlM2";
            _dataMomentTorsional.Key = "ArWRCMomentTorsMt";


            // All seven columns are described as ArrayDataType.ArrayRow.
            _dataInfoNozName.DataType = ArrayDataType.ArrayRow;
            _dataRadialLoad.DataType = ArrayDataType.ArrayRow;
            _dataShearLoad1.DataType = ArrayDataType.ArrayRow;
            _dataShearLoad2.DataType = ArrayDataType.ArrayRow;
            _dataMomentLoad1.DataType = ArrayDataType.ArrayRow;
            _dataMomentLoad2.DataType = ArrayDataType.ArrayRow;
            _dataMomentTorsional.DataType = ArrayDataType.ArrayRow;

            // Only the name column is a SmartLabel; the six load columns keep the DataInfo default
            // value type.
            _dataInfoNozName.ValueType = CellValueType.SmartLabel;

            // The captions are copied at this point, so LoadLanguage must run first. Radial and
            // both shear columns share the external-loads super-header with the name column, and
            // the three moments share the moments super-header.
            _dataInfoNozName.SuperHeader = _dataRadialLoad.SuperHeader = _dataShearLoad1.SuperHeader = _dataShearLoad2.SuperHeader = this.ExternalLoadsHeaderCaption;
            _dataMomentLoad1.SuperHeader = _dataMomentLoad2.SuperHeader = _dataMomentTorsional.SuperHeader = this.MomentsHeaderCaption;
            // Unit-of-measure selectors are requested for the six numeric columns but not for the
            // name column.
            _dataRadialLoad.CreateUOM = _dataShearLoad1.CreateUOM = _dataShearLoad2.CreateUOM = true;
            _dataMomentLoad1.CreateUOM = _dataMomentLoad2.CreateUOM = _dataMomentTorsional.CreateUOM = true;
            // Each header is the app's caption for the column key, looked up with false as the
            // second argument and cast to string.
            _dataInfoNozName.Header = (string)this.App.GetCaptionByValue(_dataInfoNozName.Key, false);
            _dataRadialLoad.Header = (string)this.App.GetCaptionByValue(_dataRadialLoad.Key, false);
            _dataShearLoad1.Header = (string)this.App.GetCaptionByValue(_dataShearLoad1.Key, false);
            _dataShearLoad2.Header = (string)this.App.GetCaptionByValue(_dataShearLoad2.Key, false);
            _dataMomentLoad1.Header = (string)this.App.GetCaptionByValue(_dataMomentLoad1.Key, false);
            _dataMomentLoad2.Header = (string)this.App.GetCaptionByValue(_dataMomentLoad2.Key, false);
            _dataMomentTorsional.Header = (string)this.App.GetCaptionByValue(_dataMomentTorsional.Key, false);

            _dataGridArgs.Info.Add(_dataInfoNozName.Key, _dataInfoNozName);
            _dataGridArgs.Info.Add(_dataRadialLoad.Key, _dataRadialLoad);
            _dataGridArgs.Info.Add(_dataShearLoad1.Key, _dataShearLoad1);
            _dataGridArgs.Info.Add(_dataShearLoad2.Key, _dataShearLoad2);
            _dataGridArgs.Info.Add(_dataMomentLoad1.Key, _dataMomentLoad1);
            _dataGridArgs.Info.Add(_dataMomentLoad2.Key, _dataMomentLoad2);
            _dataGridArgs.Info.Add(_dataMomentTorsional.Key, _dataMomentTorsional);
            // The grid's SizeKey is set to the name column's key.
            _dataGridArgs.SizeKey = _dataInfoNozName.Key;
            _dataGridArgs.TabViewModel = this;
            // GridName is the same text as the property that holds the grid.
            _dataGridArgs.GridName = "grdbTeaNozLoads";
            this.grdbTeaNozLoads = new EDRInputColumnDataGridViewModel(_dataGridArgs, this.App);
                  
        }

        #endregion

        #region method
        /// <summary>
        /// Super-header text for the name, radial and shear columns; LoadLanguage sets it.
        /// </summary>
        public string ExternalLoadsHeaderCaption
        {
            get;
            set;
        }
        /// <summary>
        /// Super-header text for the three moment columns.
        /// </summary>
        public string MomentsHeaderCaption
        {
            get;
            set;
        }
        /// <summary>
        /// Reads the "ExtLoads" and "Moments" labels for the app's name and language. It has no
        /// null check, so it runs only from InitViewModel once App is set.
        /// </summary>
        private void LoadLanguage()
        {
            this.ExternalLoadsHeaderCaption = (this.App.ATVService as IATVService).GetLabel(this.App.Name, "ExtLoads", this.App.Language);
            this.MomentsHeaderCaption = (this.App.ATVService as IATVService).GetLabel(this.App.Name, "Moments", this.App.Language);
        }
        /// <summary>
        /// Unregisters the event.
        /// </summary>       
        public override void UnRegisterEvents()
        {
            // The grid is null when InitViewModel never ran, so disposal happens only after a grid
            // was created, and before the base unregisters its own events.
            if (this.grdbTeaNozLoads != null)
            {
                   ((EDRResultsColumnDataGridViewModel)this.grdbTeaNozLoads).Dispose();
            }
            base.UnRegisterEvents();
        }
        #endregion

    }
}

/*
 * Backs a form tab that holds a design-load combo box and an editable grid of design load
 * combinations. InitViewModel builds the combo box from a property bag and the grid from five
 * column definitions. It then subscribes to grid changes, so every edit calls the application's
 * service for the default design load. UnRegisterEvents disposes the grid before base cleanup.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Events.ResultsDataGridEvents;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class DesignLoadCombinationsViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Private copy of the application, used by the grid change handler. The handler passes it
        /// by ref, so the service call may replace this field while App keeps the value set in
        /// InitViewModel.
        /// </summary>
        private IATVApp _pApp;

        /// <summary>
        /// Constructor for DesignLoadCombinationsViewModel class
        /// </summary>
        /// <param name="unityContainer">UnityContainer</param>
        public DesignLoadCombinationsViewModel( IUnityContainer unityContainer )
            : base( unityContainer )
        {
            TabCaptionDefault = "Design Load Combinations";
        }

        public EDRComboBoxViewModel DesignLoads { get; private set; }
        public EDRInputColumnDataGridViewModel grdbDesLoad { get; private set; }

        /// <summary>
        /// Initializes view model
        /// </summary>
        /// <param name="pApp">Application object as IATVApp</param>
        public override void InitViewModel( IATVApp pApp )
        {
            // App must be set before the grid columns are built, because their headers are read
            // through App.
            _pApp = App = pApp;

            #region DesignLoads
            // Only the combo box is guarded. If it fails, DesignLoads stays null on the first run
            // and the grid below is still built.
            try
            {
                EDRPropertyBag comboBag = new EDRPropertyBag();
                comboBag.WriteProperty("TabViewModel", this);
                comboBag.WriteProperty("Variable", "DesignLoads");
                comboBag.WriteProperty("ElementInArray", 0);
                comboBag.WriteProperty("CaptionVisibility", CBCaptionStyle.VisibilityRight);
                comboBag.WriteProperty("ImageHeight", 0);
                this.DesignLoads = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, comboBag);
            }
            catch
            { }
            #endregion

            #region grdbDesLoad()
            #region EDRInputDataGridViewModel
            // Grid setup is not inside a try, so any exception here escapes InitViewModel.
            EDRDataGridViewModelArgs propBag = new EDRDataGridViewModelArgs();

            DataInfo info1 = new DataInfo();
            DataInfo info2 = new DataInfo();
            DataInfo info3 = new DataInfo();
            DataInfo info4 = new DataInfo();
            DataInfo info5 = new DataInfo();

            // Define the Key, Data type and cell type of the each cell
            info1.Key = "DesignLoadNames";
            info2.Key = "DesignLoadForces";
            info3.Key = "DesignLoadBendMoment";
            info4.Key = "DesignLoadTorsMoment";
            info5.Key = "DesignLoadShearForces";

            info1.DataType = ArrayDataType.ATVVariant;
            info2.DataType = ArrayDataType.ATVVariant;
            info3.DataType = ArrayDataType.ATVVariant;
            info4.DataType = ArrayDataType.ATVVariant;
            info5.DataType = ArrayDataType.ATVVariant;

            // Only the names column uses combo box cells; the other four keep the default cell
            // type.
            info1.ValueType = CellValueType.ComboboxCellValue;

            info1.Width = 125;
            info2.Width = 150;
            info3.Width = 150;
            info4.Width = 150;
            info5.Width = 150;

            // The four numeric columns set CreateUOM; the names column does not.
            info2.CreateUOM = true;
            info3.CreateUOM = true;
            info4.CreateUOM = true;
            info5.CreateUOM = true;

            // Captions of the cell are not set through EDRDataGridViewModelArgs, need to be done here
            info1.Header = App.GetCaptionByValue(info1.Key);
            info2.Header = App.GetCaptionByValue(info2.Key);
            info3.Header = App.GetCaptionByValue(info3.Key);
            info4.Header = App.GetCaptionByValue(info4.Key);
            info5.Header = App.GetCaptionByValue(info5.Key);

            // Add all the information with key
            propBag.Info.Add(info1.Key, info1);
            propBag.Info.Add(info2.Key, info2);
            propBag.Info.Add(info3.Key, info3);
            propBag.Info.Add(info4.Key, info4);
            propBag.Info.Add(info5.Key, info5);

            // The names column key is given as SizeKey.
            propBag.SizeKey = info1.Key;
            propBag.TabViewModel = this;
            propBag.GridName = "grdbDesLoad";
            // Create a data grid
            this.grdbDesLoad = new EDRInputColumnDataGridViewModel(propBag, App);
            // Each InitViewModel call builds a new grid and subscribes the handler to that
            // instance.
            grdbDesLoad.DataChanged += new EventHandler<DataChangedEventArgs>(grdbDesLoad_DataChanged);
            #endregion
            #endregion
        }

        /// <summary>
        /// Runs after every grid data change and calls GetDefaultDesignLoad on the service with the
        /// stored application. The event arguments are not used.
        /// </summary>
        private void grdbDesLoad_DataChanged(object sender, DataChangedEventArgs e)
        {
            (_pApp.ATVService as IATVService).GetDefaultDesignLoad(ref _pApp);
        }
        /// <summary>
        /// Disposes the grid through a cast to the results grid type, skipping this when
        /// InitViewModel never built it. The base class then unregisters its own events.
        /// </summary>
        public override void UnRegisterEvents()
        {
            if (grdbDesLoad != null)
            {
                ((EDRResultsColumnDataGridViewModel)grdbDesLoad).Dispose();
            }
            base.UnRegisterEvents();
        }
    }
}

/*
 * Shows a grid of liquid properties at equilibrium points for one side, chosen by the mode string.
 * "HS" selects the HS result keys, and any other value selects the CS keys. The constructor stores
 * the mode and hooks the DataContext and size handlers. When the DataContext changes, six fixed
 * columns are built. Each column takes its header from the app's captions and its unit from the
 * tab view model, and the grid gets a new EDRResultsColumnDataGridViewModel.
 */
using System.Windows;
using System.Windows.Markup;

using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;


namespace BelneLia.EDR.Modules.PropsViews
{
    public partial class OutVLEHSLiquidPropertiesView : EDRTabPage, IEDRPrintable
    {
        #region "Constructors"
        /// <summary>
        /// The mode is set before InitializeComponent and the handlers so that the first
        /// DataContext change already sees it; the field's "HS" default is always overwritten here.
        /// </summary>
        public OutVLEHSLiquidPropertiesView(string chString)
        {        
            _chString = chString;
            this.InitializeComponent();            
            this.DataContextChanged += this.OnDataContextChanged;
            this.SizeChanged += OutVLEHSLiquidPropertiesView_SizeChanged;
        }
        public string _chString = "HS";
        #endregion

        #region "Interface Implementation.."
        public void LoadPage()
        {
           
        }
        public void UnloadPage()
        {
           
        }

        #endregion

        #region "Event Handlers"
        /// <summary>
        /// Leaves a 25-unit margin on both axes; for example, a width of 800 sets MaxWidth to 775
        /// only when 775 is above MinWidth, and otherwise the previous limit stays.
        /// </summary>
        private void OutVLEHSLiquidPropertiesView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (e.NewSize.Height - 25 > this.grdbLiqProp.MinHeight)
            {
                this.grdbLiqProp.MaxHeight = e.NewSize.Height-25;               
            }
            if (e.NewSize.Width - 25 > this.grdbLiqProp.MinWidth)
            {
                this.grdbLiqProp.MaxWidth = e.NewSize.Width - 25;
            }
        }

        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var tabVM = this.DataContext as FixedReportViewModel;
            EDRDataGridViewModelArgs gridSettings = new EDRDataGridViewModelArgs();
            // The variable names say HS, but each object gets the CS key when the mode is anything
            // other than "HS".
            DataInfo EqTempHSDataInfo = new DataInfo();
            DataInfo EqDensLiqHSDataInfo = new DataInfo();
            DataInfo EqViscLiqHSDataInfo = new DataInfo();
            DataInfo EqSpHtLiqHSDataInfo = new DataInfo();
            DataInfo EqThCoLiqHSDataInfo = new DataInfo();
            DataInfo EqSuTeLiqHSDataInfo = new DataInfo();
            // The six keys differ only in their suffix, for example "EqDensLiqHS" against
            // "EqDensLiqCS".
            if (_chString == "HS")
            {
                EqTempHSDataInfo.Key = "EqTempHS";
                EqDensLiqHSDataInfo.Key = "EqDensLiqHS";
                EqViscLiqHSDataInfo.Key = "EqViscLiqHS";
                EqSpHtLiqHSDataInfo.Key = "EqSpHtLiqHS";
                EqThCoLiqHSDataInfo.Key = "EqThCoLiqHS";
                EqSuTeLiqHSDataInfo.Key = "EqSuTeLiqHS";
            }
            else
            {
                EqTempHSDataInfo.Key = "EqTempCS";
                EqDensLiqHSDataInfo.Key = "EqDensLiqCS";
                EqViscLiqHSDataInfo.Key = "EqViscLiqCS";
                EqSpHtLiqHSDataInfo.Key = "EqSpHtLiqCS";
                EqThCoLiqHSDataInfo.Key = "EqThCoLiqCS";
                EqSuTeLiqHSDataInfo.Key = "EqSuTeLiqCS";
            }
            // Headers come from the app's caption for each key, read through the tab view model's
            // App.
            EqTempHSDataInfo.Header = tabVM.App.GetCaptionByValue(EqTempHSDataInfo.Key, true) as string;
            EqDensLiqHSDataInfo.Header = tabVM.App.GetCaptionByValue(EqDensLiqHSDataInfo.Key, true) as string;
            EqViscLiqHSDataInfo.Header = tabVM.App.GetCaptionByValue(EqViscLiqHSDataInfo.Key, true) as string;
            EqSpHtLiqHSDataInfo.Header = tabVM.App.GetCaptionByValue(EqSpHtLiqHSDataInfo.Key, true) as string;
            EqThCoLiqHSDataInfo.Header = tabVM.App.GetCaptionByValue(EqThCoLiqHSDataInfo.Key, true) as string;
            EqSuTeLiqHSDataInfo.Header = tabVM.App.GetCaptionByValue(EqSuTeLiqHSDataInfo.Key, true) as string;
            // Unit view models use the same composed key pattern as the other views, for example
            // "UomEqTempCS|true|true" in CS mode.
            EqTempHSDataInfo.UOMViewModel = tabVM["Uom" + EqTempHSDataInfo.Key + "|true|true"] as EDRReadOnlyUOMViewModel;
            EqDensLiqHSDataInfo.UOMViewModel = tabVM["Uom" + EqDensLiqHSDataInfo.Key + "|true|true"] as EDRReadOnlyUOMViewModel;

            EqViscLiqHSDataInfo.UOMViewModel = tabVM["Uom" + EqViscLiqHSDataInfo.Key + "|true|true"] as EDRReadOnlyUOMViewModel;
            EqSpHtLiqHSDataInfo.UOMViewModel = tabVM["Uom" + EqSpHtLiqHSDataInfo.Key + "|true|true"] as EDRReadOnlyUOMViewModel;
            EqThCoLiqHSDataInfo.UOMViewModel = tabVM["Uom" + EqThCoLiqHSDataInfo.Key + "|true|true"] as EDRReadOnlyUOMViewModel;
            EqSuTeLiqHSDataInfo.UOMViewModel = tabVM["Uom" + EqSuTeLiqHSDataInfo.Key + "|true|true"] as EDRReadOnlyUOMViewModel;
            // Columns are added in this order: temperature, density, viscosity, specific heat,
            // thermal conductivity, then surface tension.
            gridSettings.Info.Add(EqTempHSDataInfo.Key, EqTempHSDataInfo);
            gridSettings.Info.Add(EqDensLiqHSDataInfo.Key, EqDensLiqHSDataInfo);
            gridSettings.Info.Add(EqViscLiqHSDataInfo.Key, EqViscLiqHSDataInfo);
            gridSettings.Info.Add(EqSpHtLiqHSDataInfo.Key, EqSpHtLiqHSDataInfo);
            gridSettings.Info.Add(EqThCoLiqHSDataInfo.Key, EqThCoLiqHSDataInfo);
            gridSettings.Info.Add(EqSuTeLiqHSDataInfo.Key, EqSuTeLiqHSDataInfo);
            // The mode suffix keeps the HS and CS grids apart, for example "grdbLiqPropCS".
            gridSettings.GridName = "grdbLiqProp" + _chString;
            gridSettings.TabViewModel = tabVM;
            this.grdbLiqProp.DataContext = new EDRResultsColumnDataGridViewModel(gridSettings, tabVM.App);

        }

        #endregion

       
    }
}

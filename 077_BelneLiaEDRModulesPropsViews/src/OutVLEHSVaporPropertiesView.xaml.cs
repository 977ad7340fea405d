/*
 * Shows vapor physical properties at equilibrium for the side chosen by a code string, in one data
 * grid named grdbVapProp. When the DataContext changes, OnDataContextChanged builds six column
 * descriptions with HS or CS keys. It gives them captions from the application and unit view
 * models from the FixedReportViewModel, then sets a new EDRResultsColumnDataGridViewModel as the
 * grid's DataContext. A SizeChanged handler keeps the grid's maximum size 25 device-independent
 * pixels inside the page.
 */
using System.Windows;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.PropsViews
{
    /// <summary>
    /// OutVLEHSVaporPropertiesView.xaml 的交互逻辑
    /// </summary>
    public partial class OutVLEHSVaporPropertiesView : EDRTabPage, IEDRPrintable
    {
        #region "Members"

        /// <summary>
        /// Side code: exactly "HS" selects the HS keys and any other value selects the CS keys; it
        /// is also appended to the grid name.
        /// </summary>
        public string _chString = "HS";

        #endregion
        public OutVLEHSVaporPropertiesView(string chString)
        {
            // Set before InitializeComponent and before the handlers are hooked, so any
            // DataContext change handled later reads this value.
            _chString = chString;
            InitializeComponent();
            DataContextChanged += OnDataContextChanged;
            SizeChanged += OutVLEHSVaporPropertiesView_SizeChanged;
        }

        public void LoadPage()
        {
        }

        public void UnloadPage()
        {
        }

        /// <summary>
        /// Caps the grid at the page size less 25. With a width of 600 and MinWidth 200, MaxWidth
        /// becomes 575; when the result is not above the minimum, the existing maximum stays as it
        /// was.
        /// </summary>
        private void OutVLEHSVaporPropertiesView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (e.NewSize.Height - 25 > grdbVapProp.MinHeight)
            {
                grdbVapProp.MaxHeight = e.NewSize.Height - 25;
            }

            if (e.NewSize.Width - 25 > grdbVapProp.MinWidth)
            {
                grdbVapProp.MaxWidth = e.NewSize.Width - 25;
            }
        }

        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // All following steps dereference this, so the DataContext has to be a
            // FixedReportViewModel whenever the event fires.
            var fixedRepViewModel = DataContext as FixedReportViewModel;
            EDRDataGridViewModelArgs viewModelArgs = new EDRDataGridViewModelArgs();
            DataInfo infoTemperature = new DataInfo();
            DataInfo infoDensity = new DataInfo();
            DataInfo infoViscosity = new DataInfo();
            DataInfo infoSpecificHeat = new DataInfo();
            DataInfo infoThermalConductivity = new DataInfo();
            DataInfo infoMolecularWeight = new DataInfo();

            // Case-sensitive match: only "HS" gives the HS keys, and every other value, "CS"
            // included, gives the CS keys.
            if (_chString == "HS")
            {
                infoTemperature.Key = "EqTempHS";
                infoDensity.Key = "EqDensVapHS";
                infoViscosity.Key = "EqViscVapHS";
                infoSpecificHeat.Key = "EqSpHtVapHS";
                infoThermalConductivity.Key = "EqThCoVapHS";
                infoMolecularWeight.Key = "EqMoWtVapHS";
            }
            else
            {
                infoTemperature.Key = "EqTempCS";
                infoDensity.Key = "EqDensVapCS";
                infoViscosity.Key = "EqViscVapCS";
                infoSpecificHeat.Key = "EqSpHtVapCS";
                infoThermalConductivity.Key = "EqThCoVapCS";
                infoMolecularWeight.Key = "EqMoWtVapCS";
            }

            // Unit view models are fetched by "Uom" + key + "|true|true", for example
            // "UomEqDensVapCS|true|true". Molecular weight gets no unit view model here.
            infoTemperature.UOMViewModel = fixedRepViewModel["Uom" + infoTemperature.Key + "|true|true"] as EDRReadOnlyUOMViewModel;
            infoDensity.UOMViewModel = fixedRepViewModel["Uom" + infoDensity.Key + "|true|true"] as EDRReadOnlyUOMViewModel;
            infoViscosity.UOMViewModel = fixedRepViewModel["Uom" + infoViscosity.Key + "|true|true"] as EDRReadOnlyUOMViewModel;
            infoSpecificHeat.UOMViewModel = fixedRepViewModel["Uom" + infoSpecificHeat.Key + "|true|true"] as EDRReadOnlyUOMViewModel;
            infoThermalConductivity.UOMViewModel = fixedRepViewModel["Uom" + infoThermalConductivity.Key + "|true|true"] as EDRReadOnlyUOMViewModel;

            // Each caption is looked up by the same key and shown as the column header.
            infoTemperature.Header = fixedRepViewModel.App.GetCaptionByValue(infoTemperature.Key, true) as string;
            infoDensity.Header = fixedRepViewModel.App.GetCaptionByValue(infoDensity.Key, true) as string;
            infoViscosity.Header = fixedRepViewModel.App.GetCaptionByValue(infoViscosity.Key, true) as string;
            infoSpecificHeat.Header = fixedRepViewModel.App.GetCaptionByValue(infoSpecificHeat.Key, true) as string;
            infoThermalConductivity.Header = fixedRepViewModel.App.GetCaptionByValue(infoThermalConductivity.Key, true) as string;
            infoMolecularWeight.Header = fixedRepViewModel.App.GetCaptionByValue(infoMolecularWeight.Key, true) as string;

            // Columns are keyed by their Key; the six keys differ, so Add raises no duplicate-key
            // exception.
            viewModelArgs.Info.Add(infoTemperature.Key, infoTemperature);
            viewModelArgs.Info.Add(infoDensity.Key, infoDensity);
            viewModelArgs.Info.Add(infoViscosity.Key, infoViscosity);
            viewModelArgs.Info.Add(infoSpecificHeat.Key, infoSpecificHeat);
            viewModelArgs.Info.Add(infoThermalConductivity.Key, infoThermalConductivity);
            viewModelArgs.Info.Add(infoMolecularWeight.Key, infoMolecularWeight);
            // The grid name is "grdbVapProp" plus the side code, for example "grdbVapPropHS"; no
            // SizeKey is set for this grid.
            viewModelArgs.GridName = "grdbVapProp" + _chString;
            viewModelArgs.TabViewModel = fixedRepViewModel;
            // Each DataContext change builds a new view model that replaces the grid's current
            // one.
            var viewModel = new EDRResultsColumnDataGridViewModel(viewModelArgs, fixedRepViewModel.App);
            grdbVapProp.DataContext = viewModel;
        }
    }
}

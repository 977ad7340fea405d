/*
 * Collects report settings for a column analysis and passes them to a PDF reporter. On load it
 * fills the option list from the data provider's column options and selects the entry whose key
 * matches the one given to the constructor. On load and on each selection change it reloads the
 * section ranges for the selected option and updates the Generate button and the operating-plots
 * checkbox. Those ranges are kept in _ranges, which the generate handler hands to PdfReporter with
 * the form values and two flags from the selected option. The dialog closes only when the reporter
 * returns true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Practices.Unity;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Report
{
    /// <summary>
    ///     Interaction logic for ReportDialog.xaml.
    /// </summary>
    public partial class ReportDialog : Window
    {
        /// <summary>
        /// Set this before the window loads, because ReportDialog_Loaded copies it into txtHeader
        /// once; later changes do not reach the text box.
        /// </summary>
        public String DefaultHeader { get; set; }
        /// <summary>
        /// Passed unchanged into ReportSettings when the report is generated.
        /// </summary>
        public string SubHeader1 { get; set; }
        public string SubHeader2 { get; set; }
        #region Fields

        private readonly IUnityContainer _container;
        private readonly string _columnKey;
        private readonly string _optionKey;

        /// <summary>
        /// Section ranges for the selected option, replaced on load and on every selection change;
        /// null when the provider returns null, and passed as is to PdfReporter.
        /// </summary>
        private IList<CASectionRange> _ranges;
        /// <summary>
        /// Maps an option's display name, not its key, to whether Generate is enabled. It may be
        /// null, and names it lacks leave the button as it was.
        /// </summary>
        private Dictionary<string, bool> _optionReportEnabledInfo;
        #endregion

        /// <summary>
        ///     Constructor of ReportDialog.
        /// </summary>
        /// <param name="container">
        ///     Unity continer instance <see cref="IUnityContainer" />.
        /// </param>
        /// <param name="columnKey">
        ///     Column key.
        /// </param>
        /// <param name="optionKey">
        ///     Option key.
        /// </param>
        public ReportDialog(IUnityContainer container, string columnKey, string optionKey, Dictionary<string, bool> optionReportEnabledInfo = null)
        {
            // The three required arguments are checked before any state is stored or the UI is
            // built.
            if (container == null)
            {
                throw new ArgumentNullException("container");
            }
            if (string.IsNullOrEmpty(columnKey))
            {
                throw new ArgumentException("Parameter columnKey cannot be null or empty.");
            }
            if (string.IsNullOrEmpty(optionKey))
            {
                throw new ArgumentException("Parameter optionKey cannot be null or empty.");
            }
            _container = container;
            _columnKey = columnKey;
            _optionKey = optionKey;
            // Only the reference is stored, so later edits the caller makes to the dictionary
            // affect this dialog.
            _optionReportEnabledInfo = optionReportEnabledInfo;

            // Must run before the handlers are attached, since optionsList is created by the XAML
            // initialization.
            InitializeComponent();
            Loaded += ReportDialog_Loaded;
            optionsList.SelectionChanged += optionsList_SelectionChanged;
            Activated += ReportDialog_Activated;
        }

        private void ReportDialog_Activated(object sender, EventArgs e)
        {
            // Keyboard focus goes back to the window each time it is activated.
            Keyboard.Focus(this);
        }

        private void optionsList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The header is rewritten only until the user types in it. The text before the first
            // colon is kept and the option name is appended, so "Report: A" becomes "Report: B"
            // when B is selected, and "Report" becomes "Report: B".
            if (!_headerChanged && !String.IsNullOrEmpty(txtHeader.Text))
            {
                string[] results = txtHeader.Text.Split(':');
                if (results != null && results.Length > 0 )
                {
                    OptionItem op = optionsList.SelectedItem as OptionItem;
                    if (op != null)
                    {
                        txtHeader.Text = results[0] + ": " + op.Name;
                    }
                }
            }
            // Falls back to the constructor's key when nothing is selected.
            string optionKey = _optionKey;
            OptionItem item = optionsList.SelectedItem as OptionItem;
            if (item != null)
            {
                optionKey = item.Key;
            }

            // Looks up by display name; if the name is missing, Generate keeps its current state.
            if (item != null && !string.IsNullOrEmpty(item.Name) && _optionReportEnabledInfo != null && _optionReportEnabledInfo.ContainsKey(item.Name))
            {
                btnGenerate.IsEnabled = _optionReportEnabledInfo[item.Name];
            }

            // The provider is resolved from the container on every call rather than cached.
            var provider = _container.Resolve<ISimulatorCADataProvider>();
            _ranges = provider.GetSectionsRange(optionKey);

            if (_ranges != null)
            {
                // The operating-plots checkbox is disabled only when every range has a
                // user-subroutine stage type; one other stage type enables it. An empty list
                // leaves the flag true and disables it, and null ranges leave the checkbox
                // untouched.
                bool userSubroutine = true;
                foreach (CASectionRange range in _ranges)
                {
                    if (range.StageType != StageType.PackRatingWithUserSubroutine &&
                        range.StageType != StageType.PackSizingWithUserSubroutine &&
                        range.StageType != StageType.TrayRatingWithUserSubroutine &&
                        range.StageType != StageType.TraySizingWithUserSubroutine)
                    {
                        userSubroutine = false;
                        break;
                    }
                }

                if (userSubroutine)
                {
                    chkColumnOperatingPlots.IsEnabled = false;
                }
                else
                {
                    chkColumnOperatingPlots.IsEnabled = true;
                }
            }
        }

        private void ReportDialog_Loaded(object sender, RoutedEventArgs e)
        {
            //Set the report dialog default header
            txtHeader.Text = DefaultHeader;
            var provider = _container.Resolve<ISimulatorCADataProvider>();
            // When no option's key matches _optionKey, nothing is selected and the steps below use
            // the constructor key.
            var options = provider.GetColumnOptions(_columnKey);
            List<OptionItem> opList = new List<OptionItem>();
            foreach (var option in options)
            {
                opList.Add(new OptionItem() { Name = option.OptionName, Key = option.OptionKey });
            }
            optionsList.DisplayMemberPath = "Name";
            optionsList.ItemsSource = opList;
            var currentItem = opList.FirstOrDefault(p => p.Key == _optionKey);
            if (currentItem != null)
            {
                optionsList.SelectedItem = currentItem;
            }

            string optionKey = _optionKey;
            OptionItem item = optionsList.SelectedItem as OptionItem;
            if (item != null)
            {
                optionKey = item.Key;
            }

            if (item != null && !string.IsNullOrEmpty(item.Name) && _optionReportEnabledInfo != null && _optionReportEnabledInfo.ContainsKey(item.Name))
            {
                btnGenerate.IsEnabled = _optionReportEnabledInfo[item.Name];
            }

            // Repeats the selection handler's logic so the initial state is correct even if no
            // selection change occurs.
            _ranges = provider.GetSectionsRange(optionKey);

            if (_ranges != null)
            {
                bool userSubroutine = true;
                foreach (CASectionRange range in _ranges)
                {
                    if (range.StageType != StageType.PackRatingWithUserSubroutine &&
                        range.StageType != StageType.PackSizingWithUserSubroutine &&
                        range.StageType != StageType.TrayRatingWithUserSubroutine &&
                        range.StageType != StageType.TraySizingWithUserSubroutine)
                    {
                        userSubroutine = false;
                        break;
                    }
                }

                if (userSubroutine)
                {
                    chkColumnOperatingPlots.IsEnabled = false;
                }
                else
                {
                    chkColumnOperatingPlots.IsEnabled = true;
                }
            }
        }

        private void btnGenerate_Click(object sender, RoutedEventArgs e)
        {
            // Text fields are trimmed, and an unchecked or indeterminate checkbox gives false
            // through GetValueOrDefault.
            var setting = new ReportSettings
            {
                ProjectName = txtProjectName.Text.Trim(),
                CompanyName = txtCompanyName.Text.Trim(),
                JobCode = txtJobCode.Text.Trim(),
                Header = txtHeader.Text.Trim(),
                Description = txtDescription.Text.Trim(),
                BlackAndWhiteTables = chkBlackWhiteTables.IsChecked.GetValueOrDefault(),
                IncludesProfiles = chkProfile.IsChecked.GetValueOrDefault(),
                IncludesColumnInternalsSummary = chkColumnHydraulicResults.IsChecked.GetValueOrDefault(),
                IncludesGeometry = chkGeometry.IsChecked.GetValueOrDefault(),
                IncludesDPCM = chkDesignParamter.IsChecked.GetValueOrDefault(),
                IncludesResultsSummary = chkResultsSummary.IsChecked.GetValueOrDefault(),
                IncludesByTrayStageResults = chkHydraulic.IsChecked.GetValueOrDefault(),
                IncludesOperatingPlots = chkColumnOperatingPlots.IsChecked.GetValueOrDefault(),
                SubHeader1 = SubHeader1,
                SubHeader2 = SubHeader2
            };

            string optionKey = _optionKey;
            OptionItem item = optionsList.SelectedItem as OptionItem;
            if (item != null)
            {
                optionKey = item.Key;
            }

            var provider = _container.Resolve<ISimulatorCADataProvider>();
            // Both pressure-drop flags are copied from the selected option only when the provider
            // and the option are found; otherwise they stay false.
            if (provider != null)
            {
                CAOption option = provider.GetColumnOption(optionKey);
                if (option != null)
                {
                    setting.CalculatePressureDropAcrossSump = option.MakeBottomStageSump;
                    setting.IncludeStaticVaporHead = option.IncludeStaticVaporHeadPDCalc;
                }
            }

            // Uses the ranges fetched at the last load or selection change; they are not fetched
            // again here.
            var pdfReporter = new PdfReporter(_container, _columnKey, optionKey, _ranges);
            bool result = pdfReporter.DoReport(setting);
            // On failure the dialog stays open with its inputs, so the user can try again.
            if (result)
            {
                Close();
            }
        }

        /// <summary>
        /// Set by any text typed into the header and never reset, so automatic header updates stop
        /// for the rest of the dialog's life.
        /// </summary>
        private Boolean _headerChanged;
        private void txtHeader_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {

            _headerChanged = true;
        }

        /// <summary>
        ///     Option entry shown in the options list.
        /// </summary>
        private class OptionItem
        {
            /// <summary>
            /// Key is used for provider lookups; Name is displayed and used for the enable lookup.
            /// </summary>
            public string Key { get; set; }
            public string Name { get; set; }
        }
    }
}

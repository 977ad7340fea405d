/*
 * Supplies the ribbon commands of the EDR document: options, logs, the database and utility tools,
 * help, closing documents, a sample plot copied to the clipboard, and Run. Every command property
 * builds its command on the first read and caches it in a backing field, so later reads return the
 * same instance. Most tool commands pair an Execute handler with a CanExecute predicate that reads
 * the shared _ATVService. Seven of these predicates defer to IsUtilityAppExist, which checks for a
 * "UTILITIES" app. BuildPlots fills four frames of one plot control for the clipboard command.
 * CanExecuteRunCommand enables Run from the startup mode, the execution-control setting and the
 * current app's run state.
 */
using BelneLia.EDR.Components.UtilityForms;
using BelneLia.EDR.Components.UtilityForms.ChemDBMaintenance;
using BelneLia.EDR.Modules.Primetal.XAMLViews;
using BelneLia.EDR.Modules.ShellComponents.Views;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Commands;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Modules.Defmats.Views;
using BelneLia.EDR.Modules.NewCost.ViewModels;
using BelneLia.EDR.Modules.NewCost.Views;
using BelneLia.EDR.Resources.Localization;
using BelneLia.Visualisation.CommonShell;
using BelneLia.Visualisation.Controls.Plot;
using BelneLia.Visualisation.Controls.Support.Commands;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using EDRPlotCtrl = BelneLia.Visualisation.Controls.Plot.PlotCtrl;

namespace BelneLia.EDR.Modules.ShellComponents
{
    public partial class EDRDocument : IEDRDocument, INotifyPropertyChanged
    {
        #region RibboKeyTips
        /// <summary>
        /// Built on the first read and cached in _OptionsCommand, so every binding sees one
        /// instance and one CanExecute predicate.
        /// </summary>
        public ICommand OptionsCommand
        {
            get
            {
                if (_OptionsCommand == null)
                {
                    _OptionsCommand = new EDRCommand<string>(ExecuteOptionsCommand, CanExecuteOptionsCommand);
                }
                return _OptionsCommand;
            }
        }

        /// <summary>
        /// The appName parameter is ignored. A new launcher is created on each run and given the
        /// shared _ATVService to open the program settings.
        /// </summary>
        private void ExecuteOptionsCommand(string appName)
        {
            UtitlityLauncher launcher = new UtitlityLauncher();
            launcher.LaunchProgramSettings(_ATVService);
        }

        /// <summary>
        /// The "ResearchNetwork" check comes first, so in that app the command stays disabled even
        /// when no global operation is running. For any other app name, the command is enabled only
        /// while ApplicationData.IsInGlobalOperation is false.
        /// </summary>
        private bool CanExecuteOptionsCommand(string appName)
        {
            if (ApplicationNames.CurrentAppName == "ResearchNetwork")
            {
                return false;
            }
            return !ApplicationData.IsInGlobalOperation;
        }

        /// <summary>
        /// Cached like the other commands, so repeated reads return the same EDRCommand.
        /// </summary>
        public ICommand ProgramLogCommand
        {
            get
            {
                if (_ProgramLogCommand == null)
                {

                    _ProgramLogCommand = new EDRCommand<string>(ExecuteProgramLogCommand, CanExecuteProgramLogCommand);
                }
                return _ProgramLogCommand;
            }
        }

        private void ExecuteProgramLogCommand(string appName)
        {
        }

        /// <summary>
        /// Enablement comes from ApplicationHelper.GetExecutableForFileOpened called with null. The
        /// properties-log predicate and the second gate of CanExecuteRunCommand use the same call.
        /// </summary>
        private bool CanExecuteProgramLogCommand(string appName)
        {
            return ApplicationHelper.GetExecutableForFileOpened(null);
        }

        public ICommand PropertiesLogCommand
        {
            get
            {
                if (_PropertiesLogCommand == null)
                {

                    _PropertiesLogCommand = new EDRCommand<string>(ExecutePropertiesLogCommand, CanExecutePropertiesLogCommand);
                }
                return _PropertiesLogCommand;
            }
        }

        private void ExecutePropertiesLogCommand(string appName)
        {
        }

        /// <summary>
        /// Same predicate as CanExecuteProgramLogCommand, so both log commands are enabled or
        /// disabled together.
        /// </summary>
        private bool CanExecutePropertiesLogCommand(string appName)
        {
            return ApplicationHelper.GetExecutableForFileOpened(null);
        }

        /// <summary>
        /// One of the seven tool commands whose enablement depends on a "UTILITIES" entry in
        /// _ATVService.Apps.
        /// </summary>
        public ICommand MaterialsDatabaseCommand
        {
            get
            {
                if (_MaterialsDatabaseCommand == null)
                {
                    _MaterialsDatabaseCommand = new EDRCommand<string>(ExecuteMaterialsDatabaseCommand, CanExecuteMaterialsDatabaseCommand);
                }
                return _MaterialsDatabaseCommand;
            }
        }

        private void ExecuteMaterialsDatabaseCommand(string appName)
        {
            // PrimetalView receives the shared service. ShowDialog blocks this handler until the
            // dialog is closed.
            PrimetalView view = new PrimetalView(_ATVService);
            view.ShowDialog();
        }

        private bool CanExecuteMaterialsDatabaseCommand(string appName)
        {
            return IsUtilityAppExist();
        }

        public ICommand MaterialDefaultsCommand
        {
            get
            {
                if (_MaterialDefaultsCommand == null)
                {
                    _MaterialDefaultsCommand = new EDRCommand<string>(ExecuteMaterialDefaultsCommand, CanExecuteMaterialDefaultsCommand);
                }
                return _MaterialDefaultsCommand;
            }
        }

        private void ExecuteMaterialDefaultsCommand(string appName)
        {
            // Unlike the other database dialogs, frmDefMats is built without the service and shown
            // modally.
            frmDefMats defaultMaterial = new frmDefMats();
            defaultMaterial.ShowDialog();
        }

        private bool CanExecuteMaterialDefaultsCommand(string appName)
        {
            return IsUtilityAppExist();
        }

        public ICommand CostingDatabaseCommand
        {
            get
            {
                if (_CostingDatabaseCommand == null)
                {
                    _CostingDatabaseCommand = new EDRCommand<string>(ExecuteCostingDatabaseCommand, CanExecuteCostingDatabaseCommand);
                }
                return _CostingDatabaseCommand;
            }
        }

        private void ExecuteCostingDatabaseCommand(string appName)
        {
            // The view model is created first so that CheckFileExistance can end the command
            // before any window appears. When it returns false, the handler returns and no splash
            // or dialog is shown.
            NewCostViewModel viewModel = new NewCostViewModel();
            if (!viewModel.CheckFileExistance())
            {
                return;
            }
            // The splash stays up while the view is built and Initialize runs. The view is
            // constructed before Initialize, so it holds the view model before its data is loaded.
            Window splash = new frmSplash();
            splash.Show();
            frmNewCost view = new frmNewCost(viewModel);
            viewModel.Initialize();
            // The splash must close before ShowDialog, because ShowDialog blocks until the dialog
            // is closed and the splash would otherwise stay open for the whole session.
            splash.Close();
            view.ShowDialog();
        }

        private bool CanExecuteCostingDatabaseCommand(string appName)
        {
            return IsUtilityAppExist();
        }

        public ICommand ChemicalDatabaseCommand
        {
            get
            {
                if (_ChemicalDatabaseCommand == null)
                {
                    _ChemicalDatabaseCommand = new EDRCommand<string>(ExecuteChemicalDatabaseCommand, CanExecuteChemicalDatabaseCommand);
                }
                return _ChemicalDatabaseCommand;
            }
        }

        private void ExecuteChemicalDatabaseCommand(string appName)
        {
            ChemDBMaintenanceView view = new ChemDBMaintenanceView(new ChemDBMaintenanceViewModel(_ATVService));
            // Owner is set from the "MainWindow" entry in Application.Current.Properties first.
            // The "as Window" cast gives null if that entry is not a Window.
            if (Application.Current.Properties["MainWindow"] != null)
            {
                view.Owner = Application.Current.Properties["MainWindow"] as Window;
            }
            // Assigned second, so a non-null Application.Current.MainWindow overrides the
            // properties entry. The entry only matters when MainWindow is null.
            if (Application.Current.MainWindow != null)
            {
                view.Owner = Application.Current.MainWindow;
            }
            view.ShowDialog();
        }

        private bool CanExecuteChemicalDatabaseCommand(string appName)
        {
            return IsUtilityAppExist();
        }

        public ICommand MostUsedComponentsCommand
        {
            get
            {
                if (_MostUsedComponentsCommand == null)
                {
                    _MostUsedComponentsCommand = new EDRCommand<string>(ExecuteMostUsedComponentsCommand, CanExecuteMostUsedComponentsCommand);
                }
                return _MostUsedComponentsCommand;
            }
        }

        private void ExecuteMostUsedComponentsCommand(string appName)
        {
            // Both guards return silently. A null service, or a null result from
            // GetAppByName("UTILITIES"), ends the command with no message.
            if (_ATVService == null)
            {
                return;
            }
            IATVApp theUtilityApp = _ATVService.GetAppByName("UTILITIES");
            if (theUtilityApp == null)
            {
                return;
            }
            // The resolved utilities app, not the service, is passed to the launcher to open the
            // frequently-used chemical list.
            UtitlityLauncher launcher = new UtitlityLauncher();
            launcher.LaunchFreqUseChemDB(theUtilityApp);
        }

        private bool CanExecuteMostUsedComponentsCommand(string appName)
        {
            return IsUtilityAppExist();
        }

        public ICommand MostUsedMaterialsCommand
        {
            get
            {
                if (_MostUsedMaterialsCommand == null)
                {
                    _MostUsedMaterialsCommand = new EDRCommand<string>(ExecuteMostUsedMaterialsCommand, CanExecuteMostUsedMaterialsCommand);
                }
                return _MostUsedMaterialsCommand;
            }
        }

        private void ExecuteMostUsedMaterialsCommand(string appName)
        {
            // Same guard sequence as the most-used components command. Only the launcher call
            // differs: here it opens the frequently-used material data.
            if (_ATVService == null)
            {
                return;
            }
            IATVApp theUtilityApp = _ATVService.GetAppByName("UTILITIES");
            if (theUtilityApp == null)
            {
                return;
            }
            UtitlityLauncher launcher = new UtitlityLauncher();
            launcher.LaunchFreqUseMatData(theUtilityApp);
        }

        private bool CanExecuteMostUsedMaterialsCommand(string appName)
        {
            return IsUtilityAppExist();
        }

        public ICommand HeatExchangerStandardsCommand
        {
            get
            {
                if (_HeatExchangerStandardsCommand == null)
                {
                    _HeatExchangerStandardsCommand = new EDRCommand<string>(ExecuteHeatExchangerStandardsCommand, CanExecuteHeatExchangerStandardsCommand);
                }
                return _HeatExchangerStandardsCommand;
            }
        }

        private void ExecuteHeatExchangerStandardsCommand(string appName)
        {
        }

        private bool CanExecuteHeatExchangerStandardsCommand(string appName)
        {
            return IsUtilityAppExist();
        }

        /// <summary>
        /// The &amp;&amp; chain short-circuits, so a null service or a null Apps dictionary yields
        /// false without a dereference. The key is the same "UTILITIES" name that the Execute
        /// handlers pass to GetAppByName.
        /// </summary>
        private bool IsUtilityAppExist()
        {
            return _ATVService != null && _ATVService.Apps != null && _ATVService.Apps.ContainsKey("UTILITIES");
        }
        #endregion

        #region Edited For Ribbon
        /// <summary>
        /// Created as a RelayActionCommand without a predicate, unlike the tool commands above.
        /// </summary>
        public ICommand WhatsThisCommand
        {
            get
            {
                if (_whatsThisCommand == null)
                {
                    _whatsThisCommand = new RelayActionCommand<Object>(ExecuteWhatsThisCommand);
                }
                return _whatsThisCommand;
            }
        }

        /// <summary>
        /// Toggles help mode. The IsInHelp flag and the application-wide Mouse.OverrideCursor flip
        /// together: the Help cursor while the flag is true, the Arrow when it is turned off.
        /// Nothing changes when _ATVService is null.
        /// </summary>
        private void ExecuteWhatsThisCommand(object arg)
        {
            if (_ATVService == null)
            {
                return;
            }
            if (!BelneLia.EDR.Infrastructure.ApplicationData.IsInHelp)
            {
                BelneLia.EDR.Infrastructure.ApplicationData.IsInHelp = true;
                System.Windows.Input.Mouse.OverrideCursor = System.Windows.Input.Cursors.Help;
            }
            else
            {
                BelneLia.EDR.Infrastructure.ApplicationData.IsInHelp = false;
                System.Windows.Input.Mouse.OverrideCursor = System.Windows.Input.Cursors.Arrow;
            }
        }

        public ICommand HelpContentsCommand
        {
            get
            {
                if (_helpContentsCommand == null)
                {
                    _helpContentsCommand = new RelayActionCommand<Object>(ExecuteHelpContentsCommand);
                }
                return _helpContentsCommand;
            }
        }

        /// <summary>
        /// Passes an empty link to DisplayHtmlHelpLink and does nothing without a service.
        /// </summary>
        private void ExecuteHelpContentsCommand(object arg)
        {
            if (_ATVService != null)
            {
                _ATVService.DisplayHtmlHelpLink("");
            }
        }

        public ICommand WhatsNewCommand
        {
            get
            {
                if (_WhatsNewCommand == null)
                {
                    _WhatsNewCommand = new RelayActionCommand<Object>(ExecuteWhatsNewCommand);
                }
                return _WhatsNewCommand;
            }
        }

        private void ExecuteWhatsNewCommand(object arg)
        {
            if (_ATVService == null)
            {
                return;
            }
            // Shows the help page identified by WhatsNewHelpID through the same service call as
            // Help Contents.
            _ATVService.DisplayHtmlHelpLink(WhatsNewHelpID);
        }

        public ICommand CloseAllDocumentsCommand
        {
            get
            {
                if (_closeAllDocumentsCommand == null)
                {
                    _closeAllDocumentsCommand = new EDRCommand<object>(ExecuteCloseAllDocumentsCommand);
                }
                return _closeAllDocumentsCommand;
            }
        }

        private void ExecuteCloseAllDocumentsCommand(object arg)
        {
            // IShellApplication is resolved from the Unity container on every run rather than
            // cached.
            IShellApplication app = _unityContainer.Resolve<IShellApplication>();
            if (app != null)
            {
                // The active window is cast to CommonShellWindow. CloseScreens closes only the
                // screens whose IsDocumentScreen is true, so other screens stay open.
                CommonShellWindow window = app.ActiveWindow as CommonShellWindow;
                window.CloseScreens(s => s.IsDocumentScreen);
            }
        }

        public ICommand SwitchNavigationModeCommand
        {
            get
            {
                if (_switchNavigationModeCommand == null)
                {
                    _switchNavigationModeCommand = new EDRCommand<object>(ExecuteSwitchNavigationModeCommand);
                }
                return _switchNavigationModeCommand;
            }
        }

        private void ExecuteSwitchNavigationModeCommand(object arg)
        {
            if (arg == null)
            {
                string newMode = string.Empty;
            }
            else
            {
                string newMode = arg.ToString();
            }
        }

        public ICommand CreatePlotOnClipboardCommand
        {
            get
            {
                if (_createPlotOnClipboardCommand == null)
                {
                    _createPlotOnClipboardCommand = new EDRCommand<object>(ExecuteCreatePlotOnClipboardCommand);
                }
                return _createPlotOnClipboardCommand;
            }
        }

        private void ExecuteCreatePlotOnClipboardCommand(object arg)
        {
            // A new plot control is built on each run and copied through CopyPlot(1000, 700). It
            // is never added to a visible window here, then a localized confirmation message is
            // shown.
            PlotCtrl plot = BuildPlots();
            plot.CopyPlot(1000, 700);
            MessageBox.Show(Resources.Localization.ShellApp.mb_Message1);
        }

        /// <summary>
        /// Builds a demonstration plot with four frames. The four Rects split the unit square into
        /// quadrants: (0,0), (0.5,0), (0,0.5) and (0.5,0.5), each 0.5 wide and 0.5 high. Each frame
        /// holds a differently configured graph.
        /// </summary>
        private PlotCtrl BuildPlots()
        {
            EDRPlotCtrl plot = new EDRPlotCtrl();
            // In WPF, NaN for Width and Height means automatic sizing.
            plot.Width = plot.Height = double.NaN;
            plot.TrackMode = MouseTrackMode.Point;
            IPlot plotModel = plot.Plot;
            IGraph graph1 = new Graph();
            graph1.AxesStyle = PlotAxesStyle.Bounded;
            graph1.Title = Resources.Localization.ShellApp.graph_Title;
            graph1.GraphLayout.AutoElementVisibility = true;
            // The frame is created from graph1's layout before the axes are set up. The later
            // settings go through the same graph objects.
            IPlotFrame frameBarChart = plotModel.CreateFrame(new Rect(0.0, 0.0, 0.5, 0.5), graph1.GraphLayout);
            IGraphAxis barChartXAxis = graph1.Axes.GetAxis(PlotAxisID.Primary);
            barChartXAxis.Title = Resources.Localization.ShellApp.xAxis_Month;
            barChartXAxis.DataType = PlotAxisDataType.Textual;
            barChartXAxis.LabelOrientation = LabelOrientation.Rotated;
            IGraphAxis barChartYAxis = graph1.Axes.GetAxis(PlotAxisID.Primary2);
            barChartYAxis.Title = Resources.Localization.ShellApp.xAxis_Sales;
            IDataSeries salesSeries1 = graph1.NewDataSeries();
            Brush salesSeries1Brush = new SolidColorBrush(Colors.Orchid);
            salesSeries1.FillBrush = salesSeries1Brush;
            salesSeries1.SetVisualElementVisibility(PlotSeriesVisualElements.TracePoint, true);
            IPlotDataStore salesSeries1Data = salesSeries1.DataSource as IPlotDataStore;
            salesSeries1Data.DataSourceType = PlotDataSourceType.Category;
            // Twelve localized month names become both the textual X-axis labels and the
            // categories of the three bar series.
            List<string> salesCategories = new List<string> { Resources.Localization.ShellApp.lbl_January, Resources.Localization.ShellApp.lbl_Frbruary, Resources.Localization.ShellApp.lbl_March, Resources.Localization.ShellApp.lbl_April, Resources.Localization.ShellApp.lbl_May, Resources.Localization.ShellApp.lbl_June, Resources.Localization.ShellApp.lbl_July, Resources.Localization.ShellApp.lbl_August, Resources.Localization.ShellApp.lbl_September, Resources.Localization.ShellApp.lbl_October, Resources.Localization.ShellApp.lbl_November, Resources.Localization.ShellApp.lbl_December };
            barChartXAxis.LabelValues = salesCategories;
            Random barChartSalesRandom = new Random();
            // Each category gets a 0.0 point and then a value in [15, 25), because NextDouble is
            // in [0, 1). For example, NextDouble 0.4 gives 15 + 4 = 19. One Random instance is
            // shared by all three series, so each series gets different values.
            for (int i = 0; i < salesCategories.Count; ++i)
            {
                salesSeries1Data.AddPoint(salesCategories[i], 0.0);
                salesSeries1Data.AddPoint(salesCategories[i], 15 + (barChartSalesRandom.NextDouble() * 10));
            }
            salesSeries1.Label = "Engineering";
            IDataSeries salesSeries2 = graph1.NewDataSeries();
            Brush salesSeries2Brush = new SolidColorBrush(Colors.Coral);
            salesSeries2.FillBrush = salesSeries2Brush;
            salesSeries2.SetVisualElementVisibility(PlotSeriesVisualElements.TracePoint, true);
            IPlotDataStore salesSeries2Data = salesSeries2.DataSource as IPlotDataStore;
            salesSeries2Data.DataSourceType = PlotDataSourceType.Category;
            for (int i = 0; i < salesCategories.Count; ++i)
            {
                salesSeries2Data.AddPoint(salesCategories[i], 0.0);
                salesSeries2Data.AddPoint(salesCategories[i], 15 + (barChartSalesRandom.NextDouble() * 10));
            }
            salesSeries2.Label = "MSC";
            IDataSeries salesSeries3 = graph1.NewDataSeries();
            Brush salesSeries3Brush = new SolidColorBrush(Colors.LightSteelBlue);
            salesSeries3.FillBrush = salesSeries3Brush;
            salesSeries3.SetVisualElementVisibility(PlotSeriesVisualElements.TracePoint, true);
            IPlotDataStore salesSeries3Data = salesSeries3.DataSource as IPlotDataStore;
            salesSeries3Data.DataSourceType = PlotDataSourceType.Category;
            for (int i = 0; i < salesCategories.Count; ++i)
            {
                salesSeries3Data.AddPoint(salesCategories[i], 0.0);
                salesSeries3Data.AddPoint(salesCategories[i], 15 + (barChartSalesRandom.NextDouble() * 10));
            }
            salesSeries3.Label = "SMS";
            //* Demonstrate creation of a simple bar chart series.
            // Just use Category chart type, stack of three series, each with 12 categories.
            graph1.GraphLayout.BarLayout = BarChartLayout.Stacked;
            //* Adjust just this frame's overall title placement -- demonstration only.
            frameBarChart.GraphLayout.TitlePosition = GraphTitlePosition.AxisCentreInverted;

            // The frame is created with a null layout, and graph2 is taken from that frame's
            // layout instead of being built first as graph1 was.
            IGraph graph2 = plotModel.CreateFrame(new Rect(0.5, 0.0, 0.5, 0.5), null).GraphLayout.Graph;
            graph2.Title = Resources.Localization.ShellApp.graph_Title1;
            // The flags are combined with a bitwise OR, so the frame style and the logarithmic
            // style apply together.
            graph2.AxesStyle = PlotAxesStyle.Frame | PlotAxesStyle.Logarithmic;
            IGraphAxis yAxis = graph2.Axes.GetAxis(PlotAxisID.Primary);
            yAxis.Title = "i";
            yAxis.AxisAnnotator = new LogarithmicAxisAnnotator();
            yAxis.SetVisualElementVisibility(PlotAxisVisualElements.GridLines, true);
            IGraphAxis xAxis = graph2.Axes.GetAxis(PlotAxisID.Primary2);
            xAxis.Title = Resources.Localization.ShellApp.xAxis_RootI;
            xAxis.AxisAnnotator = new LogarithmicAxisAnnotator();
            xAxis.SetVisualElementVisibility(PlotAxisVisualElements.GridLines, true);
            // Fixes the primary Y-axis range of this graph at 1.0 to 3.0.
            xAxis.DataRange.SetAbsolute(1.0, 3.0, true);
            IGraphAxis newXAxis = graph2.Axes.GetAxis(PlotAxisID.SecondaryLinearX);
            newXAxis.Title = Resources.Localization.ShellApp.xAxis_SquareI;
            newXAxis.SetVisualElementVisibility(PlotAxisVisualElements.GridLines, true);
            newXAxis.SetVisualElementColour(PlotAxisVisualElements.TickLabels, Colors.ForestGreen);
            newXAxis.SetVisualElementColour(PlotAxisVisualElements.GridLines, Colors.Blue);
            // The "as" casts yield null when this class does not implement the callback interface,
            // and the secondary axis then has no label or grid callback.
            newXAxis.LabelCallback = this as IAxisLabelCallback;
            newXAxis.GridCallback = this as IAxisGridCallback;
            ////* Create series 1 -- sqrt(i)
            IDataSeries series1 = graph2.NewDataSeries();
            // Eleven points, i = 0 to 10, with y = sqrt(i). For example, i = 4 gives (4, 2) and i
            // = 10 gives about 3.16.
            for (int i = 0; i <= 10; ++i)
                {
                    (series1.DataSource as IPlotDataStore).AddPoint(i, Math.Sqrt(i), "", false);
                }
            series1.Label = "Root i";

            ////* Create series 2 -- i*i
            IDataSeries series2 = graph2.NewDataSeries();
            // Maps series2 onto the secondary axes, so its squares (0 to 100) are drawn against
            // newXAxis rather than the axes of series1.
            series2.SetAxisMapping(PlotAxisID.Primary, PlotAxisID.SecondaryLinearX, PlotAxisID.SecondaryLinearY);
            for (int i = 0; i <= 10; ++i)
                {
                    // Three cases: i = 6 passes true as the fourth argument; only i = 10 satisfies
                    // i > 9 and is added with "style2"; every other i uses the plain call. For
                    // example, i = 10 adds (10, 100) with style2.
                    if (i == 6)
                    {
                        (series2.DataSource as IPlotDataStore).AddPoint(i, i * i, "", true);
                    }
                    else if (i > 9)
                    {
                        (series2.DataSource as IPlotDataStore).AddPoint(i, i * i, "", false, "style2", false);
                    }
                    else
                    {
                        (series2.DataSource as IPlotDataStore).AddPoint(i, i * i, "", false);
                    }
                }
            series2.Label = "Square i";
            series2.LineStyle = LineStyle.Solid;
            series2.SymbolStyle = SymbolStyle.Ellipse;
            series2.LineWidth = 1.0;
            series2.FillBrush = new LinearGradientBrush(Colors.Blue, Colors.Transparent, 90);
            series2.SetVisualElementVisibility(PlotSeriesVisualElements.TracePoint, true);

            // "style2" is defined after the points that name it, so the style is linked by name
            // rather than by creation order.
            IDataSeriesStyle newstyle = series2.NewStyle("style2");
            newstyle.LineColour = Colors.Crimson;
            newstyle.LineWidth = 3.0;
            newstyle.SymbolStyle = SymbolStyle.Rectangle;
            newstyle.FillBrush = new LinearGradientBrush(Colors.Red, Colors.Transparent, 90);
            ////* View 3 -- Showing date/time values.
            IGraph graph3 = new Graph();
            graph3.Title = Resources.Localization.ShellApp.graph_Title2;
            IPlotFrame frame3 = plotModel.CreateFrame(new Rect(0, 0.5, 0.5, 0.5), graph3.GraphLayout);
            graph3.AxesStyle = PlotAxesStyle.XAxis | PlotAxesStyle.X2Axis;
            IGraphAxis timeaxis = graph3.Axes.GetAxis(PlotAxisID.Primary);
            timeaxis.Title = Resources.Localization.ShellApp.xAxis_Days + " (i)";
            timeaxis.AxisAnnotator = new DateTimeAxisAnnotator();
            IGraphAxis haxis = graph3.Axes.GetAxis(PlotAxisID.Primary2);
            haxis.Title = "f(i)";

            // Taken from the current clock, so the dates on the day axis differ on every run.
            DateTime  baseDate = DateTime.Now;

            //* Create a date/time-based histogram
            IDataSeries series3 = graph3.NewDataSeries();
            // AxisGroup 1 is set on series3 and series4. series5 keeps the default group.
            series3.AxisGroup = 1;
            series3.SetVisualElementVisibility(PlotSeriesVisualElements.TracePoint, true);
            IPlotDataStore dataSeries3 = series3.DataSource as IPlotDataStore;
            dataSeries3.DataSourceType = PlotDataSourceType.XPlot;
            Random series3Random = new Random();
            // Each step adds a zero at day i-1 and a random height in [10, 90) at day i, which
            // draws a histogram bar. For i = 3 this gives (base + 2 days, 0) and then (base + 3
            // days, value). The i == 1 branch adds baseDate, the same as baseDate.AddDays(0).
            for (int i = 1; i <= 10; ++i)
                {
                    if (i == 1)
                    {
                        dataSeries3.AddPoint(baseDate, 0.0);
                    }
                    else
                    {
                        dataSeries3.AddPoint(baseDate.AddDays(i - 1), 0.0);
                    }
                    dataSeries3.AddPoint(baseDate.AddDays(i), 10.0 + (80.0 * series3Random.NextDouble()));
                }
            series3.LineColour = Colors.Blue;
            series3.FillBrush = Brushes.AliceBlue;
            series3.Label = "Random histogram 1";

            //* And another
            IDataSeries series4 = graph3.NewDataSeries();
            series4.AxisGroup = 1;
            IPlotDataStore dataSeries4 = series4.DataSource as IPlotDataStore;
            // Eleven points at days 0 to 10 with heights i*i, from 0 to 100.
            for (int i = 0; i <= 10; ++i)
                {
                    dataSeries4.AddPoint(baseDate.AddDays(i), i * i, "", false);
                }
            series4.Label = "Square i";

            GraphTextAnnotation anno = new GraphTextAnnotation(graph3);
            anno.Text = Resources.Localization.ShellApp.Anno_Text1;
            anno.BackgroundColour = Brushes.Azure;
            // Places the note 3.6 days after baseDate at height 45, positioned relative to
            // series4.
            anno.SetPosition(baseDate.AddDays(3.6), 45, series4);
            anno.ZOrder = AnnotationZOrder.Top;
            anno.ContentAnchor = GraphElementPosition.AtPosition;
            graph3.AnnotationCollection.Add(anno);

            ////////* Create a second Histogram on our date axis.
            IDataSeries series5 = graph3.NewDataSeries();
            series5.SetVisualElementVisibility(PlotSeriesVisualElements.TracePoint, true);
            IPlotDataStore dataSeries5 = series5.DataSource as IPlotDataStore;
            dataSeries5.DataSourceType = PlotDataSourceType.XPlot;
            // Same bar pattern as series3, and it reuses series3Random, so the two histograms get
            // different heights.
            for (int i = 1; i <= 10; ++i)
                {
                    if (i == 1)
                    {
                        dataSeries5.AddPoint(baseDate, 0.0);
                    }
                    else
                    {
                        dataSeries5.AddPoint(baseDate.AddDays(i - 1), 0.0);
                    }
                    dataSeries5.AddPoint(baseDate.AddDays(i), 10.0 + (80.0 * series3Random.NextDouble()));
                }
            series5.LineColour = Colors.Red;
            series5.FillBrush = Brushes.PeachPuff;
            series5.Label = "Random histogram 2";

            IGraph graph4 = new Graph();
            // The ZAxis style gives this graph a third axis, titled below alongside X and Y.
            graph4.AxesStyle = PlotAxesStyle.ZAxis;
            graph4.Title = "A 3-D Histogram";
            graph4.GraphLayout.AutoElementVisibility = true;
            IPlotFrame frame4 = plotModel.CreateFrame(new Rect(0.5, 0.5, 0.5, 0.5), graph4.GraphLayout);
            graph4.Axes.GetAxis(PlotAxisID.Primary).Title = "X axis";
            graph4.Axes.GetAxis(PlotAxisID.Primary2).Title = "Y axis";
            graph4.Axes.GetAxis(PlotAxisID.ZAxis).Title = "Z axis";
            IDataSeries series6 = graph4.NewDataSeries();
            series6.DataSourceType = PlotDataSourceType.XPlot;
            series6.FillBrush = new SolidColorBrush(Colors.Gold);
            series6.LineColour = Colors.OrangeRed;
            IPlotDataStore dataSeries6 = series6.DataSource as IPlotDataStore;
            // Twenty-one iterations, i = -10 to 10. Each adds (i, 0, i) and then (i+1, i*i, i+1).
            // For example, i = -3 adds (-3, 0, -3) and (-2, 9, -2).
            for (int i = -10; i < 11; ++i)
                {
                    dataSeries6.AddPoint(i, 0, i);
                    dataSeries6.AddPoint(i + 1, i * i, i + 1);
                }
            series6.Label = "Test";

            frame4.GraphLayout.TitlePosition = GraphTitlePosition.AxisCentreInverted;
            // Refresh runs after all four frames are configured, before the control is returned
            // for copying.
            plot.Refresh();
            return plot;
        }
        #endregion

        #region Run Command
        /// <summary>
        /// Exposed as the concrete EDRCommand&lt;object&gt; rather than ICommand like the other
        /// commands.
        /// </summary>
        public EDRCommand<object> RunCommand
        {
            get
            {
                if (_runCommand == null)
                {
                    _runCommand = new EDRCommand<object>(this.ExecuteRunCommand, this.CanExecuteRunCommand);
                }
                return _runCommand;
            }
        }

        /// <summary>
        /// Checks run in order. Standalone or clipped-standalone startup enables Run exactly when
        /// IsEDRRunning is false, skipping every later check. Otherwise
        /// GetExecutableForFileOpened(null) must be true and the service present. Single-execution
        /// control then enables Run at once. In any other mode, the app named by CurrentAppName
        /// must exist and report ModelReady.
        /// </summary>
        private bool CanExecuteRunCommand(object args)
        {
            if (_ATVService != null &&
                (_ATVService.StartUpMode == (Int32)ATVStartUpType.Standalone || _ATVService.StartUpMode == (Int32)ATVStartUpType.ClippedStandalone))
            {
                return !IsEDRRunning;
            } 
            // The first check only runs with a non-null service, so a null service reaches this
            // point and disables Run.
            if (!ApplicationHelper.GetExecutableForFileOpened(null) || _ATVService == null)
            {
                return false;
            }
            if (_ATVService.ExecutionControl == (int)ATVExecutionControlType.SingleExecution)
            {
                return true;
            }
            // For example, when the app's Status is anything other than ModelReady, or no app has
            // the current name, the command stays disabled.
            IATVApp app = _ATVService.GetAppByName(ApplicationNames.CurrentAppName);
            if (app == null || app.Status != (Int32)ATVRunStateType.ModelReady)
            {
                return false;
            }
            return true;
        } 
        #endregion
    }
}

/*
 * Builds the console geometry tab: a stream temperature plot plus two drawings, a setting plan and
 * a tube layout, all bound to one application object. InitView subscribes to that object's
 * run-finished event, creates the plot and the drawings, and selects the setting-plan option. When
 * a run finishes, the drawings are discarded and rebuilt on the UI thread, and the checked option
 * decides which drawing fills the grid's drawing cell. DestroyView and InitDrawings share the
 * drawing fields, which stay null until results are available.
 */
using ATVDrawingPackage;
using BelneLia.EDR.Infrastructure.Interfaces;
using System;
using System.Windows;
using System.Windows.Controls;
using ATVInterfacesVB;
using BelneLia.EDR.Components.Plot;
using ATVTubeLayout;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls;
using System.Windows.Threading;

namespace BelneLia.EDR.Modules.TascViews
{
    public partial class ConsoleGeometryView : EDRTabPage, IFormTabView
    {
        #region private varables

        /// <summary>
        /// Application object that feeds the plot and both drawings; its run-finished event drives
        /// the rebuild.
        /// </summary>
        private IATVApp mApp;
        private DrawingPackage tascSettingPlan;
        private TascPlotViewModel tascTSplotVM;
        private TubeLayout tascTubeLayout;

        #endregion

        #region public methods

        public ConsoleGeometryView()
        {
            try { InitializeComponent(); }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Removes each drawing from the grid before disposing it and clearing its field, then
        /// unsubscribes from mApp, which must already be set.
        /// </summary>
        public void DestroyView()
        {
            if (tascTubeLayout != null)
            {
                mainGrid.Children.Remove(tascTubeLayout);
                tascTubeLayout.Dispose();
                tascTubeLayout = null;
            }
            if (tascSettingPlan != null)
            {
                mainGrid.Children.Remove(tascSettingPlan);
                tascSettingPlan.Dispose();
                tascSettingPlan = null;
            }
            mApp.RunFinished-= mApp_RunFinished;
        }

        public void InitView(IATVApp pApp)
        {
            // A null argument detaches the handler from the previous application, clears mApp and
            // returns.
            if (mApp != null && pApp == null)
            {
                mApp.RunFinished -= mApp_RunFinished;
            }
            mApp = pApp;
            if (mApp == null)
            {
                return;
            }
            // DestroyView also removes the run-finished handler, so subscribing right after it
            // keeps one subscription even when InitView is called again with the same application.
            DestroyView();

            mApp.RunFinished += new IATVApp.RunFinishedEventHandler(mApp_RunFinished);
            try
            {
                EDRPropertyBag mySettings = new EDRPropertyBag();
                // The property bag carries the variable lists, the caption and the plot-kind flags
                // that the plot view model receives in its constructor.
                mySettings.WriteProperty("PlotXVariables", "arDistAlongExchTS+arDistAlongExchSS");
                mySettings.WriteProperty("PlotYVariables", "arTempBulkTS+arTempSSBulkTS*");
                mySettings.WriteProperty("PlotYCaptions", "Stream Temperatures");
                mySettings.WriteProperty("StreamPlot", false);
                mySettings.WriteProperty("ConsolePlot", true);

                tascTSplotVM = new TascPlotViewModel(pApp, mySettings);
                tascTSplotVM.UseXCaptionsAsTitle = true;
                tascTSplotVM.IsShellSide = false;
                ConsolePlotView tascTSplotView = new ConsolePlotView();
                
                tascTSplotView.DataContext = tascTSplotVM;
                tascTSplotVM.RefreshPlots();
                if (tascTSplotView != null)
                {
                    mainGrid.Children.Add(tascTSplotView);
                    // The plot takes rows 2 and 3 of column 1, below the row 1 drawing cell that
                    // SPChecked and TLChecked fill.
                    Grid.SetRow(tascTSplotView, 2);
                    Grid.SetRowSpan(tascTSplotView, 2);
                    Grid.SetColumn(tascTSplotView, 1);
                }

                // InitDrawings only creates the drawings; neither one is added to the grid until
                // SPChecked or TLChecked runs.
                InitDrawings();

                optionSP.IsChecked = true;
            }
            catch { }
        }

        #endregion

        #region Events

        /// <summary>
        /// Handles mApp.RunFinished; the drawings are rebuilt asynchronously on the UI thread
        /// </summary>
        private void mApp_RunFinished() {

            if (Application.Current != null) { 
                // The rebuild is queued at input priority to run later on the UI thread, so the
                // plot refresh below does not wait for it.
                Application.Current.Dispatcher.BeginInvoke(
                    DispatcherPriority.Input, 
                    new System.Action(
                        () => {
                            DestroyView();
                            // Re-subscribes because DestroyView has just removed this handler.
                            mApp.RunFinished += new IATVApp.RunFinishedEventHandler(mApp_RunFinished);

                            // IsMatch is saved before the drawings are recreated and written back
                            // afterward, so any change made while they are set up does not
                            // persist.
                            bool tempIsMatch = mApp.IsMatch;
                            InitDrawings();
                            mApp.IsMatch = tempIsMatch;

                            // The setting plan wins when it is checked and returns early; the tube
                            // layout is placed only when it is the checked option.
                            if (optionSP.IsChecked.HasValue)
                            {
                                if (optionSP.IsChecked.Value)
                                {
                                    this.SPChecked(this, null);
                                    return;
                                }
                            }
                            if (optionTL.IsChecked.HasValue)
                            {
                                if (optionTL.IsChecked.Value)
                                {
                                    this.TLChecked(this, null);
                                }
                            }
                        }));
            }
            if (tascTSplotVM != null)
            {
                tascTSplotVM.RefreshPlots();
            }
        }

        private void InitDrawings()
        {
            // Drawings are only created when ResultStatus is 1. Otherwise the fields stay null.
            if (mApp.ResultStatus == 1)
            {
                tascSettingPlan = new DrawingPackage();
                tascSettingPlan.RemoveBorderThickness();
                tascSettingPlan.AddMargin();

                if (tascSettingPlan != null)
                {
                    tascSettingPlan.DrawingName = "Tasc_Outline";
                    tascSettingPlan.SetApp(this.mApp);
                    tascSettingPlan.Tag = "21007";
                }

                tascTubeLayout = new ATVTubeLayout.TubeLayout();
                tascTubeLayout.ResetBorderThickness();

                if (tascTubeLayout != null)
                {
                    tascTubeLayout.DrawingName = "Tasc_TubesheetLayout_SV";
                    tascTubeLayout.ObjectName = "ResultsTubeLayout";
                    tascTubeLayout.Editable_Renamed = false;
                    tascTubeLayout.SetApp(this.mApp);
                    tascTubeLayout.Tag = "21007";
                }
            }
        }

        /// <summary>
        /// Swaps the grid's drawing cell to the setting plan; if the plan is null, the tube layout
        /// is still removed and the cell is left empty.
        /// </summary>
        private void SPChecked(object sender, RoutedEventArgs e)
        {
            if (mainGrid.Children.Contains(tascTubeLayout))
            {
                mainGrid.Children.Remove(tascTubeLayout);
            }
            if (tascSettingPlan != null)
            {
                foreach (System.Windows.UIElement tmpChild in mainGrid.Children)
                {
                    // Only an exact DrawingPackage type matches. The loop breaks right after the
                    // removal, because changing the collection would make the next enumeration
                    // step throw.
                    if (tmpChild.GetType().Equals(typeof(DrawingPackage)))
                    {
                        mainGrid.Children.Remove(tmpChild);
                        break;
                    }
                }
                mainGrid.Children.Add(this.tascSettingPlan);
                Grid.SetRow(this.tascSettingPlan, 1);
                Grid.SetRowSpan(this.tascSettingPlan, 1);
                Grid.SetColumn(this.tascSettingPlan, 1);
            }
        }

        /// <summary>
        /// Mirrors SPChecked for the tube layout and uses the same row 1, column 1 cell.
        /// </summary>
        private void TLChecked(object sender, RoutedEventArgs e)
        {
            if (this.mainGrid.Children.Contains(this.tascSettingPlan))
            {
                mainGrid.Children.Remove(this.tascSettingPlan);
            }
            if (tascTubeLayout != null)
            {
                foreach (System.Windows.UIElement tmpChild in this.mainGrid.Children)
                {
                    if (tmpChild.GetType().Equals(typeof(TubeLayout)))
                    {
                        this.mainGrid.Children.Remove(tmpChild);
                        break;
                    }
                }
                this.mainGrid.Children.Add(this.tascTubeLayout);
                Grid.SetRow(this.tascTubeLayout, 1);
                Grid.SetRowSpan(this.tascTubeLayout, 1);
                Grid.SetColumn(this.tascTubeLayout, 1);
            }

        }

        #endregion
    }
}

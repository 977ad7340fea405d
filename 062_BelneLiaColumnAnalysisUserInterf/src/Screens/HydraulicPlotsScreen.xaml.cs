/*
 * Hosts the hydraulic plots document. InitializeScreen makes a HydraulicPlotsViewModel the
 * DataContext, wires events, adds the contextual ribbon tab unless the subject is for a report,
 * and binds ShowLegend to the diagram view model. Saved ribbon settings arrive in two
 * RestoreRibbonState passes: the bases at initialization, then axes, fonts, drawing flags and
 * current stage after the first run-finished refresh. SaveState reads the same settings back from
 * the ribbon view model. The screen is pinned to its loaded size until its PaneToolWindow resizes,
 * the legend is kept inside the canvas, and Ctrl+wheel scales the canvas.
 */
using BelneLia.ColumnAnalysis.UserInterfaces.Screens.HydraulicPlots;
using BelneLia.Visualisation.CommonShell;
using Infragistics.Windows.DockManager;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Screens
{
    /// <summary>
    /// Interaction logic for HydraulicPlotsScreen.xaml
    /// </summary>
    public partial class HydraulicPlotsScreen : ScreenDocumentControl
    {
        private HydraulicPlotsViewModel _HydraulicPlotsViewModel;

        private HydraulicPlotsScreenState _hpState;
        public HydraulicPlotsScreenState HpState { get { return _hpState; } }


        public HydraulicRibbonViewModel HydraulicRibbonVM { get; set; }

        public HydraulicPlotsScreen()
        {
            InitializeComponent();
        }

        public override void InitializeScreen(IUnityContainer container, ScreenSubject screenSubject, ScreenState screenState)
        {
            base.InitializeScreen(container, screenSubject, screenState);

            var toolScreenSubject = screenSubject as HydraulicPlotsScreenSubject;
            // This is null when screenState is of another type. RestoreRibbonState then returns at
            // once, and nothing is restored.
            _hpState = screenState as HydraulicPlotsScreenState;

            try
            {
                // A null toolScreenSubject throws here. The catch below then leaves the view
                // model, the DataContext and the ribbon view model unset, which is why later
                // members test them for null.
                _HydraulicPlotsViewModel = new HydraulicPlotsViewModel(container, toolScreenSubject, sectionView, toolScreenSubject.SectionViewInfo, this);
                _HydraulicPlotsViewModel.ScreenHeader = toolScreenSubject.SuggestedScreenTitle;
                DataContext = _HydraulicPlotsViewModel;
                SizeChanged += HydraulicPlotsScreen_SizeChanged;
                Loaded += HydraulicPlotsScreen_Loaded;
                Unloaded += HydraulicPlotsScreen_Unloaded;
                secSpliter.DragCompleted += SecSpliter_DragCompleted;
                // The handler detaches itself after its first call, so the run-finished part of
                // the saved state is applied once and not on every later refresh.
                _HydraulicPlotsViewModel.RefreshPlotByRunFinished += _HydraulicPlotsViewModel_RefreshPlotByRunFinished;
                HydraulicRibbonVM = _HydraulicPlotsViewModel.HydraulicRibbonVM;

                if (toolScreenSubject.ForReport == false)
                {
                    AddContextualRibbon();
                }

                // The path is resolved against the DataContext set above. Because the property
                // defaults to false, the legend is only added to the canvas when the bound value
                // becomes true.
                SetBinding(ShowLegendProperty, new Binding("ColPerformanceDiagramVM.ShowLegned"));

                // With runFinished false, only the liquid and vapor bases are restored now. The
                // rest waits for the first RefreshPlotByRunFinished.
                RestoreRibbonState(_hpState, false);
            }
            catch
            {
                // if error, hydraulicrelatedRibbonVM is null will cause a-lot of errors in this window and ribbon, before we cannot reproduce this error.
                //  AddContextualRibbon(); is in the try block which cause more wrong.
            }
        }

        /// <summary>
        /// Detaches the pane resize handler added in Loaded. If the handler already detached
        /// itself, removing it again has no effect.
        /// </summary>
        private void HydraulicPlotsScreen_Unloaded(object sender, RoutedEventArgs e)
        {
            PaneToolWindow parent = Infragistics.Windows.Utilities.GetAncestorFromType(this, typeof(PaneToolWindow), true) as PaneToolWindow;
            if (parent != null)
            {
                parent.SizeChanged -= PaneToolWindow_SizeChanged;
            }
        }

        /// <summary>
        /// Stays false until the size pinned in HydraulicPlotsScreen_Loaded has settled. Until
        /// then, pane size changes are ignored.
        /// </summary>
        bool isfreezensize = false;

        private void HydraulicPlotsScreen_Loaded(object sender, RoutedEventArgs e)
        {
            PaneToolWindow parent = Infragistics.Windows.Utilities.GetAncestorFromType(this, typeof(PaneToolWindow), true) as PaneToolWindow;
            if (parent != null)
            {
                parent.SizeChanged += PaneToolWindow_SizeChanged;

                // The size is captured now and assigned as an explicit Height and Width on a later
                // Normal-priority dispatch, which fixes the screen at its loaded size. The nested
                // SystemIdle dispatch raises the flag only after queued higher-priority work has
                // run, so resizes caused by the pinning itself do not release it straight away.
                var width = ActualWidth;
                var height = ActualHeight;
                Dispatcher.BeginInvoke(new Action(() =>
                {
                    Height = height;
                    Width = width;
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        isfreezensize = true;
                    }), System.Windows.Threading.DispatcherPriority.SystemIdle);
                }), System.Windows.Threading.DispatcherPriority.Normal);
            }
        }

        private void PaneToolWindow_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // On the first pane resize after pinning, NaN returns both dimensions to automatic
            // sizing and the handler detaches. From then on, the screen follows the pane.
            if (isfreezensize)
            {
                Height = double.NaN;
                Width = double.NaN;

                (sender as PaneToolWindow).SizeChanged -= PaneToolWindow_SizeChanged;
            }
        }

        private void _HydraulicPlotsViewModel_RefreshPlotByRunFinished(object sender, EventArgs e)
        {
            RestoreRibbonState(_hpState, true);
            _HydraulicPlotsViewModel.RefreshPlotByRunFinished -= _HydraulicPlotsViewModel_RefreshPlotByRunFinished;
        }

        private void RestoreRibbonState(HydraulicPlotsScreenState hpState, bool runFinished)
        {
            // Nothing is restored unless the state came from a saved layout.
            if (hpState == null || hpState.IsRestoreFromSavedLayout == false)
            {
                return;
            }
            // Any exception ends the remaining assignments and is not passed on to the caller.
            try
            {
                //1. run finished

                if (runFinished)
                {
                    HydraulicRibbonVM.SetSavedAxisRange(hpState.MinXAxis, hpState.MaxXAxis, hpState.MinYAxis, hpState.MaxYAxis);

                    HydraulicRibbonVM.IsXAxisOriginAt0 = hpState.IsXAxisOriginAt0;
                    HydraulicRibbonVM.IsYAxisOriginAt0 = hpState.IsYAxisOriginAt0;

                    HydraulicRibbonVM.Scaling = hpState.Scaling;

                    HydraulicRibbonVM.FontType = hpState.FontType;
                    // An empty or null saved font keeps the ribbon's current font instead of
                    // clearing it.
                    if (string.IsNullOrEmpty(hpState.LabelsFont) == false)
                        HydraulicRibbonVM.LabelsFont = hpState.LabelsFont;
                    HydraulicRibbonVM.LabelsFontSize = hpState.LabelsFontSize;

                    HydraulicRibbonVM.IsDrawAllCurves = hpState.IsDrawAllCurves;
                    HydraulicRibbonVM.IsShadeEnabled = hpState.IsShadeEnabled;
                    HydraulicRibbonVM.IsShadeDiagram = hpState.IsShadeDiagram;
                    HydraulicRibbonVM.IsLabelCurves = hpState.IsLabelCurves;

                    // A stage number of zero or less counts as none saved. The stage is also only
                    // set when the view data exists.
                    if (hpState.CurrentStageNumber > 0
                        && _HydraulicPlotsViewModel != null
                        && _HydraulicPlotsViewModel.HydraulicPlotsViewData != null)
                    {
                        _HydraulicPlotsViewModel.HydraulicPlotsViewData.CurrentStage = hpState.CurrentStageNumber;
                    }
                }
                else
                {
                    // run not finished
                    HydraulicRibbonVM.LiquidBasis = hpState.LiquidBasis;
                    HydraulicRibbonVM.VaporBasis = hpState.VaporBasis;

                    HydraulicRibbonVM.PackiliquidBasis = hpState.PackiliquidBasis;
                    HydraulicRibbonVM.PackingVaporBasis = hpState.PackingVaporBasis;
                }
            }
            catch
            {
            }
        }

        public override ScreenState SaveState()
        {
            // When the ribbon view model is null, as after a failed initialization, the state is
            // returned with its defaults. The stage number is written only when the view data
            // exists as well.
            var hpState = new HydraulicPlotsScreenState();
            if (HydraulicRibbonVM != null)
            {
                hpState.FontType = HydraulicRibbonVM.FontType;
                hpState.LabelsFont = HydraulicRibbonVM.LabelsFont;
                hpState.LabelsFontSize = HydraulicRibbonVM.LabelsFontSize;
                hpState.IsDrawAllCurves = HydraulicRibbonVM.IsDrawAllCurves;
                hpState.IsShadeEnabled = HydraulicRibbonVM.IsShadeEnabled;
                hpState.IsShadeDiagram = HydraulicRibbonVM.IsShadeDiagram;
                hpState.IsLabelCurves = HydraulicRibbonVM.IsLabelCurves;
                hpState.Scaling = HydraulicRibbonVM.Scaling;
                hpState.LiquidBasis = HydraulicRibbonVM.LiquidBasis;
                hpState.VaporBasis = HydraulicRibbonVM.VaporBasis;
                // The current XMinCol, XMaxCol, YMinCol and YMaxCol values become the axis range
                // that SetSavedAxisRange receives after the next run finishes.
                hpState.MinXAxis = HydraulicRibbonVM.XMinCol;
                hpState.MaxXAxis = HydraulicRibbonVM.XMaxCol;
                hpState.MinYAxis = HydraulicRibbonVM.YMinCol;
                hpState.MaxYAxis = HydraulicRibbonVM.YMaxCol;
                hpState.IsXAxisOriginAt0 = HydraulicRibbonVM.IsXAxisOriginAt0;
                hpState.IsYAxisOriginAt0 = HydraulicRibbonVM.IsYAxisOriginAt0;
                hpState.PackingVaporBasis = HydraulicRibbonVM.PackingVaporBasis;
                hpState.PackiliquidBasis = HydraulicRibbonVM.PackiliquidBasis;

                if (_HydraulicPlotsViewModel != null
                       && _HydraulicPlotsViewModel.HydraulicPlotsViewData != null)
                {
                    hpState.CurrentStageNumber = _HydraulicPlotsViewModel.HydraulicPlotsViewData.CurrentStage;
                }
            }
            return hpState;
        }
        private void AddContextualRibbon()
        {
            // The check means repeated calls never add the tab key twice.
            if (RequiredContextualTabs.Contains(HydraulicPlotsRibbonAddin.HydraulicPlotsRibbonTabKey) == false)
            {
                RequiredContextualTabs.Add(HydraulicPlotsRibbonAddin.HydraulicPlotsRibbonTabKey);
            }
        }

        private void SecSpliter_DragCompleted(object sender, DragCompletedEventArgs e)
        {
        }

        private void HydraulicPlotsScreen_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // While loadingGrid is visible, row 2 may grow to at most the new height minus the
            // splitter height and the row 0 minimum, floored at 0. For example, 600 − 5 − 200
            // gives a MaxHeight of 395. Otherwise row 2 is collapsed to zero height.
            if (loadingGrid.Visibility == Visibility.Visible)
            {
                var height = e.NewSize.Height - secSpliter.ActualHeight - ((Grid)(secSpliter.Parent)).RowDefinitions[0].MinHeight;
                ((Grid)(secSpliter.Parent)).RowDefinitions[2].MaxHeight = height > 0 ? height : 0;
            }
            else
            {
                ((Grid)(secSpliter.Parent)).RowDefinitions[2].Height = new GridLength(0);
            }

            ///// legend area is smaller
            if (_HydraulicPlotsViewModel !=null 
                && _HydraulicPlotsViewModel.ColPerformanceDiagramVM!=null
                &&_HydraulicPlotsViewModel.ColPerformanceDiagramVM.LegendVisual != null)
            {
                var legend = _HydraulicPlotsViewModel.ColPerformanceDiagramVM.LegendVisual;
                // The graph area is refreshed only while the legend is on the canvas.
                if (canvas.Children.Contains(legend))
                {
                    legend.GraphArea = new Rect(0, 0, canvas.ActualWidth, canvas.ActualHeight);
                }

                // A legend whose right edge passes the canvas is moved left to a 20-unit margin,
                // keeping its Y. For example, canvas width 500, legend width 150 and X 400 give
                // 550 > 500, so X becomes 330.
                if (legend.RenderArea.X + legend.Width > canvas.ActualWidth)
                {
                    legend.RenderArea = new Rect
                        (canvas.ActualWidth - legend.Width - 20, legend.RenderArea.Y, legend.Width, legend.Height);
                }
            }
        }

        protected override void OnClosing(CancelEventArgs args)
        {
            // Each diagram and the ribbon view model get their own OnClosing, and the view model
            // drops its event subscriptions, all before the base closing runs.
            if (stabilityDiagram != null)
                stabilityDiagram.OnClosing();

            if (downcomerLoadingDiagram != null)
                downcomerLoadingDiagram.OnClosing();

            if (weirLoadingDiagram != null)
                weirLoadingDiagram.OnClosing();

            if (HydraulicRibbonVM != null)
                HydraulicRibbonVM.OnClosing();

            if (_HydraulicPlotsViewModel != null)
                _HydraulicPlotsViewModel.UnregisterEvent();
            base.OnClosing(args);
        }

        /// <summary>
        /// These three methods forward to the view model and do nothing when initialization left it
        /// null.
        /// </summary>
        public void RefreshPlotWhenUnitSetChanged()
        {
            if (_HydraulicPlotsViewModel != null)
                _HydraulicPlotsViewModel.RefreshPlotWhenUnitSetChanged();
        }

        public void ReinitializePlot()
        {
            if (_HydraulicPlotsViewModel != null)
                _HydraulicPlotsViewModel.ReinitializePlot();
        }

        public void RefreshPlotName(string newHeader)
        {
            if (_HydraulicPlotsViewModel != null)
                _HydraulicPlotsViewModel.ScreenHeader = newHeader;
        }

        #region Show Legend

        public bool ShowLegend
        {
            get { return (bool)GetValue(ShowLegendProperty); }
            set { SetValue(ShowLegendProperty, value); }
        }

        public static readonly DependencyProperty ShowLegendProperty = DependencyProperty.Register
            ("ShowLegend", typeof(bool), typeof(HydraulicPlotsScreen), new PropertyMetadata(false, ShowLegendCallback));


        /// <summary>
        /// Static callback required by the property metadata. It forwards the new value to the
        /// instance whose property changed.
        /// </summary>
        public static void ShowLegendCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as HydraulicPlotsScreen).DoShowLegendCallback((bool)e.NewValue);
        }

        private void DoShowLegendCallback(bool showLenged)
        {
            // Returns when initialization left the view model null or the diagram has no legend
            // visual.
            if (_HydraulicPlotsViewModel == null
                || _HydraulicPlotsViewModel.ColPerformanceDiagramVM.LegendVisual == null)
            { return; }
            if (showLenged)
            {
                // Showing adds the legend to the canvas and places it at the top right with
                // 20-unit margins. On a 500-wide canvas, a 150-wide legend starts at X 330, Y 20.
                var legend = _HydraulicPlotsViewModel.ColPerformanceDiagramVM.LegendVisual;
                canvas.Children.Add(_HydraulicPlotsViewModel.ColPerformanceDiagramVM.LegendVisual);
                legend.GraphArea = new Rect(0, 0, canvas.ActualWidth, canvas.ActualHeight);
                legend.RenderArea = new Rect
                    (canvas.ActualWidth - legend.Width - 20, 20, legend.Width, legend.Height);
            }
            else
            {
                canvas.Children.Remove(_HydraulicPlotsViewModel.ColPerformanceDiagramVM.LegendVisual);
            }
        }

        #endregion

        #region Zoom

        protected override void OnPreviewMouseWheel(MouseWheelEventArgs e)
        {
            // Only Ctrl+wheel zooms. Wheel up multiplies by 1.25 and wheel down by 0.8; these are
            // reciprocals, so one step each way returns to the same zoom. Marking the preview
            // event handled stops the wheel from also scrolling.
            if (Keyboard.Modifiers.HasFlag(ModifierKeys.Control))
            {
                if (e.Delta > 0)
                    Zoom *= 1.25;
                else
                    Zoom *= 0.8;

                e.Handled = true;
            }
            base.OnPreviewMouseWheel(e);
        }

        protected void ApplyZoomFactor(double zoomFactor)
        {
            // An existing ScaleTransform is reused by setting both axes. Otherwise a new one
            // replaces whatever LayoutTransform was there. Because it is a layout transform, the
            // scale changes the canvas's measured size and not just its rendering.
            var transform = canvas.LayoutTransform as ScaleTransform;
            if (transform == null)
            {
                canvas.LayoutTransform = new ScaleTransform(zoomFactor, zoomFactor);
            }
            else
            {
                transform.ScaleX = transform.ScaleY = zoomFactor;
            }
        }

        protected override void OnZoomChanged(double oldValue, double newValue)
        {
            // Applies the new factor to the canvas before the base handling runs.
            ApplyZoomFactor(newValue);
            base.OnZoomChanged(oldValue, newValue);
        }
        #endregion
    }
}

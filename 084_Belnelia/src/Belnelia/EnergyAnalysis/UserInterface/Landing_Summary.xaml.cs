/*
 * Shows the energy analysis summary tab: a view model built from the Unity container supplies
 * chart data, and the page draws it as a column chart by adding bars to ColumnChartGrid. The page
 * also keeps the suggest-improvements button in step with two flags. One is pushed by the analysis
 * agent and the other by the running-status event on the event aggregator, and each handler
 * enables the button only when both are true. Subscriptions are made when the container is set and
 * are undone through UnRegisterEvents. A finished balance operation makes the view model update,
 * and the button click switches to another tab and starts its run.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Events;

using System.ComponentModel;
using BelneLia.LanroVex.MMControls;
using Belnelia.EnergyAnalysis.UserInterface;
using Belnelia.EnergyAnalysis.ClassLibrary;
using Microsoft.Practices.Composite.Presentation.Events;
using BelneLia.ActivationDashboard.Infrastructure.Contracts;
using BelneLia.ActivationDashboard.Infrastructure;
using BelneLia.ActivationDashboard.Infrastructure.Events;

namespace Belnelia.EnergyAnalysis.UserInterface
{
    /// <summary>
    /// Interaction logic for Landing_Summary.xaml
    /// </summary>
    public partial class Landing_Summary : MMTabPage
    {
        /// <summary>
        /// Last state reported by the agent's refresh event; it starts true, so until that event
        /// arrives only bCanGenerate decides the button.
        /// </summary>
        private bool bEAButtonEnabled = true;
        /// <summary>
        /// Whether generation is allowed; it is set false on load when the agent reports warnings,
        /// and each running-status event overwrites it.
        /// </summary>
        private bool bCanGenerate = true;
        /// <summary>
        /// Builds only the visual tree; without a container no view model or chart handler is set
        /// up.
        /// </summary>
        public Landing_Summary() {
            InitializeComponent();
        }

        [InjectionConstructor]
        public Landing_Summary(IUnityContainer container) : base(container) {
            InitializeComponent();
            HelpId = 13101;

            Landing_Summary_vm vm = new Landing_Summary_vm(container);
            vm.PlotBarChartEvent += new EventHandler<PlotBarChartArgs>(vm_PlotBarChartEvent);

            // Children already in the grid from the markup are counted before vm.Update(), so each
            // redraw can strip just the bars added after them.
            nExistedChild = ColumnChartGrid.Children.Count;
            vm.Update();
            this.ViewModel = vm;

            // Agent warnings are checked once the page has loaded.
            this.Loaded += new RoutedEventHandler(Landing_Summary_Loaded);
        }

        void Landing_Summary_Loaded(object sender, RoutedEventArgs e)
        {
            if (Container != null)
            {
                IEnergyAnalysisAgent agent = Container.Resolve<IEnergyAnalysisAgent>();
                if (agent != null)
                {
                    // Any utility or exchanger warning, or the agent refusing generation, disables
                    // the button and clears bCanGenerate. Later refresh events then keep it
                    // disabled until a running-status event says otherwise.
                    if (agent.IsUtilitiesWarning || agent.IsExchangerWarning || !agent.CanDoGeneration())
                    {
                        bCanGenerate = false;
                        this.btnSuggestImprovement.IsEnabled = false;
                        SetSPButtonTip();
                    }
                }
            }

            xdg.Focus();
        }

        protected override void OnUnityContainerChanged(IUnityContainer oldValue, IUnityContainer newValue)
        {
            base.OnUnityContainerChanged(oldValue, newValue);

            if (Container != null)
            {
                IEnergyAnalysisAgent agent = Container.Resolve<IEnergyAnalysisAgent>();
                if (agent != null)
                {
                    // These handlers are removed again in UnRegisterEvents; delegates compare
                    // equal by target and method, so the new delegates there match these.
                    agent.AnalysisCompleteEvent += new EventHandler(this.agent_AnalysisCompleteEvent);
                    agent.RefreshIsAnalysisButtonEnabledEvent += new EventHandler<IsAnalysisButtonEnabledEventArgs>(agent_RefreshIsAnalysisButtonEnabledEvent);
                }
                 // Running-status notifications from the event aggregator feed RunningStatus.
                 CompositePresentationEvent<EARuningStatusEventArgs> evt = Container.Resolve<IEventAggregator>().GetEvent<EARuningStatusEvent>();
                evt.Subscribe(this.RunningStatus);
                
            }
        }

        /// <summary>
        /// Undoes the subscriptions from OnUnityContainerChanged; it must run while Container still
        /// resolves the same agent and aggregator, or the handlers stay attached.
        /// </summary>
        public void UnRegisterEvents()
        {
            if (Container != null)
            {
                IEnergyAnalysisAgent agent = Container.Resolve<IEnergyAnalysisAgent>();
                if (agent != null)
                {
                    agent.AnalysisCompleteEvent -= new EventHandler(this.agent_AnalysisCompleteEvent);
                    agent.RefreshIsAnalysisButtonEnabledEvent -= new EventHandler<IsAnalysisButtonEnabledEventArgs>(agent_RefreshIsAnalysisButtonEnabledEvent);
                }
                CompositePresentationEvent<EARuningStatusEventArgs> evt = Container.Resolve<IEventAggregator>().GetEvent<EARuningStatusEvent>();
                evt.Unsubscribe(this.RunningStatus);

            }
        }

        int nExistedChild;
        /// <summary>
        /// Redraws the column chart from e.ChartData, read as consecutive pairs of items. Each pair
        /// becomes two bars two columns apart, and the starts of pairs are six columns apart
        /// (columns 1 and 3, then 7 and 9).
        /// </summary>
        void vm_PlotBarChartEvent(object sender, PlotBarChartArgs e)
        {
            // Removes the bars from the previous plot and keeps the baseline children.
            if (ColumnChartGrid.Children.Count > nExistedChild)
                ColumnChartGrid.Children.RemoveRange(nExistedChild, ColumnChartGrid.Children.Count - nExistedChild);

            double Height_Max = 160.0;
            double Width = 36.0;
            int Row_Top = 4, Row_Bottom = 6;
            int Column = 1;

            ObservableCollection<ChartItem> datas = e.ChartData;
            // The scale comes from the largest absolute value among all but the last two items;
            // the last pair is left out because it is drawn at full height anyway.
            double Value_Max = datas.Where((item, i) => i < datas.Count - 2).Select(item => Math.Abs(item.Value)).Max();
            for (int i = 0; i < datas.Count; i++)
            {
                ChartItem data_op1 = datas[i];
                // The pre-increment takes the second item of the pair, and together with the
                // loop's own i++ each pass advances by two.
                ChartItem data_op2 = datas[++i];
                double Value_Both = Math.Max(Math.Abs(data_op1.Value), Math.Abs(data_op2.Value));
                double Value_Both_Min = Math.Min(Math.Abs(data_op1.Value), Math.Abs(data_op2.Value));

                // The taller bar of the pair is scaled against Value_Max: with Value_Max 200 and a
                // pair of 100 and -50, Height is 160*100/200 = 80.
                double Height = Value_Max == 0 ? 0.0 : Height_Max * Value_Both / Value_Max;
                // After the increment, i equals Count-1 only on the final pair, whose taller bar
                // is always Height_Max (160).
                if (i == datas.Count - 1)
                    Height = Height_Max;
                double Ratio_Both_Min = Value_Both == 0 ? 0: Value_Both_Min / Value_Both;

                // The shorter bar keeps its ratio to the taller: in the example, a ratio of 50/100
                // = 0.5 gives heights of 80 and 40; equal magnitudes both get Height.
                double Height1 = Math.Abs(data_op1.Value) == Value_Both ? Height : Height * Ratio_Both_Min;
                double Height2 = Math.Abs(data_op2.Value) == Value_Both ? Height : Height * Ratio_Both_Min;

                TextBlock tx1 = new TextBlock() { Text = data_op1.StringValue, HorizontalAlignment = HorizontalAlignment.Stretch, TextAlignment = TextAlignment.Center };
                // Magnitudes below 1e-8 give an empty bar.
                Rectangle rect1 = new Rectangle() { Fill = data_op1.FillWith, Width = Width, Height = Math.Abs(data_op1.Value) < 1e-8 ? 0.0 : Height1, HorizontalAlignment = HorizontalAlignment.Center };
                DockPanel dock1 = new DockPanel() { LastChildFill = true };
                dock1.Children.Add(tx1);
                dock1.Children.Add(rect1);
                dock1.SetValue(Grid.ColumnProperty, Column);
                TextBlock tx_lbl1 = new TextBlock() { Text = data_op1.Label, HorizontalAlignment = HorizontalAlignment.Stretch, TextAlignment = TextAlignment.Center };
                tx_lbl1.SetValue(Grid.ColumnProperty, Column);
                // Negative values hang from the top of the lower row with their value text below;
                // positive values stand on the bottom of the upper row with the text above. Labels
                // go in the lower row either way.
                if (data_op1.Value < 0)
                {
                    dock1.SetValue(Grid.RowProperty, Row_Bottom);
                    tx_lbl1.SetValue(Grid.RowProperty, Row_Bottom);
                    tx1.SetValue(DockPanel.DockProperty, Dock.Bottom);
                    tx1.Margin = new Thickness(0, 2, 0, 0);
                    dock1.VerticalAlignment = System.Windows.VerticalAlignment.Top;
                }
                else
                {
                    dock1.SetValue(Grid.RowProperty, Row_Top);
                    tx_lbl1.SetValue(Grid.RowProperty, Row_Bottom);
                    tx1.SetValue(DockPanel.DockProperty, Dock.Top);
                    tx1.Margin = new Thickness(0, 0, 0, 2);
                    dock1.VerticalAlignment = System.Windows.VerticalAlignment.Bottom;
                }
                // The second bar of the pair sits two columns to the right.
                Column += 2;

                TextBlock tx2 = new TextBlock() { Text = data_op2.StringValue, HorizontalAlignment = HorizontalAlignment.Stretch, TextAlignment = TextAlignment.Center };
                tx2.SetValue(DockPanel.DockProperty, Dock.Top);
                Rectangle rect2 = new Rectangle() { Fill = data_op2.FillWith, Width = Width, Height = Math.Abs(data_op2.Value) < 1e-8 ? 0.0 : Height2, HorizontalAlignment = HorizontalAlignment.Center };
                DockPanel dock2 = new DockPanel() { LastChildFill = true };
                dock2.Children.Add(tx2);
                dock2.Children.Add(rect2);
                dock2.SetValue(Grid.ColumnProperty, Column);
                TextBlock tx_lbl2 = new TextBlock() { Text = data_op2.Label, HorizontalAlignment = HorizontalAlignment.Stretch, TextAlignment = TextAlignment.Center };
                tx_lbl2.SetValue(Grid.ColumnProperty, Column);
                if (data_op2.Value < 0)
                {
                    dock2.SetValue(Grid.RowProperty, Row_Bottom);
                    tx_lbl2.SetValue(Grid.RowProperty, Row_Bottom);
                    tx2.SetValue(DockPanel.DockProperty, Dock.Bottom);
                    tx2.Margin = new Thickness(0, 2, 0, 0);
                    dock2.VerticalAlignment = System.Windows.VerticalAlignment.Top;
                }
                else
                {
                    dock2.SetValue(Grid.RowProperty, Row_Top);
                    tx_lbl2.SetValue(Grid.RowProperty, Row_Bottom);
                    tx2.SetValue(DockPanel.DockProperty, Dock.Top);
                    tx2.Margin = new Thickness(0, 0, 0, 2);
                    dock2.VerticalAlignment = System.Windows.VerticalAlignment.Bottom;
                }
                // Moves past this pair's second column, so the next pair starts six columns after
                // this pair's first.
                Column += 4;

                // Both bars and both labels are added after the baseline, so the next redraw
                // removes them.
                ColumnChartGrid.Children.Add(dock1);
                ColumnChartGrid.Children.Add(tx_lbl1);
                ColumnChartGrid.Children.Add(dock2);
                ColumnChartGrid.Children.Add(tx_lbl2);
            }
        }

        /// <summary>
        /// The button is enabled only when the agent allows analysis and generation is allowed.
        /// </summary>
        void agent_RefreshIsAnalysisButtonEnabledEvent(object sender, IsAnalysisButtonEnabledEventArgs e)
        {
            bEAButtonEnabled = e.IsEnabled;
            
            if (bEAButtonEnabled)
            {
                this.btnSuggestImprovement.IsEnabled = bCanGenerate;
            }
            else
            {
                this.btnSuggestImprovement.IsEnabled = false;
            }

            SetSPButtonTip();
        }

        /// <summary>
        /// The tooltip follows the enabled state, so every handler that changes IsEnabled calls
        /// this afterwards.
        /// </summary>
        private void SetSPButtonTip()
        {
            if (this.btnSuggestImprovement.IsEnabled)
            {
                this.btnSuggestImprovement.ToolTip = UIResources.SuggestImprovementsTip;
            }
            else
            {
                this.btnSuggestImprovement.ToolTip = UIResources.SuggestImprovementsDisableTip;
            }
        }

        /// <summary>
        /// Mirrors the agent refresh handler but updates the generation flag instead; the button
        /// still needs both flags true.
        /// </summary>
        private void RunningStatus(EARuningStatusEventArgs args)
        {
            bCanGenerate = args.CanGenerate;

            if (bEAButtonEnabled)
            {
                this.btnSuggestImprovement.IsEnabled = args.CanGenerate;
            }
            else
            {
                this.btnSuggestImprovement.IsEnabled = false;
            }

            SetSPButtonTip();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Searches up the visual tree for the enclosing tab control.
            XamTabControl xtc = Infragistics.Windows.Utilities.GetAncestorFromType(this, typeof(XamTabControl), true) as XamTabControl;
            if (xtc != null)
            {
                // Switches to the tab at index 4 and starts that page's run only if its content is
                // a Landing_SImprovements page; any other content is left alone.
                xtc.SelectedIndex = 4;
                Landing_SImprovements landing_SI = xtc.SelectedContent as Landing_SImprovements;
                if (landing_SI != null)
                {
                    landing_SI.RunSIFromSummary();
                }
            }
        }

        #region Events Subscribed

        /// <summary>
        /// Agent will use this event to notify that an analysis is complete.
        /// </summary>
        public void agent_AnalysisCompleteEvent(object sender, EventArgs e)
        {
            // Only EAUpdateEventArgs for the two balance operations refresh the view model; other
            // operations or plain EventArgs are ignored.
            EAUpdateEventArgs ea = e as EAUpdateEventArgs;
            Landing_Summary_vm vm = ViewModel as Landing_Summary_vm;
            if (vm != null && ea != null)
            {
                if (ea.opt == EAOperations.BalanceMEdA
                    || ea.opt == EAOperations.BalancePEdA)
                {
                    vm.Update();
                }
            }
        }

        #endregion
    }
}

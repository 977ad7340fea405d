/*
 * Hosts a tab page whose bound Scenario text selects the scenario and retrofit index that derived
 * pages work with. A change to that text is parsed into an identifier such as "2 Scenario" and a
 * retrofit index. The index is then registered in the container, and two workflow-event
 * subscriptions are replaced. One subscription republishes unfinished solution-status messages for
 * the heat exchanger progress bar as "message" states, and the other listens for cache-clearing
 * requests. Subscription tokens and the retrofit index are static, so all instances share them,
 * and closing any page drops both subscriptions.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Reflection;
using Belnelia.EnergyAnalysis.UserInterface;
using Belnelia.EnergyAnalysis.UserInterface.ItemPages;
using Microsoft.Practices.Composite.Events;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Composite.Regions;
using Microsoft.Practices.Unity;
using System.Windows.Threading;
using System.Xml.XPath;
using Infragistics.Windows.DataPresenter;
using Belnelia.EnergyAnalysis.ClassLibrary;
using Belnelia.EnergyAnalysis.ClassLibrary.DataEngine;
using Belnelia.EnergyAnalysis.ClassLibrary.Converts;
using System.Text.RegularExpressions;



namespace RalriRex
{
    public class Project_Scenario : MMTabPage
    {
        /// <summary>
        /// Kept static so that each new subscription replaces the previous one, whichever page made
        /// it.
        /// </summary>
        static private SubscriptionToken _clearDataToken = null;
        static private SubscriptionToken _subscriptionToken = null;

        public Project_Scenario()
            : base()
        {

        }

        public Project_Scenario(IUnityContainer container) :
            base(container)
        {
  
        }
        /// <summary>
        /// Shared by all pages and set by the Scenario change callback before OnScenarioChanged
        /// registers it.
        /// </summary>
        static private int _retrofitIndex;
        static private DependencyProperty ScenarioProperty =
            DependencyProperty.Register("Scenario", typeof(string), typeof(Project_Scenario), new PropertyMetadata(OnSenarioChangeEvent));


        public string Scenario
        {
            get { return this.GetValue(ScenarioProperty) as string; }
            set { this.SetValue(ScenarioProperty, value); }
        }

        string _scenarioIdentifer;

        protected override void OnClosing(object sender, System.ComponentModel.CancelEventArgs args)
        {
            if (this.Container != null)
            {
                if (_subscriptionToken != null)
                    this.Container.Resolve<IEventAggregator>().GetEvent<WorkflowControlStateEvent>().Unsubscribe(_subscriptionToken);
                if (_clearDataToken != null)
                    this.Container.Resolve<IEventAggregator>().GetEvent<WorkflowControlStateEvent>().Unsubscribe(_clearDataToken);
            }
            base.OnClosing(sender, args);

        }
        static private void OnSenarioChangeEvent(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            // Ignores a value that is null, empty or the same object as before.
            if (e.NewValue == e.OldValue || string.IsNullOrEmpty(e.NewValue as string))
                return;

            Project_Scenario item = sender as Project_Scenario;
            if (item == null)
                return;

            // Brackets are optional and may repeat, so "Scenario2", "Scenario (2)" and "Scenario
            // ((2))" all give 2 in group 1.
            Regex regex = new Regex(@"Scenario\s*\(*(\d+)\)*");
            Match m = regex.Match(e.NewValue.ToString());
            if (false == regex.IsMatch(e.NewValue.ToString()) || m.Groups.Count == 0)
                return;

            double scenarioIndex;
            if (false == double.TryParse(m.Groups[1].Value, out scenarioIndex))
                return;

            // A missing "RetrofitIndex n" part sets the index to 1; for example, "Scenario (2)
            // RetrofitIndex 3" yields index 3 and the identifier "2 Scenario".
            regex = new Regex(@"RetrofitIndex\s*(\d+)");
            m = regex.Match(e.NewValue.ToString());
            if (false == regex.IsMatch(e.NewValue.ToString())  || m.Groups.Count == 0)
                _retrofitIndex = 1;
            else
                _retrofitIndex =  int.Parse(m.Groups[1].Value);

            item.OnScenarioChanged(scenarioIndex + " Scenario");

        }


        private void OnScenarioChanged(string scenarioIndentifier)
        {
            _scenarioIdentifer = scenarioIndentifier;
            // Registered under the name "RetrofitIndex" as a container-controlled instance, so
            // later resolutions by that name receive this value.
            Container.RegisterInstance<int>("RetrofitIndex", _retrofitIndex, new ContainerControlledLifetimeManager());

            IEventAggregator eventAggregator = Container.Resolve<IEventAggregator>();

            if (_subscriptionToken != null)
                eventAggregator.GetEvent<WorkflowControlStateEvent>().Unsubscribe(_subscriptionToken);
                // Kept alive by a strong reference and delivered on the UI thread; only events
                // that pass the filter below reach the handler.
                _subscriptionToken = eventAggregator.GetEvent<WorkflowControlStateEvent>().Subscribe(
                    delegate(WorkflowControlStateArgs e)
                    {
                        object[] states = e.State as object[];
                        eventAggregator.GetEvent<WorkflowControlStateEvent>().Publish(
                            new WorkflowControlStateArgs()
                            {
                                ControlType = WorkflowControl.ModifyHeatExchanger_ProcessBar,
                                State = new object[] { "message", states[1], states[2], states[3], states.Length > 4 ? states[4] : null }
                            });


                    }, ThreadOption.UIThread, true, delegate(WorkflowControlStateArgs filter)
                    {
                        if (filter.ControlType != WorkflowControl.ModifyHeatExchanger_ProcessBar)
                            return false;
                        object[] states = filter.State as object[];
                        // A plain string State, such as "HeatExchanger1", is not an object array
                        // and is rejected here.
                        if (states == null)
                            return false;
                        if (states.Length < 5)
                            return false;
                        if (string.Compare("SolutionStatus", states[0].ToString(), StringComparison.CurrentCultureIgnoreCase) != 0)
                            return false;

                        // Passes when slot 4 is not a bool or is false, so a true flag in slot 4
                        // suppresses the republication.
                        return (states[4] is bool) == false || ((bool)(states[4]) == false);
                    });

            if (_clearDataToken != null)
                eventAggregator.GetEvent<WorkflowControlStateEvent>().Unsubscribe(_clearDataToken);
                // Held by a weak reference and run on the publishing thread, with the work
                // marshalled onto the page's dispatcher.
                _clearDataToken = eventAggregator.GetEvent<WorkflowControlStateEvent>().Subscribe(
                    delegate(WorkflowControlStateArgs e)
                    {
                        this.Dispatcher.Invoke(new Action(() =>
                            {
                                try
                                {
                                    object[] states = e.State as object[];
                                    if (states.Length < 3)
                                        return;

                                }
                                catch (Microsoft.Practices.Unity.ResolutionFailedException)
                                {

                                }
                                catch (XPathException)
                                {

                                }
                            }));

                    }, ThreadOption.PublisherThread, false, delegate(WorkflowControlStateArgs filter)
                    {
                        // Only cache-clearing workflow events reach this handler.
                        return filter.ControlType == WorkflowControl.ClearCachedData;
                    });


        }

        protected override void OnVariableChanged(DataVariable dataVariable, bool bIsBackground)
        {
            // Forwards every variable change to the scenario hook, using the identifier stored by
            // the last parsed Scenario value; that identifier is null until a value has been
            // parsed.
            SenarioChanged(_scenarioIdentifer, bIsBackground);
        }
        /// <summary>
        /// Does nothing here; it is virtual so a derived page can react to variable changes for the
        /// current scenario.
        /// </summary>
        protected virtual void SenarioChanged(string scenarioIdentifer, bool bIsBackground)
        {


        }



        protected int RetrofitIndex
        {
            get { return _retrofitIndex; }
        }

        protected string ScenarioIdentifier
        {
            get { return _scenarioIdentifer; }
        }
        protected string ProjejectKey
        {
            get
            {
                // Falls back to "Project 1" when no variable is attached.
                if (this.Variable != null)
                    return this.Variable.ProjectKey;
                return "Project 1";
            }
        }
    }

    public class ScenarioPageState
    {
        public double ScreenZoomFactor { get; set; }
        public bool ShowAllHeatExchange { get; set; }
        public IList<int> VisibleHeatExchangerDetailsColumns { get; private set; }
        public ScenarioPageState()
        {
            // The list is created once here and its setter is private, so callers can change its
            // contents but can never replace it.
            VisibleHeatExchangerDetailsColumns = new List<int>();
        }
    }
}

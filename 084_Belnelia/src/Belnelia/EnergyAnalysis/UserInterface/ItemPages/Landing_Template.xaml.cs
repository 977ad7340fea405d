/*
 * Hosts the energy-analysis landing tabs and keeps their enabled state and selection in step with
 * an IEnergyAnalysisAgent resolved from the Unity container. Setting a container subscribes to
 * three agent events. UnRegisterEvents removes those subscriptions and asks each tab's content
 * page to unregister too. When an analysis completes, the result tabs are enabled at once, or,
 * while the control is not loaded, that work is parked in _todoActionAfterReloaded for the next
 * Loaded. The agent's LastOpenedTabIndex carries the selected tab across unload and reload, with
 * -1 meaning there is nothing to restore, and Save/Restore move per-tab state as a six-slot array
 * in Tab1 to Tab6 order.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using System.Collections.ObjectModel;
using Belnelia.EnergyAnalysis.ClassLibrary;
using Infragistics.Windows.Controls;
using BelneLia.ActivationDashboard.Infrastructure.Contracts;
using BelneLia.LanroVex.MMControls;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Unity;

namespace Belnelia.EnergyAnalysis.UserInterface.ItemPages
{
    /// <summary>
    /// Interaction logic for Landing_Template.xaml
    /// </summary>
    public partial class Landing_Template : MMTabTemplate
    {
        /// <summary>
        /// Pending tab change queued by agent_AnalysisCompleteEvent while the control is unloaded.
        /// Landing_Template_Loaded runs it only on the auto-run path and clears it on every load,
        /// so it fires at most once.
        /// </summary>
        private Action _todoActionAfterReloaded = null; // when user click "Show Results", should delay the UI auto switch

        public Landing_Template()
            : base()
        {
            this.InitializeComponent();
            ViewModel = new Landing_ViewModel();
            // Loaded and Unloaded work as a pair: Unloaded stores the selected tab index on the
            // agent, and Loaded either restores that index or runs a queued action.
            this.Loaded += new RoutedEventHandler(Landing_Template_Loaded);
            this.Unloaded += new RoutedEventHandler(Landing_Template_Unloaded);
        }

        private void Landing_Template_Unloaded(object sender, RoutedEventArgs e)
        {
            var eaAgent = Container.Resolve<IEnergyAnalysisAgent>();

            if (eaAgent != null)
            {
                // Searches the visual descendants for the Infragistics tab control. If none is
                // found, the agent's stored index is left unchanged.
                var tabControl = Infragistics.Windows.Utilities.GetDescendantFromType(this, typeof(XamTabControl), true) as Infragistics.Windows.Controls.XamTabControl;
                if (tabControl != null)
                    eaAgent.LastOpenedTabIndex = tabControl.SelectedIndex;
            }
        }

        /// <summary>
        /// Subscribes to the agent each time a non-null container is set; UnRegisterEvents is the
        /// matching removal.
        /// </summary>
        protected override void OnUnityContainerChanged(Microsoft.Practices.Unity.IUnityContainer oldValue,
            Microsoft.Practices.Unity.IUnityContainer newValue)
        {
            base.OnUnityContainerChanged(oldValue, newValue);

            if (Container != null)
            {
                var eaAgent = Container.Resolve<IEnergyAnalysisAgent>();

                if (eaAgent != null)
                {
                    eaAgent.AnalysisCompleteEvent += agent_AnalysisCompleteEvent;
                    eaAgent.ShowWarningFormEvent += agent_ShowWarningFormEvent;
                    eaAgent.UpdateLandingFormsEnabledStateEvent += agent_UpdateLandingFormsEnabledStateEvent;
                }
            }
        }

        /// <summary>
        /// A missing container, a missing agent or a null IsFindingDesignChanges value all read as
        /// false.
        /// </summary>
        public bool IsFindingDesignChanges()
        {
            if (Container != null)
            {
                var eaAgent = Container.Resolve<IEnergyAnalysisAgent>();

                if (eaAgent != null)
                    return eaAgent.IsFindingDesignChanges ?? false;
            }

            return false;
        }

        public void UnRegisterEvents()
        {
            if (Container != null)
            {
                var eaAgent = Container.Resolve<IEnergyAnalysisAgent>();

                if (eaAgent != null)
                {
                    eaAgent.AnalysisCompleteEvent -= agent_AnalysisCompleteEvent;
                    eaAgent.ShowWarningFormEvent -= agent_ShowWarningFormEvent;
                    eaAgent.UpdateLandingFormsEnabledStateEvent -= agent_UpdateLandingFormsEnabledStateEvent;
                }

                // Each tab's content is cast to the page type it is expected to host, and content
                // of any other type is skipped without error.
                var summary = Tab1.Content as Landing_Summary;
                if (summary != null)
                    summary.UnRegisterEvents();

                var utilities = Tab2.Content as Landing_Utilities;
                if (utilities != null)
                    utilities.UnRegisterEvents();

                var carbonEmissions = Tab6.Content as Landing_CarbonEmissions;
                if (carbonEmissions != null)
                    carbonEmissions.UnRegisterEvents();

                var exchangers = Tab3.Content as Landing_Exchangers;
                if (exchangers != null)
                    exchangers.UnRegisterEvents();

                var improvements = Tab4.Content as Landing_SImprovements;
                if (improvements != null)
                    improvements.UnRegisterEvents();
                
                var configuration = Tab5.Content as Landing_Configuration;
                if (configuration != null)
                    configuration.UnRegisterEvents();
            }
        }

        private void agent_UpdateLandingFormsEnabledStateEvent(object sender, UpdateLandingFormsEnabledStateArgs e)
        {
            // Without a result, the remembered tab is reset to -1 so the next Loaded does not
            // reselect a results tab, and then the view is locked to configuration.
            if (!e.HasResult)
            {
                var eaAgent = Container.Resolve<IEnergyAnalysisAgent>();
                if (eaAgent != null)
                    eaAgent.LastOpenedTabIndex = -1;

                this.ShowConfigurationTabAndDisableOthers();
            }
        }

        void Landing_Template_Loaded(object sender, RoutedEventArgs e)
        {
            var eaAgent = Container.Resolve<IEnergyAnalysisAgent>();
            // Outside auto-run mode the view is locked to configuration, and any queued action is
            // discarded by the reset at the end of this method.
            if (!eaAgent.IsAutoRun())
            {
                this.ShowConfigurationTabAndDisableOthers();
            }
            else
            {
                var tabControl = Infragistics.Windows.Utilities.GetDescendantFromType(this, typeof(XamTabControl), true) as Infragistics.Windows.Controls.XamTabControl;
                if (tabControl != null)
                {
                    // A queued action takes priority over the remembered index. For example, with
                    // LastOpenedTabIndex 3 and a queued show-results action, the control ends on
                    // index 0.
                    if (_todoActionAfterReloaded != null)
                    {
                        _todoActionAfterReloaded();
                    }
                    else if (eaAgent.LastOpenedTabIndex >= 0)
                        tabControl.SelectedIndex = eaAgent.LastOpenedTabIndex;
                }
            }

            // Cleared on every load so a queued action cannot run a second time.
            _todoActionAfterReloaded = null;
        }

        private void agent_ShowWarningFormEvent(object sender, WarningTypeArgs e)
        {
            var tabControl = Infragistics.Windows.Utilities.GetDescendantFromType(this, typeof(XamTabControl), true) as Infragistics.Windows.Controls.XamTabControl;
            if (tabControl != null)
            {
                var eaAgent = Container.Resolve<IEnergyAnalysisAgent>();

                // Exchangers warnings select index 3 and self-improvement warnings select index 4;
                // any other warning type changes nothing. The index is also stored on the agent so
                // the choice survives an unload and reload.
                if (e.Type == WarningType.Exchangers)
                {
                    tabControl.SelectedIndex = 3;
                    eaAgent.LastOpenedTabIndex = 3;
                }
                else if(e.Type == WarningType.SelfImprovements)
                {
                    tabControl.SelectedIndex = 4;
                    eaAgent.LastOpenedTabIndex = 4;
                }
            }
        }

        private void agent_AnalysisCompleteEvent(object sender, EventArgs e)
        {
            // Only EAUpdateEventArgs carry the operation, so other event args are ignored.
            var args = e as EAUpdateEventArgs;
            if (args == null)
                return;

            var tabs = Infragistics.Windows.Utilities.GetDescendantFromType(this, typeof(Infragistics.Windows.Controls.XamTabControl), true) as Infragistics.Windows.Controls.XamTabControl;
            if (tabs == null)
                return;

            // Both actions enable Tab1–Tab4 and Tab6, but only this one also jumps to index 0.
            // Tab5 is never touched here.
            Action todoAc = () =>       //ShowResultsAndNavigateToLanding
            {
                this.Tab1.IsEnabled = true;
                this.Tab2.IsEnabled = true;
                this.Tab3.IsEnabled = true;
                this.Tab4.IsEnabled = true;
                this.Tab6.IsEnabled = true;

                tabs.SelectedIndex = 0;
            };
            Action todoAc2 = () =>      //EnableResultsWithErrorsView
            {
                this.Tab1.IsEnabled = true;
                this.Tab2.IsEnabled = true;
                this.Tab3.IsEnabled = true;
                this.Tab4.IsEnabled = true;
                this.Tab6.IsEnabled = true;
            };

            // While unloaded, only the two enable operations are queued, and the later call
            // replaces the earlier one. A hide operation leaves any previously queued action in
            // place.
            if (!this.IsLoaded)
            {
                if (args.opt == EAOperations.EnableResultsViewClicked)
                    this._todoActionAfterReloaded = todoAc;

                else if (args.opt == EAOperations.EnableResultsWithErrorsView)
                    this._todoActionAfterReloaded = todoAc2;
            }
            else
            {
                if (args.opt == EAOperations.EnableResultsViewClicked)
                    todoAc();

                else if (args.opt == EAOperations.EnableResultsWithErrorsView)
                    todoAc2();

                else if (args.opt == EAOperations.HideResultsView ||
                    args.opt == EAOperations.HideResultsViewWithoutErrors)
                    this.ShowConfigurationTabAndDisableOthers();
            }
        }

        /// <summary>
        /// Yields a new empty collection on every read.
        /// </summary>
        [Obsolete("not recommend")]
        public Collection<BackDoorMessage> BackDoorMessage
        {
            get
            {
                return this.CollectBackDoorMessage();
            }
        }

        [Obsolete("not recommend")]
        private Collection<BackDoorMessage> CollectBackDoorMessage()
        {
            return new Collection<BackDoorMessage>();
        }

        #region MMTemplateControl Implementation

        /// <summary>
        /// Disables every tab except Tab5 and selects index 5. Nothing happens if no XamTabControl
        /// is found.
        /// </summary>
        public void ShowConfigurationTabAndDisableOthers()
        {
            var tabControl = Infragistics.Windows.Utilities.GetDescendantFromType(this, typeof(XamTabControl), true) as Infragistics.Windows.Controls.XamTabControl;

            if (tabControl != null)
            {
                this.Tab1.IsEnabled = false;
                this.Tab2.IsEnabled = false;
                this.Tab3.IsEnabled = false;
                this.Tab4.IsEnabled = false;
                this.Tab6.IsEnabled = false;

                tabControl.SelectedIndex = 5;
            }
        }

        /// <summary>
        /// Slot order is Tab1 through Tab6, the same order Restore reads back.
        /// </summary>
        public object Save()
        {
            return new[]
                {
                    Save(Tab1),
                    Save(Tab2),
                    Save(Tab3),
                    Save(Tab4),
                    Save(Tab5),
                    Save(Tab6),
                };
        }

        /// <summary>
        /// The tab item itself is checked for IPersistent before its content. A tab that provides
        /// neither yields null in its slot.
        /// </summary>
        private object Save(MMTabItem tab)
        {
            var persistent = tab as IPersistent;
            if (persistent == null)
                persistent = tab.Content as IPersistent;
            if (persistent != null)
                return persistent.Save();
            return null;
        }

        /// <summary>
        /// Expects a UIScreenState whose ContentState is a six-element object[]. Anything else,
        /// including null, is ignored without error, so the array returned by Save has to reach
        /// this method wrapped in UIScreenState.
        /// </summary>
        public void Restore(object state)
        {
            var uiState = state as UIScreenState;
            if (uiState != null)
            {
                var contentState = uiState.ContentState as object[];
                if (contentState != null && contentState.Length == 6)
                {
                    Restore(Tab1, contentState[0]);
                    Restore(Tab2, contentState[1]);
                    Restore(Tab3, contentState[2]);
                    Restore(Tab4, contentState[3]);
                    Restore(Tab5, contentState[4]);
                    Restore(Tab6, contentState[5]);
                }
            }
        }

        /// <summary>
        /// Uses the same lookup order as Save(MMTabItem); a null slot value is passed to the page's
        /// Restore unchanged.
        /// </summary>
        private void Restore(MMTabItem tab, object state)
        {
            var persistent = tab as IPersistent;
            if (persistent == null)
                persistent = tab.Content as IPersistent;
            if (persistent != null)
                persistent.Restore(state);
        }
        #endregion
    }
}

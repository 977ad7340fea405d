namespace BelneLia.LanroVex.MMControls.Ads.Controls
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls.CompositeEvents;
    using BelneLia.Engineering.GridControls.Internal;
    using Microsoft.Practices.Composite.Events;
    using Microsoft.Practices.Composite.UnityExtensions;
    using Microsoft.Practices.Unity;
    
    /// <summary>
    /// Base class for all ADS Controls, includes some common methods and properties needed for classes within this library.
    /// </summary>
    public abstract class AdsControlBase : Control, IVariableControl
    {
        /// <summary>
        /// Identifies the UnityContainer dependency property.
        /// </summary>
        public static readonly DependencyProperty UnityContainerProperty =
                DependencyProperty.Register(
                        "UnityContainer",
                        typeof(IUnityContainer),
                        typeof(AdsControlBase),
                        new FrameworkPropertyMetadata(OnUnityContainerPropertyChanged));

        /// <summary>
        /// Identifies the VisualTreeUnityContainer dependency property.
        /// </summary>
        public static readonly DependencyProperty VisualTreeUnityContainerProperty =
                DependencyProperty.Register(
                        "VisualTreeUnityContainer",
                        typeof(IUnityContainer),
                        typeof(AdsControlBase),
                        new FrameworkPropertyMetadata(OnVisualTreeUnityContainerPropertyChanged));

        /// <summary>
        /// Identifies the ResolvedUnityContainer dependency property key.
        /// </summary>
        private static readonly DependencyPropertyKey ResolvedUnityContainerPropertyKey =
                DependencyProperty.RegisterReadOnly(
                        "ResolvedUnityContainer",
                        typeof(IUnityContainer),
                        typeof(AdsControlBase),
                        new FrameworkPropertyMetadata(OnResolvedUnityContainerPropertyChanged));

        /// <summary>
        /// Identifies the ResolvedUnityContainer dependency property.
        /// </summary>
        public static readonly DependencyProperty ResolvedUnityContainerProperty =
                ResolvedUnityContainerPropertyKey.DependencyProperty;

        /// <summary>
        /// Identifies the VisualTreeViewModel dependency property.
        /// </summary>
        public static readonly DependencyProperty VisualTreeViewModelProperty =
                DependencyProperty.Register(
                        "VisualTreeViewModel",
                        typeof(CxvViewModel),
                        typeof(AdsControlBase),
                        new FrameworkPropertyMetadata(OnVisualTreeViewModelPropertyChanged));

        /// <summary>
        /// Identifies the IgnoreUpdateDisplayEvent dependency property.
        /// </summary>
        public static readonly DependencyProperty IgnoreUpdateDisplayEventProperty =
            DependencyProperty.Register("IgnoreUpdateDisplayEvent", typeof(bool), typeof(AdsControlBase));

        /// <summary>
        /// Identifies the IgnoreGlobalUnitSetChangedEvent dependency property.
        /// </summary>
        public static readonly DependencyProperty IgnoreGlobalUnitSetChangedEventProperty =
            DependencyProperty.Register("IgnoreGlobalUnitSetChangedEvent", typeof(bool), typeof(AdsControlBase));

        /// <summary>
        /// Identifies the IgnoreAdsDataUpdatedEvent dependency property.
        /// </summary>
        public static readonly DependencyProperty IgnoreAdsDataUpdatedEventProperty =
            DependencyProperty.Register("IgnoreAdsDataUpdatedEvent", typeof(bool), typeof(AdsControlBase));

        /// <summary>
        /// The number of times this object has been loaded
        /// </summary>
        private int _loadedTimes;

        /// <summary>
        /// Gets or sets the Unity dependency injection container for this control.
        /// If this is not set then an ancestor of this control must implement IUnityContainerHost.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IUnityContainer UnityContainer
        {
            get
            {
                return (IUnityContainer)GetValue(UnityContainerProperty);
            }

            set
            {
                SetValue(UnityContainerProperty, value);
            }
        }

        /// <summary>
        /// UnityContainerProperty change handler.
        /// </summary>
        /// <param name="d">Dependency object that changed</param>
        /// <param name="e">Event args used to track changes</param>
        private static void OnUnityContainerPropertyChanged(
                DependencyObject d,
                DependencyPropertyChangedEventArgs e)
        {
            (d as AdsControlBase).RefreshResolvedUnityContainer();
        }

        /// <summary>
        /// Gets the Unity container of the nearest IUnityContainerHost ancestor in the visual tree.
        /// </summary>
        public IUnityContainer VisualTreeUnityContainer
        {
            get
            {
                return (IUnityContainer)GetValue(VisualTreeUnityContainerProperty);
            }

            private set
            {
                SetValue(VisualTreeUnityContainerProperty, value);
            }
        }

        /// <summary>
        /// VisualTreeUnityContainerProperty change handler.
        /// </summary>
        /// <param name="d">Dependency object that changed</param>
        /// <param name="e">Event args used to track changes</param>
        private static void OnVisualTreeUnityContainerPropertyChanged(
                DependencyObject d,
                DependencyPropertyChangedEventArgs e)
        {
            (d as AdsControlBase).RefreshResolvedUnityContainer();
        }

        /// <summary>
        /// Gets the Unity dependency injection container from the
        /// visual tree context to which this control belongs.
        /// </summary>
        public IUnityContainer ResolvedUnityContainer
        {
            get
            {
                return (IUnityContainer)GetValue(ResolvedUnityContainerProperty);
            }

            private set
            {
                SetValue(ResolvedUnityContainerPropertyKey, value);
            }
        }

        /// <summary>
        /// Called when ResolvedUnityContainer property changes from the previous container
        /// to the new container.
        /// </summary>
        /// <param name="oldValue">Old container</param>
        /// <param name="newValue">New container</param>
        protected virtual void OnResolvedUnityContainerChanged(IUnityContainer oldValue, IUnityContainer newValue)
        {
        }

        /// <summary>
        /// Picks the first non-null container to be resolved.
        /// </summary>
        private void RefreshResolvedUnityContainer()
        {
            // An explicit UnityContainer always wins over the ancestor host's container;
            // VisualTreeUnityContainer is only the fallback when UnityContainer is null.
            ResolvedUnityContainer = UnityContainer ?? VisualTreeUnityContainer;
        }

        /// <summary>
        /// ResolvedUnityContainerProperty change handler.
        /// </summary>
        /// <param name="d">Dependency object that changed</param>
        /// <param name="e">Event args used to track changes</param>
        private static void OnResolvedUnityContainerPropertyChanged(
                DependencyObject d,
                DependencyPropertyChangedEventArgs e)
        {
            // Notify derived classes about the change.
            (d as AdsControlBase).UnsubscribeEvents((IUnityContainer)e.OldValue);
            (d as AdsControlBase).SubscribeEvents((IUnityContainer)e.NewValue);
            (d as AdsControlBase).OnResolvedUnityContainerChanged(
                (IUnityContainer)e.OldValue,
                (IUnityContainer)e.NewValue);
        }

        /// <summary>
        /// Gets the view model to which this control belongs
        /// </summary>
        public CxvViewModel VisualTreeViewModel
        {
            get
            {
                return (CxvViewModel)GetValue(VisualTreeViewModelProperty);
            }

            private set
            {
                SetValue(VisualTreeViewModelProperty, value);
            }
        }

        /// <summary>
        /// Called when VisualTreeViewModel property changes to a different view model
        /// </summary>
        /// <param name="oldValue">Old view model</param>
        /// <param name="newValue">New view model</param>
        protected virtual void OnVisualTreeViewModelChanged(CxvViewModel oldValue, CxvViewModel newValue)
        {
        }

        /// <summary>
        /// VisualTreeViewModelProperty change handler.
        /// </summary>
        /// <param name="d">Dependency object that changed</param>
        /// <param name="e">Event args used to track changes</param>
        private static void OnVisualTreeViewModelPropertyChanged(
                DependencyObject d,
                DependencyPropertyChangedEventArgs e)
        {
            // Notify derived classes about the change.
            (d as AdsControlBase).OnVisualTreeViewModelChanged(
                (CxvViewModel)e.OldValue,
                (CxvViewModel)e.NewValue);
        }

        public IAdbUnitsProvider AdbUnitsProvider
        {
            get
            {
                // The provider is resolved lazily and cached once found. A later change of
                // ResolvedUnityContainer does not replace an already cached provider.
                if (_adbUnitsProvider == null)
                {
                    // While no container is resolved, this returns null, and resolution is retried
                    // on the next access.
                    if (ResolvedUnityContainer != null)
                    {
                        // TryResolve is used so that a container without this registration leaves
                        // the provider null instead of failing.
                        _adbUnitsProvider = UnityContainerHelper.TryResolve<IAdbUnitsProvider>(ResolvedUnityContainer);
                    }
                }
                return _adbUnitsProvider;
            }
        }
        private IAdbUnitsProvider _adbUnitsProvider;

        public IAdbTopProvider AdbTopProvider
        {
            get
            {
                // Resolved lazily and cached under the same rules as AdbUnitsProvider: retried
                // while null, kept once set.
                if (_adbTopProvider == null)
                {
                    if (ResolvedUnityContainer != null)
                    {
                        _adbTopProvider = UnityContainerHelper.TryResolve<IAdbTopProvider>(ResolvedUnityContainer);
                    }
                }
                return _adbTopProvider;
            }
        }
        private IAdbTopProvider _adbTopProvider;

        public bool IgnoreUpdateDisplayEvent
        {
            get { return (bool)GetValue(IgnoreUpdateDisplayEventProperty); }
            set { SetValue(IgnoreUpdateDisplayEventProperty, value); }
        }

        public bool IgnoreGlobalUnitSetChangedEvent
        {
            get { return (bool)GetValue(IgnoreGlobalUnitSetChangedEventProperty); }
            set { SetValue(IgnoreGlobalUnitSetChangedEventProperty, value); }
        }

        public bool IgnoreAdsDataUpdatedEvent
        {
            get { return (bool)GetValue(IgnoreAdsDataUpdatedEventProperty); }
            set { SetValue(IgnoreAdsDataUpdatedEventProperty, value); }
        }

        /// <summary>
        /// Class constructor.
        /// </summary>
        protected AdsControlBase()
        {
            // FindAncestor with level 1 binds to the nearest IUnityContainerHost above this
            // control. Until the control is in a tree with such a host, the value stays null and
            // no events are subscribed.
            SetBinding(VisualTreeUnityContainerProperty,
                new Binding("UnityContainer")
                {
                    RelativeSource = new RelativeSource(
                        RelativeSourceMode.FindAncestor,
                        typeof(IUnityContainerHost),
                        1)
                });

            // Binds to the nearest MMViewModelContainer ancestor. GetHostViewModel still walks the
            // tree itself when this binding has not produced a value.
            SetBinding(VisualTreeViewModelProperty,
                new Binding("ViewModel")
                {
                    RelativeSource = new RelativeSource(
                        RelativeSourceMode.FindAncestor,
                        typeof(MMViewModelContainer),
                        1)
                });

            // Loaded can fire more than once, for example after the control is removed and
            // re-added to the tree, so first-load work is gated by _loadedTimes.
            Loaded += new RoutedEventHandler(AdsControlBase_Loaded);
        }

        private void AdsControlBase_Loaded(object sender, RoutedEventArgs e)
        {
            // OnFirstTimeLoaded may subscribe to Loaded event which makes
            // the Loaded event to be called again. We should make sure
            // OnFirstTimeLoaded is called only for the first load of the
            // control.

            if (_loadedTimes++ == 0)
            {
                // Because _loadedTimes is incremented before this call, a Loaded event raised
                // again from inside OnFirstTimeLoaded sees a nonzero count and does not re-enter.
                OnFirstTimeLoaded();
            }
        }

        /// <summary>
        /// Called when this object is first loaded
        /// </summary>
        protected virtual void OnFirstTimeLoaded()
        {
        }

        /// <summary>
        /// Called for each UpdateDisplayEvent unless IgnoreUpdateDisplayEvent is set. It runs only
        /// while a container is resolved.
        /// </summary>
        protected virtual void OnUpdateDisplay(UpdateDisplayEventArgs args)
        {
        }

        /// <summary>
        /// Called for each AplusGlobalUnitSetChangedEvent unless IgnoreGlobalUnitSetChangedEvent is
        /// set.
        /// </summary>
        protected virtual void OnAplusGlobalUnitSetChanged(AplusGlobalUnitSetChangedEventArgs args)
        {
        }

        /// <summary>
        /// Called for each AdsDataUpdatedEvent unless IgnoreAdsDataUpdatedEvent is set.
        /// </summary>
        protected virtual void OnAdsDataUpdated(AdsDataUpdatedEventArgs args)
        {

        }

        /// <summary>
        /// Subscribe to events that may be published by the host container.
        /// </summary>
        /// <param name="container">The host container</param>
        private void SubscribeEvents(IUnityContainer container)
        {
            // A null container means no host was found yet, or the container was cleared. Nothing
            // is subscribed, and nothing needs to be unsubscribed later.
            if (container != null)
            {
                // Events are resolved from the same container that UnsubscribeEvents will later
                // receive as the old value, so each subscribe is matched by an unsubscribe on the
                // same aggregator.
                IEventAggregator eventAggregator = container.Resolve<IEventAggregator>();
                eventAggregator.GetEvent<UpdateDisplayEvent>().Subscribe(OnUpdateDisplayEvent);
                eventAggregator.GetEvent<AplusGlobalUnitSetChangedEvent>().Subscribe(OnAplusGlobalUnitSetChangedEvent);
                eventAggregator.GetEvent<AdsDataUpdatedEvent>().Subscribe(OnAdsDataUpdatedEvent);
            }
        }

        /// <summary>
        /// Unsubscribe to events that may be published by the host container.
        /// </summary>
        /// <param name="container">The host container</param>
        private void UnsubscribeEvents(IUnityContainer container)
        {
            // The old container is unsubscribed before the new one is subscribed. On a container
            // switch, handlers therefore never stay attached to both aggregators.
            if (container != null)
            {
                IEventAggregator eventAggregator = container.Resolve<IEventAggregator>();
                // The delegates passed here must be the same methods given to Subscribe; the
                // aggregator matches them to remove the subscription.
                eventAggregator.GetEvent<UpdateDisplayEvent>().Unsubscribe(OnUpdateDisplayEvent);
                eventAggregator.GetEvent<AplusGlobalUnitSetChangedEvent>().Unsubscribe(OnAplusGlobalUnitSetChangedEvent);
                eventAggregator.GetEvent<AdsDataUpdatedEvent>().Unsubscribe(OnAdsDataUpdatedEvent);
            }
        }

        private void OnUpdateDisplayEvent(UpdateDisplayEventArgs args)
        {
            // When set, display refresh events still arrive but are not passed on to
            // OnUpdateDisplay.
            if (!IgnoreUpdateDisplayEvent)
            {
                OnUpdateDisplay(args);
            }
        }

        private void OnAplusGlobalUnitSetChangedEvent(AplusGlobalUnitSetChangedEventArgs args)
        {
            // When set, unit-set changes are not passed on to OnAplusGlobalUnitSetChanged.
            if (!IgnoreGlobalUnitSetChangedEvent)
            {
                OnAplusGlobalUnitSetChanged(args);
            }
        }

        private void OnAdsDataUpdatedEvent(AdsDataUpdatedEventArgs args)
        {
            // When set, data updates are not passed on to OnAdsDataUpdated.
            if (!IgnoreAdsDataUpdatedEvent)
            {
                OnAdsDataUpdated(args);
            }
        }

        /// <summary>
        /// Gets a value indicating whether there are known variables in the control.
        /// </summary>
        bool IVariableControl.HasVariables => this.HasVariablesOverride();

        /// <summary>
        /// Derived controls override this to report that they use variables. The base control
        /// reports none.
        /// </summary>
        protected virtual bool HasVariablesOverride()
        {
            return false;
        }

        /// <summary>
        /// Get variable names used by the control
        /// </summary>
        /// <returns>
        /// List of name variables
        /// </returns>
        IEnumerable<string> IVariableControl.GetVariableMonikers()
        {
            return this.GetVariableMonikersOverride();
        }

        /// <summary>
        /// An empty sequence by default. Overrides supply the variable names the control uses.
        /// </summary>
        protected virtual IEnumerable<string> GetVariableMonikersOverride()
        {
            yield break;
        }

        /// <summary>
        /// Finalize the AOM ADS path by handling the shared data nodes
        /// </summary>
        /// <param name="path">the AOM ADS path to be finalized</param>
        /// <returns>the finalized AOM ADS path</returns>
        public string FinalizeAdsPath(string path)
        {
            // Shared data ADS paths are expanded through the host view model
            // and converted back to ADS paths.
            if (!string.IsNullOrWhiteSpace(path) && path.Contains(".SharedData."))
            {
                // Paths that contain ".SharedData." can only be finalized through a view model.
                // Without one, the result is null rather than the unexpanded path.
                var vm = GetHostViewModel();
                if (vm != null)
                {
                    var sharedAdsPath = vm.ExpandDataPath(path);
                    // An empty or whitespace expansion is treated as a failure and also yields
                    // null.
                    if (!string.IsNullOrWhiteSpace(sharedAdsPath))
                    {
                        return PathGenerator.convertCXSToADSPath(sharedAdsPath);
                    }
                }
                return null;
            }

            // Null, blank and non-shared paths are returned unchanged.
            return path;
        }

        protected CxvViewModel GetHostViewModel()
        {
            // The bound value is preferred. The tree walk below covers the case where the binding
            // has not resolved, for example before the control has loaded.
            if (VisualTreeViewModel != null)
            {
                return VisualTreeViewModel;
            }

            var hostContainer = GridControlHelper.GetAncestor<MMViewModelContainer>(this, null);
            // The result is null when there is no MMViewModelContainer ancestor.
            return hostContainer?.ViewModel;
        }
    }
}

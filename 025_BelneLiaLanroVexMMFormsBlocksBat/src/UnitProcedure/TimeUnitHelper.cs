using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.MMForms.Blocks.BatchSep.UnitProcedure.Gantt;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.UnityExtensions;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Threading;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep.UnitProcedure
{
    /// <summary>
    /// Provides unit infrastructure for time value
    /// </summary>
    public class TimeUnitHelper : DependencyObject
    {
        #region Fields

        /// <summary>
        /// Row index of time unit in length units table
        /// </summary>
        /// <remarks>
        /// It is same as the row id of time unit in length units table. But don't use this row id as the input in adb so that units conversion can automatically follow CSys setting.
        /// </remarks>
        public const int TimeUnitRow = 24;

        private readonly IUnityContainer _unityContainer;
        private IAdbUnitsProvider _unitsProvider;
        private DispatcherOperation _refreshResultOperation;

        #endregion
        #region Properties / Events

        /// <summary>
        /// Gets the avaliable units list
        /// </summary>
        public IEnumerable<string> UnitsList
        {
            get { return (IEnumerable<string>)GetValue(UnitsListProperty); }

            private set { SetValue(UnitsListPropertyKey, value); }
        }

        /// <summary>
        /// Gets or sets the current used unit of time
        /// </summary>
        public string SelectedUnit
        {
            get { return (string)GetValue(SelectedUnitProperty); }

            set { SetValue(SelectedUnitProperty, value); }
        }

        /// <summary>
        /// Gets the result time unit
        /// </summary>
        public TimeUnitInfo ResultTimeUnit
        {
            get { return (TimeUnitInfo)GetValue(ResultTimeUnitProperty); }

            private set { SetValue(ResultTimeUnitPropertyKey, value); }
        }

        /// <summary>
        /// Occurs when the result (converted) time unit has been changed
        /// </summary>
        public event EventHandler ResultTimeUnitChanged;

        /// <summary>
        /// Gets the AdbUnitsProvider object
        /// </summary>
        public IAdbUnitsProvider UnitsProvider
        {
            get
            {
                // Resolved lazily and cached once found; TryResolve yields null when no provider
                // is registered, so every caller must handle a null provider.
                return _unitsProvider ?? (_unitsProvider = _unityContainer.TryResolve<IAdbUnitsProvider>());
            }
        }
        #endregion
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TimeUnitHelper"/> class.
        /// </summary>
        /// <param name="unityContainer">The unity container.</param>
        /// <exception cref="System.ArgumentNullException">unityContainer</exception>
        public TimeUnitHelper(IUnityContainer unityContainer)
        {
            if (unityContainer == null)
            {
                throw new ArgumentNullException("unityContainer");
            }
            _unityContainer = unityContainer;

            //! Attention: the order is important
            RefreshUnitsList();
            // Runs after RefreshUnitsList so the selected unit is chosen against a filled list,
            // and before SubscribeEvent so no global unit set change can reset the selection while
            // it is still being set up.
            ResetSelectedUnit();
            // The event aggregator holds this handler until UnsubscribeEvent is called, so the
            // owner must call it when the helper is no longer used.
            SubscribeEvent();
        }

        #endregion
        #region Methods

        protected virtual void OnResultTimeUnitChanged()
        {
            if (ResultTimeUnitChanged != null)
            {
                ResultTimeUnitChanged(this, EventArgs.Empty);
            }
        }

        private void SubscribeEvent()
        {
            IEventAggregator service = _unityContainer.Resolve<IEventAggregator>();
            service.GetEvent<AplusGlobalUnitSetChangedEvent>().Subscribe(OnAplusGlobalUnitSetChangedEvent);
        }

        public void UnsubscribeEvent()
        {
            IEventAggregator service = _unityContainer.Resolve<IEventAggregator>();
            service.GetEvent<AplusGlobalUnitSetChangedEvent>().Unsubscribe(OnAplusGlobalUnitSetChangedEvent);
        }

        private void OnAplusGlobalUnitSetChangedEvent(AplusGlobalUnitSetChangedEventArgs args)
        {
            // A global unit set change overrides any user choice with the new default time unit.
            ResetSelectedUnit();
        }

        private void RefreshUnitsList()
        {
            if (UnitsProvider == null)
            {
                return;
            }

            List<string> units = new List<string>();
            // Passes the row index rather than a fixed unit so the listed units follow the current
            // unit system setting.
            IEnumerable<string> providedUnits = UnitsProvider.GetUnitsList(TimeUnitRow);
            if (providedUnits != null)
            {
                // A null result from the provider leaves an empty list rather than a null one.
                units.AddRange(providedUnits);
            }
            UnitsList = units;
        }

        private void ResetSelectedUnit()
        {
            if (UnitsProvider == null)
            {
                return;
            }

            // Guards against a provider that was not yet resolvable when the constructor ran.
            if (UnitsList == null)
            {
                RefreshUnitsList();
            }
            SelectedUnit = UnitsProvider.GetDefaultDisplayUnits(TimeUnitRow);
        }

        /// <summary>
        /// Coalesces several SelectedUnit changes within one dispatcher pass into a single refresh;
        /// while an operation is pending, further calls do nothing.
        /// </summary>
        private void InvalidateResultTimeUnit()
        {
            if (_refreshResultOperation == null)
            {
                _refreshResultOperation = Dispatcher.BeginInvoke((Action)(() =>
                {
                    try
                    {
                        RefreshResultTimeUnit();
                    }
                    finally
                    {
                        // Cleared in finally so a failed refresh does not block every later
                        // refresh.
                        _refreshResultOperation = null;
                    }
                }));
            }
        }

        private void RefreshResultTimeUnit()
        {
            if (UnitsProvider == null)
            {
                return;
            }

            // Converting 1 SI unit of time gives the factor for the selected unit. For example, if
            // SI time is seconds and the selected unit is minutes, the factor is 1/60.
            double? value = UnitsProvider.ConvertFromSI(TimeUnitRow, 1, SelectedUnit);
            // When the conversion fails, the previous ResultTimeUnit is kept.
            if (value.HasValue)
            {
                ResultTimeUnit = new TimeUnitInfo(value.Value, SelectedUnit);
            }
        }

        #endregion
        #region Static Methods

        private static readonly DependencyPropertyKey UnitsListPropertyKey = DependencyProperty.RegisterReadOnly("UnitsList", typeof(IEnumerable<string>), typeof(TimeUnitHelper), new PropertyMetadata());

        /// <summary>
        /// Identifies the <see cref="UnitsList"/> dependency property
        /// </summary>
        public static readonly DependencyProperty UnitsListProperty = UnitsListPropertyKey.DependencyProperty;

        /// <summary>
        /// Identifies the <see cref="SelectedUnit"/> dependency property
        /// </summary>
        public static readonly DependencyProperty SelectedUnitProperty =
            DependencyProperty.Register(
                "SelectedUnit",
                typeof(string),
                typeof(TimeUnitHelper),
                new PropertyMetadata(OnSelectedUnitPropertyChanged));

        /// <summary>
        /// Assumes d is always a TimeUnitHelper, which holds because the property is registered
        /// only on this type.
        /// </summary>
        private static void OnSelectedUnitPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as TimeUnitHelper).InvalidateResultTimeUnit();
        }

        private static readonly DependencyPropertyKey ResultTimeUnitPropertyKey =
            DependencyProperty.RegisterReadOnly(
                "ResultTimeUnit",
                typeof(TimeUnitInfo),
                typeof(TimeUnitHelper),
                new PropertyMetadata(OnResultTimeUnitPropertyChanged));

        /// <summary>
        /// Identifies the <see cref="ResultTimeUnit"/> dependency property
        /// </summary>
        public static readonly DependencyProperty ResultTimeUnitProperty = ResultTimeUnitPropertyKey.DependencyProperty;

        private static void OnResultTimeUnitPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as TimeUnitHelper).OnResultTimeUnitChanged();
        }

        #endregion
    }
}

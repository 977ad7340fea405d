/*
 * Base class for two-state switch controls, holding a State dependency property and three bubbling
 * routed events. A subclass calls OnClicked, which computes the opposite state and raises
 * StateChanging so handlers may cancel. If no handler cancels, it sets State; in every case it
 * then raises Clicked. Setting State by any route fires the property-changed callback, which
 * raises StateChanged. That event therefore also follows direct assignments and bindings, not only
 * clicks.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.ActivationDashboard.Infrastructure.Controls
{
    /// <summary>
    /// This base class provides property-change and click notifications,
    /// for timing events (before and after state changing), utilizing
    /// WPF CLR Events.
    /// </summary>
    public abstract class OnOffControlBase : Control
    {
        #region Dependency Properties
        /// <summary>
        /// Starts Off. Every change of value, whether from a click or a direct set, goes through
        /// OnStatePropertyChanged.
        /// </summary>
        public static readonly DependencyProperty StateProperty =
            DependencyProperty.Register("State", typeof(OnOffState), typeof(OnOffControlBase),
                            new FrameworkPropertyMetadata(OnOffState.Off, OnStatePropertyChanged));
        #endregion

        #region Public Properties
        public OnOffState State
        {
            get => (OnOffState)GetValue(StateProperty);
            set => SetValue(StateProperty, value);
        }
        #endregion

        protected OnOffControlBase()
        {

        }

        /// <summary>
        /// Before the property changed
        /// Indicate the event will be triggered soon after.
        /// </summary>
        /// <param name="args"></param>
        protected virtual void OnStateChanging(PropertyChangingRoutedEventArgs<OnOffState> args)
        {
            // The args already carry StateChangingEvent, so raising them reaches the StateChanging
            // handlers. Those handlers can set Cancel before OnClicked reads it.
            RaiseEvent(args);
        }

        /// <summary>
        /// Indicate the event of which state has been changed.
        /// </summary>
        /// <param name="oldValue"></param>
        /// <param name="newValue"></param>
        protected virtual void OnStateChanged(OnOffState oldValue, OnOffState newValue)
        {
            // The routed args carry neither value; handlers that need the state must read State.
            RaiseEvent(new RoutedEventArgs(StateChangedEvent, this));
        }

        /// <summary>
        /// Indicate the Button has been clicked.
        /// </summary>
        protected virtual void OnClicked()
        {
            OnOffState oldValue = State;
            // Adds one and wraps modulo 2 on the underlying number, so 0 becomes 1 and 1 becomes
            // 0.
            OnOffState newValue = (OnOffState)((((int)oldValue) + 1) % 2);
            PropertyChangingRoutedEventArgs<OnOffState> args = new PropertyChangingRoutedEventArgs<OnOffState>(this, StateChangingEvent, oldValue, newValue);
            OnStateChanging(args);
            // If a handler set Cancel, the old state is kept.
            if (!args.Cancel)
            {
                State = newValue;
            }
            // Clicked is raised even when the change was cancelled. When it was not cancelled,
            // Clicked comes after StateChanged, because setting State runs the change callback at
            // once.
            RaiseEvent(new RoutedEventArgs(ClickedEvent, this));
        }

        /// <summary>
        /// Called only when the stored value actually changes, so setting State to its current
        /// value raises no StateChanged.
        /// </summary>
        private static void OnStatePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as OnOffControlBase).OnStateChanged((OnOffState)e.OldValue, (OnOffState)e.NewValue);
        }

        #region Event
        /// <summary>
        /// A routed-event wrapper: handlers are kept in the element's routed handler store, not in
        /// a delegate field.
        /// </summary>
        public event EventHandler<PropertyChangingRoutedEventArgs<OnOffState>> StateChanging
        {
            add
            {
                AddHandler(StateChangingEvent, value);
            }
            remove
            {
                RemoveHandler(StateChangingEvent, value);
            }
        }
        public static readonly RoutedEvent StateChangingEvent =
            EventManager.RegisterRoutedEvent("StateChanging", RoutingStrategy.Bubble, typeof(EventHandler<PropertyChangingRoutedEventArgs<OnOffState>>), typeof(OnOffControlBase));

        public event RoutedEventHandler StateChanged
        {
            add
            {
                AddHandler(StateChangedEvent, value);
            }
            remove
            {
                RemoveHandler(StateChangedEvent, value);
            }
        }
        public static readonly RoutedEvent StateChangedEvent =
            EventManager.RegisterRoutedEvent("StateChanged", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(OnOffControlBase));

        public event RoutedEventHandler Clicked
        {
            add
            {
                AddHandler(ClickedEvent, value);
            }
            remove
            {
                RemoveHandler(ClickedEvent, value);
            }
        }
        public static readonly RoutedEvent ClickedEvent =
            EventManager.RegisterRoutedEvent("Clicked", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(OnOffControlBase));
        #endregion
    }

    /// <summary>
    /// This provides related property and value when the state need to be changed.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class PropertyChangingRoutedEventArgs<T> : RoutedEventArgs
    {
        /// <summary>
        /// Set only through the constructor. Cancel is the one value that handlers may change.
        /// </summary>
        public T OldValue { get; private set; }
        public T NewValue { get; private set; }
        public bool Cancel { get; set; }
        public PropertyChangingRoutedEventArgs(object sender, RoutedEvent routedEvent, T oldValue, T newValue) : base(routedEvent, sender)
        {
            this.OldValue = oldValue;
            this.NewValue = newValue;
        }
    }
}

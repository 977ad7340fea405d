namespace BelneLia.Visualisation.Controls.Support
{
    using System;
    using System.Windows;
    using System.Windows.Data;

    /// <summary>
    /// Arguments that indicate the value of a dependency property
    /// has changed
    /// </summary>
    public class WatchedPropertyChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WatchedPropertyChangedEventArgs" /> class.
        /// </summary>
        public WatchedPropertyChangedEventArgs()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WatchedPropertyChangedEventArgs" /> class.
        /// </summary>
        /// <param name="property">The dependency property in question</param>
        /// <param name="oldValue">The original value of the property</param>
        /// <param name="newValue">The new value for the property</param>
        public WatchedPropertyChangedEventArgs(
            DependencyProperty property,
            object oldValue,
            object newValue)
        {
            this.Property = property;
            this.OldValue = oldValue;
            this.NewValue = newValue;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WatchedPropertyChangedEventArgs" /> class.
        /// </summary>
        /// <param name="args">The standard WPF event args</param>
        public WatchedPropertyChangedEventArgs(DependencyPropertyChangedEventArgs args)
        {
            this.Property = args.Property;
            this.OldValue = args.OldValue;
            this.NewValue = args.NewValue;
        }

        /// <summary>
        /// Gets or sets the property in question
        /// </summary>
        /// <value>a dependency property</value>
        public DependencyProperty Property { get; set; }

        /// <summary>
        /// Gets or sets the original value of the property
        /// </summary>
        /// <value>the original value</value>
        public object OldValue { get; set; }

        /// <summary>
        /// Gets or sets the new value for this property
        /// </summary>
        /// <value>the new value</value>
        public object NewValue { get; set; }
    }

    /// <summary>
    /// Creates an internal poperty bound to an object and property to watch
    /// and surfaces that property as a dependency property.
    /// This is used to bind to items and generate notifications when a third
    /// party control does not support or raise notifications
    /// </summary>
    /// <remarks>
    /// This Dependency object only implements a single dependency property
    /// and so may not be suitable for more complex cases
    /// </remarks>
    public class DependencyPropertyWatcher : DependencyObject
    {
        #region Dependency properties
        /// <summary>
        /// A corresponding dependency property that is kept
        /// up to date with the watched property
        /// </summary>
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
            "Value",
            typeof(object),
            typeof(DependencyPropertyWatcher),
            new PropertyMetadata(null, new PropertyChangedCallback(OnValuePropertyChanged)));
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="DependencyPropertyWatcher" /> class.
        /// </summary>
        /// <param name="watchObject">The object to watch</param>
        /// <param name="watchProperty">The dependecny property to watch</param>
        public DependencyPropertyWatcher(DependencyObject watchObject, DependencyProperty watchProperty)
        {
            this.WatchObject = watchObject;
            this.WatchProperty = watchProperty;

            // A OneWay binding copies the watched property into Value. SetBinding pushes the
            // current value at once. If that value is not null, the change callback runs inside
            // this constructor, before any handler can be attached, so the initial value is never
            // reported.
            Binding binding = new Binding
            {
                Source = watchObject,
                Path = new PropertyPath(watchProperty),
                Mode = BindingMode.OneWay,
            };

            BindingOperations.SetBinding(this, ValueProperty, binding);
        }

        /// <summary>
        /// Gets the source object being watched
        /// </summary>
        /// <value>a dependency object</value>
        public DependencyObject WatchObject
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the property being watched on the source object
        /// </summary>
        /// <value>a depednency property</value>
        public DependencyProperty WatchProperty
        {
            get;
            private set;
        }

        /// <summary>
        /// Occurs when the watched property has changed
        /// </summary>
        public event EventHandler<WatchedPropertyChangedEventArgs> PropertyChanged;

        /// <summary>
        /// Gets or sets the value of the watched property
        /// </summary>
        /// <value>any valid key</value>
        public object Value
        {
            get
            {
                return this.GetValue(ValueProperty);
            }

            set
            {
                // Assigning Value sets a local value, which removes the OneWay binding. From then
                // on the watcher stops following the source.
                this.SetValue(ValueProperty, value);
            }
        }

        /// <summary>
        /// Handles notifications of the watched property having changed
        /// </summary>
        /// <param name="d">The instance of DependencyPropertyWatcher that has raised the notification</param>
        /// <param name="args">Standard WPF event arguments</param>
        private static void OnValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            // WPF calls this only when the new value differs from the old one, so assigning an
            // equal value raises nothing. A null source value is indistinguishable from the
            // registered default.
            DependencyPropertyWatcher dpw = d as DependencyPropertyWatcher;

            if (dpw != null)
            {
                dpw.OnValueChanged(args.OldValue, args.NewValue);
            }
        }

        /// <summary>
        /// When overridden in a derived class, is invoked when the watched property changes
        /// </summary>
        /// <param name="oldValue">The original value</param>
        /// <param name="newValue">The new value</param>
        protected virtual void OnValueChanged(object oldValue, object newValue)
        {
            // A derived class that overrides this without calling the base stops the event.
            if (this.PropertyChanged != null)
            {
                // The sender passed to handlers is the watched object, not this watcher.
                this.PropertyChanged(
                    this.WatchObject,
                    new WatchedPropertyChangedEventArgs
                    {
                        Property = this.WatchProperty,
                        OldValue = oldValue,
                        NewValue = newValue,
                    });
            }
        }
    }
}

using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// The SimulatorStatusBox is a basic content control that also knows the status of the simulator.
    /// This allows it to be disabled it the simulator is running.
    /// </summary>
    public class SimulatorStatusBox : ContentControl, ISimulatorStatusReceiver
    {
        #region Public Attached Properties

        /// <summary>
        /// CheckSimulatorStatusProperty
        /// </summary>
        public static readonly DependencyProperty CheckSimulatorStatusProperty = DependencyProperty.RegisterAttached(
            "CheckSimulatorStatus", typeof(bool), typeof(SimulatorStatusBox), new FrameworkPropertyMetadata(OnCheckSimulatorStatusPropertyChanged));

        /// <summary>
        /// Throws for a null target; any UIElement may carry the flag, not only a
        /// SimulatorStatusBox.
        /// </summary>
        public static bool GetCheckSimulatorStatus(UIElement target)
        {
            if (target == null)
            {
                throw new System.ArgumentNullException(nameof(target));
            }

            return (bool)target.GetValue(CheckSimulatorStatusProperty);
        }

        /// <summary>
        /// Setting true binds the target's IsEnabled to the simulator state; setting false clears
        /// that binding.
        /// </summary>
        public static void SetCheckSimulatorStatus(UIElement target, bool value)
        {
            if (target == null)
            {
                throw new System.ArgumentNullException(nameof(target));
            }

            target.SetValue(CheckSimulatorStatusProperty, value);
        }

        #endregion Attached Properties

        #region Constructors

        /// <summary>
        /// Static constructor to override the default style key.
        /// </summary>
        static SimulatorStatusBox()
        {
            // Without this override the control would not pick up its own default style from the
            // theme and would render with the plain ContentControl template.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(SimulatorStatusBox), new FrameworkPropertyMetadata(typeof(SimulatorStatusBox)));
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// The status helper that contains the status information
        /// </summary>
        public SimulatorStatusHelperForControls SimulatorStatus => SimulatorStatusHelperForControls.Default;

        #endregion Properties

        #region Methods

        /// <summary>
        /// Handle dependency property change to setup a binding to the receiver
        /// </summary>
        /// <param name="d">The dependency object</param>
        /// <param name="e">The property change event args</param>
        private static void OnCheckSimulatorStatusPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The binding targets IsEnabled, which only UIElement defines, so other dependency
            // objects are ignored.
            if (!(d is UIElement target))
            {
                return;
            }

            // True makes IsEnabled the inverse of IsRunning on the shared helper, so the control
            // is disabled while a simulation runs. False clears the binding, which also drops any
            // local IsEnabled value set before it.
            if ((bool)e.NewValue)
            {
                // Setup a binding IsEnabled property.
                // Sets a reverse relationship with SimulationRunning
                BindingOperations.SetBinding(
                    target,
                    IsEnabledProperty,
                    new Binding
                    {
                        Source = SimulatorStatusHelperForControls.Default,
                        Path = new PropertyPath(nameof(SimulatorStatusHelperForControls.IsRunning)),
                        Converter = new BooleanInverseConverter(),
                        Mode = BindingMode.OneWay
                    });
            }
            else
            {
                // Turn off the binding and reset
                BindingOperations.ClearBinding(target, IsEnabledProperty);
            }
        }

        #endregion Methods
    }

    /// <summary>
    /// Basic inversion of a boolean value
    /// </summary>
    [ValueConversion(typeof(bool), typeof(bool))]
    public class BooleanInverseConverter : IValueConverter
    {
        #region Methods

        /// <summary>
        /// Behavior of convert is to inverse the passed boolean
        /// </summary>
        /// <param name="value">Current value</param>
        /// <param name="targetType">The target type, not used</param>
        /// <param name="parameter">Optional param, not used</param>
        /// <param name="culture">Culture for conversion, not used</param>
        /// <returns>The inverted value</returns>
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Anything that is not a bool, including null or UnsetValue, counts as false and so
            // converts to true. An element whose status cannot be read stays enabled.
            return (!(value as bool?).GetValueOrDefault());
        }

        /// <summary>
        /// Behavior of convert back is to inverse the passed boolean
        /// </summary>
        /// <param name="value">Current value</param>
        /// <param name="targetType">The target type, not used</param>
        /// <param name="parameter">Optional param, not used</param>
        /// <param name="culture">Culture for conversion, not used</param>
        /// <returns>The inverted value</returns>
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // ConvertBack behaves the same way, though the OneWay binding above never calls it.
            return (!(value as bool?).GetValueOrDefault());
        }

        #endregion Methods
    }
}

namespace BelneLia.LanroVex.MMControls
{
    using System.Text.RegularExpressions;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    /// <summary>
    /// It is a ready to use SpinBox (like a NumericUpDown) to interact with the user
    /// and providing a Numeric entry.
    /// The lower and upper limit can be set to avoid an out of range value.
    /// The step can be changed.
    /// </summary>
    public class NumericSpinBox : Control
    {
        /// <summary>
        /// Dependency property for <see cref="LowerLimit" />.
        /// </summary>
        public static readonly DependencyProperty LowerLimitProperty =
            DependencyProperty.Register(
                "LowerLimit",
                typeof(int?),
                typeof(NumericSpinBox),
                new FrameworkPropertyMetadata(null));

        /// <summary>
        /// Dependency property for <see cref="UpperLimit" />.
        /// </summary>
        public static readonly DependencyProperty UpperLimitProperty =
            DependencyProperty.Register(
                "UpperLimit",
                typeof(int?),
                typeof(NumericSpinBox),
                new FrameworkPropertyMetadata(null));

        /// <summary>
        /// Dependency property for <see cref="SpinStepSize" />.
        /// </summary>
        public static readonly DependencyProperty SpinStepSizeProperty =
            DependencyProperty.Register(
                "SpinStepSize",
                typeof(int),
                typeof(NumericSpinBox),
                new FrameworkPropertyMetadata(1));

        /// <summary>
        /// Dependency property for <see cref="Value" />.
        /// </summary>
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register(
                "Value",
                typeof(int?),
                typeof(NumericSpinBox),
                new FrameworkPropertyMetadata(0));

        /// <summary>
        /// RoutedCommand used to spin the spin box up.
        /// </summary>
        private static RoutedCommand _spinUpCommand;

        /// <summary>
        /// RoutedCommand used to spin the spin box down.
        /// </summary>
        private static RoutedCommand _spinDownCommand;

        /// <summary>
        /// Gets or sets the lower limit.
        /// </summary>
        /// <value>The lower limit.</value>
        public int? LowerLimit
        {
            get
            {
                return (int?)this.GetValue(LowerLimitProperty);
            }

            set
            {
                this.SetValue(LowerLimitProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the upper limit.
        /// </summary>
        /// <value>The upper limit.</value>
        public int? UpperLimit
        {
            get
            {
                return (int?)this.GetValue(UpperLimitProperty);
            }

            set
            {
                this.SetValue(UpperLimitProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the size of the spin step.
        /// </summary>
        /// <value>The spin step size.</value>
        public int SpinStepSize
        {
            get
            {
                return (int)this.GetValue(SpinStepSizeProperty);
            }

            set
            {
                this.SetValue(SpinStepSizeProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets value of numeric that is shown in the SpinBox.
        /// </summary>
        /// <value>The value.</value>
        public int? Value
        {
            get
            {
                return (int?)this.GetValue(ValueProperty);
            }

            set
            {
                this.SetValue(ValueProperty, value);
            }
        }

        #region Methods

        /// <summary>
        /// When overridden in a derived class, is invoked whenever application code or internal processes (such as a rebuilding layout pass) call <see cref="M:System.Windows.Controls.Control.ApplyTemplate"/>. In simplest terms, this means the method is called just before a UI element displays in an application. For more information, see Remarks.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Without a PART_TextBox in the template, typed text is not filtered. Each template
            // application hooks the new text box, and a replaced one keeps its handler.
            TextBox textBox = Template.FindName("PART_TextBox", this) as TextBox;
            if (textBox != null)
            {
                textBox.PreviewTextInput += new TextCompositionEventHandler(this.textBox_PreviewTextInput);
            }
        }

        private void textBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Empty composition text has nothing to validate and is let through.
            if (string.IsNullOrEmpty(e.Text))
            {
                return;
            }

            // Any non-digit rejects the whole input, so minus signs, separators and spaces cannot
            // be typed; negative values are reachable only by spinning or by setting Value. In
            // .NET, \d also covers non-ASCII decimal digits.
            if (Regex.IsMatch(e.Text, @"\D"))
            {
                e.Handled = true;
            }
        }
        #endregion

        #region SpinUpCommand Property

        /// <summary>
        /// Returns the command used to spin the spin box up.
        /// </summary>
        /// <value>The spin up command.</value>
        public static RoutedCommand SpinUpCommand
        {
            get
            {
                return _spinUpCommand;
            }
        }

        #endregion

        #region SpinDownCommand Property

        /// <summary>
        /// Returns the command used to spin the spin box down.
        /// </summary>
        /// <value>The spin down command.</value>
        public static RoutedCommand SpinDownCommand
        {
            get
            {
                return _spinDownCommand;
            }
        }

        #endregion

        /// <summary>
        /// Initializes static members of the <see cref="NumericSpinBox"/> class.
        /// </summary>
        static NumericSpinBox()
        {
            // Add handlers for ComponentCommands
            _spinUpCommand = new RoutedCommand("SpinUpCommand", typeof(NumericSpinBox));
            // Both commands must exist before the class bindings below read them through
            // SpinUpCommand and SpinDownCommand.
            _spinDownCommand = new RoutedCommand("SpinDownCommand", typeof(NumericSpinBox));

            DefaultStyleKeyProperty.OverrideMetadata(
                typeof(NumericSpinBox), new FrameworkPropertyMetadata(typeof(NumericSpinBox)));

            // Class bindings serve every instance, so a template only has to issue the commands;
            // the handlers get the spin box as sender.
            CommandManager.RegisterClassCommandBinding(typeof(NumericSpinBox),
                new CommandBinding(
                    SpinUpCommand,
                    new ExecutedRoutedEventHandler(OnSpinUp)));

            CommandManager.RegisterClassCommandBinding(typeof(NumericSpinBox),
                new CommandBinding(
                    SpinDownCommand,
                    new ExecutedRoutedEventHandler(OnSpinDown)));
        }

        #region Command Handlers
        /// <summary>Handles the spin up command.</summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">An <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private static void OnSpinUp(object sender, ExecutedRoutedEventArgs e)
        {
            NumericSpinBox number = sender as NumericSpinBox;
            // A null Value blocks spinning in both directions until a number is entered.
            if (!number.Value.HasValue)
            {
                return;
            }

            // Limits are checked only here and in OnSpinDown; a typed value or a Value set in code
            // is not clamped. A zero step leaves Value unchanged.
            if (number.UpperLimit.HasValue)
            {
                // test whether the increment does not overshoot the limit
                if ((number.Value + number.SpinStepSize) <= number.UpperLimit)
                {
                    // An overshooting step is refused, not clamped: Value 8, step 5, UpperLimit 10
                    // leaves 8. A Value already above the limit cannot spin up.
                    number.Value = number.Value + number.SpinStepSize;
                }
            }
            else
            {
                // With no upper bound and default unchecked arithmetic, int.MaxValue plus a step
                // wraps to a negative value.
                number.Value = number.Value + number.SpinStepSize;
            }
        }

        /// <summary>Handles the spin down command.</summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">An <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private static void OnSpinDown(object sender, ExecutedRoutedEventArgs e)
        {
            NumericSpinBox number = sender as NumericSpinBox;
            if (!number.Value.HasValue)
            {
                return;
            }

            if (number.LowerLimit.HasValue)
            {
                // test whether the decrement does not overshoot the limit
                if ((number.Value - number.SpinStepSize) >= number.LowerLimit)
                {
                    // Same rule downward: Value 3, step 5, LowerLimit 0 leaves 3, and a Value
                    // below the limit cannot spin down.
                    number.Value = number.Value - number.SpinStepSize;
                }
            }
            else
            {
                number.Value = number.Value - number.SpinStepSize;
            }
        }
        #endregion        
    }
}

namespace BelneLia.LanroVex.Infrastructure
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;

    /// <summary>
    /// A class which stores all attached properties.
    /// </summary>
    public class AttachedProperties : DependencyObject
    {
        #region IsTextBindingTriggerWithPropertyChange Attached Property

        /// <summary>
        /// Gets the attached property: IsTextBindingTriggerWithPropertyChange.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <returns>Whether or not it's have property changed to determine the update source for text binding</returns>
        public static bool GetIsTextBindingTriggerWithPropertyChange(DependencyObject obj)
        {
            // obj must not be null. Unset, the value is false from the metadata default.
            return (bool)obj.GetValue(IsTextBindingTriggerWithPropertyChangeProperty);
        }

        /// <summary>
        /// Sets the attached property: IsTextBindingTriggerWithPropertyChange.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <param name="value">Whether the text binding should update its source on every property change.</param>
        public static void SetIsTextBindingTriggerWithPropertyChange(DependencyObject obj, bool value)
        {
            obj.SetValue(IsTextBindingTriggerWithPropertyChangeProperty, value);
        }

        /// <summary>
        /// Update the textbox binding trigger to UpdateSourceTrigger.PropertyChanged.
        /// Differs from other UpdateTriggers, this one update source every time a user types something.
        /// Can be useful to determine if there is some dependent properties of this text.
        /// </summary>
        /// <param name="d">The dependency object</param>
        /// <param name="e">The event args</param>
        private static void IsTextBindingTriggerWithPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var tb = d as TextBox;
            // Only a TextBox is affected; on any other element the flag is stored but does
            // nothing.
            if (tb == null)
            {
                return;
            }

            // Update binding only when the value is set to true
            if ((bool)e.NewValue)
            {
                // The handler is never removed: setting the flag back to false keeps it, and
                // setting true again adds another one. Waiting for Loaded lets the Text binding
                // exist before it is copied, whatever order the markup sets them in.
                tb.Loaded += (object o, RoutedEventArgs e1) =>
                {
                    // The binding is replaced each time the text box is loaded.
                    SetBindingTrigger(tb);
                };
            }
        }

        /// <summary>
        /// Set the binding trigger for a text box to have PropertyChanged validation mode.
        /// </summary>
        /// <param name="tb">a text Box with binding</param>
        private static void SetBindingTrigger(TextBox tb)
        {
            if (tb != null)
            {
                BindingExpression be = tb.GetBindingExpression(TextBox.TextProperty);
                if (be != null)
                {
                    if (be.ParentBinding != null)
                    {
                        // A binding in use cannot be changed, so a copy is made with only the
                        // trigger altered. Only the settings listed here carry over; anything else
                        // on the original binding is not copied.
                        var bindingCopy = new Binding
                        {
                            Converter = be.ParentBinding.Converter,
                            ConverterParameter = be.ParentBinding.ConverterParameter,
                            Mode = be.ParentBinding.Mode,
                            NotifyOnSourceUpdated = be.ParentBinding.NotifyOnSourceUpdated,
                            NotifyOnTargetUpdated = be.ParentBinding.NotifyOnTargetUpdated,
                            NotifyOnValidationError = be.ParentBinding.NotifyOnValidationError,
                            Path = be.ParentBinding.Path,
                            UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
                            StringFormat = be.ParentBinding.StringFormat,
                            FallbackValue = be.ParentBinding.FallbackValue,
                            TargetNullValue = be.ParentBinding.TargetNullValue,
                            ConverterCulture = be.ParentBinding.ConverterCulture,
                            ValidatesOnDataErrors = be.ParentBinding.ValidatesOnDataErrors,
                            ValidatesOnExceptions = be.ParentBinding.ValidatesOnExceptions,
                            XPath = be.ParentBinding.XPath
                        };

                        foreach (var rule in be.ParentBinding.ValidationRules)
                        {
                            bindingCopy.ValidationRules.Add(rule);
                        }

                        // A binding may name only one of ElementName, Source or RelativeSource, so the
                        // first one present wins. With none of them, the copy keeps using the
                        // inherited DataContext.
                        if (be.ParentBinding.ElementName != null)
                        {
                            bindingCopy.ElementName = be.ParentBinding.ElementName;
                        }
                        else if (be.ParentBinding.Source != null)
                        {
                            bindingCopy.Source = be.ParentBinding.Source;
                        }
                        else if (be.ParentBinding.RelativeSource != null)
                        {
                            bindingCopy.RelativeSource = be.ParentBinding.RelativeSource;
                        }

                        tb.SetBinding(TextBox.TextProperty, bindingCopy);
                        // Pushes the current source value into the box straight away.
                        tb.GetBindingExpression(TextBox.TextProperty).UpdateTarget();
                    }
                }
            }
        }

        /// <summary>
        /// Identifies the IsTextBindingTriggerWithPropertyChange dependency property.
        /// </summary>
        public static readonly DependencyProperty IsTextBindingTriggerWithPropertyChangeProperty =
            DependencyProperty.RegisterAttached(
                "IsTextBindingTriggerWithPropertyChange",
                typeof(bool),
                typeof(AttachedProperties),
                new PropertyMetadata(false, new PropertyChangedCallback(AttachedProperties.IsTextBindingTriggerWithPropertyChanged)));

        #endregion
    }
}

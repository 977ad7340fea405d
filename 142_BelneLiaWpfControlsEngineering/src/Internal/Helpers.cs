/*
 * Internal helpers for the engineering editor controls, plus a converter that swaps the decimal
 * point for the system decimal symbol. UpdateVariableRelativeBinding keeps one self-relative
 * binding on a target property in step with whether the element's source properties expose a given
 * variable property. The caller must store the returned Binding and pass it back as
 * existingBinding on the next call, because mismatch detection compares against that object. The
 * prompt factories collect element state into a MultiBinding for the prompt converters. The key
 * helpers filter keystrokes by mask and run clipboard commands from key gestures.
 */
#region Using Directives
using System;
using System.ComponentModel;
using System.Text;
using System.Security;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using Infragistics.Windows.Editors;
using System.Windows.Controls;
using BelneLia.WpfControls.Engineering.Properties;
#endregion


namespace BelneLia.WpfControls.Engineering.Internal
{
    using BelneLia.WpfControls.Engineering;

    /// <summary>
    /// Helper class for control
    /// </summary>
    internal static class Helpers
    {
        /// <summary>
        /// Create variable relative binding. Existing binding is cleared, if not match with variable. New binding is created, if can't find one or when it's cleared. 
        /// </summary>
        /// <param name="sourceProperties">Source properties for variable property descriptor</param>
        /// <param name="element">Element used to set dependency property</param>
        /// <param name="targetProperty">Dependency property target</param>
        /// <param name="variableSourceProperty">Property path to variable source</param>
        /// <param name="variableProperty">The name of variable property</param>
        /// <param name="bindingMode">The mode of binding</param>
        /// <param name="trigger">The <see cref="System.Windows.Data.UpdateSourceTrigger"/> of binding</param>
        /// <param name="existingBinding">The existing binding</param>
        /// <param name="converter">Value converter</param>
        /// <returns>The bindings active after calling method</returns>
        public static Binding UpdateVariableRelativeBinding(PropertyDescriptorCollection sourceProperties, DependencyObject element, DependencyProperty targetProperty, String variableSourceProperty,
            string variableProperty, BindingMode bindingMode, UpdateSourceTrigger trigger, Binding existingBinding, IValueConverter converter)
        {
            // Find is called with ignoreCase false, so only an exact-case name counts. A null
            // collection counts as no property, which sends control to the branch that clears any
            // existing binding.
            bool hasProperty = sourceProperties != null && sourceProperties.Find(variableProperty, false) != null;
            if (hasProperty)
            {
                // A read-only source property cannot take writes, so TwoWay or OneWayToSource is
                // lowered to OneWay. The lowered mode is the one compared against the existing
                // binding below.
                if (bindingMode != BindingMode.OneWay && sourceProperties.Find(variableProperty, false).IsReadOnly)
                {
                    bindingMode = BindingMode.OneWay;
                }

                // Builds "<variableSourceProperty>.<variableProperty>". For example, "Variable"
                // and "Value" give "Variable.Value", which is resolved against the element itself
                // through RelativeSource.Self.
                StringBuilder fullPath = new StringBuilder(variableSourceProperty + ".");
                fullPath.Append(variableProperty);
                String fullPathStr = fullPath.ToString();

                if (existingBinding != null)
                {
                    // Mode, path and trigger are compared, but the converter is not. Passing only
                    // a different converter therefore keeps the old binding.
                    if (existingBinding.Mode != bindingMode ||
                        existingBinding.Path.Path != fullPathStr ||
                        existingBinding.UpdateSourceTrigger != trigger)
                    {
                        // The old binding is cleared and the local is nulled so the next block
                        // attaches a fresh binding with the current settings.
                        BindingOperations.ClearBinding(element, targetProperty);
                        existingBinding = null;
                    }
                }

                if (existingBinding == null)
                {
                    existingBinding = new Binding
                    {
                        RelativeSource = RelativeSource.Self,
                        Path = new PropertyPath(fullPathStr),
                        Mode = bindingMode,
                        UpdateSourceTrigger = trigger,
                        Converter = converter
                    };

                    BindingOperations.SetBinding(element, targetProperty, existingBinding);
                }
            }
            else if (existingBinding != null)
            {
                // When the variable property is absent, the previous binding is removed so the
                // target stops following a path that no longer resolves. Null is returned to the
                // caller in this case.
                BindingOperations.ClearBinding(element, targetProperty);
                existingBinding = null;
            }

            // Returns the binding now set on the target, or null if none is set. The caller keeps
            // it for the next call.
            return existingBinding;
        }

        /// <summary>
        /// Returns true only when the element is non-null, both properties are the same,
        /// testBinding is non-null, and the binding currently on the element is that same object.
        /// </summary>
        internal static bool PropertyAndBindingMatch(DependencyObject element, DependencyProperty property,
            DependencyProperty testProperty, BindingBase testBinding)
        {
            if (element == null || property != testProperty || testBinding == null)
            {
                return false;
            }

            return BindingOperations.GetBindingBase(element, property) == testBinding;
        }


        /// <summary>
        /// The AesControlPromptConverter receives the eight values in this fixed order, so adding
        /// or reordering bindings shifts its input indexes. The fifth binding has no path and
        /// passes the element itself. An empty string is shown when the binding fails.
        /// </summary>
        internal static BindingBase CreatePromptBindingForXam(UIElement element)
        {
            return new MultiBinding
            {
                Bindings =
                {
                    new Binding { Source = element, Path = new PropertyPath("Variable.VariablePrompt") },
                    new Binding { Source = element, Path = new PropertyPath("Variable.DisabledPrompt") },
                    new Binding { Source = element, Path = new PropertyPath("IsEnabled") },
                    new Binding { Source = element, Path = new PropertyPath("IsMMEnabled") },
                    new Binding { Source = element },
                    new Binding { Source = element, Path = new PropertyPath("Variable.LowerLimit") },
                    new Binding { Source = element, Path = new PropertyPath("Variable.UpperLimit") },
                    new Binding { Source = element, Path = new PropertyPath("Variable.IsReadOnly") }
                },

                Converter = new AesControlPromptConverter(),
                Mode = BindingMode.OneWay,
                FallbackValue = string.Empty
            };
        }

        // For XamCombo, we need to use Value property, rather than SelectedItem.
        internal static BindingBase CreatePromptBindingForXamCombo(UIElement element)
        {
            // Same first five slots as the general prompt binding. The sixth slot is
            // Variable.Value, which AesComboPromptConverter receives last.
            return new MultiBinding
            {
                Bindings =
                {
                    new Binding { Source = element, Path = new PropertyPath("Variable.VariablePrompt") },
                    new Binding { Source = element, Path = new PropertyPath("Variable.DisabledPrompt") },
                    new Binding { Source = element, Path = new PropertyPath("IsEnabled") },
                    new Binding { Source = element, Path = new PropertyPath("IsMMEnabled") },
                    new Binding { Source = element },
                    new Binding { Source = element, Path = new PropertyPath("Variable.Value") }
                },

                Converter = new AesComboPromptConverter(),
                Mode = BindingMode.OneWay,
                FallbackValue = string.Empty
            };
        }

        /// <summary>
        /// By default only read-only editors are handled, so clipboard shortcuts still work when
        /// typing is blocked. Passing false applies the same handling to editable editors.
        /// </summary>
        internal static void TriggerCommands(this ValueEditor editor, KeyboardEventArgs args, bool onlyWhenReadonly = true)
        {
            if (onlyWhenReadonly && !editor.IsReadOnly)
            {
                return;
            }

            TryTriggerCommand(editor, ApplicationCommands.Cut, args);
            TryTriggerCommand(editor, ApplicationCommands.Copy, args);
            TryTriggerCommand(editor, ApplicationCommands.Paste, args);
        }

        private static void TryTriggerCommand(IInputElement element, RoutedCommand command, InputEventArgs args)
        {
            // Only KeyGesture entries are checked. The first matching gesture runs the command on
            // the element, marks the event handled and stops, so one call runs the command at most
            // once.
            foreach (var gesture in command.InputGestures)
            {
                KeyGesture kg = gesture as KeyGesture;

                if (kg != null && kg.Matches(element, args))
                {
                    command.Execute(null, element);
                    args.Handled = true;
                    break;
                }
            }
        }

        /// <summary>
        /// The three overloads differ only in the control type and forward the control's Mask.
        /// </summary>
        public static void ProcessKeyInput(AesXamValueEdit control, KeyEventArgs keyEventArgs)
        {
            ProcessKeyInputInternal(control.Mask, keyEventArgs);
        }

        public static void ProcessKeyInput(AesXamComboEdit control, KeyEventArgs keyEventArgs)
        {
            ProcessKeyInputInternal(control.Mask, keyEventArgs);
        }

        public static void ProcessKeyInput(AesTextEdit control, KeyEventArgs keyEventArgs)
        {
            ProcessKeyInputInternal(control.Mask, keyEventArgs);
        }

        private static void ProcessKeyInputInternal(AesMaskOption mask, KeyEventArgs e)
        {
            // Navigation, commit, escape, deletion and function keys always pass through, whatever
            // the mask is.
            if (e.Key == Key.Escape || e.Key == Key.Tab || e.Key == Key.Return || (e.Key >= Key.F1 && e.Key <= Key.F24)
                || e.Key == Key.Up || e.Key == Key.Down || e.Key == Key.Left || e.Key == Key.Right
                || e.Key == Key.Back || e.Key == Key.Delete)
            {
                return;
            }

            // Null means the mask puts no limit on keys. Only the Integer mask sets a value.
            bool? handledkey;
            handledkey = null;
            if (mask == AesMaskOption.Integer)
            {
                // Under Integer, digits from the main row and the keypad pass, as do the plus and
                // minus keys. Any other key, for example A, gives false.
                if (e.Key == Key.OemMinus || e.Key == Key.OemPlus || e.Key == Key.Add || e.Key == Key.Subtract
                    || (e.Key >= Key.D0 && e.Key <= Key.D9) || (e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9))
                {
                    handledkey = true;
                }
                else
                {
                    handledkey = false;
                }
            }

            // Marking a key handled here stops the editor from receiving it.
            if (handledkey.HasValue && !handledkey.Value)
            {
                e.Handled = true;
            }

            // the current system decimal is not ".", but can't get Key.OemPeriod or Key.Decimal because defaultkey is US keyboard.
            // so we need to get OriginalSource and raise a new event with current system decimal
            if (e.Key == Key.Decimal && MaskingAndValidatingHelper.GetSystemDecimalSymbol() != ".")
            {
                // OriginalSource is used so the text reaches the innermost element. If that source
                // is not an IInputElement, the keypad decimal key passes through unchanged.
                IInputElement source = e.OriginalSource as IInputElement;

                if (source != null)
                {
                    // Raises TextInput carrying the system decimal symbol, for example ",", in
                    // place of the keypad key's default character.
                    source.RaiseEvent(
                        new TextCompositionEventArgs(
                            e.Device,
                            new TextComposition(InputManager.Current, source, MaskingAndValidatingHelper.GetSystemDecimalSymbol())) { RoutedEvent = UIElement.TextInputEvent });
                    // Handled keeps the original keypad key from also inserting its own character
                    // after the substituted symbol.
                    e.Handled = true;
                }
            }
        }
    }    

    /// <summary>
    /// Reveres the value displyed on views
    /// </summary>
    public class DoubleValueDisplayedAsStringConverter : IValueConverter
    {
        /// <summary>
        /// Revert the value
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Null, empty and non-string values are returned as they are. For example, a boxed
            // double 1.5 passes through untouched.
            if(value == null || String.IsNullOrEmpty(value.ToString()) || value.GetType() != typeof(string)) {
                return value;
            }

            var systemDecimalSymbol = MaskingAndValidatingHelper.GetSystemDecimalSymbol();
            if (systemDecimalSymbol != ".")
            {
                // Every "." is replaced. With "," as the system symbol, "3.25" becomes "3,25".
                return (value as string).Replace(".", systemDecimalSymbol);
            }

            return value;
        }

        /// <summary>
        /// Convert to value in proper format
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Uses the same pass-through rules as Convert, so only non-empty strings are
            // rewritten.
            if (value == null || String.IsNullOrEmpty(value.ToString()) || value.GetType() != typeof(string))
            {
                return value;
            }

            var systemDecimalSymbol = MaskingAndValidatingHelper.GetSystemDecimalSymbol();
            if (systemDecimalSymbol != ".")
            {
                // Reverses Convert: with ",", "3,25" becomes "3.25". Every occurrence of the
                // system symbol is replaced.
                return (value as string).Replace(systemDecimalSymbol, ".");
            }

            return value;
        }
    }
}

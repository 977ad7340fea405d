using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// Visualizes variable whose value type is <see cref="Double"/>.
    /// </summary>
    /// <remarks>
    /// AesSlider only handles <see cref="AesVariable"/> with value of <see cref="Double"/>. <br />
    /// For other value types, use <see cref="AesXamValueEdit"/> instead.
    /// </remarks>
    public class AesSlider : AesValueControlBase
    {
        #region Dependency Properties

        /// <summary>
        /// Identifies <see cref="Minimum" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty MinimumProperty
               = DependencyProperty.Register("Minimum", typeof(double), typeof(AesSlider));

        /// <summary>
        /// Identifies <see cref="Maximum" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty MaximumProperty
            = DependencyProperty.Register("Maximum", typeof(double), typeof(AesSlider));

        /// <summary>
        /// Identifies <see cref="TickPlacement" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty TickPlacementProperty
            = DependencyProperty.Register("TickPlacement", typeof(TickPlacement), typeof(AesSlider), new UIPropertyMetadata(TickPlacement.BottomRight));

        #endregion Dependency Properties

        #region Public Properties
        /// <summary>
        /// Gets or sets a value that indicates the minimum allowed value of slider.
        /// </summary>
        public double Minimum
        {
            get
            {
                // The property is registered without metadata, so Minimum and Maximum both default
                // to 0 until set or bound.
                return (double)GetValue(MinimumProperty);
            }
            set
            {
                SetValue(MinimumProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a value that indicates the maximum allowed value of slider.
        /// </summary>
        public double Maximum
        {
            get
            {
                return (double)GetValue(MaximumProperty);
            }
            set
            {
                SetValue(MaximumProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a value that describes how to draw tick marks.
        /// </summary>
        public TickPlacement TickPlacement
        {
            get
            {
                return (TickPlacement)GetValue(TickPlacementProperty);
            }
            set
            {
                SetValue(TickPlacementProperty, value);
            }
        }

        #endregion Public Properties

        #region Constructors

        static AesSlider()
        {
            // Points the default style at this type so its own theme template is applied.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(AesSlider), new FrameworkPropertyMetadata(typeof(AesSlider)));
        }

        /// <summary>
        /// Initializes a new instance of <see cref="AesSlider" />.
        /// </summary>
        public AesSlider()
        {
            // Replaces the helper's Prompt entry with this control's multi-binding on every
            // construction. First throws when no entry targets PromptProperty, so the list must
            // already hold one.
            AutoBindControlHelper.ExtraAutoBindingItems.Remove(AutoBindControlHelper.ExtraAutoBindingItems.First(x => ReferenceEquals(x.TargetProperty, PromptProperty)));
            AutoBindControlHelper.ExtraAutoBindingItems.Add(new ExtraAutoBindingItem(PromptProperty, VariableProperty, CreatePromptBinding(this)));
        }

        /// <summary>
        /// Creates a binding for current target property to the compbined prompt of current variable.
        /// </summary>
        /// <param name="element">The target element.</param>
        /// <returns>A newly created binding.</returns>
        internal static BindingBase CreatePromptBinding(UIElement element)
        {
            // Values reach AesControlPromptConverter in the order listed: variable prompt,
            // disabled prompt, IsEnabled, IsMMEnabled, then the element itself from the path-less
            // binding. Reordering changes what the converter reads. The empty-string fallback
            // applies when the binding cannot produce a value.
            return new MultiBinding
            {
                Bindings =
                {
                    new Binding("Variable.VariablePrompt")
                    {
                        Source = element
                    },
                    new Binding("Variable.DisabledPrompt")
                    {
                        Source = element
                    },
                    new Binding("IsEnabled")
                    {
                        Source = element
                    },
                    new Binding("IsMMEnabled")
                    {
                        Source = element
                    },
                    new Binding
                    {
                        Source = element
                    }
                },
                Converter = new AesControlPromptConverter(),
                Mode = BindingMode.OneWay,
                FallbackValue = string.Empty
            };
        }
        #endregion

        #region clear/copy/paste implementation of AesSlider

        /// <summary>
        /// Written by OnCanPaste and read by OnPaste, so paste applies the number parsed at the
        /// last CanExecute query.
        /// </summary>
        double result;

        /// <summary>
        /// Called on Clear command.
        /// </summary>
        /// <param name="e">The <see cref="ExecutedRoutedEventArgs" /> instance containing the event data.</param>
        protected override void OnClear(ExecutedRoutedEventArgs e)
        {
            // Clearing sets Value to null.
            Value = null;
        }

        /// <summary>
        /// Called on query of whether the Clear command can be executed.
        /// </summary>
        /// <param name="e">The <see cref="CanExecuteRoutedEventArgs" /> instance containing the event data.</param>
        protected override void OnCanClear(CanExecuteRoutedEventArgs e)
        {
            //**clear value, restore value to value having been calculated. User will feel it has been restored to default value.
            if (!IsMMEnabled || IsReadOnly || Variable == null)
            {
                e.CanExecute = false;
            }
            else
            {
                e.CanExecute = true;
            }
        }

        /// <summary>
        /// Determines whether the Paste command can be executed.
        /// </summary>
        /// <param name="e">The <see cref="CanExecuteRoutedEventArgs" /> instance containing the event data.</param>
        protected override void OnCanPaste(CanExecuteRoutedEventArgs e)
        {
            if (IsEnabled && IsMMEnabled && !IsReadOnly)
            {
                var text = ClipboardWrapper.GetData(DataFormats.Text) as string;
                // Paste is offered only when the clipboard text parses as a double in the current
                // culture. TryParse leaves 0 in result on failure, but CanExecute is then false.
                e.CanExecute = text != null && double.TryParse(text, out result);
            }
            else
            {
                e.CanExecute = false;
            }
        }

        /// <summary>
        /// Called on Paste command.
        /// </summary>
        /// <param name="e">The <see cref="ExecutedRoutedEventArgs" /> instance containing the event data.</param>
        protected override void OnPaste(ExecutedRoutedEventArgs e)
        {
            Value = result;
        }

        #endregion
    }
}

/*
 * A two-thumb slider whose range is Minimum (default 0.0) and Maximum (default 10.0), with a
 * value, variable object, variable path and prompt for each of the top and bottom thumbs. The
 * static constructor registers every dependency property and redirects the default style key, so
 * all property identifiers exist before any instance is built. Each instance then adds two prompt
 * bindings from CreatePromptBinding, pairing each prompt property with its variable property. The
 * two overrides give the base class its lists: path property to variable property, and variable
 * property to value property through the member "Value".
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Data;
using BelneLia.WpfControls.Engineering;
using System.Windows.Threading;

namespace BelneLia.WpfControls.Engineering
{
    public class AesDoubleSlider : AesAutoBindControlBase
    {
        /// <summary>
        /// Assigned in the static constructor rather than inline; the instance constructor reads
        /// TopPromptProperty, TopVariableProperty and their bottom twins, which the static
        /// constructor has already set.
        /// </summary>
        public static readonly DependencyProperty MinimumProperty;
        public static readonly DependencyProperty MaximumProperty;
        public static readonly DependencyProperty TopValueProperty;
        public static readonly DependencyProperty BottomValueProperty;
        public static readonly DependencyProperty TopVariableProperty;
        public static readonly DependencyProperty BottomVariableProperty;
        public static readonly DependencyProperty TopVariablePathProperty;
        public static readonly DependencyProperty BottomVariablePathProperty;
        public static readonly DependencyProperty TopPromptProperty;
        public static readonly DependencyProperty BottomPromptProperty;

        /// <summary>
        /// Minimum and Maximum have no coercion or validation callback, so this control does not
        /// itself keep Minimum at or below Maximum.
        /// </summary>
        public double Minimum
        {
            get
            {
                return (double)GetValue(MinimumProperty);
            }
            set
            {
                SetValue(MinimumProperty, value);
            }
        }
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
        /// Registered with no default, so TopValue is null until something sets it;
        /// GenerateVariableToValueBindingItems pairs it with the "Value" member of TopVariable.
        /// </summary>
        public object TopValue
        {
            get
            {
                return GetValue(TopValueProperty);
            }
            set
            {
                SetValue(TopValueProperty, value);
            }
        }
        public object BottomValue
        {
            get
            {
                return GetValue(BottomValueProperty);
            }
            set
            {
                SetValue(BottomValueProperty, value);
            }
        }

        /// <summary>
        /// The prompt bindings read this object's VariablePrompt and DisabledPrompt members by
        /// path, so a variable without them yields the fallback prompt.
        /// </summary>
        public object TopVariable
        {
            get
            {
                return GetValue(TopVariableProperty);
            }
            set
            {
                SetValue(TopVariableProperty, value);
            }
        }
        public object BottomVariable
        {
            get
            {
                return GetValue(BottomVariableProperty);
            }
            set
            {
                SetValue(BottomVariableProperty, value);
            }
        }

        /// <summary>
        /// NeverLocalize keeps localization tools from translating the path text, which must match
        /// a member name exactly.
        /// </summary>
        [Localizability(LocalizationCategory.NeverLocalize)]
        public string TopVariablePath
        {
            get
            {
                // The registration gives no default, so the value is null until a path is set.
                return (string)GetValue(TopVariablePathProperty);
            }
            set
            {
                SetValue(TopVariablePathProperty, value);
            }
        }
        [Localizability(LocalizationCategory.NeverLocalize)]
        public string BottomVariablePath
        {
            get
            {
                return (string)GetValue(BottomVariablePathProperty);
            }
            set
            {
                SetValue(BottomVariablePathProperty, value);
            }
        }
        /// <summary>
        /// Target of the prompt multi-binding that the constructor registers against
        /// TopVariableProperty.
        /// </summary>
        public string TopPrompt
        {
            get
            {
                return (string)GetValue(TopPromptProperty);
            }
            set
            {
                SetValue(TopPromptProperty, value);
            }
        }
        public string BottomPrompt
        {
            get
            {
                return (string)GetValue(BottomPromptProperty);
            }
            set
            {
                SetValue(BottomPromptProperty, value);
            }
        }

        static AesDoubleSlider()
        {
            MinimumProperty = DependencyProperty.Register("Minimum", typeof(double), typeof(AesDoubleSlider), new FrameworkPropertyMetadata(0.0));
            MaximumProperty = DependencyProperty.Register("Maximum", typeof(double), typeof(AesDoubleSlider), new FrameworkPropertyMetadata(10.0));
            TopValueProperty = DependencyProperty.Register("TopValue", typeof(object), typeof(AesDoubleSlider));
            BottomValueProperty = DependencyProperty.Register("BottomValue", typeof(object), typeof(AesDoubleSlider));
            TopVariableProperty = DependencyProperty.Register("TopVariable", typeof(object), typeof(AesDoubleSlider));
            BottomVariableProperty = DependencyProperty.Register("BottomVariable", typeof(object), typeof(AesDoubleSlider));
            TopVariablePathProperty = DependencyProperty.Register("TopVariablePath", typeof(string), typeof(AesDoubleSlider));
            BottomVariablePathProperty = DependencyProperty.Register("BottomVariablePath", typeof(string), typeof(AesDoubleSlider));
            TopPromptProperty = DependencyProperty.Register("TopPrompt", typeof(string), typeof(AesDoubleSlider));
            BottomPromptProperty = DependencyProperty.Register("BottomPrompt", typeof(string), typeof(AesDoubleSlider));

            // Makes WPF look up the theme style keyed by AesDoubleSlider instead of the base
            // class's style.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(AesDoubleSlider),
                    new FrameworkPropertyMetadata(typeof(AesDoubleSlider)));
        }
        public AesDoubleSlider()
        {
            // Each binding's sources point at this instance, so the items are built per control
            // rather than shared.
            AutoBindControlHelper.ExtraAutoBindingItems.Add(new ExtraAutoBindingItem(TopPromptProperty, TopVariableProperty, CreatePromptBinding(this, TopVariableProperty.Name)));
            AutoBindControlHelper.ExtraAutoBindingItems.Add(new ExtraAutoBindingItem(BottomPromptProperty, BottomVariableProperty, CreatePromptBinding(this, BottomVariableProperty.Name)));
        }

        /// <summary>
        /// Builds a one-way MultiBinding of five sources on the element: its variable's
        /// VariablePrompt and DisabledPrompt, its IsEnabled and IsMMEnabled, and the element itself
        /// through a path-less Binding. For "TopVariable" the first two paths are
        /// "TopVariable.VariablePrompt" and "TopVariable.DisabledPrompt". AesControlPromptConverter
        /// merges them, and the binding gives an empty string when it cannot produce a value.
        /// </summary>
        internal static BindingBase CreatePromptBinding(UIElement element, string variableProperty)
        {
            return new MultiBinding()
            {
                Bindings = {new Binding(variableProperty + ".VariablePrompt") {Source = element},
                           new Binding(variableProperty + ".DisabledPrompt") { Source = element },
                           new Binding("IsEnabled") { Source = element },
                           new Binding("IsMMEnabled") { Source = element },
                           new Binding(){Source=element}},
                Converter = new AesControlPromptConverter(),
                Mode = BindingMode.OneWay,
                FallbackValue = string.Empty
            };
        }

        /// <summary>
        /// A null list is ignored; otherwise one pair is added per thumb, linking the path string
        /// property to the variable property.
        /// </summary>
        protected override void GenerateVariablePathToVariableBindingItems(IList<VariablePathToVariableBindingItem> items)
        {
            if (null != items)
            {
                items.Add(new VariablePathToVariableBindingItem(TopVariablePathProperty, TopVariableProperty));
                items.Add(new VariablePathToVariableBindingItem(BottomVariablePathProperty, BottomVariableProperty));
            }
        }

        /// <summary>
        /// Links each variable to its value property through the variable's "Value" member; a null
        /// list adds nothing.
        /// </summary>
        protected override void GenerateVariableToValueBindingItems(IList <VariableToValueBindingItem> items)
        {
            if (null != items)
            {
                items.Add(new VariableToValueBindingItem(TopVariableProperty, TopValueProperty, "Value"));
                items.Add(new VariableToValueBindingItem(BottomVariableProperty, BottomValueProperty, "Value"));
            }
        }
    }
}

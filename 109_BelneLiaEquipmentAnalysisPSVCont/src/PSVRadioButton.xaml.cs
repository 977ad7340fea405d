/*
 * Wraps an inner RadioButton named Radio in a user control whose nullable IsChecked binds two-way
 * by default. The property callback pushes changes to IsChecked into Radio, and Radio's Checked
 * and Unchecked handlers write back to IsChecked. While the control itself sets Radio, it raises a
 * static per-group flag in _group_changing, so the handlers skip writing back during that push. On
 * Loaded the two states are reconciled, and Content is copied to Radio at initialization and at
 * load.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    public partial class PSVRadioButton : UserControl
    {
        public PSVRadioButton()
        {
            Loaded += PSVRadioButton_Loaded;
            InitializeComponent();
        }

        public static readonly DependencyProperty GroupNameProperty = DependencyProperty.Register("GroupName", typeof(string), typeof(PSVRadioButton), new FrameworkPropertyMetadata(null));

        public static readonly DependencyProperty ContentProperty = DependencyProperty.Register("Content", typeof(object), typeof(PSVRadioButton), new FrameworkPropertyMetadata(null));

        public static readonly DependencyProperty ToolTipProperty = DependencyProperty.Register("ToolTip", typeof(string), typeof(PSVRadioButton), new FrameworkPropertyMetadata(null));

        /// <summary>
        /// Journal keeps the value in navigation history; the callback forwards each change to
        /// Radio.
        /// </summary>
        public static readonly DependencyProperty IsCheckedProperty = DependencyProperty.Register("IsChecked", typeof(bool?), typeof(PSVRadioButton), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal, IsCheckedChanged));

        /// <summary>
        /// Shared by every instance in the process and keyed by group name, so a raised flag
        /// suppresses write-back for all buttons in that group, not just the one being set.
        /// </summary>
        private static Dictionary<string, bool> _group_changing = new Dictionary<string, bool>();

        public string GroupName
        {
            get
            {
                return Conversions.ToString(GetValue(GroupNameProperty));
            }

            set
            {
                SetValue(GroupNameProperty, value);
            }
        }

        public new object Content
        {
            get
            {
                return GetValue(ContentProperty);
            }

            set
            {
                SetValue(ContentProperty, value);
                // Bindings and XAML set the dependency property without calling this setter, which
                // is why OnInitialized and Loaded also copy Content to Radio.
                Radio.Content = value;
            }
        }

        public string ToolTip
        {
            get
            {
                return Conversions.ToString(GetValue(ToolTipProperty));
            }

            set
            {
                SetValue(ToolTipProperty, value);
            }
        }

        public bool? IsChecked
        {
            get
            {
                return (bool?)GetValue(IsCheckedProperty);
            }

            set
            {
                SetValue(IsCheckedProperty, value);
            }
        }

        /// <summary>
        /// GroupName is a dictionary key here; a null GroupName is keyed as the empty string. The
        /// finally block clears the flag even if the assignment throws.
        /// </summary>
        public static void IsCheckedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var button = (PSVRadioButton)d;
            try
            {
                _group_changing[button.GroupName ?? string.Empty] = true;
                // A null new value converts to false, so Radio is not given the indeterminate
                // state by this callback.
                button.Radio.IsChecked = Conversions.ToBoolean(e.NewValue);
            }
            finally
            {
                _group_changing[button.GroupName ?? string.Empty] = false;
            }
        }

        private void PSVRadioButton_Loaded(object sender, RoutedEventArgs e)
        {
            // A local, bound or styled value wins and is pushed into Radio; with only the default,
            // Radio's own state is adopted instead.
            if (DependencyPropertyHelper.GetValueSource(this, IsCheckedProperty).BaseValueSource != BaseValueSource.Default)
            {
                try
                {
                    _group_changing[GroupName ?? string.Empty] = true;
                    Radio.IsChecked = IsChecked;
                }
                finally
                {
                    _group_changing[GroupName ?? string.Empty] = false;
                }
            }
            else
            {
                // SetCurrentValue changes the value without replacing any binding or local source
                // on IsChecked.
                SetCurrentValue(IsCheckedProperty, Radio.IsChecked);
            }

            Radio.Content = Content;
        }

        private void Radio_Checked(object sender, RoutedEventArgs e)
        {
            // A group never flagged has no entry; TryGetValue then leaves changing false, so the
            // change is written back.
            _group_changing.TryGetValue(GroupName ?? string.Empty, out var changing);
            if (changing == false)
            {
                IsChecked = true;
            }
        }

        private void Radio_Unchecked(object sender, RoutedEventArgs e)
        {
            _group_changing.TryGetValue(GroupName ?? string.Empty, out var changing);
            if (changing == false)
            {
                IsChecked = false;
            }
        }

        protected override void OnInitialized(System.EventArgs e)
        {
            base.OnInitialized(e);
            Radio.Content = Content;
        }
    }
}

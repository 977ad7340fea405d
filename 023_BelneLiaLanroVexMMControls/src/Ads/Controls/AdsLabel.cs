/*
 * Mirrors a target control's enabled state and visibility onto a caption. Setting TargetControl
 * calls RefreshBoundProperties through the property-changed callback. That method either binds
 * IsEnabled and Visibility one way to the target or, with no target, resets them to enabled and
 * visible. Text is a plain dependency property for the template to display.
 */
using BelneLia.Engineering.GridControls.Internal;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace BelneLia.LanroVex.MMControls.Ads.Controls
{
    public class AdsLabel : Control
    {
        public static readonly DependencyProperty TextProperty;

        public string Text
        {
            get
            {
                return (string)this.GetValue(TextProperty);
            }

            set
            {
                this.SetValue(TextProperty, value);
            }
        }

        public static readonly DependencyProperty TargetControlProperty;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AdsControlBase TargetControl
        {
            get
            {
                return (AdsControlBase)this.GetValue(TargetControlProperty);
            }

            set
            {
                this.SetValue(TargetControlProperty, value);
            }
        }

        /// <summary>
        /// Registers both dependency properties. Only TargetControl gets a change callback, because
        /// only it drives the enabled and visibility bindings.
        /// </summary>
        static AdsLabel()
        {
            TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(AdsLabel));

            TargetControlProperty = DependencyProperty.Register("TargetControl", typeof(AdsControlBase), typeof(AdsLabel),
                new FrameworkPropertyMetadata(OnTargetControlPropertyChanged));

            // Makes WPF look up the default template by the AdsLabel type key rather than the base
            // Control key.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(AdsLabel), new FrameworkPropertyMetadata(typeof(AdsLabel)));
        }

        protected virtual void OnTargetControlChanged(AdsControlBase oldValue, AdsControlBase newValue)
        {
            this.RefreshBoundProperties();
        }

        /// <summary>
        /// Called on every TargetControl change. SetBinding replaces any earlier binding on the
        /// same property, so moving to a new target rebinds to it. Setting local values in the null
        /// branch replaces the earlier one-way bindings, so clearing the target leaves the label
        /// enabled and visible.
        /// </summary>
        private void RefreshBoundProperties()
        {
            if (this.TargetControl == null)
            {
                this.IsEnabled = true;
                this.Visibility = Visibility.Visible;
            }
            else
            {
                // PropertyPath(IsEnabledProperty) reads the same dependency property on the target
                // control, and OneWay keeps the label from ever writing back to it.
                this.SetBinding(IsEnabledProperty, new Binding()
                {
                    Source = this.TargetControl,
                    Path = new PropertyPath(IsEnabledProperty),
                    Mode = BindingMode.OneWay
                });

                this.SetBinding(VisibilityProperty, new Binding()
                {
                    Source = this.TargetControl,
                    Path = new PropertyPath(VisibilityProperty),
                    Mode = BindingMode.OneWay
                });
            }
        }

        private static void OnTargetControlPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as AdsLabel).OnTargetControlChanged((AdsControlBase)e.OldValue, (AdsControlBase)e.NewValue);
        }
    }
}

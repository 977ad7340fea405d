/*
 * Wraps a templated inner Button and re-raises its clicks as this control's own bubbling Click
 * routed event. The control template must supply a Button named PART_BUTTON. OnApplyTemplate finds
 * that Button and hooks its Click, whose handler calls OnClick, which raises ClickEvent with this
 * control as source. Command, CommandParameter and Content reuse the dependency properties of
 * ButtonBase and ContentControl, so the template can bind its parts to them.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace BelneLia.LanroVex.MolecularDrawing
{
    [TemplatePart(Name = TemplatedButton, Type = typeof(Button))]
    public class HalfEnabledButton : Control
    {
        #region Private Members

        /// <summary>
        /// The name the control template must give its inner Button for clicks to be forwarded.
        /// </summary>
        private const string TemplatedButton = "PART_BUTTON";

        #endregion

        #region Command

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        /// <summary>
        /// AddOwner shares ButtonBase's registered property and its metadata instead of registering
        /// a new one.
        /// </summary>
        public static readonly DependencyProperty CommandProperty =
            ButtonBase.CommandProperty.AddOwner(typeof(HalfEnabledButton));

        #endregion

        #region CommandParameter

        public object CommandParameter
        {
            get { return GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }

        public static readonly DependencyProperty CommandParameterProperty =
            ButtonBase.CommandParameterProperty.AddOwner(typeof(HalfEnabledButton));

        #endregion

        #region Content

        public object Content
        {
            get { return GetValue(ContentProperty); }
            set { SetValue(ContentProperty, value); }
        }

        public static readonly DependencyProperty ContentProperty =
            ContentControl.ContentProperty.AddOwner(typeof(HalfEnabledButton));

        #endregion

        #region Click

        public event RoutedEventHandler Click
        {
            add { AddHandler(ClickEvent, value); }
            remove { RemoveHandler(ClickEvent, value); }
        }

        /// <summary>
        /// Bubble routing lets ancestors of this control handle the click.
        /// </summary>
        public static readonly RoutedEvent ClickEvent =
            EventManager.RegisterRoutedEvent("Click", RoutingStrategy.Bubble, typeof(RoutedEventHandler),
                typeof(HalfEnabledButton));

        #endregion

        static HalfEnabledButton()
        {
            // Makes WPF look up the default theme style keyed by this type rather than by Control.
            DefaultStyleKeyProperty.OverrideMetadata(typeof (HalfEnabledButton),
                new FrameworkPropertyMetadata(typeof (HalfEnabledButton)));         
        }

        #region Method Overrides

        public override void OnApplyTemplate()
        {
            Button templateButton = Template.FindName(TemplatedButton, this) as Button;
            // A template without PART_BUTTON, or with a part of another type, is accepted, but
            // then Click is never raised.
            if (templateButton != null)
            {
                templateButton.Click += templatedButton_Click;
            }

            base.OnApplyTemplate();
        }

        #endregion

        #region Event Handlers

        private void templatedButton_Click(object sender, RoutedEventArgs e)
        {
            OnClick();
        }

        #endregion

        /// <summary>
        /// Derived controls can override this to act on a click before or instead of raising the
        /// event.
        /// </summary>
        protected virtual void OnClick()
        {
            RaiseEvent(new RoutedEventArgs(ClickEvent, this));
        }
    }
}

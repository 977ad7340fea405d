using BelneLia.InContextGuidance.Widgets.Primitive;
using System.Windows;
using System.Windows.Controls.Primitives;

namespace BelneLia.InContextGuidance.Widgets
{
    /// <summary>
    /// The in-context guidance button of a screen: shows the screen's CFS content in its popup, and
    /// hides or disables itself by its <see cref="NegativeBehaviors"/>.
    /// </summary>
    [TemplatePart(Name = PART_Button, Type = typeof(ButtonBase))]
    public class InContextGuidanceButton : InContextControlBase
    {
        private const string PART_Button = "PART_Button";

        private ButtonBase _button;
        private InContextButtonPopup _popup;

        static InContextGuidanceButton()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(InContextGuidanceButton), new FrameworkPropertyMetadata(typeof(InContextGuidanceButton)));
        }

        public InContextGuidanceButtonNegativeBehaviors NegativeBehaviors { get; }

        public InContextGuidanceButton()
        {
            NegativeBehaviors = new InContextGuidanceButtonNegativeBehaviors(this);
        }

        public override void OnApplyTemplate()
        {
            if (_button != null)
            {
                _button.Click -= Button_Click;
            }

            _button = GetTemplateChild(PART_Button) as ButtonBase;
            if (_button != null)
            {
                _button.Click += Button_Click;
            }

            base.OnApplyTemplate();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            if (Context != null)
            {
                (_popup ?? (_popup = new InContextButtonPopup(this) { StaysOpen = false })).IsOpen = true;
            }
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            // Every value the usability rules read.
            if (e.Property == ContextIdProperty || e.Property == ContextProperty || e.Property == IsCfsAvailableProperty || e.Property == VisibilityProperty
                || e.Property == IsInContextGuidanceFeatureClosedProperty || e.Property == IsExchangeInitializedSuccessfullyProperty)
            {
                NegativeBehaviors?.UpdateUsability();
            }
        }
    }
}

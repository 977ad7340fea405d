using System.Windows;
using System.Windows.Input;
using BelneLia.WpfControls.Engineering.Internal;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// The value editor inside the engineering edit controls: its keys and its text are checked against Mask (and
    /// MaxLength), text that fails the mask is not taken as the value, and read-only editors still run cut, copy and paste.
    /// </summary>
    public partial class AesXamValueEdit : ValueEditor
    {
        public static readonly DependencyProperty MaskProperty =
            DependencyProperty.Register("Mask", typeof(AesMaskOption), typeof(AesXamValueEdit), new FrameworkPropertyMetadata(AesMaskOption.None));

        public static readonly DependencyProperty MaxLengthProperty =
            DependencyProperty.Register("MaxLength", typeof(int), typeof(AesXamValueEdit), new FrameworkPropertyMetadata(0));

        private string _textAtEditStart;

        public AesMaskOption Mask
        {
            get { return (AesMaskOption)GetValue(MaskProperty); }
            set { SetValue(MaskProperty, value); }
        }

        public int MaxLength
        {
            get { return (int)GetValue(MaxLengthProperty); }
            set { SetValue(MaxLengthProperty, value); }
        }

        /// <summary>
        /// True when the text passes the mask and converts to the value type.
        /// </summary>
        public bool IsValueValid
        {
            get
            {
                object value;
                return TryConvertText(Text, out value);
            }
        }

        /// <summary>
        /// True while in edit mode once the text differs from the text edit mode started with.
        /// </summary>
        public bool ValuedChangedInEdit
        {
            get { return IsInEditMode && Text != _textAtEditStart; }
        }

        protected override bool TryConvertText(string text, out object value)
        {
            value = null;
            // MaxLength 0 means no limit.
            return MaskingAndValidatingHelper.CanTextValiable(text, MaxLength > 0 ? MaxLength : int.MaxValue, Mask) && base.TryConvertText(text, out value);
        }

        protected override void OnEditModeStarted(EditModeStartedEventArgs args)
        {
            _textAtEditStart = Text;
            base.OnEditModeStarted(args);
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            this.TriggerCommands(e);
            if (!e.Handled && !IsReadOnly)
            {
                Helpers.ProcessKeyInput(this, e);
            }
            base.OnPreviewKeyDown(e);
        }
    }
}

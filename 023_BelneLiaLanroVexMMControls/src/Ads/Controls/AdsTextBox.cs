/*
 * Editable text box for ADS values that, while it holds keyboard focus, shows a double value in
 * "g12" form (up to 12 significant digits) and otherwise uses the base class's formatted text.
 */
using System.Windows;

namespace BelneLia.LanroVex.MMControls.Ads.Controls {
    public class AdsTextBox : AdsTextControl {

        static AdsTextBox() {
            DefaultStyleKeyProperty.OverrideMetadata(
                typeof(AdsTextBox),
                new FrameworkPropertyMetadata(typeof(AdsTextBox))
            );
        }

        protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e) {

            // Re-renders on focus entry and exit so the text switches between the raw and
            // formatted forms.
            RefreshText();
            base.OnIsKeyboardFocusWithinChanged(e);
        }

        protected override string ResolveFinalTextToDisplay() {

            // In case of input: display original string value instead of formatted one
            if (this.IsDoubleValue && this.IsKeyboardFocusWithin) {
                return GetDoubleValueToDisplay()?.ToString("g12");
            }

            return base.ResolveFinalTextToDisplay();
        }
    }
}

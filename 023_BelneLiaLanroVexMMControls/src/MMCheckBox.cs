/*
 * Checkbox styled by its own type key that toggles itself on Space while enabled and passes every
 * other key to the base class.
 */
using BelneLia.WpfControls.Engineering;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMControls
{
    public partial class MMCheckBox : AesCheckBox
    {
        public MMCheckBox()
        {
        }

        static MMCheckBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(MMCheckBox), new FrameworkPropertyMetadata(typeof(MMCheckBox)));
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.Key == Key.Space && IsEnabled)
            {
                // Null becomes true, true becomes false and false becomes true, so Space never
                // leaves it indeterminate; Handled stops further routing.
                IsChecked = IsChecked == null ? true : !(bool)IsChecked;
                e.Handled = true;
                return;
            }
            base.OnKeyDown(e);
        }

    }
}

using System.Windows;

namespace BelneLia.LanroVex.MMControls
{
    public partial class MMLabel
    {
        /// <summary>
        /// Whether the label shows its field as read-only; the RadFrac convergence forms clear it after each update.
        /// </summary>
        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register(
            "IsReadOnly", typeof(bool), typeof(MMLabel), new FrameworkPropertyMetadata(false));

        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }
    }
}

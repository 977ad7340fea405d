using System.Windows;

namespace BelneLia.LanroVex.MMControls
{
    using BelneLia.WpfControls.Engineering;

    /// <summary>
    /// A modified version of engineering GroupBox: AesGroupBox
    /// </summary>
    public partial class MMGroupBox : AesGroupBox
    {
        /// <summary>
        /// This type static constructor is used to overwrite this class's DefaultStyleKeyProperty
        /// meta data to the new value rather than inheriting it from the base class.
        /// </summary>
        static MMGroupBox()
        {
            // Without this, WPF keeps applying the AesGroupBox theme style; the theme must instead
            // supply a style keyed by typeof(MMGroupBox).
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(MMGroupBox),
                                                                     new FrameworkPropertyMetadata(typeof(MMGroupBox)));
        }

    }
}

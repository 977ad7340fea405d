namespace BelneLia.LanroVex.MMControls
{
    using System.Windows;
    using BelneLia.WpfControls.Engineering;

    /// <summary>
    /// This is the MM edition of the AesSpinBox control. It's the same as the parent except
    /// the maxlenth is 9 to match the size of a memory cell in the Access database.
    /// </summary>
    public partial class MMSpinBox : AesSpinBox
    {
        static MMSpinBox()
        {
            // This OverrideMetadata call tells the system that this element wants to provide
            // a style that is different than its base class.
            // This style is defined in themes\generic.xaml
            DefaultStyleKeyProperty.OverrideMetadata(typeof(MMSpinBox), new FrameworkPropertyMetadata(typeof(MMSpinBox)));

            // override the maxlength
            MaxLengthProperty.OverrideMetadata(typeof(MMSpinBox), new FrameworkPropertyMetadata(9));
        }
    }
}

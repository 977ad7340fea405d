using System.Windows;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// The value edit of MM forms: edits a plain value (no unit) of a variable.
    /// </summary>
    public partial class MMValueEdit : AesValueEdit
    {
        static MMValueEdit()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(MMValueEdit), new FrameworkPropertyMetadata(typeof(MMValueEdit)));
        }
    }
}

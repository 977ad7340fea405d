using System.Windows;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// The variable edit of MM forms: shows a variable's value with its unit, takes a new value and validates it.
    /// </summary>
    public partial class MMVariableEdit : AesVariableEdit
    {
        static MMVariableEdit()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(MMVariableEdit), new FrameworkPropertyMetadata(typeof(MMVariableEdit)));
        }
    }
}

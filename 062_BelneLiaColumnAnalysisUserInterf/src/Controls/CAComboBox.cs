using System.Windows.Controls;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Controls
{
    /// <summary>
    /// The combo box used by the column analysis dialogs.
    /// </summary>
    public class CAComboBox : ComboBox
    {
    }
}

using System.Windows.Controls;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Controls
{
    /// <summary>
    /// A button of the section view's tool bar (view whole column, adjust displayed stage range).
    /// </summary>
    public class SectionViewButton : Button
    {
    }
}

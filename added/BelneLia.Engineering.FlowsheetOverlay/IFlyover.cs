using System.Windows.Controls;

namespace BelneLia.Engineering.FlowsheetOverlay
{
    /// <summary>
    /// Gives the popup shown when the pointer rests on a highlighted flowsheet block.
    /// </summary>
    public interface IFlyover
    {
        UserControl GetPopup(string key, object collection);
    }
}

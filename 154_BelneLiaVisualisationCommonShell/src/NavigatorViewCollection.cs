using System.Collections.ObjectModel;

namespace BelneLia.Visualisation.CommonShell
{
    /// <summary>
    /// ObservableCollection of <see cref="NavigatorView" /> items.
    /// </summary>
    public class NavigatorViewCollection : ObservableCollection<NavigatorView>
    {
    }
}

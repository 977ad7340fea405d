using ATVInterfacesVB;
using System.Windows;
using BelneLia.Visualisation.Controls.Support.Commands;

namespace BelneLia.EDR.Infrastructure.Interfaces
{
    /// <summary>
    /// Exposes the running application's name to tree items.
    /// </summary>
    public interface ITreeItemPresenter
    {
        // Returns the name of the currently running ATV application. 
        string ATVAppName { get; }
    }
}

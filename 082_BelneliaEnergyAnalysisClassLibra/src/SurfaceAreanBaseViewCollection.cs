using System;
using System.Collections.ObjectModel;

namespace Belnelia.EnergyAnalysis.ClassLibrary
{
    /// <summary>
    /// Rows of the surface area grid.
    /// </summary>
    [Serializable]
    public class SurfaceAreanBaseViewCollection : ObservableCollection<SurfaceAreanBaseView>
    {
    }
}

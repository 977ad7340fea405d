/*
 * Observable atom list whose order gives the indices that Fragment resolves bonds against.
 */
using System.Windows;
using System.Collections.ObjectModel;
namespace BelneLia.LanroVex.MolecularDrawing.Data
{
    public class AtomCollection : ObservableCollection<Atom>
    {
    }
}

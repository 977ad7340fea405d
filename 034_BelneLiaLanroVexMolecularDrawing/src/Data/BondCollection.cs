/*
 * Observable list of bonds that reports the sum of their bond orders for Atom's valence
 * arithmetic.
 */
using System;
using System.Linq;
using System.Windows;
using System.Collections.ObjectModel;
using BelneLia.LanroVex.MolecularDrawing.Helpers;
namespace BelneLia.LanroVex.MolecularDrawing.Data
{
    public class BondCollection : ObservableCollection<Bond>
    {
        /// <summary>
        /// Sums each bond's Type.Valence: one double plus one single bond gives 3, stereo bonds
        /// count 1 each, and an empty collection gives 0.
        /// </summary>
        public int TotalAsSingleBonds
        {
            get { return this.Sum(b => b.Type.Valence); }
        }
    }
}

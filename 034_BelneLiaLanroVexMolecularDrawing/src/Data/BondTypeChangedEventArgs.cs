/*
 * Carries the previous and new BondType when a bond's Type changes; Bond raises it through
 * TypeChanged, and Atom recounts on it.
 */
using System;
namespace BelneLia.LanroVex.MolecularDrawing.Data
{
    public class BondTypeChangedEventArgs : EventArgs
    {
        public BondType OldValue { get; private set; }
        public BondType NewValue { get; private set; }
        public BondTypeChangedEventArgs(BondType oldValue, BondType newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }
    }
}

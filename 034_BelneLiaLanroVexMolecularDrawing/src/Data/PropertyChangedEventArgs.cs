/*
 * Generic old/new value pair for change events, fixed at construction; Atom uses the int form for
 * HydrogenCountChanged and AvailableLinksCountChanged.
 */
using System;
using System.Windows;
using System.ComponentModel;
namespace BelneLia.LanroVex.MolecularDrawing.Data
{
    public class PropertyChangedEventArgs<T> : EventArgs
    {
        public T OldValue { get; private set; }
        public T NewValue { get; private set; }
        public PropertyChangedEventArgs(T oldValue, T newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }
    }
}

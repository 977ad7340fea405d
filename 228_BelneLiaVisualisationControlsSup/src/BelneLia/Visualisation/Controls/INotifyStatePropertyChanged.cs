/*
 * Declares an event that reports state property changes with StatePropertyChangedEventArgs.
 */
using System;
using System.Windows;
namespace BelneLia.Visualisation.Controls
{
    public interface INotifyStatePropertyChanged
    {
        event EventHandler<StatePropertyChangedEventArgs> StatePropertyChanged;
    }
}

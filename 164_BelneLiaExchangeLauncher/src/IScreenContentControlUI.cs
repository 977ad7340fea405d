/*
 * Gives access to a component's ScreenContentControl through TheUI; the screen contracts build on
 * this.
 */
using Microsoft.Practices.Composite.Events;
using BelneLia.Visualisation.CommonShell;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.Exchange.Launcher {
    public interface IScreenContentControlUI
    {
        ScreenContentControl TheUI { get; }
    }
}

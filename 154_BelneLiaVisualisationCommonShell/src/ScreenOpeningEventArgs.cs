/*
 * Carries the window size to use when a screen is first opened.
 */
namespace BelneLia.Visualisation.CommonShell
{
    using System;
    using System.Windows;

    public class ScreenOpeningEventArgs : EventArgs
    {
        public Size InitialWindowSize { get; set; }
    }
}

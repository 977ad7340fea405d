/*
 * Argument bag and composite event for a message box described with the WPF MessageBox button,
 * image and result enums.
 */
using System;
using System.Windows;
using Microsoft.Practices.Composite.Presentation.Events;

namespace BelneLia.CydaRa.CxsViewModel.CompositeEvents
{
    public class ShowMessageBoxEventArgs : EventArgs
    {
        public ShowMessageBoxEventArgs()
        {
            // MessageBoxResult.None is the starting value, so an unanswered request reads as no
            // result.
            DialogResult = MessageBoxResult.None;
        }

        public string Title { get; set; }

        public string Message { get; set; }

        public MessageBoxResult DialogResult { get; set; }

        public MessageBoxButton MsgBoxButton { get; set; }

        public MessageBoxImage MsgBoxImage { get; set; }
    }

    public class ShowMessageBoxEvent : CompositePresentationEvent<ShowMessageBoxEventArgs>
    {
    }
}

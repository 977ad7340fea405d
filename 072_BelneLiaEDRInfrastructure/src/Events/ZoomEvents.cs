/*
 * Declares zoom events and their payloads: reading the shell's zoom factor, reading a drawing
 * box's zoom range, setting the shell's zoom factor, and resetting zoom to fit with a command and
 * a range. None of the event constructors sets a routing strategy, so each event keeps the base
 * class's default.
 */
using System;
using System.Windows.Input;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events
{
    /// <summary>
    /// Used to get zoom factor from shell
    /// </summary>
    public class GetCommonShellZoomFactorEvent : RoutedCompositePresentationEvent<GetCommonShellZoomFactorEventArgs>
    {
        public GetCommonShellZoomFactorEvent()
        {
            
        }
    }

    public class GetCommonShellZoomFactorEventArgs : EventArgs
    {        
        /// <summary>
        /// Starts at 0.0 because no constructor sets it. It stays 0.0 unless something assigns it.
        /// </summary>
        public double CommonShellZoomFactor { get; set; }

        public GetCommonShellZoomFactorEventArgs()
        {
        }
    }

    public class GetDrawingBoxZoomRangeEventArgs : EventArgs
    {
        public double Minimum { get; set; }
        public double Maximum { get; set; }

        /// <summary>
        /// The defaults give a range of 0.1 to 10.0. Nothing checks that Minimum is below Maximum.
        /// </summary>
        public GetDrawingBoxZoomRangeEventArgs(double dMinimum = 0.1, double dMaximum = 10.0)
        {
            Minimum = dMinimum;
            Maximum = dMaximum;
        }
    }

    public class GetDrawingBoxZoomRangeEvent : RoutedCompositePresentationEvent<GetDrawingBoxZoomRangeEventArgs>
    {
        public GetDrawingBoxZoomRangeEvent()
        {
        }
    }

    public class SetCommonShellZoomFactorEvent : RoutedCompositePresentationEvent<SetCommonShellZoomFactorEventArgs>
    {
        public SetCommonShellZoomFactorEvent()
        {
            
        }
    }

    public class SetCommonShellZoomFactorEventArgs : EventArgs
    {
        public SetCommonShellZoomFactorEventArgs(double dZoomFactor)
        {
            ZoomFactor = dZoomFactor;
        }

        public double ZoomFactor { get; set; }
    }

    public class ResetCommonShellZoomToFitCommandEvent: RoutedCompositePresentationEvent<ResetCommonShellZoomToFitCommandEventArgs>
    {
        public ResetCommonShellZoomToFitCommandEvent()
        {
            
        }
    }

    public class ResetCommonShellZoomToFitCommandEventArgs : EventArgs
    {
        /// <summary>
        /// The command is stored as given, null included. As with the drawing box range args, the
        /// range defaults to 0.1 through 10.0.
        /// </summary>
        public ResetCommonShellZoomToFitCommandEventArgs(ICommand cmdZoomToFitCommand, double dZoomMinimum = 0.1, double dZoomMaximum = 10.0)
        {
            ZoomToFitCommand = cmdZoomToFitCommand;
            ZoomMinimum = dZoomMinimum;
            ZoomMaximum = dZoomMaximum;
        }

        public ICommand ZoomToFitCommand { get; set; }

        public double ZoomMinimum { get; set; }

        public double ZoomMaximum { get; set; }
    }
}

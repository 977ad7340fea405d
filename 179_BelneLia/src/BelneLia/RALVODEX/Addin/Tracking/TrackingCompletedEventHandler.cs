/*
 * Handlers receive only the event arguments, with no sender parameter.
 */
namespace BelneLia.RALVODEX.Addin.Tracking
{
    public delegate void TrackingCompletedEventHandler(TrackingCompletedEventArgs e);
}

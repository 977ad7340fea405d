using Microsoft.Practices.Composite.Presentation.Events;

namespace BelneLia.ActivationDashboard.Infrastructure.Events
{
    /// <summary>
    /// Published when the dashboard panel is shown or hidden; windows opened from it follow.
    /// </summary>
    public class ShowOrHideDashboardEventArgs
    {
        public ShowOrHideDashboardEventArgs(bool isShow)
        {
            IsShow = isShow;
        }

        public bool IsShow { get; private set; }
    }

    public class ShowOrHideDashboardEvent : CompositePresentationEvent<ShowOrHideDashboardEventArgs>
    {
    }
}

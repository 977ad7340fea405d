/*
 * Carries a single IsComplete flag, assigned at construction and publicly settable afterwards by
 * any holder.
 */
using System;

namespace BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents
{
    public class UpdateNodeCompleteEventArgs : EventArgs
    {
        public UpdateNodeCompleteEventArgs(bool isComplete)
        {
            this.IsComplete = isComplete;
        }

        public bool IsComplete { get; set; }
    }
}

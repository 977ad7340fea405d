// Stand-in for Prism 2's Microsoft.Practices.Composite.Events.EventSubscription: delivers on the publisher's thread.
using System;

namespace Microsoft.Practices.Composite.Events
{
    public class EventSubscription<TPayload> : IEventSubscription
    {
        private readonly IDelegateReference _actionReference;
        private readonly IDelegateReference _filterReference;

        public EventSubscription(IDelegateReference actionReference, IDelegateReference filterReference)
        {
            _actionReference = actionReference ?? throw new ArgumentNullException("actionReference");
            _filterReference = filterReference ?? throw new ArgumentNullException("filterReference");
        }

        public Action<TPayload> Action => (Action<TPayload>)_actionReference.Target;

        public Predicate<TPayload> Filter => (Predicate<TPayload>)_filterReference.Target;

        public SubscriptionToken SubscriptionToken { get; set; }

        public virtual Action<object[]> GetExecutionStrategy()
        {
            Action<TPayload> action = Action;
            Predicate<TPayload> filter = Filter;
            if (action == null || filter == null)
                return null;

            return arguments =>
            {
                TPayload payload = arguments != null && arguments.Length > 0 && arguments[0] != null ? (TPayload)arguments[0] : default(TPayload);
                if (filter(payload))
                    InvokeAction(action, payload);
            };
        }

        public virtual void InvokeAction(Action<TPayload> action, TPayload argument)
        {
            action(argument);
        }
    }
}

// Stand-in for Prism 2's Microsoft.Practices.Composite.Events contracts: IEventAggregator, ThreadOption, SubscriptionToken.
using System;

namespace Microsoft.Practices.Composite.Events
{
    public interface IEventAggregator
    {
        TEventType GetEvent<TEventType>() where TEventType : EventBase;
    }

    public enum ThreadOption
    {
        PublisherThread,
        UIThread,
        BackgroundThread,
    }

    public class SubscriptionToken : IEquatable<SubscriptionToken>
    {
        private readonly Guid _token = Guid.NewGuid();

        public bool Equals(SubscriptionToken other) => other != null && _token == other._token;

        public override bool Equals(object obj) => Equals(obj as SubscriptionToken);

        public override int GetHashCode() => _token.GetHashCode();
    }

    public interface IDelegateReference
    {
        Delegate Target { get; }
    }

    public interface IEventSubscription
    {
        SubscriptionToken SubscriptionToken { get; set; }

        /// <summary>Returns the action that delivers a publish, or null once the subscriber is gone.</summary>
        Action<object[]> GetExecutionStrategy();
    }
}

/*
 * Registers a Unity build strategy at the PostInitialization stage. After the container builds up
 * an object, the strategy checks whether it implements INotifyInvalidValueEntered and, if it does,
 * attaches CommonEventHandler.InvalidValueErrorMessageBox to its InvalidValueEntered event.
 */
using BelneLia.EquipmentAnalysis.PSVControlResources;
using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.ObjectBuilder;

namespace BelneLia.EquipmentAnalysis.UserInterface
{
    internal class SubscriptionStrategy : BuilderStrategy
    {
        public override void PostBuildUp(IBuilderContext context)
        {
            Infrastructure.INotifyInvalidValueEntered provider;
            provider = context.Existing as Infrastructure.INotifyInvalidValueEntered;

            // Objects without the interface pass through unchanged; each pass through this
            // strategy adds the handler again, so an instance built up twice gets it twice.
            if (provider != null)
            {
                provider.InvalidValueEntered += CommonEventHandler.InvalidValueErrorMessageBox;
            }
        }
    }

    internal class SubscriptionExtension : UnityContainerExtension
    {
        protected override void Initialize()
        {
            SubscriptionStrategy subscriptionStrategy = new SubscriptionStrategy();
            Context.Strategies.Add(subscriptionStrategy, UnityBuildStage.PostInitialization);
        }
    }
}

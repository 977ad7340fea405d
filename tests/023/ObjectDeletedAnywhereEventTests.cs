using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using BelneLia.CydaRa;
using BelneLia.CydaRa.AdapterSdk;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.Visualisation.CommonShell;
using CxsSimulationHost;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using Xunit;

namespace BelneLia.Suite.Tests
{
    // A form deletes a block and publishes the deletion notice; before the notice goes out (on the dispatcher, which
    // Mono does not run here) the event asks the case whether the block is really gone.
    public class ObjectDeletedAnywhereEventTests : IDisposable
    {
        private readonly string _path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".simcase");

        public void Dispose()
        {
            File.Delete(_path);
        }

        [Fact]
        public void NoticeOfADeletedBlockGoesOut()
        {
            CxsAdapterServices.RegisterAdapterTraits(new SimulationHostAdapterTraits());
            File.WriteAllText(_path,
                "Top.appModelV8.Custom Actions|value=\n" +
                "Top.appModelV8.Data.Blocks.B1.Input.PRES|value=5\n" +
                "Top.appModelV8.Data.Blocks.B2.Input.PRES|value=9\n");
            CxsCase cxsCase = new CxsCase { CaseFilePath = _path };
            cxsCase.OpenCase();
            IUnityContainer container = new UnityContainer();
            RoutingEventAggregator aggregator = new RoutingEventAggregator(container);
            container.RegisterInstance<IEventAggregator>(aggregator);
            container.RegisterInstance(cxsCase);
            ObjectDeletedAnywhereEvent deleted = aggregator.GetEvent<ObjectDeletedAnywhereEvent>();
            MethodInfo shouldCancel = typeof(ObjectDeletedAnywhereEvent).GetMethod("ShouldCancelEvent", BindingFlags.NonPublic | BindingFlags.Instance);
            var notice = new ObjectDeletedAnywhereEventArgs("Top.appModelV8.Data.Blocks", "B2");

            // While B2 is in the case its notice is held back; once deleted, the notice goes out.
            Assert.True((bool)shouldCancel.Invoke(deleted, new object[] { notice }));
            cxsCase.InvokeAction("Top.appModelV8.Data.Blocks", "DeleteChild", "B2");
            Assert.False((bool)shouldCancel.Invoke(deleted, new object[] { notice }));
        }

        // A regression summary asks every regression form to update its parameters; each open form has its own
        // scope under the window, as the shell builds them.
        [Fact]
        public void RegressionUpdateRequestReachesTheOtherRegressionForms()
        {
            Func<IUnityContainer, IUnityContainer> newScope = parent =>
            {
                IUnityContainer scope = parent == null ? new UnityContainer() : parent.CreateChildContainer();
                scope.AddNewExtension<RoutingEventAggregatorUnityExtension>();
                scope.RegisterType<IEventAggregator, RoutingEventAggregator>(new ContainerControlledLifetimeManager());
                return scope;
            };
            IUnityContainer window = newScope(null);
            IUnityContainer summaryForm = newScope(window);
            IUnityContainer otherForm = newScope(window);
            var asked = new List<string>();
            otherForm.Resolve<IEventAggregator>().GetEvent<RegressionUpdataParametersEvent>().Subscribe(a => asked.Add(a.CurrentRegName), ThreadOption.PublisherThread, true);

            summaryForm.Resolve<IEventAggregator>().GetEvent<RegressionUpdataParametersEvent>().Publish(new RegressionUpdataParametersEventArgs("R-1"));

            Assert.Equal(new[] { "R-1" }, asked);
        }
    }
}

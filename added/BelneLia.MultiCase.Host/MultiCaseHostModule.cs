using Abp.Dependency;
using Abp.Domain.Repositories;
using Abp.Domain.Uow;
using Abp.Events.Bus;
using Abp.Modules;
using BelneLia.MultiCase.Application;
using BelneLia.MultiCase.Core.Events;
using BelneLia.MultiCase.SimulationService;
using Castle.MicroKernel.Registration;
using Microsoft.EntityFrameworkCore;
using System;

namespace BelneLia.MultiCase.Host
{
    /// <summary>
    /// Hosts the MultiCase application: an in-memory database, repositories over it, and the
    /// simulation service stand-in behind ISimServiceManager, whose finished scenarios reach the
    /// event bus.
    /// </summary>
    [DependsOn(typeof(MultiCaseApplicationModule))]
    public class MultiCaseHostModule : AbpModule
    {
        public override void PreInitialize()
        {
            var options = new DbContextOptionsBuilder<MultiCaseDbContext>().UseInMemoryDatabase("MultiCase-" + Guid.NewGuid()).Options;
            IocManager.IocContainer.Register(
                Component.For<MultiCaseDbContext>().Instance(new MultiCaseDbContext(options)),
                Component.For(typeof(IRepository<,>)).ImplementedBy(typeof(EfCoreRepository<,>)).LifestyleTransient(),
                Component.For<IUnitOfWork>().ImplementedBy<DbContextUnitOfWork>().LifestyleTransient().IsDefault(),
                Component.For<ISimServiceManager>().ImplementedBy<SimServiceManager>().LifestyleSingleton());
        }

        public override void Initialize()
        {
            IocManager.RegisterAssemblyByConvention(typeof(MultiCaseHostModule).Assembly);
        }

        public override void PostInitialize()
        {
            // The simulation service's "ScenarioFinished" notification, raised on the event bus as
            // the AppServices hub raises it for the service's notifications.
            var eventBus = IocManager.Resolve<IEventBus>();
            ((SimServiceManager)IocManager.Resolve<ISimServiceManager>()).ScenarioFinished +=
                id => eventBus.Trigger(new ScenarioFinishedEventData { ScenarioExecutionId = id });
        }
    }
}

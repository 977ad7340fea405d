using BelneLia.GalvaLia.Infrastructure;
using BelneLia.GalvaLia.ShellComponent;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class GalvaLiaSessionManagerTests
    {
        [Fact]
        public void DocumentsAddedWithoutASessionGoToANewDefaultSessionUnderUniqueNames()
        {
            var container = new UnityContainer();
            container.RegisterInstance<IEventAggregator>(new EventAggregator());
            // As the shell component module registers them.
            container.RegisterType<IAOTViewModel, AOTSessionManager>("AOTSessionManager", new ContainerControlledLifetimeManager());
            container.RegisterType<IAOTViewModel, AOTSession>("AOTSession");
            var manager = (AOTSessionManager)container.Resolve<IAOTViewModel>("AOTSessionManager");

            foreach (string name in new[] { "Case", "case", "Other" })
            {
                var add = new CommandComplexParameter();
                add.Parameters.Add(new AOTBasicViewModel { Name = name });
                manager.RunCommand("AddDocument", add);
            }

            IAOTViewModel session = Assert.Single(manager.Children);
            Assert.Same(session, manager.Default);
            Assert.Equal(new[] { "Case", "case1", "Other" }, new[] { session.Children[0].Name, session.Children[1].Name, session.Children[2].Name });

            var byId = new CommandComplexParameter();
            byId.Parameters.Add(session.Children[2].DataId.ToString());
            manager.RunCommand("GetViewModelByID", byId);
            Assert.Same(session.Children[2], Assert.Single(byId.Results));
        }
    }
}

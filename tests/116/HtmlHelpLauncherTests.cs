namespace BelneLia.Suite.Tests
{
    using System.Linq;
    using BelneLia.HtmlHelp.HelpIntegration;
    using BelneLia.HtmlHelp.HelpLauncher;
    using Microsoft.Practices.Composite.Events;
    using Microsoft.Practices.Composite.Modularity;
    using Microsoft.Practices.Unity;
    using Xunit;

    public class HtmlHelpLauncherTests
    {
        public class TopicShownEvent : RoutedCompositePresentationEvent<string>
        {
        }

        [Fact]
        public void HtmlHelpLauncher_Start_InitializesIntegrationModuleWhichRegistersSharedHelper()
        {
            new HtmlHelpLauncher();
            IUnityContainer container = HtmlHelpLauncherUnityBootstrapper.GetBootstrapper().Container;

            var modules = container.Resolve<IModuleCatalog>().Modules.ToList();
            Assert.Contains(modules, m => m.ModuleName == HtmlHelpIntegrationModule.ModuleName && m.State == ModuleState.Initialized);
            Assert.Contains(modules, m => m.ModuleName == HtmlHelpLauncherModule.ModuleName && m.State == ModuleState.Initialized);

            var helper = container.Resolve<IHtmlHelpHelper>();
            Assert.IsType<CHtmlHelpHelper>(helper);
            Assert.Same(helper, container.Resolve<IHtmlHelpHelper>());
            Assert.NotSame(helper, container.Resolve<IHtmlHelpHelper>("NewInstances"));
        }

        [Fact]
        public void RoutingEventAggregator_ChildrenStrategy_ReachesLauncherModuleChildContainer()
        {
            new HtmlHelpLauncher();
            IUnityContainer root = HtmlHelpLauncherUnityBootstrapper.GetBootstrapper().Container;
            IUnityContainer child = RoutingEventAggregatorUnityExtension.EnumerateContainerChildren(root).Single();
            string received = null;
            child.Resolve<IEventAggregator>().GetEvent<TopicShownEvent>().Subscribe(s => received = s, true);

            root.Resolve<IEventAggregator>().GetEvent<TopicShownEvent>().Publish(CompositeEventRoutingStrategy.Children, "#cshid=12");

            Assert.Equal("#cshid=12", received);
        }
    }
}

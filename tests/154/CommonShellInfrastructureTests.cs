using System.Collections.Generic;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class CommonShellInfrastructureTests
    {
        // A window scope as the shell builds it: a child container with its own routing aggregator.
        private static IUnityContainer NewScope(IUnityContainer parent)
        {
            IUnityContainer scope = parent == null ? new UnityContainer() : parent.CreateChildContainer();
            scope.AddNewExtension<RoutingEventAggregatorUnityExtension>();
            scope.RegisterType<IEventAggregator, RoutingEventAggregator>(new ContainerControlledLifetimeManager());
            return scope;
        }

        [Fact]
        public void ShowScreenRequestFromAScreenScopeReachesTheWindowScope()
        {
            IUnityContainer window = NewScope(null);
            IUnityContainer screen = NewScope(window);
            var received = new List<ShowScreenEventArgs>();
            window.Resolve<IEventAggregator>().GetEvent<ShowScreenEvent>().Subscribe(received.Add, ThreadOption.PublisherThread, true);

            var request = new ShowScreenEventArgs { ScreenFactoryKey = "PdfViewerScreen" };
            request.ApplyShowScreenOptions(new ShowScreenOptions { InitialLocation = ScreenLocation.DockedRight, PaneName = "Pdf" });
            screen.Resolve<IEventAggregator>().GetEvent<ShowScreenEvent>().Publish(request);

            Assert.Same(request, Assert.Single(received));
            Assert.Equal(ScreenLocation.DockedRight, request.InitialLocation);
            Assert.False(request.CreateNewTab);
        }

        [Fact]
        public void FirstOfParentsStopsAtTheScopeThatHasSubscribers()
        {
            IUnityContainer root = NewScope(null);
            IUnityContainer window = NewScope(root);
            IUnityContainer screen = NewScope(window);
            int rootCalls = 0, windowCalls = 0;
            root.Resolve<IEventAggregator>().GetEvent<ShowScreenEvent>().Subscribe(a => rootCalls++, ThreadOption.PublisherThread, true);
            window.Resolve<IEventAggregator>().GetEvent<ShowScreenEvent>().Subscribe(a => windowCalls++, ThreadOption.PublisherThread, true);

            screen.Resolve<IEventAggregator>().GetEvent<ShowScreenEvent>().Publish(new ShowScreenEventArgs());

            Assert.Equal(1, windowCalls);
            Assert.Equal(0, rootCalls);
        }

        [Fact]
        public void DefaultRoutingReachesChildScopesAndParents()
        {
            IUnityContainer root = NewScope(null);
            IUnityContainer window = NewScope(root);
            IUnityContainer screen = NewScope(window);
            var reached = new List<string>();
            root.Resolve<IEventAggregator>().GetEvent<ExecuteSwitchWorkspaceEvent>().Subscribe(a => reached.Add("root"), ThreadOption.PublisherThread, true);
            screen.Resolve<IEventAggregator>().GetEvent<ExecuteSwitchWorkspaceEvent>().Subscribe(a => reached.Add("screen"), ThreadOption.PublisherThread, true);

            window.Resolve<IEventAggregator>().GetEvent<ExecuteSwitchWorkspaceEvent>().Publish(new ExecuteSwitchWorkspaceEventArgs());

            Assert.Equal(new[] { "screen", "root" }, reached);
        }

        [Fact]
        public void WorkspaceCopyKeepsTheSavedLayoutAndScreens()
        {
            var workspace = new ShellWorkspace { Name = "Mine", Layout = "<xamDockManager />", NavigationGroupToSelect = "Plant", IsRibbonMinimized = true };
            var screen = new WorkspaceScreenData { PaneName = "Pdf", ScreenFactoryKey = "PdfViewerScreen", ScreenState = new ScreenState { Zoom = 1.5 } };
            workspace.Screens.Add(screen);

            ShellWorkspace copy = workspace.DeepCopy();

            Assert.Equal("<xamDockManager />", copy.Layout);
            Assert.Equal("Plant", copy.NavigationGroupToSelect);
            Assert.True(copy.IsRibbonMinimized);
            Assert.Same(screen, Assert.Single(copy.Screens));
            Assert.NotSame(workspace.Screens, copy.Screens);
        }
    }
}

namespace BelneLia.EDR.Modules.ShellComponents
{
    using BelneLia.EDR.Infrastructure.Interfaces;
    using BelneLia.Visualisation.CommonShell;
    using Infragistics.Windows.Ribbon;
    using Microsoft.Practices.Unity;

    /// <summary>
    /// Puts EDR's Home tab, whose tools work on the document, first on the shell's ribbon and its
    /// Get_Resources tab last. Resolving the document here creates it, and so its form opener, as
    /// the main window loads.
    /// </summary>
    public class ShellComponentsRibbonAddIn : IShellRibbonAddIn
    {
        private readonly IUnityContainer _container;

        public ShellComponentsRibbonAddIn(IUnityContainer container)
        {
            _container = container;
        }

        public void AddContentToRibbon(IShellMainWindow window, XamRibbon ribbon)
        {
            ribbon.Tabs.Insert(0, new HomeRibbonItem { DataContext = _container.Resolve<IEDRDocument>() });
            ribbon.Tabs.Add(new ResourcesRibbonItem());
        }
    }
}

using System.Windows;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Components.UtilityForms
{
    /// <summary>
    /// The one variable explorer of the shell: lists the variables of the active form for the
    /// application it is launched on, owned by the shell window.
    /// </summary>
    public class VarExplorerLauncher
    {
        private static VarExplorerLauncher _launcher;

        private VarExplorerLauncher()
        {
        }

        public static VarExplorerLauncher GetVarExplorerLauncher()
        {
            return _launcher ?? (_launcher = new VarExplorerLauncher());
        }

        /// <summary>The window that owns the explorer.</summary>
        public Window Parent { get; set; }

        public bool IsViewShowing { get; private set; }

        public IATVApp App { get; private set; }

        public FormViewModelBase FormViewModel { get; private set; }

        public string Title { get; private set; }

        /// <summary>Shows the variables of <paramref name="formViewModel"/> in <paramref name="app"/>.</summary>
        public void Launch(IATVApp app, FormViewModelBase formViewModel, string title)
        {
            App = app;
            FormViewModel = formViewModel;
            Title = title;
            IsViewShowing = true;
        }

        public void Close()
        {
            IsViewShowing = false;
            FormViewModel = null;
        }
    }

    /// <summary>The one variable search of the shell.</summary>
    public class SearchVariableLauncher
    {
        private static SearchVariableLauncher _launcher;

        private SearchVariableLauncher()
        {
        }

        public static SearchVariableLauncher GetSearchVariableLauncher()
        {
            return _launcher ?? (_launcher = new SearchVariableLauncher());
        }

        public bool IsViewShowing { get; set; }
    }
}

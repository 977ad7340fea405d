/*
 * Switches the shell-side nozzle tab between two grids based on the app's "LocFluidHS" scalar. It
 * also keeps a BafflesView, resolved from the view model's Unity container, subscribed to the same
 * RequestViewUpdate event. When the DataContext becomes a FormTabViewModelBase, the handler
 * unhooks from the old model, stores the container, resolves the baffle view, subscribes both
 * views and runs one update with a bag holding the app. UpdateView dereferences the baffle and the
 * container, so it depends on that setup having run first.
 */
using Microsoft.Practices.Unity;
using System.Windows;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using ATVInterfacesVB;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Interaction logic for ShellSideNozzlesView.xaml
    /// </summary>
    public partial class ShellSideNozzlesView : EDRTabPage
    {
        private BafflesView baffle;
        private IUnityContainer container;
        #region ctor
        public ShellSideNozzlesView()
        {
            InitializeComponent();
            this.DataContextChanged += OnDataContextChanged;
        }
        /// <summary>
        /// The container and baffle fields stay null until a FormTabViewModelBase arrives here.
        /// </summary>
        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue is FormTabViewModelBase)
                (e.OldValue as FormTabViewModelBase).RequestViewUpdate -= UpdateView;
            if (this.DataContext is FormTabViewModelBase)
            {
                var vm = this.DataContext as FormTabViewModelBase;
                // The bag carries the app under the "App" key, which is the key UpdateView reads
                // back.
                var bag = new EDRPropertyBag();
                bag.WriteProperty("App", vm.App);
                vm.RequestViewUpdate += UpdateView;

                this.container = vm.UnitContainer;
                this.baffle = this.container.Resolve<BafflesView>();
                // The baffle view is subscribed directly, so each RequestViewUpdate refreshes it
                // alongside this view.
                vm.RequestViewUpdate += this.baffle.UpdateView;
                UpdateView(bag);
            }
        }
        #endregion
        private void UpdateView(EDRPropertyBag bag)
        {
            var pApp = bag.ReadProperty<IATVApp>("App");

            if (pApp != null)
            {
                // Only "2" selects CSGrid; any other text, including an empty value, shows HSGrid.
                if (pApp.Scalars["LocFluidHS"].szValue != "2")
                {
                    CSGrid.Visibility = Visibility.Collapsed;
                    HSGrid.Visibility = Visibility.Visible;
                }
                else
                {
                    HSGrid.Visibility = Visibility.Collapsed;
                    CSGrid.Visibility = Visibility.Visible;
                }

                // A baffle view with no DataContext is replaced by a newly resolved one. Unhooking
                // the old handler first leaves only one baffle handler on the event, and the new
                // view is refreshed at once with the same bag.
                if (this.baffle.DataContext == null)
                {
                    (this.DataContext as FormTabViewModelBase).RequestViewUpdate -= this.baffle.UpdateView;
                    this.baffle = this.container.Resolve<BafflesView>();
                    (this.DataContext as FormTabViewModelBase).RequestViewUpdate += this.baffle.UpdateView;
                    this.baffle.UpdateView(bag);
                }
            }
        }
    }
}

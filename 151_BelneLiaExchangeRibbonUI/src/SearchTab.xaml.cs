/*
 * Code-behind for a ribbon search tab. The overloaded constructor runs the parameterless one first
 * so that the named XAML controls exist. It then binds their enabled state to the product
 * communication object and passes the product identity to the search box. When the tab loads, the
 * search box receives the host from a SearchTabViewModel data context.
 */
using System;
using Infragistics.Windows.Ribbon;
using BelneLia.Exchange.Downloader;
using BelneLia.Exchange.Launcher;
using System.Windows.Data;

namespace BelneLia.Exchange.RibbonUI
{
    /// <summary>
    /// SearchTab.xaml
    /// </summary>
    public partial class SearchTab : RibbonTabItem
    {
        public SearchTab()
        {
            InitializeComponent();

            this.Uid = "7DA4F352-B2F3-4110-8462-E01A1B54ECC1";//Guid of Exchange App
        }

        public SearchTab(IProductCommunication pCommu)
            : this()
        {
            // A single OneWay binding is reused for all three controls, so each follows
            // IsLoadingDataCompleted on the same source. A null pCommu gets through the binding
            // setup but throws when ProductName is read.
            Binding binding = new Binding();
            binding.Source = pCommu;
            binding.Path = new System.Windows.PropertyPath("IsLoadingDataCompleted");
            binding.Mode = System.Windows.Data.BindingMode.OneWay;

            System.Windows.Data.BindingOperations.SetBinding(this.trainingSearchButton,
                System.Windows.UIElement.IsEnabledProperty, binding);
            System.Windows.Data.BindingOperations.SetBinding(this.documentSearchButton,
                System.Windows.UIElement.IsEnabledProperty, binding);
            System.Windows.Data.BindingOperations.SetBinding(this.searchBox,
                System.Windows.UIElement.IsEnabledProperty, binding);

            this.searchBox.ProductName = pCommu.ProductName;
            this.searchBox.ProductInternalVersion = pCommu.ProductInternalVersion;
        }

        private void RibbonTabItem_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // Any other data context leaves the search box's host untouched.
            SearchTabViewModel vm = this.DataContext as SearchTabViewModel;
            if (vm != null)
            {
                this.searchBox.ExchangeHost = vm.ExchangeHost;
            }
        }

        private void SearchTab_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Clicking anywhere on the tab moves focus to the grid.
            this.grid.Focus();
        }

    }
}

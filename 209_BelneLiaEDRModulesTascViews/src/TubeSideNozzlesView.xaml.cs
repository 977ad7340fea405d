/*
 * Chooses between two nozzle grids based on the "LocFluidHS" scalar of the app held by the current
 * FormTabViewModelBase. When the data context changes, the view detaches from the old view model's
 * RequestViewUpdate event and attaches to the new one. It then runs one update straight away with
 * a property bag carrying the app, so the correct grid is visible before any update is requested.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.Utility;
using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Interaction logic for TubeSideNozzlesView.xaml
    /// </summary>
    public partial class TubeSideNozzlesView : EDRTabPage
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public TubeSideNozzlesView()
        {
            InitializeComponent();
            this.DataContextChanged += OnDataContextChanged;
        }

        /// <summary>
        /// On DataContext Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            #region Clean up Relevent Events
            // Detaching from the previous view model keeps it from changing this view once it is
            // no longer bound.
            if (e.OldValue is FormTabViewModelBase)
                (e.OldValue as FormTabViewModelBase).RequestViewUpdate -= UpdateView;
            #endregion Clean up Relevent Events
            #region Set up Relevent Events
            if (this.DataContext is FormTabViewModelBase)
            {
                FormTabViewModelBase vm = this.DataContext as FormTabViewModelBase;

                var bag = new EDRPropertyBag();
                // UpdateView reads the app back from this same "App" key.
                bag.WriteProperty("App", vm.App);

                vm.RequestViewUpdate += UpdateView;
                UpdateView(bag);
            }
            #endregion Set up Relevent Events
        }
        private void UpdateView(EDRPropertyBag bag)
        {
            var app = bag.ReadProperty<IATVApp>("App", null);
            if (app != null)
            {
                // Only the value "1" shows CSGrid; any other value shows HSGrid. If the bag holds
                // no app, visibility stays as it was.
                if (app.Scalars["LocFluidHS"].szValue != "1")
                {
                    CSGrid.Visibility = Visibility.Collapsed;
                    HSGrid.Visibility = Visibility.Visible;
                }
                else
                {
                    HSGrid.Visibility = Visibility.Collapsed;
                    CSGrid.Visibility = Visibility.Visible;                    
                }
            }
        }
    }
}

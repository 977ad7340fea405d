/*
 * Shows the risk detail view for one named EDR host instance, backed by a RiskDetailViewModel. The
 * constructor creates that view model from the same name, app and container it receives. Mouse
 * wheel turns over the data grid are passed to the surrounding scroll viewer.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Microsoft.Practices.Unity;

using BelneLia.ActivationDashboard.Infrastructure;
using ATVInterfacesVB;
using BelneLia.ActivationDashboard.EdrActivation.ViewModels;


namespace BelneLia.ActivationDashboard.EdrActivation.Views
{
    /// <summary>
    /// Interaction logic for RiskDetail.xaml
    /// </summary>

    public partial class RiskDetail : UserControl
    {
        #region Declaration

        IUnityContainer _container;
        IATVApp _app;
        String _name;

        #endregion

        #region Constructor

        public RiskDetail(String name, IATVApp app, IUnityContainer container)
        {
            InitializeComponent();
            _container = container;
            
            _app = app;
            _name = name;
            // The view model is set after InitializeComponent so that the XAML bindings resolve
            // against it.
            this.DataContext = new RiskDetailViewModel(name, app, _container);

        }

        #endregion

        #region Property
        /// <summary>
        /// Logical EDR application to bind to detail grid.
        /// </summary>
        public IATVApp EDRApp
        {
            get { return _app; }
        }

        /// <summary>
        /// Logical EDR host instance name to bind to details grid.
        /// </summary>
        public String EDRName
        {
            get { return _name; }
        }

        #endregion
       
        #region Methods

        private void datagrid_PreviewMouseWheel(object sender, System.Windows.Input.MouseWheelEventArgs e)
        {
            // Wheel-up gives a positive Delta, so subtracting it scrolls up: a delta of 120 at
            // offset 300 moves the view to 180. The event is not marked handled, so it still
            // reaches the grid.
            scroll.ScrollToVerticalOffset(scroll.VerticalOffset - e.Delta);
        }

        #endregion
    }
}

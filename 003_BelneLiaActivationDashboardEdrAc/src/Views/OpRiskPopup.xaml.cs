/*
 * A hover popup shows an OpRiskViewModel built from the risk key, exchanger name, application and
 * exchanger. It closes its parent Popup as soon as the mouse leaves it. A click on the ellipse
 * asks the view model to show the detail.
 */
using BelneLia.ActivationDashboard.EdrActivation.ViewModels;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace BelneLia.ActivationDashboard.EdrActivation.Views
{
    /// <summary>
    /// Interaction logic for OpRiskPopup.xaml
    /// </summary>
    public partial class OpRiskPopup : UserControl
    {
        private OpRiskViewModel viewModel;
        private string _key;
        private IATVApp _app;
        private IUnityContainer _container;

        public OpRiskPopup(string key, string exchname, IATVApp app, OperationRiskExchanger exch, IUnityContainer container)
        {
            InitializeComponent();
            _container = container;
            viewModel = new OpRiskViewModel(key, exchname, app, exch, _container);
            this.DataContext = viewModel;

            _key = key;
            _app = app;

            MouseLeave += OpRiskPopup_MouseLeave;
        }

        /// <summary>
        /// Closes the popup on any mouse leave, unlike the model status popup, which checks the
        /// cursor position first.
        /// </summary>
        private void OpRiskPopup_MouseLeave(object sender, MouseEventArgs e)
        {
            var popup = (this.Parent as Popup);
            if (popup != null)
            {
                popup.IsOpen = false;
            }
        }

        private void ExEllipse_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The event is not marked handled, so the click still continues to bubble after the
            // detail is shown.
            this.viewModel.ShowDetail();
        }
    }
}

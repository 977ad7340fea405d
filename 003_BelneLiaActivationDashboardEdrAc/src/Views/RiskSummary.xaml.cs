using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.ActivationDashboard.EdrActivation.ViewModels;
using Microsoft.Practices.Unity;

namespace BelneLia.ActivationDashboard.EdrActivation.Views
{
    /// <summary>
    /// Interaction logic for RiskSummary.xaml: the risks of every exchanger in one container.
    /// </summary>
    public partial class RiskSummary : UserControl
    {
        private RiskSummaryViewModel viewModel;

        public RiskSummary(string containerKey, string containerName, IUnityContainer container)
        {
            InitializeComponent();
            viewModel = new RiskSummaryViewModel(containerKey, containerName, container);
            this.DataContext = viewModel;
        }

        private void datagrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var risk = this.datagrid.SelectedItem as RiskSummaryViewModel.ExchangerRisk;
            if (risk != null)
            {
                viewModel.RiskDetail(risk.ExchangerKey, this);
            }
        }
    }
}

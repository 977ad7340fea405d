using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using BelneLia.ActivationDashboard.EdrActivation.ViewModels;
using BelneLia.ActivationDashboard.Infrastructure.Contracts;
using Microsoft.Practices.Unity;

namespace BelneLia.ActivationDashboard.EdrActivation.Views
{
    /// <summary>
    /// Interaction logic for SimpleStatusPopup.xaml: the simple-model values of one exchanger.
    /// </summary>
    public partial class SimpleStatusPopup : UserControl
    {
        public SimpleStatusPopup(string key, IEDRActivatedExchanger exch, IUnityContainer container)
        {
            InitializeComponent();
            this.DataContext = new SimpleStatusViewModel(key, exch, container);
            MouseLeave += SimpleStatusPopup_MouseLeave;
        }

        private void SimpleStatusPopup_MouseLeave(object sender, MouseEventArgs e)
        {
            var popup = (this.Parent as Popup);
            if (popup != null)
            {
                popup.IsOpen = false;
            }
        }
    }
}

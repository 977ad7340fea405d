using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// Interaction logic for FlueGasView.xaml
    /// </summary>
    public partial class FlueGasView : EDRTabPage
    {
        /// <summary>
        /// Creates an instance of the view.
        /// </summary>
        public FlueGasView()
        {
            // InitializeComponent loads the markup for this page and must run before any member
            // declared in it is used. The markup adds nothing to the EDRTabPage base.
            InitializeComponent();
        }
    }
}

/*
 * Convection banks tab page whose code-behind only loads its XAML. Whatever it shows is defined by
 * the markup and the inherited EDRTabPage.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using System.Windows.Markup;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// Interaction logic for ConvectionBanksView.xaml
    /// </summary>
    public partial class ConvectionBanksView : BelneLia.EDR.Infrastructure.CommonControls.EDRTabPage
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ConvectionBanksView()
        {
            InitializeComponent();
        }

        
    }
}

/*
 * Code-behind for a tab page that only builds its XAML-defined content through
 * InitializeComponent, adding no resize or print behaviour of its own.
 */
using System.Windows;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Interaction logic for HeadingsView.xaml
    /// </summary>
    public partial class HeadingsView : EDRTabPage
    {
        public HeadingsView()
        {
            this.InitializeComponent();
        }
    }
}

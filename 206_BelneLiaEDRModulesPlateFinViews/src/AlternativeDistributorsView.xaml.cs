/*
 * Code-behind for a tab page whose only work is loading its XAML layout in the constructor.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure.CommonControls;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Interaction logic for AlternativeDistributorsView.xaml
    /// </summary>
    public partial class AlternativeDistributorsView : EDRTabPage
    {
        public AlternativeDistributorsView()
        {
            InitializeComponent();
        }
    }
}

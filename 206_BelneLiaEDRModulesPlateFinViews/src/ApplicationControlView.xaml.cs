/*
 * Code-behind for a tab page whose only work is loading its XAML layout in the constructor.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure.CommonControls;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Interaction logic for ApplicationControlView.xaml
    /// </summary>
    public partial class ApplicationControlView : EDRTabPage
    {
        public ApplicationControlView()
        {
            InitializeComponent();
        }
    }
}

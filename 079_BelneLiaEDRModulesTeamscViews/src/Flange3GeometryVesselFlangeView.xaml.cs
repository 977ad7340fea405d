/*
 * Tab page code-behind that loads its XAML, then pairs the up-down control with its edit box.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure.CommonControls;

namespace BelneLia.EDR.Modules.TeamscViews
{
    /// <summary>
    /// Interaction logic for Flange3GeometryVesselFlangeView.xaml
    /// </summary>
    public partial class Flange3GeometryVesselFlangeView : EDRTabPage
    {
        public Flange3GeometryVesselFlangeView()
        {
            this.InitializeComponent();

            // Must follow InitializeComponent, which creates both named controls.
            this.upDown.BuddyControl = (DependencyObject)this.editWithUpDown;
        }
    }
}

/*
 * Builds a tab page from its markup and links its up-down control to its edit box.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Components.BaseControl;

namespace BelneLia.EDR.Modules.TeamscViews
{
    /// <summary>
    /// Interaction logic for GeometryVesselFlangeView.xaml
    /// </summary>
    public partial class GeometryVesselFlangeView :EDRTabPage
    {
        public GeometryVesselFlangeView()
        {
            InitializeComponent();
            // This must follow InitializeComponent, which creates both named controls.
            upDown.BuddyControl = this.editWithUpDown;
        }
    }
}

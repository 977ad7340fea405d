/*
 * Loads a tab page's XAML layout, then sets its edit box as the up-down control's BuddyControl.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Components.BaseControl;

namespace BelneLia.EDR.Modules.TeamscViews
{
    /// <summary>
    /// Interaction logic for IFHCylindersView.xaml
    /// </summary>
    public partial class IFHCylindersView :EDRTabPage
    {
        public IFHCylindersView()
        {
            InitializeComponent();
            // Both fields stay null until InitializeComponent runs.
            upDown.BuddyControl = this.editWithUpDown;
        }
    }
}

/*
 * Hosts the drawings tab page defined in XAML. Construction loads the markup and then calls
 * SetGridProperties, whose body is empty, so no grid settings are made in code.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for DrawingsView.xaml
    /// </summary>
    public partial class DrawingsView : EDRTabPage
    {
        public DrawingsView()
        {
            InitializeComponent();

            SetGridProperties();
        }

        private void SetGridProperties()
        {
        }
    }
}

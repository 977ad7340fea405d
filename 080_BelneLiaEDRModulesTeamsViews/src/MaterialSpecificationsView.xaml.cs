/*
 * Hosts the material specifications tab page. The constructor loads the XAML and subscribes an
 * empty handler to the page's SizeChanged event.
 */
using System.Windows;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure.Interfaces;
using System.Windows.Markup;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public partial class MaterialSpecificationsView : EDRTabPage
    {
        public MaterialSpecificationsView()
        {
            InitializeComponent();
            EDRTabPage.SizeChanged += new SizeChangedEventHandler(OnSizeChanged);
        }

        private void OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
        }
    }
}

/*
 * Heat Transfer tab page that, when containGrid loads, sets pqEditWeirHtAboveBundle's width to the
 * grid's actual width minus twice editcContr's left margin.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.TascViews
{
	/// <summary>
	/// This class defines the Heat Transfer view.
	/// </summary>
	public partial class HeatTransferView : EDRTabPage
	{
		public HeatTransferView()
		{
			InitializeComponent();
		}

        private void containGrid_Loaded(object sender, RoutedEventArgs e)
        {
            this.pqEditWeirHtAboveBundle.Width = this.containGrid.ActualWidth - this.editcContr.Margin.Left * 2;

        }
	}
}

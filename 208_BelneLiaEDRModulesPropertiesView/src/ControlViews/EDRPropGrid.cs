using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace BelneLia.EDR.Modules.PropertiesViews.ControlViews
{
	/// <summary>
	/// Interaction logic for EDRPropGrid.xaml
	/// </summary>
	public partial class EDRPropGrid : UserControl
	{
		/// <summary>
		/// InitializeComponent loads the XAML, which places grid Curve2 above grid Curve.
		/// </summary>
		public EDRPropGrid()
		{
			InitializeComponent();
		}
	}
}

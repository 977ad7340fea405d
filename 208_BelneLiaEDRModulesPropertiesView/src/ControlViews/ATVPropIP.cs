using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace BelneLia.EDR.Modules.PropertiesViews.ControlViews
{
	/// <summary>
	/// Interaction logic for ATVPropIP.xaml
	/// </summary>
	public partial class ATVPropIP : UserControl
	{
		/// <summary>
		/// InitializeComponent loads the XAML, which declares an empty grid.
		/// </summary>
		public ATVPropIP()
		{
			InitializeComponent();
		}
	}
}

using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace BelneLia.EDR.Modules.PropertiesViews.ControlViews
{
	/// <summary>
	/// Interaction logic for ATVPropPkg.xaml
	/// </summary>
	public partial class ATVPropPkg : UserControl
	{
		/// <summary>
		/// InitializeComponent loads the XAML, which declares the single lvSimpleModel list box.
		/// </summary>
		public ATVPropPkg()
		{
			InitializeComponent();
		}
	}
}

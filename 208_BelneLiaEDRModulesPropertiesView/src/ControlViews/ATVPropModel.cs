/*
 * Code-behind for a user control whose constructor only loads the content defined in its markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace BelneLia.EDR.Modules.PropertiesViews.ControlViews
{
	/// <summary>
	/// Interaction logic for ATVPropModel.xaml
	/// </summary>
	public partial class ATVPropModel : UserControl
	{
		public ATVPropModel()
		{
			InitializeComponent();
		}
	}
}

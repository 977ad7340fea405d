using System.Windows;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.PlateFinViews
{
	/// <summary>
	/// Interaction logic for WallTempView.xaml
	/// </summary>
	public partial class WallTempView : UserControl
	{
		/// <summary>
		/// Holds a StackPanel named Viewer with no logic of its own.
		/// </summary>
		public WallTempView()
		{
			InitializeComponent();
		}
	}
}

using System.Windows;
using System.Windows.Controls;

namespace BelneLia.EDR.Components.Plot
{
	/// <summary>
	/// Interaction logic for ConsolePlotView.xaml
	/// </summary>
	public partial class ConsolePlotView : UserControl
	{
		/// <summary>
		/// Restores 8-unit top and bottom margins around the plot, with none left or right.
		/// </summary>
		public ConsolePlotView()
		{
			this.InitializeComponent();
		}


		/// <summary>
		/// Reset the margins around the child plot control
		/// </summary>
		public void ResetMargins()
		{
			grd.Margin = new Thickness(0, 8, 0, 8);
		}
	}
}

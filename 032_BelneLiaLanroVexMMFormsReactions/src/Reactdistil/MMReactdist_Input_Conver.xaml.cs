/*
 * Code-behind for a tab page with a COM ProgId. Its constructor names
 * MMReactdist_Input_Conver_ViewModel, which holds the data-path and reaction-list properties, as
 * the view model type before loading the XAML layout.
 */
using System.Windows;
using BelneLia.LanroVex.MMForms.Reactions;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows.Controls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Reactdistil
{
	/// <summary>
	/// Interaction logic for "MMReactdist_input_conver.xaml".
	/// </summary>
	[ProgId("MMReactdist.MMReactdist_Input_Conver")]
	public partial class MMReactdist_Input_Conver : MMTabPage
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public MMReactdist_Input_Conver()
		{
			this.ViewModelType = typeof(MMReactdist_Input_Conver_ViewModel);
			// Builds the page's controls from the XAML markup.
			InitializeComponent();
		}
	}
}

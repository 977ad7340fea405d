/*
 * Code-behind for a tab template form with a COM ProgId. Its constructor names
 * MMReactdist_Input_ViewModel as the view model type, then loads the layout defined in XAML.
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
	/// Interaction logic for "MMReactdist_input.xaml".
	/// </summary>
	[ProgId("MMReactdist.MMReactdist_Input")]
	public partial class MMReactdist_Input : MMTabTemplate
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public MMReactdist_Input()
		{
			// This is set before InitializeComponent loads the markup.
			this.ViewModelType = typeof(MMReactdist_Input_ViewModel);
			InitializeComponent();
		}
	}
}

/*
 * Code-behind for the emulsion parameter tab: the constructor sets ViewModelType to
 * MMEmulsion_Param_ViewModel before InitializeComponent builds the XAML content.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Emulsion
{
	[ProgId("MMEmulsion.MMEmulsion_Param")]
	public partial class MMEmulsion_Param : MMTabTemplate
	{
		public MMEmulsion_Param()
		{
			base.ViewModelType = typeof(MMEmulsion_Param_ViewModel);
			InitializeComponent();
		}
	}
}

/*
 * Code-behind for the emulsion particle tab; it names MMEmulsion_Partic_ViewModel as its
 * view-model type before InitializeComponent loads the markup, and exposes a COM ProgId.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Emulsion
{
	[ProgId("MMEmulsion.MMEmulsion_Partic")]
	public partial class MMEmulsion_Partic : MMTabTemplate
	{
		public MMEmulsion_Partic()
		{
			base.ViewModelType = typeof(MMEmulsion_Partic_ViewModel);
			this.InitializeComponent();
		}
	}
}

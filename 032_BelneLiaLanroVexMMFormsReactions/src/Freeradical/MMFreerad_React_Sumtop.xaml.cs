/*
 * Code-behind for the free-radical reaction summary page, an MMTabPage rather than a template; it
 * sets MMFreerad_React_Sumtop_ViewModel as the view-model type, then runs InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Freeradical
{
	[ProgId("MMFreerad.MMFreerad_React_Sumtop")]
	public partial class MMFreerad_React_Sumtop : MMTabPage
	{
		public MMFreerad_React_Sumtop()
		{
			base.ViewModelType = typeof(MMFreerad_React_Sumtop_ViewModel);
			InitializeComponent();
		}
	}
}

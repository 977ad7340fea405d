/*
 * Tab page, exposed under a COM ProgId, that sets its view model type before loading its markup
 * through InitializeComponent.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Segmentbas
{
	[ProgId("MMSegbase.MMSegbase_React_Sumtop")]
	public partial class MMSegbase_React_Sumtop : MMTabPage
	{
		public MMSegbase_React_Sumtop()
		{
			ViewModelType = typeof(MMSegbase_React_Sumtop_ViewModel);
			InitializeComponent();
		}
	}
}

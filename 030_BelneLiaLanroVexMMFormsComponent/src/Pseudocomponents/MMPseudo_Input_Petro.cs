/*
 * A tab page view that pairs itself with MMPseudo_Input_Petro_ViewModel in its constructor and
 * then loads its markup. It derives from MMTabPage rather than the MMTabTemplate base that
 * MMPseudo_Input uses.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using BelneLia.WpfControls.Engineering;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;

namespace BelneLia.LanroVex.MMForms.Components.Pseudocomponents
{
// MMPseudo_Input_Petro class
	[ProgId("MMPseudo.MMPseudo_Input_Petro")]
	public partial class MMPseudo_Input_Petro
		: MMTabPage
	{
		#region Constructors
		public MMPseudo_Input_Petro()
		{
			// This is set ahead of InitializeComponent, in the same order MMPseudo_Input uses.
			ViewModelType = typeof(MMPseudo_Input_Petro_ViewModel);
			InitializeComponent();
		}
		#endregion
	};
}

/*
 * A tab template view whose constructor sets MMPseudo_Input_ViewModel as its view-model type and
 * then loads its markup. The ProgId attribute registers the class under a program identifier.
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
// MMPseudo_Input class
	[ProgId("MMPseudo.MMPseudo_Input")]
	public partial class MMPseudo_Input
		: MMTabTemplate
	{
		#region Constructors
		public MMPseudo_Input()
		{
			// This is assigned before InitializeComponent, so the type is already set while the
			// markup loads.
			ViewModelType = typeof(MMPseudo_Input_ViewModel);
			InitializeComponent();
		}
		#endregion
	};
}

using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief.Controls;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Media.Media3D;
using System.Windows.Media.TextFormatting;
using System.Windows.Resources;
using System.Resources;
using System.Security.Permissions;
using BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief;
using System.Runtime.InteropServices;


namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
	/// <summary>
	/// ViewModel <see cref="BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration"/> declarations for the Design sheet of the Pressure Relief form.
	/// </summary>
	public partial class MMPresRelief_Dynam1_Design_ViewModel : MMTabPageViewModel
	{
	}

	/// <summary>
	/// Design sheet of the Pressure Relief form.
	/// </summary>
	[ProgId("MMPresRelief.MMPresRelief_Dynam1_Design")]
	public partial class MMPresRelief_Dynam1_Design : MMTabPage
	{
		/// <summary>
		/// Initializes a new instance of the MMPresRelief_Dynam1_Design class.
		/// </summary>
		public MMPresRelief_Dynam1_Design()
		{
			// The view model type has to be set before InitializeComponent, so the page knows
			// which declarations to bind while the named controls from the XAML are being created.
			ViewModelType = typeof(MMPresRelief_Dynam1_Design_ViewModel);

			// The property names in the view model begin with these control names (for example
			// lbtuVesMAWP and lbtuVesMAWP_MAWP), so renaming a control in the XAML probably
			// requires renaming the matching declaration.
			InitializeComponent();
		}
	}
}

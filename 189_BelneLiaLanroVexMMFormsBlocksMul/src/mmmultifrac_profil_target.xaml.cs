/*
 * WPF code-behind for the Multifrac target tab page, given a COM ProgId and tied to its view model
 * by type.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using BelneLia.LanroVex.MMControls;


namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    [ProgId("MMMultifrac.MMMultifrac_Profil_Target")]
	/// <summary>
	/// Interaction logic for MMMultifrac_Profil_Target.xaml
	/// </summary>
	public partial class MMMultifrac_Profil_Target : MMTabPage
	{
          public MMMultifrac_Profil_Target()
          {
              // The page gets the view model's type, not an instance, and sets it before
              // InitializeComponent loads the XAML.
              ViewModelType = typeof(MMMultifrac_Profil_Target_ViewModel);
              InitializeComponent();
          }
	}
}

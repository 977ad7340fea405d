/*
 * Code-behind for a tab page that is registered under a COM ProgId; the constructor sets
 * MMPetrofrac_SSetup_Pressu_ViewModel as its view model type and then loads the page's markup.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
	/// <summary>
	/// The form's behind class
	/// </summary>
  [ProgId("MMPetrofrac.MMPetrofrac_SSetup_Pressu")]
  public partial class MMPetrofrac_SSetup_Pressu : MMTabPage
  {
    public MMPetrofrac_SSetup_Pressu()
    {
      ViewModelType = typeof(MMPetrofrac_SSetup_Pressu_ViewModel);
      this.InitializeComponent();
    }
  }
}

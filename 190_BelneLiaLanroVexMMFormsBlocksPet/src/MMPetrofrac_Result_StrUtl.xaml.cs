/*
 * Code-behind for a tab page: the constructor sets ViewModelType to
 * MMPetrofrac_Result_StrUtl_ViewModel before InitializeComponent builds the markup-defined
 * content.
 */
using System.Windows;
using System.Windows.Markup;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac{
[System.Runtime.InteropServices.ProgIdAttribute("MMPetrofrac.MMPetrofrac_Result_StrUtl")]
public partial class MMPetrofrac_Result_StrUtl: MMTabPage {
    public MMPetrofrac_Result_StrUtl() {
        this.ViewModelType = typeof(MMPetrofrac_Result_StrUtl_ViewModel);
		InitializeComponent();
	}
}
}

/*
 * Code-behind for a jacket results tab page: the constructor loads the XAML content, then sets
 * MMRCSTR_Result_Jacket_ViewModel as this page's view model type.
 */
using System.Runtime.InteropServices;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
    /// <summary>
    /// MMRCSTR_Result_Jacket.xaml 的交互逻辑
    /// </summary>
    [ProgId("MMRCSTR.MMRCSTR_Result_Jacket")]
    public partial class MMRCSTR_Result_Jacket : MMTabPage
    {
        public MMRCSTR_Result_Jacket()
		{
			InitializeComponent();
            ViewModelType = typeof(MMRCSTR_Result_Jacket_ViewModel);
		}
	}
}

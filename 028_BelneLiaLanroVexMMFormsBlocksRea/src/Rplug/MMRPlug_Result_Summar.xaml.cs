/*
 * Code-behind for an MMTabPage exposed to COM under a ProgId; its constructor sets ViewModelType
 * to MMRPlug_Result_Summar_ViewModel, then InitializeComponent loads the page's XAML content.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug
{

	/// <summary>
	/// Interaction logic for MMRPlug_Result_Summar.xaml
	/// </summary>
    [ProgId("MMRplug.MMRPlug_Result_Summar")]
    public partial class MMRPlug_Result_Summar : MMTabPage
    {
        public MMRPlug_Result_Summar()
        {
            this.ViewModelType = typeof(MMRPlug_Result_Summar_ViewModel);
            InitializeComponent();
        }
    }
}

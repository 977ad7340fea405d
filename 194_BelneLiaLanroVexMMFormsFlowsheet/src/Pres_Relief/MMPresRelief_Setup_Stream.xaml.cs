/*
 * Code-behind for a tab page. The constructor sets MMPresRelief_Setup_Stream_ViewModel as the
 * page's view model type and then loads the controls defined in the XAML.
 */
using BelneLia.LanroVex.MMForms;
using BelneLia.LanroVex.MMControls;
using System.Windows.Controls;
using BelneLia.LanroVex.Localization;
using BelneLia.CydaRa;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
	[ProgId("MMPresRelief.MMPresRelief_Setup_Stream")]
	public partial class MMPresRelief_Setup_Stream : MMTabPage
	{
        public MMPresRelief_Setup_Stream()
		{
            ViewModelType = typeof(MMPresRelief_Setup_Stream_ViewModel);
            this.InitializeComponent();
		}
	}
}

/*
 * Pairs a view model that adds nothing to MMTabPageViewModel with a tab page that names that type
 * and then loads its XAML. The ProgId attribute gives the page a COM ProgID.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    public class MMPresRelief_BlockO_Diagno_ViewModel : MMTabPageViewModel
    {
    }

    /// <summary>
    /// MMPresRelief_BlockO_Diagno.xaml 的交互逻辑
    /// </summary>
    [ProgId("MMPresRelief.MMPresRelief_BlockO_Diagno")]
    public partial class MMPresRelief_BlockO_Diagno : MMTabPage
    {
        public MMPresRelief_BlockO_Diagno()
        {
            this.ViewModelType = typeof(MMPresRelief_BlockO_Diagno_ViewModel);
            InitializeComponent();

        }
    }
}

/*
 * Code-behind for the MMPresRelief_Relief_Safety tab page: it names its view model type, then
 * loads the XAML layout, and it carries a COM ProgId.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    /// <summary>
    /// Interaction logic for MMPresRelief_Relief_Safety.xaml
    /// </summary>
    [ProgId("MMPresRelief.MMPresRelief_Relief_Safety")]
    public partial class MMPresRelief_Relief_Safety : MMTabPage
    {
        public MMPresRelief_Relief_Safety()
        {
            ViewModelType = typeof(MMPresRelief_Relief_Safety_ViewModel);
            InitializeComponent();
        }
    }
}

/*
 * Code-behind for a tab page that sets MMRCSTR_DB_AdvInt_ViewModel as its view model type, loads
 * its XAML layout, and exposes a COM ProgId.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
    /// <summary>
    /// Interaction logic for MMRCSTR_DB_AdvInt.xaml
    /// </summary>
    [ProgId("MMRcstr.MMRCSTR_DB_AdvInt")]
    public partial class MMRCSTR_DB_AdvInt : MMTabPage
    {
        public MMRCSTR_DB_AdvInt()
        {
            ViewModelType = typeof(MMRCSTR_DB_AdvInt_ViewModel);
            InitializeComponent();
        }
    }
}

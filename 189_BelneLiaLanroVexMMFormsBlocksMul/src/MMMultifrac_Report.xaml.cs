/*
 * Code-behind for a report page built on MMTabTemplate and exposed under a COM ProgId; the
 * constructor names its view model, then loads its XAML.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    [ProgId("MMMultifrac.MMMultifrac_Report")]
    public partial class MMMultifrac_Report : MMTabTemplate
    {
        public MMMultifrac_Report()
        {
            ViewModelType = typeof(MMMultifrac_Report_ViewModel);
            this.InitializeComponent();
        }
    }
}

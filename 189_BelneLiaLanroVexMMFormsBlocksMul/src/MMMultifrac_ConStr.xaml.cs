/*
 * Code-behind for a tab template registered under a COM ProgID. The constructor assigns
 * MMMultifrac_ConStr_ViewModel before building the XAML content.
 */
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    [ProgId("MMMultifrac.MMMultifrac_ConStr")]
    public partial class MMMultifrac_ConStr : BelneLia.LanroVex.MMControls.MMTabTemplate
    {
        public MMMultifrac_ConStr() : base()
        {
            this.ViewModelType = typeof(MMMultifrac_ConStr_ViewModel);
            InitializeComponent();
        }
    }
}

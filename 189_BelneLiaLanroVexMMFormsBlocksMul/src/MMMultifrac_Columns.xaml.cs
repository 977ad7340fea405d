/*
 * Code-behind for a tab template registered under a COM ProgID. The constructor sets
 * MMMultifrac_Columns_ViewModel as its view model type before InitializeComponent runs.
 */
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    [ProgId("MMMultifrac.MMMultifrac_Columns")]
    public partial class MMMultifrac_Columns : BelneLia.LanroVex.MMControls.MMTabTemplate
    {
        public MMMultifrac_Columns() : base()
        {
            this.ViewModelType = typeof(MMMultifrac_Columns_ViewModel);
            InitializeComponent();
        }
    }
}

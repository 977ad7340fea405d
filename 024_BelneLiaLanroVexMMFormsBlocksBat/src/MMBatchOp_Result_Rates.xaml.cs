/*
 * Tab page, registered under a COM ProgId, that loads its XAML layout and then names
 * MMBatchOp_Result_Rates_ViewModel as its view model type.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.Versioning;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    /// <summary>
    /// Interaction logic for MMBatchOp_Result_Rates.xaml
    /// </summary>
    [ProgId("MMBatchOp.MMBatchOp_Result_Rates")]
    public partial class MMBatchOp_Result_Rates : MMTabPage
    {
        public MMBatchOp_Result_Rates()
        {
            InitializeComponent();
            ViewModelType = typeof(MMBatchOp_Result_Rates_ViewModel);
        }  //ctor
    } // MMBatchOp_Result_Rates
}

/*
 * Tab page, registered under a COM ProgId, that names MMBatchOp_Result_PolyAttr_ViewModel as its
 * view model type and then loads the layout defined in its XAML.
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
    /// Interaction logic for MMBatchOp_Result_PolyAttr.xaml
    /// </summary>
    [ProgId("MMBatchOp.MMBatchOp_Result_PolyAttr")]
    public partial class MMBatchOp_Result_PolyAttr : MMTabPage
    {
        public MMBatchOp_Result_PolyAttr()
        {
            ViewModelType = typeof(MMBatchOp_Result_PolyAttr_ViewModel);
            InitializeComponent();
        }  //ctor
    }
}

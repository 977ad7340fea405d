/*
 * Code-behind for the Proper tab page, which uses MMBatchOp_Profil_Proper_ViewModel as its view
 * model.
 */
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;

using BelneLia.CydaRa.CxsViewModel;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    /// <summary>
    /// MMBatchOp_Profil_Proper.xaml の相互作用ロジック
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMBatchOp.MMBatchOp_Profil_Proper")]
    public partial class MMBatchOp_Profil_Proper : MMControls.MMTabPage
    {
        /// <summary>
        /// ViewModelType is assigned before InitializeComponent, so it is already set when the XAML
        /// loads.
        /// </summary>
        public MMBatchOp_Profil_Proper()
        {
            this.ViewModelType = typeof(MMBatchOp_Profil_Proper_ViewModel);
            InitializeComponent();
        }
    }
}

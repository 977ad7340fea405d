/*
 * Defines an advanced batch-options tab page. Its view model exposes a single yes/no setting
 * stored at "@main.Input.EODEBUG".
 */
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Convergence.Batch_Options
{
    /// <summary>
    /// The MMBatchOptions_EOBased_Advanced view.
    /// </summary>
    [ProgId("MMBatchOptions.MMBatchOptions_EOBased_Advanced")]
    public partial class MMBatchOptions_EOBased_Advanced : MMTabPage
    {
        public MMBatchOptions_EOBased_Advanced()
        {
            InitializeComponent();
            // Set after InitializeComponent, in the same order as the parent batch-options view.
            ViewModelType = typeof(MMBatchOptions_EOBased_Advanced_ViewModel);
        }
    }

    public class MMBatchOptions_EOBased_Advanced_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The stored strings "YES" and "NO" map to true and false, and false is the declared
        /// default.
        /// </summary>
        public static readonly CxvPropertyDeclaration DebugMode_var_Property = CxvPropertyDeclaration.Register("DebugMode_var", typeof(MMBatchOptions_EOBased_Advanced_ViewModel),
            new CxvBooleanProperty() { DataPath = "@main.Input.EODEBUG", 
                TrueValue = "YES", 
                FalseValue = "NO",
                DefaultValue = false });
        public object DebugMode_var { get { return GetValue(DebugMode_var_Property); } }

        
    }
}

/*
 * Code-behind for a result tab page view that records its view-model type before loading its
 * markup content. It also declares an empty view-model that derives from the shared tab page base.
 */
namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Design_Spec
{
    using System.Runtime.InteropServices;

    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Interaction logic for MMDesignSpe_Result.xaml
    /// </summary>
    [ProgId("MMDesignSpec.MMDesignSpe_Result")]
    public partial class MMDesignSpe_Result
    {
        public MMDesignSpe_Result()
        {
            this.ViewModelType = typeof(MMDesignSpe_Result_ViewModel);
            this.InitializeComponent();
        }
    }

    public class MMDesignSpe_Result_ViewModel : MMTabPageViewModel
    {
    }
}

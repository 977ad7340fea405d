/*
 * Code-behind for a tab page view. On construction it records the view-model type it uses, then
 * loads its markup-defined content.
 */
namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Design_Spec
{

    using System.Runtime.InteropServices;

    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Interaction logic for MMDesignSpe_Input_Vary
    /// </summary>
    [ProgId("MMDesignSpec.MMDesignSpe_Input_Vary")]
    public partial class MMDesignSpe_Input_Vary
    {
        public MMDesignSpe_Input_Vary()
        {
            this.ViewModelType = typeof(MMDesignSpe_Input_Vary_ViewModel);
            this.InitializeComponent();
        }
    }
}

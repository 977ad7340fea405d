/*
 * Defines the view model and tab page for a design spec's input specification. The page selects
 * the view model type when it is constructed. The view model exposes three read-only values, each
 * bound by data path to an entry under the main object's Input.
 */
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Design_Spec
{
    public class MMDesignSpe_Input_Spec_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The numbers in the names don't follow the paths: MMFortranLine1 reads EXPR1,
        /// MMFortranLine2 reads TOL and MMFortranLine3 reads EXPR2.
        /// </summary>
        public readonly static CxvPropertyDeclaration MMFortranLine3_display_Property = CxvPropertyDeclaration.Register("MMFortranLine3_display", typeof(MMDesignSpe_Input_Spec_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.EXPR2" });
        public readonly static CxvPropertyDeclaration MMFortranLine2_display_Property = CxvPropertyDeclaration.Register("MMFortranLine2_display", typeof(MMDesignSpe_Input_Spec_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TOL" });
        public readonly static CxvPropertyDeclaration MMFortranLine1_display_Property = CxvPropertyDeclaration.Register("MMFortranLine1_display", typeof(MMDesignSpe_Input_Spec_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.EXPR1" });

        /// <summary>
        /// Getter only: each value comes from GetValue on its registered declaration and is typed
        /// as object, with no setter on this class.
        /// </summary>
        public object MMFortranLine3_display
        {
            get { return this.GetValue(MMFortranLine3_display_Property); }
        }
        public object MMFortranLine2_display
        {
            get { return this.GetValue(MMFortranLine2_display_Property); }
        }
        public object MMFortranLine1_display
        {
            get { return this.GetValue(MMFortranLine1_display_Property); }
        }
    }

    [ProgId("MMDesignSpec.MMDesignSpe_Input_Spec")]
    public partial class MMDesignSpe_Input_Spec : MMTabPage
    {
        public MMDesignSpe_Input_Spec() 
        {
            // As on the definition page, the view model type is assigned before
            // InitializeComponent.
            this.ViewModelType = typeof(MMDesignSpe_Input_Spec_ViewModel);
            this.InitializeComponent();
        }
    }
}

/*
 * Exposes six read-only result values on a tab page, each fetched from a path under
 * "@main.Output". Each static declaration registers a name on this view-model type together with a
 * variable property carrying one data path, and the matching getter reads the value back through
 * GetValue with that declaration. The page class only records which view-model type to use and
 * then builds its markup.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx {
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.CydaRa.CxsViewModel;    
    using System.Runtime.InteropServices;

    /// <summary>
    /// Holds no fields of its own; every value comes from the base class's GetValue, keyed by one
    /// of the static declarations below.
    /// </summary>
    public class MMHeatx_dresul_tufins_ViewModel : MMTabPageViewModel {
        
        /// <summary>
        /// Get-only, so this view model offers no way to write the value back; the same pattern
        /// repeats for the five getters that follow.
        /// </summary>
        public object MMLBUText1_5_var1 {
            get {
                return this.GetValue(MMLBUText1_5_var1_Property);
            }
        }
        
        public object MMLBUText1_4_var1 {
            get {
                return this.GetValue(MMLBUText1_4_var1_Property);
            }
        }
        
        public object MMLBUText1_3_var1 {
            get {
                return this.GetValue(MMLBUText1_3_var1_Property);
            }
        }
        
        public object MMLBUText1_2_var1 {
            get {
                return this.GetValue(MMLBUText1_2_var1_Property);
            }
        }
        
        public object MMLBUText1_1_var1 {
            get {
                return this.GetValue(MMLBUText1_1_var1_Property);
            }
        }
        
        public object MMLBUText1_0_var1 {
            get {
                return this.GetValue(MMLBUText1_0_var1_Property);
            }
        }
        /// <summary>
        /// The string passed to Register is identical to the getter's name. The digit in the name
        /// maps to the output paths in reverse of the listing here: 5 maps to EFFICIENCY, 4 to
        /// FTHICKNESS, and so on down to 0 for AREA_RATIO.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_5_var1", typeof(MMHeatx_dresul_tufins_ViewModel), new CxvVariableProperty() {
            DataPath = "@main.Output.EFFICIENCY"
        });
        
        public static readonly CxvPropertyDeclaration MMLBUText1_4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_4_var1", typeof(MMHeatx_dresul_tufins_ViewModel), new CxvVariableProperty() {
            DataPath = "@main.Output.FTHICKNESS"
        });
        
        public static readonly CxvPropertyDeclaration MMLBUText1_3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_3_var1", typeof(MMHeatx_dresul_tufins_ViewModel), new CxvVariableProperty() {
            DataPath = "@main.Output.NPER_LENGTH"
        });
        
        public static readonly CxvPropertyDeclaration MMLBUText1_2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_2_var1", typeof(MMHeatx_dresul_tufins_ViewModel), new CxvVariableProperty() {
            DataPath = "@main.Output.ROOT_DIAM"
        });
        
        public static readonly CxvPropertyDeclaration MMLBUText1_1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_1_var1", typeof(MMHeatx_dresul_tufins_ViewModel), new CxvVariableProperty() {
            DataPath = "@main.Output.FHEIGHT"
        });
        
        public static readonly CxvPropertyDeclaration MMLBUText1_0_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_0_var1", typeof(MMHeatx_dresul_tufins_ViewModel), new CxvVariableProperty() {
            DataPath = "@main.Output.AREA_RATIO"
        });
    }

    
    [ProgId("MMHeatx.MMHeatx_dresul_tufins")]
    public partial class MMHeatx_dresul_tufins : MMTabPage {
        
        public MMHeatx_dresul_tufins() {
            // The view-model type is assigned before InitializeComponent runs, so it is already
            // set on the page when the markup-defined content is created.
            this.ViewModelType = typeof(MMHeatx_dresul_tufins_ViewModel);
            this.InitializeComponent();
        }
    }
}

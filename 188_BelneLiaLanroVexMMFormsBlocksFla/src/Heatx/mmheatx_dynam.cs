/*
 * Backs a tab template with ten values read from paths under "@main.CC Nodes" and two tab
 * descriptors built from them. Each variable declaration pairs a registered name with one data
 * path. Each tab declaration instead lists sibling names prefixed with "@" under
 * CompleteDataPaths, AccessibleDataPaths and EnteredDataPaths. Because those strings match the
 * registered names, renaming a variable declaration leaves a tab entry pointing at a name no
 * longer registered here. Getters read every value through GetValue, and the template class
 * selects this view model before building its markup.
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
    /// Follows the same pattern as the result page's view model: no stored fields, only get-only
    /// accessors over the static declarations below.
    /// </summary>
    public class MMHeatx_Dynam_ViewModel : MMTabPageViewModel {
        
        public object dyncsh0 {
            get {
                return this.GetValue(dyncsh0_Property);
            }
        }
        
        public object ucsh0 {
            get {
                return this.GetValue(ucsh0_Property);
            }
        }
        
        public object ucsh1 {
            get {
                return this.GetValue(ucsh1_Property);
            }
        }
        
        public object dyncsh1 {
            get {
                return this.GetValue(dyncsh1_Property);
            }
        }
        
        public object sht1o2 {
            get {
                return this.GetValue(sht1o2_Property);
            }
        }
        
        public object sht01 {
            get {
                return this.GetValue(sht01_Property);
            }
        }
        
        public object sht1f1 {
            get {
                return this.GetValue(sht1f1_Property);
            }
        }
        
        public object sht1o1 {
            get {
                return this.GetValue(sht1o1_Property);
            }
        }
        
        public object sht0f1 {
            get {
                return this.GetValue(sht0f1_Property);
            }
        }
        
        public object sht1f1o2 {
            get {
                return this.GetValue(sht1f1o2_Property);
            }
        }
        
        /// <summary>
        /// The tab getters return whatever GetValue yields for a tab-item declaration, typed as
        /// object just like the plain variables.
        /// </summary>
        public object tab0_var {
            get {
                return this.GetValue(tab0_var_Property);
            }
        }
        
        public object tab1_var {
            get {
                return this.GetValue(tab1_var_Property);
            }
        }
        /// <summary>
        /// The data path contains a space in "CC Nodes", and all ten variable declarations in this
        /// class share that prefix, so a change to the node name must be repeated in each of them.
        /// </summary>
        public static readonly CxvPropertyDeclaration dyncsh0_Property = CxvPropertyDeclaration.Register("dyncsh0", typeof(MMHeatx_Dynam_ViewModel), new CxvVariableProperty() {
            DataPath = "@main.CC Nodes.DYNCSH0"
        });
        
        public static readonly CxvPropertyDeclaration ucsh0_Property = CxvPropertyDeclaration.Register("ucsh0", typeof(MMHeatx_Dynam_ViewModel), new CxvVariableProperty() {
            DataPath = "@main.CC Nodes.UCSH0"
        });
        
        public static readonly CxvPropertyDeclaration ucsh1_Property = CxvPropertyDeclaration.Register("ucsh1", typeof(MMHeatx_Dynam_ViewModel), new CxvVariableProperty() {
            DataPath = "@main.CC Nodes.UCSH1"
        });
        
        public static readonly CxvPropertyDeclaration dyncsh1_Property = CxvPropertyDeclaration.Register("dyncsh1", typeof(MMHeatx_Dynam_ViewModel), new CxvVariableProperty() {
            DataPath = "@main.CC Nodes.DYNCSH1"
        });
        
        public static readonly CxvPropertyDeclaration sht1o2_Property = CxvPropertyDeclaration.Register("sht1o2", typeof(MMHeatx_Dynam_ViewModel), new CxvVariableProperty() {
            DataPath = "@main.CC Nodes.SHT1O2"
        });
        
        public static readonly CxvPropertyDeclaration sht01_Property = CxvPropertyDeclaration.Register("sht01", typeof(MMHeatx_Dynam_ViewModel), new CxvVariableProperty() {
            DataPath = "@main.CC Nodes.SHT01"
        });
        
        public static readonly CxvPropertyDeclaration sht1f1_Property = CxvPropertyDeclaration.Register("sht1f1", typeof(MMHeatx_Dynam_ViewModel), new CxvVariableProperty() {
            DataPath = "@main.CC Nodes.SHT1F1"
        });
        
        public static readonly CxvPropertyDeclaration sht1o1_Property = CxvPropertyDeclaration.Register("sht1o1", typeof(MMHeatx_Dynam_ViewModel), new CxvVariableProperty() {
            DataPath = "@main.CC Nodes.SHT1O1"
        });
        
        public static readonly CxvPropertyDeclaration sht0f1_Property = CxvPropertyDeclaration.Register("sht0f1", typeof(MMHeatx_Dynam_ViewModel), new CxvVariableProperty() {
            DataPath = "@main.CC Nodes.SHT0F1"
        });
        
        public static readonly CxvPropertyDeclaration sht1f1o2_Property = CxvPropertyDeclaration.Register("sht1f1o2", typeof(MMHeatx_Dynam_ViewModel), new CxvVariableProperty() {
            DataPath = "@main.CC Nodes.SHT1F1O2"
        });
        
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMHeatx_Dynam_ViewModel), new CxvTabItemProperty() {
            CompleteDataPaths = {
                "@dyncsh0"
            },
            AccessibleDataPaths = {
                "@sht01"
            },
            EnteredDataPaths = {
                "@ucsh0"
            }
        });
        
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMHeatx_Dynam_ViewModel), new CxvTabItemProperty() {
            CompleteDataPaths = {
                "@dyncsh1"
            },
            AccessibleDataPaths = {
                "@sht01"
            },
            EnteredDataPaths = {
                "@ucsh1"
            }
        });
    }

    
    [ProgId("MMHeatx.MMHeatx_Dynam")]
    public partial class MMHeatx_Dynam : MMTabTemplate {
        
        public MMHeatx_Dynam() {
            // As on the result page, the view-model type is set before InitializeComponent, so it
            // is in place when the markup content is built. This class derives from MMTabTemplate
            // rather than MMTabPage.
            this.ViewModelType = typeof(MMHeatx_Dynam_ViewModel);
            this.InitializeComponent();
        }
    }
}

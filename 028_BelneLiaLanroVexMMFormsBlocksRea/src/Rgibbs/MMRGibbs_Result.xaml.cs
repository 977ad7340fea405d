/*
 * Defines the results tab. The view model binds five output variables under "@main.Output" and
 * declares five tab items, each given access to exactly one of those variables by its "@"-prefixed
 * registered name. The MMRGibbs_Result control installs this view model type before loading its
 * XAML. All properties are read-only getters that resolve through GetValue from static
 * declarations, so no per-instance state is kept. Tab declarations depend on the variable
 * declarations only through their name strings, so renaming a variable means updating the matching
 * tab path.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs {
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using System.Runtime.InteropServices;
    using System.Windows;
    
    
    /// <summary>
    /// A ViewModel for the MMRGibbs_Result custom control.
    /// </summary>
    public class MMRGibbs_Result_ViewModel : MMTabPageViewModel {
        
        public static readonly CxvPropertyDeclaration _phase_acc_Property = CxvPropertyDeclaration.Register("_phase_acc", typeof(MMRGibbs_Result_ViewModel), new CxvVariableProperty() {
                    DataPath = "@main.Output.PHASE_OUT",
                });
        
        public static readonly CxvPropertyDeclaration _solid_acc_Property = CxvPropertyDeclaration.Register("_solid_acc", typeof(MMRGibbs_Result_ViewModel), new CxvVariableProperty() {
                    DataPath = "@main.Output.SOL_FLOW",
                });
        
        public static readonly CxvPropertyDeclaration _equil_acc_Property = CxvPropertyDeclaration.Register("_equil_acc", typeof(MMRGibbs_Result_ViewModel), new CxvVariableProperty() {
                    DataPath = "@main.Output.K",
                });
        
        public static readonly CxvPropertyDeclaration _atom_acc_Property = CxvPropertyDeclaration.Register("_atom_acc", typeof(MMRGibbs_Result_ViewModel), new CxvVariableProperty() {
                    DataPath = "@main.Output.ATOM",
                });
        
        public static readonly CxvPropertyDeclaration utl_usage_Property = CxvPropertyDeclaration.Register("utl_usage", typeof(MMRGibbs_Result_ViewModel), new CxvVariableProperty() {
                    DataPath = "@main.Output.UTL_USAGE",
                });
        
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMRGibbs_Result_ViewModel), new CxvTabItemProperty() {
                    AccessibleDataPaths = {
                            "@_phase_acc",
                        },
                });
        
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMRGibbs_Result_ViewModel), new CxvTabItemProperty() {
                    AccessibleDataPaths = {
                            "@_solid_acc",
                        },
                });
        
        /// <summary>
        /// Pairs with _atom_acc.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMRGibbs_Result_ViewModel), new CxvTabItemProperty() {
                    AccessibleDataPaths = {
                            "@_atom_acc",
                        },
                });
        
        /// <summary>
        /// Pairs with _equil_acc, placing it after the tab for _atom_acc.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register("tab5_var", typeof(MMRGibbs_Result_ViewModel), new CxvTabItemProperty() {
                    AccessibleDataPaths = {
                            "@_equil_acc",
                        },
                });
        
        /// <summary>
        /// Pairs with utl_usage, the last of the five one-to-one tab links.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab6_var_Property = CxvPropertyDeclaration.Register("tab6_var", typeof(MMRGibbs_Result_ViewModel), new CxvTabItemProperty() {
                    AccessibleDataPaths = {
                            "@utl_usage",
                        },
                });
        
        /// <summary>
        /// Gets the value of the <see cref="P:BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs.MMRGibbs_Result_ViewModel._phase_acc" /> property.
        /// </summary>
        public object _phase_acc {
            get {
                // Resolved from the declaration on each read and typed as object, so callers must
                // cast. The other variable getters below behave the same way.
                return this.GetValue(_phase_acc_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of the <see cref="P:BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs.MMRGibbs_Result_ViewModel._solid_acc" /> property.
        /// </summary>
        public object _solid_acc {
            get {
                return this.GetValue(_solid_acc_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of the <see cref="P:BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs.MMRGibbs_Result_ViewModel._equil_acc" /> property.
        /// </summary>
        public object _equil_acc {
            get {
                return this.GetValue(_equil_acc_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of the <see cref="P:BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs.MMRGibbs_Result_ViewModel._atom_acc" /> property.
        /// </summary>
        public object _atom_acc {
            get {
                return this.GetValue(_atom_acc_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of the <see cref="P:BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs.MMRGibbs_Result_ViewModel.utl_usage" /> property.
        /// </summary>
        public object utl_usage {
            get {
                return this.GetValue(utl_usage_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of the <see cref="P:BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs.MMRGibbs_Result_ViewModel.tab2_var" /> property.
        /// </summary>
        public object tab2_var {
            get {
                // Returns the tab item's value from its declaration. What that value holds is
                // determined by CxvTabItemProperty, not by this class.
                return this.GetValue(tab2_var_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of the <see cref="P:BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs.MMRGibbs_Result_ViewModel.tab3_var" /> property.
        /// </summary>
        public object tab3_var {
            get {
                return this.GetValue(tab3_var_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of the <see cref="P:BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs.MMRGibbs_Result_ViewModel.tab4_var" /> property.
        /// </summary>
        public object tab4_var {
            get {
                return this.GetValue(tab4_var_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of the <see cref="P:BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs.MMRGibbs_Result_ViewModel.tab5_var" /> property.
        /// </summary>
        public object tab5_var {
            get {
                return this.GetValue(tab5_var_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of the <see cref="P:BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs.MMRGibbs_Result_ViewModel.tab6_var" /> property.
        /// </summary>
        public object tab6_var {
            get {
                return this.GetValue(tab6_var_Property);
            }
        }
    }
    
    /// <summary>
    /// A custom control displayed under the content browser, within the Results tree node.
    /// </summary>
    [ProgId("MMRGibbs.MMRGibbs_Result")]
    public partial class MMRGibbs_Result : MMTabTemplate {
        
        /// <summary>
        /// Derives from MMTabTemplate, whereas the vessel and K pages derive from MMTabPage.
        /// </summary>
        public MMRGibbs_Result() {
            // Assigned before InitializeComponent, so the type is already set when the
            // XAML-defined content loads. Swapping these two lines would load the XAML before
            // ViewModelType is assigned.
            this.ViewModelType = typeof(MMRGibbs_Result_ViewModel);
            this.InitializeComponent();
        }
    }
}

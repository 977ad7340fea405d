/*
 * Exposes the compressor calculation results as read-only view-model values and groups them into
 * tabs. Twelve variable properties each map one path under @main.Output, with no parameters and no
 * enable conditions. Five tab-item properties list which of those values each tab may reach,
 * writing each as the property name prefixed with @. Each variable appears in exactly one tab
 * list, so when adding or renaming an output value, keep its declaration and its tab entry in
 * step.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    
    /// <summary>
    /// Declarations come first, followed by plain getters for each one. The declaration order does
    /// not follow the tab grouping: pro3, pro4 and the usage pair come after the wh pair.
    /// </summary>
    public class MMMCompr_Result_ViewModel : MMTabPageViewModel
    {
        
        /// <summary>
        /// pro1 to pro4 read B_TEMP, B_PRES, PRES_RATIO and IND_POWER, and all four are listed by
        /// tab2_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration pro1_Property = CxvPropertyDeclaration.Register(
                    "pro1", 
                    typeof(MCompr.MMMCompr_Result_ViewModel), 
                    new CxvVariableProperty() {
                            DataPath = "@main.Output.B_TEMP", 
                        });
        
        public static readonly CxvPropertyDeclaration pro2_Property = CxvPropertyDeclaration.Register(
                    "pro2", 
                    typeof(MCompr.MMMCompr_Result_ViewModel), 
                    new CxvVariableProperty() {
                            DataPath = "@main.Output.B_PRES", 
                        });
        
        /// <summary>
        /// co1 and co2 read COOL_TEMP and QCALC, and both belong to tab3_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration co1_Property = CxvPropertyDeclaration.Register(
                    "co1", 
                    typeof(MCompr.MMMCompr_Result_ViewModel), 
                    new CxvVariableProperty() {
                            DataPath = "@main.Output.COOL_TEMP", 
                        });
        
        public static readonly CxvPropertyDeclaration co2_Property = CxvPropertyDeclaration.Register(
                    "co2", 
                    typeof(MCompr.MMMCompr_Result_ViewModel), 
                    new CxvVariableProperty() {
                            DataPath = "@main.Output.QCALC", 
                        });
        
        /// <summary>
        /// stg1 and stg2 read ABVSRG and BELSWL. wh1 and wh2 below read the same names with a 2
        /// suffix, and the two pairs go to separate tabs, tab4_var and tab5_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration stg1_Property = CxvPropertyDeclaration.Register(
                    "stg1", 
                    typeof(MCompr.MMMCompr_Result_ViewModel), 
                    new CxvVariableProperty() {
                            DataPath = "@main.Output.ABVSRG", 
                        });
        
        public static readonly CxvPropertyDeclaration stg2_Property = CxvPropertyDeclaration.Register(
                    "stg2", 
                    typeof(MCompr.MMMCompr_Result_ViewModel), 
                    new CxvVariableProperty() {
                            DataPath = "@main.Output.BELSWL", 
                        });
        
        public static readonly CxvPropertyDeclaration wh1_Property = CxvPropertyDeclaration.Register(
                    "wh1", 
                    typeof(MCompr.MMMCompr_Result_ViewModel), 
                    new CxvVariableProperty() {
                            DataPath = "@main.Output.ABVSRG2", 
                        });
        
        public static readonly CxvPropertyDeclaration wh2_Property = CxvPropertyDeclaration.Register(
                    "wh2", 
                    typeof(MCompr.MMMCompr_Result_ViewModel), 
                    new CxvVariableProperty() {
                            DataPath = "@main.Output.BELSWL2", 
                        });

        /// <summary>
        /// Declared after the wh pair but grouped with pro1 and pro2 in tab2_var, which gives that
        /// tab four entries while every other tab has two.
        /// </summary>
        public static readonly CxvPropertyDeclaration pro3_Property = CxvPropertyDeclaration.Register(
                    "pro3", 
                    typeof(MCompr.MMMCompr_Result_ViewModel), 
                    new CxvVariableProperty() {
                            DataPath = "@main.Output.PRES_RATIO", 
                        });
        
        public static readonly CxvPropertyDeclaration pro4_Property = CxvPropertyDeclaration.Register(
                    "pro4", 
                    typeof(MCompr.MMMCompr_Result_ViewModel), 
                    new CxvVariableProperty() {
                            DataPath = "@main.Output.IND_POWER", 
                        });
        
        public static readonly CxvPropertyDeclaration _cool_usg_Property = CxvPropertyDeclaration.Register(
                    "_cool_usg", 
                    typeof(MCompr.MMMCompr_Result_ViewModel), 
                    new CxvVariableProperty() {
                            DataPath = "@main.Output.COOL_USG", 
                        });
        
        public static readonly CxvPropertyDeclaration _comp_usg_Property = CxvPropertyDeclaration.Register(
                    "_comp_usg", 
                    typeof(MCompr.MMMCompr_Result_ViewModel), 
                    new CxvVariableProperty() {
                            DataPath = "@main.Output.COMP_USG", 
                        });
        
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(
                    "tab2_var", 
                    typeof(MCompr.MMMCompr_Result_ViewModel), 
                    new CxvTabItemProperty() {
                            AccessibleDataPaths = {
                                    "@pro1", 
                                    "@pro2", 
                                    "@pro3", 
                                    "@pro4",
                                }
                        });
        
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register(
                    "tab3_var", 
                    typeof(MCompr.MMMCompr_Result_ViewModel), 
                    new CxvTabItemProperty() {
                            AccessibleDataPaths = {
                                    "@co1", 
                                    "@co2",
                                }
                        });
        
        /// <summary>
        /// tab4_var and tab5_var each take two entries, keeping stg1 and stg2 apart from wh1 and
        /// wh2 even though their output paths differ only by the 2 suffix.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register(
                    "tab4_var", 
                    typeof(MCompr.MMMCompr_Result_ViewModel), 
                    new CxvTabItemProperty() {
                            AccessibleDataPaths = {
                                    "@stg1", 
                                    "@stg2",
                                }
                        });
        
        public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register(
                    "tab5_var", 
                    typeof(MCompr.MMMCompr_Result_ViewModel), 
                    new CxvTabItemProperty() {
                            AccessibleDataPaths = {
                                    "@wh1", 
                                    "@wh2",
                                }
                        });
        
        /// <summary>
        /// Lists _comp_usg before _cool_usg, the reverse of their declaration order above.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab6_var_Property = CxvPropertyDeclaration.Register(
                    "tab6_var", 
                    typeof(MCompr.MMMCompr_Result_ViewModel), 
                    new CxvTabItemProperty() {
                            AccessibleDataPaths = {
                                    "@_comp_usg", 
                                    "@_cool_usg",
                                }
                        });
        
        /// <summary>
        /// As in the other page view model, every getter is read-only and returns object, so
        /// callers get an untyped value and must cast or bind it themselves.
        /// </summary>
        public object pro1 {
            get {
                return this.GetValue(pro1_Property);
            }
        }
        
        public object pro2 {
            get {
                return this.GetValue(pro2_Property);
            }
        }
        
        public object co1 {
            get {
                return this.GetValue(co1_Property);
            }
        }
        
        public object co2 {
            get {
                return this.GetValue(co2_Property);
            }
        }
        
        public object stg1 {
            get {
                return this.GetValue(stg1_Property);
            }
        }
        
        public object stg2 {
            get {
                return this.GetValue(stg2_Property);
            }
        }
        
        public object wh1 {
            get {
                return this.GetValue(wh1_Property);
            }
        }
        
        public object wh2 {
            get {
                return this.GetValue(wh2_Property);
            }
        }

        public object pro3 {
            get {
                return this.GetValue(pro3_Property);
            }
        }
        
        public object pro4 {
            get {
                return this.GetValue(pro4_Property);
            }
        }
        
        public object _cool_usg {
            get {
                return this.GetValue(_cool_usg_Property);
            }
        }
        
        public object _comp_usg {
            get {
                return this.GetValue(_comp_usg_Property);
            }
        }
        
        public object tab2_var {
            get {
                return this.GetValue(tab2_var_Property);
            }
        }
        
        public object tab3_var {
            get {
                return this.GetValue(tab3_var_Property);
            }
        }
        
        public object tab4_var {
            get {
                return this.GetValue(tab4_var_Property);
            }
        }
        
        public object tab5_var {
            get {
                return this.GetValue(tab5_var_Property);
            }
        }
        
        public object tab6_var {
            get {
                return this.GetValue(tab6_var_Property);
            }
        }
    }
}

#pragma warning restore 1591

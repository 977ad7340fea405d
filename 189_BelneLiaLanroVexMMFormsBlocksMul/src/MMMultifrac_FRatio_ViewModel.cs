/*
 * Declares a tab view model with seven variables, each bound to the @id of a different CC Nodes
 * entry from CPFRATIO through CPFRATIO7. It also declares one tab-item property whose completion
 * paths name those seven variables. Every value is exposed through a read-only getter that calls
 * GetValue on its declaration.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac {
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using System.Windows;

    #region MMMultifrac_FRatio_ViewModel

    public class MMMultifrac_FRatio_ViewModel : MMTabPageViewModel {
        public static readonly CxvPropertyDeclaration CPFRATIO_Property = CxvPropertyDeclaration.Register("CPFRATIO",
                    typeof(MMMultifrac_FRatio_ViewModel),
                    new CxvVariableProperty {
                        DataPath = "@main.CC Nodes.CPFRATIO.@id" });
        /// <summary>
        /// The same binding pattern, applied to CPFRATIO2, is repeated for CPFRATIO3 through
        /// CPFRATIO7. Each registered name has a matching entry in tab0_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration CPFRATIO2_Property = CxvPropertyDeclaration.Register("CPFRATIO2",
                    typeof(MMMultifrac_FRatio_ViewModel),
                    new CxvVariableProperty {
                        DataPath = "@main.CC Nodes.CPFRATIO2.@id" });
        public static readonly CxvPropertyDeclaration CPFRATIO3_Property = CxvPropertyDeclaration.Register("CPFRATIO3",
                    typeof(MMMultifrac_FRatio_ViewModel),
                    new CxvVariableProperty {
                        DataPath = "@main.CC Nodes.CPFRATIO3.@id" });
        public static readonly CxvPropertyDeclaration CPFRATIO4_Property = CxvPropertyDeclaration.Register("CPFRATIO4",
                    typeof(MMMultifrac_FRatio_ViewModel),
                    new CxvVariableProperty {
                        DataPath = "@main.CC Nodes.CPFRATIO4.@id" });
        public static readonly CxvPropertyDeclaration CPFRATIO5_Property = CxvPropertyDeclaration.Register("CPFRATIO5",
                    typeof(MMMultifrac_FRatio_ViewModel),
                    new CxvVariableProperty {
                        DataPath = "@main.CC Nodes.CPFRATIO5.@id" });
        public static readonly CxvPropertyDeclaration CPFRATIO6_Property = CxvPropertyDeclaration.Register("CPFRATIO6",
                    typeof(MMMultifrac_FRatio_ViewModel),
                    new CxvVariableProperty {
                        DataPath = "@main.CC Nodes.CPFRATIO6.@id" });
        public static readonly CxvPropertyDeclaration CPFRATIO7_Property = CxvPropertyDeclaration.Register("CPFRATIO7",
                    typeof(MMMultifrac_FRatio_ViewModel),
                    new CxvVariableProperty {
                        DataPath = "@main.CC Nodes.CPFRATIO7.@id" });
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var",
                    typeof(MMMultifrac_FRatio_ViewModel),
                    new CxvTabItemProperty {
                        CompleteDataPaths = { "@CPFRATIO", "@CPFRATIO2", "@CPFRATIO3", "@CPFRATIO4", "@CPFRATIO5", "@CPFRATIO6", "@CPFRATIO7" }});

        /// <summary>
        /// Read-only accessor returning the bound value as object. The seven accessors below it
        /// follow the same pattern.
        /// </summary>
        public object CPFRATIO { 
            get {
                return GetValue(CPFRATIO_Property);
            }
        }
    
        public object CPFRATIO2 { 
            get {
                return GetValue(CPFRATIO2_Property);
            }
        }
    
        public object CPFRATIO3 { 
            get {
                return GetValue(CPFRATIO3_Property);
            }
        }
    
        public object CPFRATIO4 { 
            get {
                return GetValue(CPFRATIO4_Property);
            }
        }
    
        public object CPFRATIO5 { 
            get {
                return GetValue(CPFRATIO5_Property);
            }
        }
    
        public object CPFRATIO6 { 
            get {
                return GetValue(CPFRATIO6_Property);
            }
        }
    
        public object CPFRATIO7 { 
            get {
                return GetValue(CPFRATIO7_Property);
            }
        }
    
        /// <summary>
        /// Exposes the tab-item property built from the completion paths listed above.
        /// </summary>
        public object tab0_var { 
            get {
                return GetValue(tab0_var_Property);
            }
        }
    }

    #endregion
}

#pragma warning restore 1591

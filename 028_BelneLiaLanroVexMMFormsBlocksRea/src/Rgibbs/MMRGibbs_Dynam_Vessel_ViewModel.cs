/*
 * Declares the view model behind the vessel tab. Four property declarations are registered once,
 * statically, each tying a name to a data path or a rule, and four read-only getters return
 * current values through GetValue with the matching declaration. The diameter and length come from
 * "@main.Input.DIAMETER" and "@main.Input.LENGTH". The vessel type is a two-option mapping onto
 * "@main.Input.RTYPE", and the geometry group box carries its own enable condition. No instance
 * state is kept here; every value is resolved by the base class from the declarations.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs {
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.Localization.Properties;
    using BelneLia.LanroVex.MMControls;
    
    
    /// <summary>
    /// A ViewModel for the MMRGibbs_Dynam_Vessel custom control.
    /// </summary>
    public class MMRGibbs_Dynam_Vessel_ViewModel : MMTabPageViewModel {
        
        public static readonly CxvPropertyDeclaration fraDynVesselGeom_state_Property = CxvPropertyDeclaration.Register("fraDynVesselGeom_state", typeof(MMRGibbs_Dynam_Vessel_ViewModel), new CxvGroupBoxProperty() {
                    IsEnabledCondition = new CxvLogicalTest() {
                            DataPath = "@main.CC Nodes.SHT0F1",
                        },
                    DisabledPrompt = Resources.MMRGibbs_Dynam_Vessel_ViewModel__fraDynVesselGeom_state_DisabledPrompt,
                });
        
        /// <summary>
        /// Bound directly to the DIAMETER input with no ExposeAs override. The string passed to
        /// Register matches the getter name below, so rename both together.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDynVesselDiam_diameter_Property = CxvPropertyDeclaration.Register("lbtuDynVesselDiam_diameter", typeof(MMRGibbs_Dynam_Vessel_ViewModel), new CxvVariableProperty() {
                    DataPath = "@main.Input.DIAMETER",
                });
        
        /// <summary>
        /// Same pattern as the diameter declaration, pointed at the LENGTH input.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDynVesselLength_length_Property = CxvPropertyDeclaration.Register("lbtuDynVesselLength_length", typeof(MMRGibbs_Dynam_Vessel_ViewModel), new CxvVariableProperty() {
                    DataPath = "@main.Input.LENGTH",
                });
        
        /// <summary>
        /// Links a displayed choice to the RTYPE input through one named variable. Each option
        /// lists the value that variable takes: the second option ("PFR") pairs with RTYPE = "PFR",
        /// and the first ("Instantaneous") pairs with "INSTANTANEOUS".
        /// </summary>
        public static readonly CxvPropertyDeclaration cboDynVesselType_MultiMap_Property = CxvPropertyDeclaration.Register("cboDynVesselType_MultiMap", typeof(MMRGibbs_Dynam_Vessel_ViewModel), new CxvMultiMapProperty() {
                    Variables = {
                            new CxvMultiMapVariable() {
                                // The Variable field of every option value below refers to this
                                // name, so changing it here without changing them breaks the
                                // pairing.
                                Name = "cboDynVesselType_rtype",
                                DataPath = "@main.Input.RTYPE",
                            },
                        },
                    Options = {
                            new CxvMultiMapOption() {
                                // Display gives the literal text and DisplayResourceKey names its
                                // localized resource. Value is the option's own identifier,
                                // distinct from the RTYPE value the option maps to.
                                Display = "Instantaneous",
                                DisplayResourceKey = "MMRGibbs_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Instantaneous",
                                Value = "cboDynVesselType_MultiMapOption_1",
                                Values = {
                                        new CxvMultiMapValue() {
                                            // Must equal the multi-map variable's Name declared
                                            // above.
                                            Variable = "cboDynVesselType_rtype",
                                            Value = "INSTANTANEOUS",
                                        },
                                    },
                            },
                            new CxvMultiMapOption() {
                                Display = "PFR",
                                DisplayResourceKey = "MMRGibbs_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_PFR",
                                Value = "cboDynVesselType_MultiMapOption_2",
                                Values = {
                                        new CxvMultiMapValue() {
                                            // Also refers to the variable Name above; only the
                                            // mapped value differs from the first option.
                                            Variable = "cboDynVesselType_rtype",
                                            Value = "PFR",
                                        },
                                    },
                            },
                        },
                });
        
        /// <summary>
        /// Gets the value of the <see cref="P:BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs.MMRGibbs_Dynam_Vessel_ViewModel.fraDynVesselGeom_state" /> property.
        /// </summary>
        public object fraDynVesselGeom_state {
            get {
                // Resolved from the declaration on each read rather than from a stored field.
                // There is no setter, and the result is typed as object, so callers must cast.
                return this.GetValue(fraDynVesselGeom_state_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of the <see cref="P:BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs.MMRGibbs_Dynam_Vessel_ViewModel.lbtuDynVesselDiam_diameter" /> property.
        /// </summary>
        public object lbtuDynVesselDiam_diameter {
            get {
                return this.GetValue(lbtuDynVesselDiam_diameter_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of the <see cref="P:BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs.MMRGibbs_Dynam_Vessel_ViewModel.lbtuDynVesselLength_length" /> property.
        /// </summary>
        public object lbtuDynVesselLength_length {
            get {
                return this.GetValue(lbtuDynVesselLength_length_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of the <see cref="P:BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs.MMRGibbs_Dynam_Vessel_ViewModel.cboDynVesselType_MultiMap" /> property.
        /// </summary>
        public object cboDynVesselType_MultiMap {
            get {
                // Returns whatever the base resolves for the multi-map declaration, not the raw
                // RTYPE string.
                return this.GetValue(cboDynVesselType_MultiMap_Property);
            }
        }
    }
}

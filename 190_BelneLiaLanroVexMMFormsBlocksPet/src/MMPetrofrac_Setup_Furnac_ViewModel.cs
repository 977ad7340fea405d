/*
 * Declares, once per type, the bindable properties that a furnace setup tab page reads through
 * GetValue. The static constructor builds one descriptor per property and points each at data
 * paths under @main. It registers each descriptor with CxvPropertyDeclaration.Register under a
 * name equal to its property name and keeps the result in a static readonly field. Each instance
 * property then passes its matching field to GetValue, so all instances share the descriptors and
 * the getters hold no state of their own.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac {
    using System;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.CydaRa.CxsViewModel;
    
    
    public class MMPetrofrac_Setup_Furnac_ViewModel : MMTabPageViewModel {
        
        /// <summary>
        /// Set only in the static constructor, which the runtime runs before any instance is
        /// created or any static member is used, so the getters below never see these fields
        /// unassigned.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraFurncTyp_MultiMap_Property;
        
        public static readonly CxvPropertyDeclaration spcfurnc1_Property;
        
        public static readonly CxvPropertyDeclaration spcfurnc1_FRN_DUTY_Property;
        
        public static readonly CxvPropertyDeclaration spcfurnc1_FRN_TEMP_Property;
        
        public static readonly CxvPropertyDeclaration spcfurnc1_BASIS_OVFL_Property;
        
        public static readonly CxvPropertyDeclaration fraFurncPrsr_state_Property;
        
        /// <summary>
        /// The string registered for this field repeats its base name exactly, leading and trailing
        /// underscores included.
        /// </summary>
        public static readonly CxvPropertyDeclaration _lbtufurnpres_frn_pres__Property;

        /// <summary>
        /// Returns what GetValue yields for the multi-map declaration; like every getter here, the
        /// result is typed only as object.
        /// </summary>
        public object fraFurncTyp_MultiMap {
            get {
                return this.GetValue(fraFurncTyp_MultiMap_Property);
            }
        }
        
        public object spcfurnc1 {
            get {
                return this.GetValue(spcfurnc1_Property);
            }
        }
        
        public object spcfurnc1_FRN_DUTY {
            get {
                return this.GetValue(spcfurnc1_FRN_DUTY_Property);
            }
        }
        
        public object spcfurnc1_FRN_TEMP {
            get {
                return this.GetValue(spcfurnc1_FRN_TEMP_Property);
            }
        }
        
        public object spcfurnc1_BASIS_OVFL {
            get {
                return this.GetValue(spcfurnc1_BASIS_OVFL_Property);
            }
        }
        
        public object fraFurncPrsr_state {
            get {
                return this.GetValue(fraFurncPrsr_state_Property);
            }
        }
        
        public object _lbtufurnpres_frn_pres_ {
            get {
                return this.GetValue(_lbtufurnpres_frn_pres__Property);
            }
        }
        
        /// <summary>
        /// Builds and registers all seven descriptors, and fills each descriptor completely before
        /// passing it to Register.
        /// </summary>
        static MMPetrofrac_Setup_Furnac_ViewModel() {
            // Holds a single variable, fraFurncTyp_var1, bound to @main.Input.FRN_MODEL; each
            // option below gives that variable one value.
            CxvMultiMapProperty _CxvMultiMapPropertyFraFurncTyp_MultiMap = new CxvMultiMapProperty();
            _CxvMultiMapPropertyFraFurncTyp_MultiMap.Variables.Add(new CxvMultiMapVariable() {
                        Name = "fraFurncTyp_var1", 
                        DataPath = "@main.Input.FRN_MODEL"});
            // This local and the two later ones all refer to the same Options collection of the
            // multi-map, so the three options end up in one list in the order added: HEATER,
            // FLASH, FLASH-BYPASS.
            CxvMultiMapOptionCollection _CxvMultiMapOptionCollectionMultiMapOptions = _CxvMultiMapPropertyFraFurncTyp_MultiMap.Options;
            CxvMultiMapOption _CxvMultiMapOptionMultiMapOption_1 = new CxvMultiMapOption() {
                        Display = "Stage duty on feed stage", 
                        DisplayResourceKey = "MMPetrofrac_Setup_Furnac_ViewModel__CxvMultiMapOption_Display_Stage_duty_on_" +
                            "feed_stage", 
                        Value = "fraFurncTyp_MultiMapOption_1"};
            // Option 1 maps fraFurncTyp_var1 to HEATER; its own Value string only identifies the
            // option and differs from the mapped value.
            _CxvMultiMapOptionMultiMapOption_1.Values.Add(new CxvMultiMapValue() {Variable = "fraFurncTyp_var1", Value = "HEATER"});
            _CxvMultiMapOptionCollectionMultiMapOptions.Add(_CxvMultiMapOptionMultiMapOption_1);
            CxvMultiMapOptionCollection _CxvMultiMapOptionCollectionMultiMapOptions2 = _CxvMultiMapPropertyFraFurncTyp_MultiMap.Options;
            CxvMultiMapOption _CxvMultiMapOptionMultiMapOption_2 = new CxvMultiMapOption() {
                        Display = "Single stage flash", 
                        DisplayResourceKey = "MMPetrofrac_Setup_Furnac_ViewModel__CxvMultiMapOption_Display_Single_stage_" +
                            "flash", 
                        Value = "fraFurncTyp_MultiMapOption_2"};
            _CxvMultiMapOptionMultiMapOption_2.Values.Add(new CxvMultiMapValue() {Variable = "fraFurncTyp_var1", Value = "FLASH"});
            _CxvMultiMapOptionCollectionMultiMapOptions2.Add(_CxvMultiMapOptionMultiMapOption_2);
            CxvMultiMapOptionCollection _CxvMultiMapOptionCollectionMultiMapOptions3 = _CxvMultiMapPropertyFraFurncTyp_MultiMap.Options;
            CxvMultiMapOption _CxvMultiMapOptionMultiMapOption_3 = new CxvMultiMapOption() {
                        Display = "Single stage flash with liquid runback", 
                        DisplayResourceKey = "MMPetrofrac_Setup_Furnac_ViewModel__CxvMultiMapOption_Display_Single_stage_" +
                            "flash_with_liquid_runback", 
                        Value = "fraFurncTyp_MultiMapOption_3"};
            _CxvMultiMapOptionMultiMapOption_3.Values.Add(new CxvMultiMapValue() {Variable = "fraFurncTyp_var1", Value = "FLASH-BYPASS"});
            _CxvMultiMapOptionCollectionMultiMapOptions3.Add(_CxvMultiMapOptionMultiMapOption_3);
            // Registers under the name fraFurncTyp_MultiMap with this class as owner; the getter
            // passes the returned declaration to GetValue.
            fraFurncTyp_MultiMap_Property = CxvPropertyDeclaration.Register("fraFurncTyp_MultiMap", typeof(MMPetrofrac_Setup_Furnac_ViewModel), _CxvMultiMapPropertyFraFurncTyp_MultiMap);
            // Spec descriptor with three options in this order: FRN_DUTY, BASIS_OVFL, FRN_TEMP,
            // each holding its own data path.
            CxvSpecProperty _CxvSpecPropertySpcfurnc1 = new CxvSpecProperty();
            _CxvSpecPropertySpcfurnc1.Options.Add(new CxvSpecOption() {
                        Display = "Furnace duty", 
                        DisplayResourceKey = "MMPetrofrac_Setup_Furnac_ViewModel__CxvSpecOption_Display_Furnace_duty", 
                        DataPath = "@main.Input.FRN_DUTY"});
            _CxvSpecPropertySpcfurnc1.Options.Add(new CxvSpecOption() {
                        Display = "Fractional overflash", 
                        DisplayResourceKey = "MMPetrofrac_Setup_Furnac_ViewModel__CxvSpecOption_Display_Fractional_overfl" +
                            "ash", 
                        DataPath = "@main.Input.BASIS_OVFL"});
            _CxvSpecPropertySpcfurnc1.Options.Add(new CxvSpecOption() {
                        Display = "Furnace temperature", 
                        DisplayResourceKey = "MMPetrofrac_Setup_Furnac_ViewModel__CxvSpecOption_Display_Furnace_temper" +
                            "ature", 
                        DataPath = "@main.Input.FRN_TEMP"});
            spcfurnc1_Property = CxvPropertyDeclaration.Register("spcfurnc1", typeof(MMPetrofrac_Setup_Furnac_ViewModel), _CxvSpecPropertySpcfurnc1);
            // The same three data paths are also registered as separate variable properties. Here
            // they appear in the order duty, temperature, overflash, which differs from the order
            // of the spec options above.
            spcfurnc1_FRN_DUTY_Property = CxvPropertyDeclaration.Register("spcfurnc1_FRN_DUTY", typeof(MMPetrofrac_Setup_Furnac_ViewModel), new CxvVariableProperty() {
                        DataPath = "@main.Input.FRN_DUTY"});
            spcfurnc1_FRN_TEMP_Property = CxvPropertyDeclaration.Register("spcfurnc1_FRN_TEMP", typeof(MMPetrofrac_Setup_Furnac_ViewModel), new CxvVariableProperty() {
                        DataPath = "@main.Input.FRN_TEMP"});
            spcfurnc1_BASIS_OVFL_Property = CxvPropertyDeclaration.Register("spcfurnc1_BASIS_OVFL", typeof(MMPetrofrac_Setup_Furnac_ViewModel), new CxvVariableProperty() {
                        DataPath = "@main.Input.BASIS_OVFL"});
            CxvGroupBoxProperty _CxvGroupBoxPropertyFraFurncPrsr_state = new CxvGroupBoxProperty();
            // The group box's enablement comes from a logical test on @main.CC Nodes.GEFRNPRES, a
            // path with a space in it, rather than from an Input value.
            _CxvGroupBoxPropertyFraFurncPrsr_state.IsEnabledCondition = new CxvLogicalTest() {DataPath = "@main.CC Nodes.GEFRNPRES"};
            fraFurncPrsr_state_Property = CxvPropertyDeclaration.Register("fraFurncPrsr_state", typeof(MMPetrofrac_Setup_Furnac_ViewModel), _CxvGroupBoxPropertyFraFurncPrsr_state);
            // Variable property for @main.Input.FRN_PRES, the only data path here that is not also
            // listed in the spec or the multi-map.
            _lbtufurnpres_frn_pres__Property = CxvPropertyDeclaration.Register("_lbtufurnpres_frn_pres_", typeof(MMPetrofrac_Setup_Furnac_ViewModel), new CxvVariableProperty() {
                        DataPath = "@main.Input.FRN_PRES"});
        }
    }
}

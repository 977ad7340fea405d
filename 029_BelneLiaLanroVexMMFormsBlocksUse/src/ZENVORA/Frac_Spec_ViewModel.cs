/*
 * Builds the view model for a tab page that edits two specification slots, numbered 1 and 2, in
 * the "@main.Input.User Table" data. A static constructor registers twenty property declarations,
 * and each one binds a named property to one or more data paths. Plain variable properties link
 * one control to one path. Multi-map properties turn one combo-box choice into a fixed set of
 * values across several paths. The read-only instance getters fetch values through the inherited
 * GetValue. Four Visibility properties read back the STAGE_REQ and COMP_REQ paths that the
 * spec-type combo boxes write, and show or hide the related inputs from those values.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.User.ZENVORA {
    using System;
    using System.ComponentModel;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa;
    using BelneLia.LanroVex.MMControls;
  
    /// <summary>
    /// Holds no instance state of its own: all data lives behind the inherited GetValue and
    /// ExpandDataPathAndGet, keyed by the static declarations below.
    /// </summary>
    public class Frac_Spec_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel{
        /// <summary>
        /// The MMTextBox1_* declarations run in reverse against SPEC_2_COMP: index 11 binds
        /// SPEC_2_COMP(1), and index 6 binds SPEC_2_COMP(6). A new binding for this group must
        /// follow the pairing set in the static constructor, not the order of the names.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox1_11_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMTextBox1_10_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMTextBox1_9_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMTextBox1_8_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMTextBox1_7_var1_Property;
        
        /// <summary>
        /// Lowest index of the SPEC_2_COMP group; binds SPEC_2_COMP(6) (see MMTextBox1_11 for the
        /// reversed run).
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox1_6_var1_Property;
        
        /// <summary>
        /// Highest index of the SPEC_1_COMP group; binds SPEC_1_COMP(6). Indices 0 to 5 count
        /// upward, 1 to 6, so this group is not reversed like the one above.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox1_5_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMTextBox1_4_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMTextBox1_3_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMTextBox1_2_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMTextBox1_1_var1_Property;
        
        /// <summary>
        /// Binds SPEC_1_COMP(1). Together with the eleven fields above it covers six slots for each
        /// of the two specs, twelve text boxes in all.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox1_0_var1_Property;
        
        /// <summary>
        /// Units selector for spec 2. It writes SPEC_UNITS(2) through a single map variable, so one
        /// option sets exactly one stored code.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox4_MultiMap_Property;
        
        /// <summary>
        /// Units selector for spec 1; same sixteen options as MMComboBox4 but bound to
        /// SPEC_UNITS(1).
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox3_MultiMap_Property;
        
        /// <summary>
        /// Spec 2 value; a plain one-to-one link to SPEC_VALUE(2), with no DisplayedCase set.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property;
        
        /// <summary>
        /// Spec 1 value; linked to SPEC_VALUE(1). Note the 2/3 naming against the 1/2 path index.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property;
        
        /// <summary>
        /// Stage input for spec 1, linked to SPEC_STAGE(1); its visibility pairs with V1, which
        /// reads STAGE_REQ(1).
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property;
        
        /// <summary>
        /// Stage input for spec 2, linked to SPEC_STAGE(2); pairs with V2 through STAGE_REQ(2).
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property;
        
        /// <summary>
        /// Spec-type selector for spec 2. One choice writes three paths at once: SPEC_VAR(2),
        /// STAGE_REQ(2) and COMP_REQ(2).
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property;
        
        /// <summary>
        /// Spec-type selector for spec 1, writing SPEC_VAR(1), STAGE_REQ(1) and COMP_REQ(1)
        /// together.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property;
        
        /// <summary>
        /// Getter only: the value comes from the inherited GetValue keyed by the static
        /// declaration. It is typed object, so callers convert it themselves. The static
        /// constructor sets the key before any instance exists.
        /// </summary>
        public object MMTextBox1_11_var1 {
            get {
                return this.GetValue(MMTextBox1_11_var1_Property);
            }
        }
        
        public object MMTextBox1_10_var1 {
            get {
                return this.GetValue(MMTextBox1_10_var1_Property);
            }
        }
        
        public object MMTextBox1_9_var1 {
            get {
                return this.GetValue(MMTextBox1_9_var1_Property);
            }
        }
        
        public object MMTextBox1_8_var1 {
            get {
                return this.GetValue(MMTextBox1_8_var1_Property);
            }
        }
        
        public object MMTextBox1_7_var1 {
            get {
                return this.GetValue(MMTextBox1_7_var1_Property);
            }
        }
        
        public object MMTextBox1_6_var1 {
            get {
                return this.GetValue(MMTextBox1_6_var1_Property);
            }
        }
        
        public object MMTextBox1_5_var1 {
            get {
                return this.GetValue(MMTextBox1_5_var1_Property);
            }
        }
        
        public object MMTextBox1_4_var1 {
            get {
                return this.GetValue(MMTextBox1_4_var1_Property);
            }
        }
        
        public object MMTextBox1_3_var1 {
            get {
                return this.GetValue(MMTextBox1_3_var1_Property);
            }
        }
        
        public object MMTextBox1_2_var1 {
            get {
                return this.GetValue(MMTextBox1_2_var1_Property);
            }
        }
        
        public object MMTextBox1_1_var1 {
            get {
                return this.GetValue(MMTextBox1_1_var1_Property);
            }
        }
        
        /// <summary>
        /// Reads the value bound to SPEC_1_COMP(1) through its declaration; this class adds no
        /// conversion or validation.
        /// </summary>
        public object MMTextBox1_0_var1 {
            get {
                return this.GetValue(MMTextBox1_0_var1_Property);
            }
        }
        
        /// <summary>
        /// Returns whatever GetValue yields for the multi-map declaration. How the selected option
        /// is derived from the SPEC_UNITS(2) code is left to the base class.
        /// </summary>
        public object MMComboBox4_MultiMap {
            get {
                return this.GetValue(MMComboBox4_MultiMap_Property);
            }
        }
        
        public object MMComboBox3_MultiMap {
            get {
                return this.GetValue(MMComboBox3_MultiMap_Property);
            }
        }
        
        /// <summary>
        /// Reads the SPEC_VALUE(2) binding; no range or type checks are made here.
        /// </summary>
        public object MMTextBox3_var1 {
            get {
                return this.GetValue(MMTextBox3_var1_Property);
            }
        }
        
        public object MMTextBox2_var1 {
            get {
                return this.GetValue(MMTextBox2_var1_Property);
            }
        }
        
        /// <summary>
        /// Reads the SPEC_STAGE(1) binding as object.
        /// </summary>
        public object MMLBUText1_var1 {
            get {
                return this.GetValue(MMLBUText1_var1_Property);
            }
        }
        
        public object MMLBUText2_var1 {
            get {
                return this.GetValue(MMLBUText2_var1_Property);
            }
        }
        
        /// <summary>
        /// Returns the multi-map value for the spec-2 type selector, which is backed by three data
        /// paths rather than one.
        /// </summary>
        public object MMComboBox2_MultiMap {
            get {
                return this.GetValue(MMComboBox2_MultiMap_Property);
            }
        }
        
        /// <summary>
        /// Returns the multi-map value for the spec-1 type selector; see the option table in the
        /// static constructor for what each choice writes.
        /// </summary>
        public object MMComboBox1_MultiMap {
            get {
                return this.GetValue(MMComboBox1_MultiMap_Property);
            }
        }
        
        /// <summary>
        /// The runtime runs this static constructor once, before the first instance is created or a
        /// static member is used. So every readonly declaration is set before any getter calls
        /// GetValue. Each Register call passes a name that matches its property, and this type as
        /// owner.
        /// </summary>
        static Frac_Spec_ViewModel() {
            // Twelve composition text boxes follow, each with DisplayedCase set to the same enum
            // member; the other declarations leave it unset. Here index 11 maps to SPEC_2_COMP(1).
            MMTextBox1_11_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_11_var1", typeof(Frac_Spec_ViewModel), new CxvVariableProperty() {
                        DataPath = @"@main.Input.User Table.SPEC_2_COMP(1)",
                        DisplayedCase = new Nullable<CxsDisplayedCase>(CxsDisplayedCase.Case00023_DisplayedForHelp), });
            // The SPEC_2_COMP index rises as the box index falls: 10 to 2, 9 to 3, and so on down
            // to 6 to 6.
            MMTextBox1_10_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_10_var1", typeof(Frac_Spec_ViewModel), new CxvVariableProperty() {
                        DataPath = @"@main.Input.User Table.SPEC_2_COMP(2)",
                        DisplayedCase = new Nullable<CxsDisplayedCase>(CxsDisplayedCase.Case00023_DisplayedForHelp), });
            MMTextBox1_9_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_9_var1", typeof(Frac_Spec_ViewModel), new CxvVariableProperty() {
                        DataPath = @"@main.Input.User Table.SPEC_2_COMP(3)",
                        DisplayedCase = new Nullable<CxsDisplayedCase>(CxsDisplayedCase.Case00023_DisplayedForHelp), });
            MMTextBox1_8_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_8_var1", typeof(Frac_Spec_ViewModel), new CxvVariableProperty() {
                        DataPath = @"@main.Input.User Table.SPEC_2_COMP(4)",
                        DisplayedCase = new Nullable<CxsDisplayedCase>(CxsDisplayedCase.Case00023_DisplayedForHelp), });
            MMTextBox1_7_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_7_var1", typeof(Frac_Spec_ViewModel), new CxvVariableProperty() {
                        DataPath = @"@main.Input.User Table.SPEC_2_COMP(5)",
                        DisplayedCase = new Nullable<CxsDisplayedCase>(CxsDisplayedCase.Case00023_DisplayedForHelp), });
            MMTextBox1_6_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_6_var1", typeof(Frac_Spec_ViewModel), new CxvVariableProperty() {
                        DataPath = @"@main.Input.User Table.SPEC_2_COMP(6)",
                        DisplayedCase = new Nullable<CxsDisplayedCase>(CxsDisplayedCase.Case00023_DisplayedForHelp), });
            // The switch to SPEC_1_COMP starts here, and its order is reversed too: box 5 takes
            // slot 6 and box 0 takes slot 1.
            MMTextBox1_5_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_5_var1", typeof(Frac_Spec_ViewModel), new CxvVariableProperty() {
                        DataPath = @"@main.Input.User Table.SPEC_1_COMP(6)",
                        DisplayedCase = new Nullable<CxsDisplayedCase>(CxsDisplayedCase.Case00023_DisplayedForHelp), });
            MMTextBox1_4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_4_var1", typeof(Frac_Spec_ViewModel), new CxvVariableProperty() {
                        DataPath = @"@main.Input.User Table.SPEC_1_COMP(5)",
                        DisplayedCase = new Nullable<CxsDisplayedCase>(CxsDisplayedCase.Case00023_DisplayedForHelp), });
            MMTextBox1_3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_3_var1", typeof(Frac_Spec_ViewModel), new CxvVariableProperty() {
                        DataPath = @"@main.Input.User Table.SPEC_1_COMP(4)",
                        DisplayedCase = new Nullable<CxsDisplayedCase>(CxsDisplayedCase.Case00023_DisplayedForHelp), });
            MMTextBox1_2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_2_var1", typeof(Frac_Spec_ViewModel), new CxvVariableProperty() {
                        DataPath = @"@main.Input.User Table.SPEC_1_COMP(3)",
                        DisplayedCase = new Nullable<CxsDisplayedCase>(CxsDisplayedCase.Case00023_DisplayedForHelp), });
            MMTextBox1_1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_1_var1", typeof(Frac_Spec_ViewModel), new CxvVariableProperty() {
                        DataPath = @"@main.Input.User Table.SPEC_1_COMP(2)",
                        DisplayedCase = new Nullable<CxsDisplayedCase>(CxsDisplayedCase.Case00023_DisplayedForHelp), });
            // Last of the composition bindings. Box 0 pairs with SPEC_1_COMP(1), which closes the
            // run (box n maps to slot n+1 for this group).
            MMTextBox1_0_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_0_var1", typeof(Frac_Spec_ViewModel), new CxvVariableProperty() {
                        DataPath = @"@main.Input.User Table.SPEC_1_COMP(1)",
                        DisplayedCase = new Nullable<CxsDisplayedCase>(CxsDisplayedCase.Case00023_DisplayedForHelp), });
            // Units multi-map for spec 2. Each option pairs a display label and resource key with
            // one stored code for the single variable. For example, choosing "weight Fraction"
            // writes "WEIGF" to SPEC_UNITS(2).
            MMComboBox4_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox4_MultiMap", typeof(Frac_Spec_ViewModel), new CxvMultiMapProperty() {
                        Variables =  {
                            new CxvMultiMapVariable() {
                                // The variable Name is the key that each option's Values refer to.
                                // Renaming it without updating every CxvMultiMapValue below would
                                // leave the options pointing at a missing variable.
                                Name = "MMComboBox4_var1", DataPath = @"@main.Input.User Table.SPEC_UNITS(2)"}},
                        Options =  {
                            new CxvMultiMapOption() {
                                // Option Value strings are numbered 1 to 16 in list order. The
                                // stored code is in the nested Value, which for this first option
                                // is the same as the label "F".
                                Display = "F", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_F", Value = "MMComboBox4_MultiMapOption_1", Values =  {
                                    new CxvMultiMapValue() {
                                        // Writes "F" into SPEC_UNITS(2) when this option is
                                        // chosen.
                                        Variable = "MMComboBox4_var1", Value = "F", }}},
                            new CxvMultiMapOption() {
                                Display = "C", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_C", Value = "MMComboBox4_MultiMapOption_2", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox4_var1", Value = "C", }}},
                            new CxvMultiMapOption() {
                                Display = "K", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_K", Value = "MMComboBox4_MultiMapOption_3", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox4_var1", Value = "K", }}},
                            new CxvMultiMapOption() {
                                Display = "R", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_R", Value = "MMComboBox4_MultiMapOption_4", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox4_var1", Value = "R", }}},
                            new CxvMultiMapOption() {
                                Display = "mole Fraction", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_mole_Fraction", Value = "MMComboBox4_MultiMapOption_5", Values =  {
                                    new CxvMultiMapValue() {
                                        // Here label and stored code differ: "mole Fraction" is
                                        // shown but "MOLEF" is written. A stored value read back
                                        // must match one of these codes to map to an option.
                                        Variable = "MMComboBox4_var1", Value = "MOLEF", }}},
                            new CxvMultiMapOption() {
                                Display = "weight Fraction", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_weight_Fraction", Value = "MMComboBox4_MultiMapOption_6", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox4_var1", Value = "WEIGF", }}},
                            new CxvMultiMapOption() {
                                Display = "kmol/sec", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_kmol_sec", Value = "MMComboBox4_MultiMapOption_7", Values =  {
                                    new CxvMultiMapValue() {
                                        // Rate units are stored in upper case with a slash, such
                                        // as "KMOL/SEC", while the label is lower case.
                                        Variable = "MMComboBox4_var1", Value = "KMOL/SEC", }}},
                            new CxvMultiMapOption() {
                                Display = "lbmol/hr", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_lbmol_hr", Value = "MMComboBox4_MultiMapOption_8", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox4_var1", Value = "LBMOL/HR", }}},
                            new CxvMultiMapOption() {
                                Display = "kmol/hr", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_kmol_hr", Value = "MMComboBox4_MultiMapOption_9", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox4_var1", Value = "KMOL/HR", }}},
                            new CxvMultiMapOption() {
                                Display = "mol/sec", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_mol_sec", Value = "MMComboBox4_MultiMapOption_10", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox4_var1", Value = "MOL/SEC", }}},
                            new CxvMultiMapOption() {
                                Display = "lbmol/sec", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_lbmol_sec", Value = "MMComboBox4_MultiMapOption_11", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox4_var1", Value = "LBMOL/SEC", }}},
                            new CxvMultiMapOption() {
                                Display = "mol/hr", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_mol_hr", Value = "MMComboBox4_MultiMapOption_12", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox4_var1", Value = "MOL/HR", }}},
                            new CxvMultiMapOption() {
                                Display = "kg/sec", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_kg_sec", Value = "MMComboBox4_MultiMapOption_13", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox4_var1", Value = "KG/SEC", }}},
                            new CxvMultiMapOption() {
                                Display = "lb/hr", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_lb_hr", Value = "MMComboBox4_MultiMapOption_14", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox4_var1", Value = "LB/HR", }}},
                            new CxvMultiMapOption() {
                                Display = "kg/hr", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_kg_hr", Value = "MMComboBox4_MultiMapOption_15", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox4_var1", Value = "KG/HR", }}},
                            new CxvMultiMapOption() {
                                Display = "lb/sec", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_lb_sec", Value = "MMComboBox4_MultiMapOption_16", Values =  {
                                    new CxvMultiMapValue() {
                                        // Sixteenth and last units option; the closing braces end
                                        // both the Options list and the multi-map descriptor.
                                        Variable = "MMComboBox4_var1", Value = "LB/SEC", }}}}});
            // Units multi-map for spec 1, the same list as MMComboBox4 but bound to SPEC_UNITS(1).
            // Its resource keys end in "_1" so that the two tables do not share a key.
            MMComboBox3_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox3_MultiMap", typeof(Frac_Spec_ViewModel), new CxvMultiMapProperty() {
                        Variables =  {
                            new CxvMultiMapVariable() {
                                // Bound to SPEC_UNITS(1); the option list below writes only this
                                // one variable.
                                Name = "MMComboBox3_var1", DataPath = @"@main.Input.User Table.SPEC_UNITS(1)"}},
                        Options =  {
                            new CxvMultiMapOption() {
                                // The "_1" suffix on the resource key keeps this label separate
                                // from the spec-2 "F" entry, though both show and store "F".
                                Display = "F", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_F_1", Value = "MMComboBox3_MultiMapOption_1", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox3_var1", Value = "F", }}},
                            new CxvMultiMapOption() {
                                Display = "C", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_C_1", Value = "MMComboBox3_MultiMapOption_2", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox3_var1", Value = "C", }}},
                            new CxvMultiMapOption() {
                                Display = "K", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_K_1", Value = "MMComboBox3_MultiMapOption_3", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox3_var1", Value = "K", }}},
                            new CxvMultiMapOption() {
                                Display = "R", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_R_1", Value = "MMComboBox3_MultiMapOption_4", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox3_var1", Value = "R", }}},
                            new CxvMultiMapOption() {
                                Display = "mole Fraction", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_mole_Fraction_1", Value = "MMComboBox3_MultiMapOption_5", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox3_var1", Value = "MOLEF", }}},
                            new CxvMultiMapOption() {
                                Display = "weight Fraction", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_weight_Fraction_1", Value = "MMComboBox3_MultiMapOption_6", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox3_var1", Value = "WEIGF", }}},
                            new CxvMultiMapOption() {
                                Display = "kmol/sec", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_kmol_sec_1", Value = "MMComboBox3_MultiMapOption_7", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox3_var1", Value = "KMOL/SEC", }}},
                            new CxvMultiMapOption() {
                                Display = "lbmol/hr", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_lbmol_hr_1", Value = "MMComboBox3_MultiMapOption_8", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox3_var1", Value = "LBMOL/HR", }}},
                            new CxvMultiMapOption() {
                                Display = "kmol/hr", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_kmol_hr_1", Value = "MMComboBox3_MultiMapOption_9", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox3_var1", Value = "KMOL/HR", }}},
                            new CxvMultiMapOption() {
                                Display = "mol/sec", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_mol_sec_1", Value = "MMComboBox3_MultiMapOption_10", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox3_var1", Value = "MOL/SEC", }}},
                            new CxvMultiMapOption() {
                                Display = "lbmol/sec", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_lbmol_sec_1", Value = "MMComboBox3_MultiMapOption_11", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox3_var1", Value = "LBMOL/SEC", }}},
                            new CxvMultiMapOption() {
                                Display = "mol/hr", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_mol_hr_1", Value = "MMComboBox3_MultiMapOption_12", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox3_var1", Value = "MOL/HR", }}},
                            new CxvMultiMapOption() {
                                Display = "kg/sec", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_kg_sec_1", Value = "MMComboBox3_MultiMapOption_13", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox3_var1", Value = "KG/SEC", }}},
                            new CxvMultiMapOption() {
                                Display = "lb/hr", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_lb_hr_1", Value = "MMComboBox3_MultiMapOption_14", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox3_var1", Value = "LB/HR", }}},
                            new CxvMultiMapOption() {
                                Display = "kg/hr", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_kg_hr_1", Value = "MMComboBox3_MultiMapOption_15", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox3_var1", Value = "KG/HR", }}},
                            new CxvMultiMapOption() {
                                Display = "lb/sec", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_lb_sec_1", Value = "MMComboBox3_MultiMapOption_16", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox3_var1", Value = "LB/SEC", }}}}});
            // One-to-one link for spec 2's value, SPEC_VALUE(2), with no DisplayedCase.
            MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(Frac_Spec_ViewModel), new CxvVariableProperty() {
                        DataPath = @"@main.Input.User Table.SPEC_VALUE(2)", });
            // Spec 1's value, SPEC_VALUE(1).
            MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(Frac_Spec_ViewModel), new CxvVariableProperty() {
                        DataPath = @"@main.Input.User Table.SPEC_VALUE(1)", });
            // Spec 1's stage number. Whether the user sees this field is set by V1, which follows
            // STAGE_REQ(1).
            MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(Frac_Spec_ViewModel), new CxvVariableProperty() {
                        DataPath = @"@main.Input.User Table.SPEC_STAGE(1)", });
            // Spec 2's stage number, shown or hidden by V2 through STAGE_REQ(2).
            MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(Frac_Spec_ViewModel), new CxvVariableProperty() {
                        DataPath = @"@main.Input.User Table.SPEC_STAGE(2)", });
            // Spec-type multi-map for spec 2. Each option writes three values in one step: a type
            // code to SPEC_VAR(2), plus "0" or "1" to STAGE_REQ(2) and COMP_REQ(2). For example,
            // "Vapor Composition" writes VCOMP, 1, 1.
            MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof(Frac_Spec_ViewModel), new CxvMultiMapProperty() {
                        Variables =  {
                            new CxvMultiMapVariable() {
                                // Three variables are declared here. Every option below gives a
                                // value for all three, so a choice never leaves a stale STAGE_REQ
                                // or COMP_REQ from an earlier selection.
                                Name = "MMComboBox2_var2", DataPath = @"@main.Input.User Table.SPEC_VAR(2)"},
                            new CxvMultiMapVariable() {
                                Name = "MMComboBox2_STAGE1", DataPath = @"@main.Input.User Table.STAGE_REQ(2)"},
                            new CxvMultiMapVariable() {
                                Name = "MMComboBox2_COMP1", DataPath = @"@main.Input.User Table.COMP_REQ(2)"}},
                        Options =  {
                            new CxvMultiMapOption() {
                                // Stage Temperature writes TEMP with STAGE_REQ "1" and COMP_REQ
                                // "0": a stage applies, a component does not.
                                Display = "Stage Temperature", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_Stage_Temperature", Value = "MMComboBox2_MultiMapOption_1", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox2_var2", Value = "TEMP", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox2_STAGE1", Value = "1", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox2_COMP1", Value = "0", }}},
                            new CxvMultiMapOption() {
                                Display = "Distallate Rate", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_Distallate_Rate", Value = "MMComboBox2_MultiMapOption_2", Values =  {
                                    new CxvMultiMapValue() {
                                        // Distillate and bottoms rates write "0" to both flags,
                                        // since neither a stage nor a component applies.
                                        Variable = "MMComboBox2_var2", Value = "DRATE", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox2_STAGE1", Value = "0", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox2_COMP1", Value = "0", }}},
                            new CxvMultiMapOption() {
                                Display = "Bottoms Rate", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_Bottoms_Rate", Value = "MMComboBox2_MultiMapOption_3", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox2_var2", Value = "BRATE", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox2_STAGE1", Value = "0", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox2_COMP1", Value = "0", }}},
                            new CxvMultiMapOption() {
                                Display = "Vapor Rate", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_Rate", Value = "MMComboBox2_MultiMapOption_4", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox2_var2", Value = "VRATE", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox2_STAGE1", Value = "1", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox2_COMP1", Value = "0", }}},
                            new CxvMultiMapOption() {
                                Display = "Liquid Rate", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_Rate", Value = "MMComboBox2_MultiMapOption_5", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox2_var2", Value = "LRATE", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox2_STAGE1", Value = "1", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox2_COMP1", Value = "0", }}},
                            new CxvMultiMapOption() {
                                Display = "Vapor Composition", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_Composition", Value = "MMComboBox2_MultiMapOption_6", Values =  {
                                    new CxvMultiMapValue() {
                                        // Vapor and liquid compositions set both flags to "1", so
                                        // both the stage and the component inputs come into play.
                                        Variable = "MMComboBox2_var2", Value = "VCOMP", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox2_STAGE1", Value = "1", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox2_COMP1", Value = "1", }}},
                            new CxvMultiMapOption() {
                                Display = "Liquid Composition", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_Composition", Value = "MMComboBox2_MultiMapOption_7", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox2_var2", Value = "LCOMP", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox2_STAGE1", Value = "1", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox2_COMP1", Value = "1", }}},
                            new CxvMultiMapOption() {
                                Display = "Distillate Composition", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_Distillate_Composition", Value = "MMComboBox2_MultiMapOption_8", Values =  {
                                    new CxvMultiMapValue() {
                                        // Distillate and bottoms compositions need a component but
                                        // no stage: STAGE_REQ "0", COMP_REQ "1".
                                        Variable = "MMComboBox2_var2", Value = "DCOMP", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox2_STAGE1", Value = "0", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox2_COMP1", Value = "1", }}},
                            new CxvMultiMapOption() {
                                Display = "Bottoms Composition", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_Bottoms_Composition", Value = "MMComboBox2_MultiMapOption_9", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox2_var2", Value = "BCOMP", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox2_STAGE1", Value = "0", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox2_COMP1", Value = "1", }}},
                            new CxvMultiMapOption() {
                                Display = "Vapor Component Rate", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_Component_Rate", Value = "MMComboBox2_MultiMapOption_10", Values =  {
                                    new CxvMultiMapValue() {
                                        // Component rates follow the same flag pattern as
                                        // compositions: VCFLOW and LCFLOW use 1, 1, and DCFLOW and
                                        // BCFLOW use 0, 1.
                                        Variable = "MMComboBox2_var2", Value = "VCFLOW", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox2_STAGE1", Value = "1", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox2_COMP1", Value = "1", }}},
                            new CxvMultiMapOption() {
                                Display = "Liquid Component Rate", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_Component_Rate", Value = "MMComboBox2_MultiMapOption_11", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox2_var2", Value = "LCFLOW", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox2_STAGE1", Value = "1", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox2_COMP1", Value = "1", }}},
                            new CxvMultiMapOption() {
                                Display = "Distillate Component Rate", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_Distillate_Component_Rate", Value = "MMComboBox2_MultiMapOption_12", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox2_var2", Value = "DCFLOW", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox2_STAGE1", Value = "0", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox2_COMP1", Value = "1", }}},
                            new CxvMultiMapOption() {
                                Display = "Bottoms Component Rate", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_Bottoms_Component_Rate", Value = "MMComboBox2_MultiMapOption_13", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox2_var2", Value = "BCFLOW", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox2_STAGE1", Value = "0", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox2_COMP1", Value = "1", }}},
                            new CxvMultiMapOption() {
                                Display = "No Spec", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_No_Spec", Value = "MMComboBox2_MultiMapOption_14", Values =  {
                                    new CxvMultiMapValue() {
                                        // "No Spec" writes NONE and clears both flags to "0".
                                        Variable = "MMComboBox2_var2", Value = "NONE", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox2_STAGE1", Value = "0", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox2_COMP1", Value = "0", }}},
                            new CxvMultiMapOption() {
                                Display = "", Values =  {
                                    new CxvMultiMapValue() {
                                        // This last option has an empty label and no resource key
                                        // or option Value, yet it writes the same NONE, "0", "0"
                                        // set as "No Spec".
                                        Variable = "MMComboBox2_var2", Value = "NONE", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox2_STAGE1", Value = "0", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox2_COMP1", Value = "0", }}}}});
            // Spec-type multi-map for spec 1, matching MMComboBox2's table but writing the index-1
            // paths. Its variable names drop the trailing digit used for spec 2, such as
            // MMComboBox1_STAGE against MMComboBox2_STAGE1.
            MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(Frac_Spec_ViewModel), new CxvMultiMapProperty() {
                        Variables =  {
                            new CxvMultiMapVariable() {
                                // SPEC_VAR(1), STAGE_REQ(1) and COMP_REQ(1) are written together
                                // by every option. V1 and V3 read the two flag paths back.
                                Name = "MMComboBox1_var1", DataPath = @"@main.Input.User Table.SPEC_VAR(1)"},
                            new CxvMultiMapVariable() {
                                Name = "MMComboBox1_STAGE", DataPath = @"@main.Input.User Table.STAGE_REQ(1)"},
                            new CxvMultiMapVariable() {
                                Name = "MMComboBox1_COMP", DataPath = @"@main.Input.User Table.COMP_REQ(1)"}},
                        Options =  {
                            new CxvMultiMapOption() {
                                // Same TEMP, "1", "0" triple as the spec-2 table. The resource key
                                // gets the "_1" suffix to stay unique.
                                Display = "Stage Temperature", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_Stage_Temperature_1", Value = "MMComboBox1_MultiMapOption_1", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox1_var1", Value = "TEMP", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox1_STAGE", Value = "1", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox1_COMP", Value = "0", }}},
                            new CxvMultiMapOption() {
                                Display = "Distallate Rate", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_Distallate_Rate_1", Value = "MMComboBox1_MultiMapOption_2", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox1_var1", Value = "DRATE", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox1_STAGE", Value = "0", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox1_COMP", Value = "0", }}},
                            new CxvMultiMapOption() {
                                Display = "Bottoms Rate", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_Bottoms_Rate_1", Value = "MMComboBox1_MultiMapOption_3", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox1_var1", Value = "BRATE", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox1_STAGE", Value = "0", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox1_COMP", Value = "0", }}},
                            new CxvMultiMapOption() {
                                Display = "Vapor Rate", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_Rate_1", Value = "MMComboBox1_MultiMapOption_4", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox1_var1", Value = "VRATE", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox1_STAGE", Value = "1", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox1_COMP", Value = "0", }}},
                            new CxvMultiMapOption() {
                                Display = "Liquid Rate", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_Rate_1", Value = "MMComboBox1_MultiMapOption_5", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox1_var1", Value = "LRATE", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox1_STAGE", Value = "1", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox1_COMP", Value = "0", }}},
                            new CxvMultiMapOption() {
                                Display = "Vapor Composition", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_Composition_1", Value = "MMComboBox1_MultiMapOption_6", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox1_var1", Value = "VCOMP", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox1_STAGE", Value = "1", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox1_COMP", Value = "1", }}},
                            new CxvMultiMapOption() {
                                Display = "Liquid Composition", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_Composition_1", Value = "MMComboBox1_MultiMapOption_7", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox1_var1", Value = "LCOMP", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox1_STAGE", Value = "1", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox1_COMP", Value = "1", }}},
                            new CxvMultiMapOption() {
                                Display = "Distillate Composition", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_Distillate_Composition_1", Value = "MMComboBox1_MultiMapOption_8", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox1_var1", Value = "DCOMP", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox1_STAGE", Value = "0", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox1_COMP", Value = "1", }}},
                            new CxvMultiMapOption() {
                                Display = "Bottoms Composition", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_Bottoms_Composition_1", Value = "MMComboBox1_MultiMapOption_9", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox1_var1", Value = "BCOMP", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox1_STAGE", Value = "0", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox1_COMP", Value = "1", }}},
                            new CxvMultiMapOption() {
                                Display = "Vapor Component Rate", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_Component_Rate_1", Value = "MMComboBox1_MultiMapOption_10", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox1_var1", Value = "VCFLOW", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox1_STAGE", Value = "1", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox1_COMP", Value = "1", }}},
                            new CxvMultiMapOption() {
                                Display = "Liquid Component Rate", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_Component_Rate_1", Value = "MMComboBox1_MultiMapOption_11", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox1_var1", Value = "LCFLOW", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox1_STAGE", Value = "1", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox1_COMP", Value = "1", }}},
                            new CxvMultiMapOption() {
                                Display = "Distillate Component Rate", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_Distillate_Component_Rate_1", Value = "MMComboBox1_MultiMapOption_12", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox1_var1", Value = "DCFLOW", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox1_STAGE", Value = "0", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox1_COMP", Value = "1", }}},
                            new CxvMultiMapOption() {
                                Display = "Bottoms Component Rate", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_Bottoms_Component_Rate_1", Value = "MMComboBox1_MultiMapOption_13", Values =  {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox1_var1", Value = "BCFLOW", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox1_STAGE", Value = "0", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox1_COMP", Value = "1", }}},
                            new CxvMultiMapOption() {
                                Display = "No Spec", DisplayResourceKey = "Frac_Spec_ViewModel__CxvMultiMapOption_Display_No_Spec_1", Value = "MMComboBox1_MultiMapOption_14", Values =  {
                                    new CxvMultiMapValue() {
                                        // "No Spec" for spec 1 clears SPEC_VAR(1) to NONE and both
                                        // flags to "0".
                                        Variable = "MMComboBox1_var1", Value = "NONE", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox1_STAGE", Value = "0", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox1_COMP", Value = "0", }}},
                            new CxvMultiMapOption() {
                                Display = "", Values =  {
                                    new CxvMultiMapValue() {
                                        // Blank-label option that writes the same values as "No
                                        // Spec"; it has no resource key or option Value.
                                        Variable = "MMComboBox1_var1", Value = "NONE", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox1_STAGE", Value = "0", },
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox1_COMP", Value = "0", }}}}});
        }
        
        /// <summary>
        /// Visible only when STAGE_REQ(1) converts to true. A null result from the converter and
        /// false both give Hidden. Hidden keeps the control's layout space in WPF, unlike
        /// Collapsed, so the page layout does not shift.
        /// </summary>
        public System.Windows.Visibility V1 {
            get {
                // Reads the raw "value" at the same path that MMComboBox1 writes, so the spec-1
                // type choice drives this result. CxsConverter.ValueToBoolean decides how the
                // stored text becomes a nullable bool.
                System.Nullable<bool> returnValueV1 = CxsConverter.ValueToBoolean(this.ExpandDataPathAndGet("@main.Input.User Table.STAGE_REQ(1)", "value"));
                // Checking HasValue before Value avoids an exception on null. The whole expression
                // is false for null or false and leads to Hidden.
                if ((returnValueV1.HasValue && returnValueV1.Value) == false) {
                    return System.Windows.Visibility.Hidden;
                }
                // Reached only when the converted flag has a value and it is true.
                return System.Windows.Visibility.Visible;
            }
        }
        
        /// <summary>
        /// Same rule as V1, applied to STAGE_REQ(2), which the MMComboBox2 choice sets.
        /// </summary>
        public System.Windows.Visibility V2 {
            get {
                System.Nullable<bool> returnValueV2 = CxsConverter.ValueToBoolean(this.ExpandDataPathAndGet("@main.Input.User Table.STAGE_REQ(2)", "value"));
                if ((returnValueV2.HasValue && returnValueV2.Value) == false) {
                    return System.Windows.Visibility.Hidden;
                }
                return System.Windows.Visibility.Visible;
            }
        }
        
        /// <summary>
        /// Follows COMP_REQ(1). For example, choosing "Bottoms Composition" for spec 1 writes "1"
        /// there and "0" to STAGE_REQ(1). So V3 and V1 are set by opposite flags for that choice.
        /// </summary>
        public System.Windows.Visibility V3 {
            get {
                System.Nullable<bool> returnValueV3 = CxsConverter.ValueToBoolean(this.ExpandDataPathAndGet("@main.Input.User Table.COMP_REQ(1)", "value"));
                if ((returnValueV3.HasValue && returnValueV3.Value) == false) {
                    return System.Windows.Visibility.Hidden;
                }
                return System.Windows.Visibility.Visible;
            }
        }
        
        /// <summary>
        /// Follows COMP_REQ(2), written by MMComboBox2; Hidden unless the flag converts to true.
        /// </summary>
        public System.Windows.Visibility V4 {
            get {
                System.Nullable<bool> returnValueV4 = CxsConverter.ValueToBoolean(this.ExpandDataPathAndGet("@main.Input.User Table.COMP_REQ(2)", "value"));
                if ((returnValueV4.HasValue && returnValueV4.Value) == false) {
                    return System.Windows.Visibility.Hidden;
                }
                return System.Windows.Visibility.Visible;
            }
        }
    }
}

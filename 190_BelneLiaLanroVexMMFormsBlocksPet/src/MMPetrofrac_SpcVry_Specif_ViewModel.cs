/*
 * Declares the bindings behind a specification tab page as static CxvPropertyDeclaration fields,
 * each registered under a string name on this class. There are four kinds: group-box tests on
 * "@main.CC Nodes" paths that show, hide or enable frames; variable bindings to "@main.Input"
 * paths; option maps that turn a combo box or option-group choice into an input value; and one
 * read-only "UOM" parameter. Each public property is a getter that passes its declaration to
 * GetValue, so no value is stored in this class. Whenever OnUpdateData runs, it lets the base
 * class update first and then works out the unit of measure from SPEC_TYPE, PROPERTY and the
 * active unit set, publishing it as the "UOM" parameter. The only mutable state is _currentUOM,
 * the last unit published, which lets a reset skip work when nothing is shown.
 */
using System;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;
/*This file contains the class MMPetrofrac_SpcVry_Specif_ViewModel which derives from the MMTabPageViewModel class and holds all information to fill out the properties of the MMPetrofrac_SpcVry_Specif control*/
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    /// <summary>
    /// View model for the "MMPetrofrac_SpcVry_Specif" tabpage
    /// </summary>
    public class MMPetrofrac_SpcVry_Specif_ViewModel : MMTabPageViewModel 
    { 
        #region Property Declarations

        public static readonly CxvPropertyDeclaration MMFrame6_state_Property =
            CxvPropertyDeclaration.Register("MMFrame6_state", typeof(MMPetrofrac_SpcVry_Specif_ViewModel),
            new CxvGroupBoxProperty()           {
                IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.SHSPCSET13.@id" },
                });

        /// <summary>
        /// Binds the "PROPERTY" input and exposes it as a string. It is one of four declarations
        /// bound to that same path, together with MMComboBox2_var1, MMComboBox11_display and
        /// cboProp_var1, so all four show one shared value; OnUOMChanged also reads this path for
        /// the "PROP" and "PROP-DIFF" specification types.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPROPERTY_display_Property =
            CxvPropertyDeclaration.Register("cboPROPERTY_display", typeof(MMPetrofrac_SpcVry_Specif_ViewModel),
            new CxvVariableProperty()           {
                ExposeAs = CxvVariableTypeCode.String,
                DataPath = "@main.Input.PROPERTY.@id",
                });

        /// <summary>
        /// First of seven declarations bound to "SPEC_STRIPPE", all exposed as strings; the others
        /// are MMComboBox13_display, MMComboBox10_var1, MMComboBox16_display, MMComboBox3_var1,
        /// MMComboBox4_var1 and MMComboBox6_var1. Because they share one path, an edit made through
        /// any one of them shows in all the others.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox7_var1_Property =
            CxvPropertyDeclaration.Register("MMComboBox7_var1", typeof(MMPetrofrac_SpcVry_Specif_ViewModel),
            new CxvVariableProperty()           {
                ExposeAs = CxvVariableTypeCode.String,
                DataPath = "@main.Input.SPEC_STRIPPE.@id",
                });

        /// <summary>
        /// Despite its name this binding points at "SPEC_STAGE", not "SPEC_STRIPPE", so it shares
        /// its value with the five spnSPEC_STAGE_n_var1 declarations. It sets no ExposeAs, unlike
        /// the combo-box bindings, so the value is exposed however the library's default for a
        /// variable property chooses.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnSPEC_STRIPPE_var1_Property =
            CxvPropertyDeclaration.Register("spnSPEC_STRIPPE_var1", typeof(MMPetrofrac_SpcVry_Specif_ViewModel),
            new CxvVariableProperty()           {
                DataPath = "@main.Input.SPEC_STAGE.@id",
                });

        /// <summary>
        /// Option map for the specification-type combo box. Its forty options each write one code
        /// into the single variable declared below, and that code is the value OnUOMChanged
        /// switches on, so this list and the switch further down decide together which
        /// specification types get a unit.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSpecType_MultiMap_Property =
            CxvPropertyDeclaration.Register("cboSpecType_MultiMap", typeof(MMPetrofrac_SpcVry_Specif_ViewModel),
            new CxvMultiMapProperty()
            {
                Variables = 
                {
                    new CxvMultiMapVariable()                   {
                        // Variable name that every CxvMultiMapValue in this map refers back to
                        // through its Variable field; the two strings are paired by name. Its
                        // DataPath is the same "SPEC_TYPE" path that OnUOMChanged reads.
                        Name = "cboSpecType_var1",
                        DataPath = "@main.Input.SPEC_TYPE.@id",
                    },
                },
                Options = 
                {
                    new CxvMultiMapOption()                   {
                        // Each option carries a display text, a resource key that is distinct per
                        // option, an option identifier in Value numbered 1 to 40, and the Values
                        // list of variable writes made when the option is picked.
                        Display = "Mole purity",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Mole_purity",
                        Value = "cboSpecType_MultiMapOption_1",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // Picking "Mole purity" writes "MOLE-FRAC". OnUOMChanged has no
                                // case for that code, so unitSetType stays 0 and the unit is
                                // reset; the mass and standard-volume purity codes that follow
                                // take the same path.
                                Variable = "cboSpecType_var1",
                                Value = "MOLE-FRAC",
                            },
                        },
                    },
                    new CxvMultiMapOption()                   {
                        Display = "Mass purity",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Mass_purity",
                        Value = "cboSpecType_MultiMapOption_2",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "MASS-FRAC" has no case in the unit switch either, so choosing
                                // it clears any unit that is currently shown.
                                Variable = "cboSpecType_var1",
                                Value = "MASS-FRAC",
                            },
                        },
                    },
                    new CxvMultiMapOption()                   {
                        Display = "StdVol purity",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_StdVol_purity",
                        Value = "cboSpecType_MultiMapOption_3",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "STDVOL-FRAC" completes the three purity codes, none of which
                                // appears in OnUOMChanged; all three lead to ResetUOM.
                                Variable = "cboSpecType_var1",
                                Value = "STDVOL-FRAC",
                            },
                        },
                    },
                    new CxvMultiMapOption()                   {
                        Display = "Mole recovery",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Mole_recovery",
                        Value = "cboSpecType_MultiMapOption_4",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // The three recovery codes, starting with "MOLE-RECOV", are not in
                                // the unit switch either, so a recovery specification shows no
                                // unit.
                                Variable = "cboSpecType_var1",
                                Value = "MOLE-RECOV",
                            },
                        },
                    },
                    new CxvMultiMapOption()                   {
                        Display = "Mass recovery",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Mass_recovery",
                        Value = "cboSpecType_MultiMapOption_5",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "MASS-RECOV" falls to the default branch in OnUOMChanged and
                                // then to the zero check, which resets the unit.
                                Variable = "cboSpecType_var1",
                                Value = "MASS-RECOV",
                            },
                        },
                    },
                    new CxvMultiMapOption()                   {
                        Display = "StdVol recovery",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_StdVol_recovery",
                        Value = "cboSpecType_MultiMapOption_6",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "STDVOL-RECOV" is the last recovery code; like the others it
                                // yields no unit.
                                Variable = "cboSpecType_var1",
                                Value = "STDVOL-RECOV",
                            },
                        },
                    },
                    new CxvMultiMapOption()                   {
                        Display = "Mole flow",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Mole_flow",
                        Value = "cboSpecType_MultiMapOption_7",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "MOLE-FLOW" maps to 11 in OnUOMChanged, which is lowered to 10,
                                // so the unit comes from "Unit-Types.#10" of the active unit set.
                                Variable = "cboSpecType_var1",
                                Value = "MOLE-FLOW",
                            },
                        },
                    },
                    new CxvMultiMapOption()                   {
                        Display = "Mass flow",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Mass_flow",
                        Value = "cboSpecType_MultiMapOption_8",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "MASS-FLOW" maps to 10 and is looked up as "Unit-Types.#9", so
                                // the mass and mole flow units come from neighbouring entries.
                                Variable = "cboSpecType_var1",
                                Value = "MASS-FLOW",
                            },
                        },
                    },
                    new CxvMultiMapOption()                   {
                        Display = "StdVol flow ",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_StdVol_flow",
                        Value = "cboSpecType_MultiMapOption_9",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "STDVOL-FLOW" maps to 12, read as "Unit-Types.#11". The display
                                // text of this option ends with a space, while its resource key
                                // does not.
                                Variable = "cboSpecType_var1",
                                Value = "STDVOL-FLOW",
                            },
                        },
                    },
                    new CxvMultiMapOption()                   {
                        Display = "Mole ratio",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Mole_ratio",
                        Value = "cboSpecType_MultiMapOption_10",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "MOLE-RATIO" is not a switch case, so the ratio codes here and
                                // in the next two options show no unit.
                                Variable = "cboSpecType_var1",
                                Value = "MOLE-RATIO",
                            },
                        },
                    },
                    new CxvMultiMapOption()                   {
                        Display = "Mass ratio",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Mass_ratio",
                        Value = "cboSpecType_MultiMapOption_11",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "MASS-RATIO" leaves unitSetType at 0, and the unit is reset.
                                Variable = "cboSpecType_var1",
                                Value = "MASS-RATIO",
                            },
                        },
                    },
                    new CxvMultiMapOption()                   {
                        Display = "StdVol ratio",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_StdVol_ratio",
                        Value = "cboSpecType_MultiMapOption_12",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "STDVOL-RATIO" ends the ratio group; it too has no unit lookup.
                                Variable = "cboSpecType_var1",
                                Value = "STDVOL-RATIO",
                            },
                        },
                    },
                    new CxvMultiMapOption()                   {
                        Display = "Stage temperature",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Stage_temperature",
                        Value = "cboSpecType_MultiMapOption_13",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "TEMP" is one of eleven codes that share the value 22, read as
                                // "Unit-Types.#21", so every temperature-like specification shows
                                // the same unit.
                                Variable = "cboSpecType_var1",
                                Value = "TEMP",
                            },
                        },
                    },
                    new CxvMultiMapOption()                   {
                        Display = "Heat duty",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Heat_duty",
                        Value = "cboSpecType_MultiMapOption_14",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "DUTY" maps to 13 and is looked up as "Unit-Types.#12".
                                Variable = "cboSpecType_var1",
                                Value = "DUTY",
                            },
                        },
                    },
                    new CxvMultiMapOption()                   {
                        Display = "Mole fractional overflash",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Mole_fractional_overflash",
                        Value = "cboSpecType_MultiMapOption_15",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // The three overflash codes, starting with "MOLE-OVFL", have no
                                // case in the unit switch and show no unit.
                                Variable = "cboSpecType_var1",
                                Value = "MOLE-OVFL",
                            },
                        },
                    },
                    new CxvMultiMapOption()                   {
                        Display = "Mass fractional overflash",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Mass_fractional_overflash",
                        Value = "cboSpecType_MultiMapOption_16",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "MASS-OVFL" takes the default branch and ends in ResetUOM.
                                Variable = "cboSpecType_var1",
                                Value = "MASS-OVFL",
                            },
                        },
                    },
                    new CxvMultiMapOption()                   {
                        Display = "StdVol fractional overflash",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_StdVol_fractional_overflash",
                        Value = "cboSpecType_MultiMapOption_17",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "STDVOL-OVFL" is the last overflash code; no unit is looked up
                                // for it.
                                Variable = "cboSpecType_var1",
                                Value = "STDVOL-OVFL",
                            },
                        },
                    },
                    new CxvMultiMapOption()                   {
                        Display = "True boiling point temperature (dry, liquid volume basis)",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_True_boiling_point_temperature__dry__",
                        Value = "cboSpecType_MultiMapOption_18",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "TBPT" is among the codes that share value 22, so it gets the
                                // same unit as "TEMP".
                                Variable = "cboSpecType_var1",
                                Value = "TBPT",
                            },
                        },
                    },
                    new CxvMultiMapOption()                   {
                        Display = "ASTM D86 temperature (dry, liquid volume basis)",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_ASTM_D86_temperature__dry__liquid_vol",
                        Value = "cboSpecType_MultiMapOption_19",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "D86T" shares the temperature unit entry "#21".
                                Variable = "cboSpecType_var1",
                                Value = "D86T",
                            },
                        },
                    },
                    new CxvMultiMapOption()                   {
                        Display = "ASTM D1160 temperature at 10 mmHg (dry, liquid volume basis)",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_ASTM_D1160_temperature_at_10_mmHg__dr",
                        Value = "cboSpecType_MultiMapOption_20",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "D1160T" is also grouped with the temperature codes in
                                // OnUOMChanged.
                                Variable = "cboSpecType_var1",
                                Value = "D1160T",
                            },
                        },
                    },
                    new CxvMultiMapOption()                   {
                        Display = "Vacuum temperature at 10 mmHg (dry, liquid volume basis)",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Vacuum_temperature_at_10_mmHg__dry__l",
                        Value = "cboSpecType_MultiMapOption_21",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "VACT" maps to 22 like the other temperature codes.
                                Variable = "cboSpecType_var1",
                                Value = "VACT",
                            },
                        },
                    },
                    new CxvMultiMapOption()                   {
                        Display = "True boiling point temperature (dry, weight basis)",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_True_boiling_point_temperature__dry___1",
                        Value = "cboSpecType_MultiMapOption_22",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "TBPWT", the weight-basis counterpart of "TBPT", uses the same
                                // temperature unit entry.
                                Variable = "cboSpecType_var1",
                                Value = "TBPWT",
                            },
                        },
                    },
                    new CxvMultiMapOption()                   {
                        Display = "ASTM D86 temperature (dry, weight basis)",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_ASTM_D86_temperature__dry__weight_bas",
                        Value = "cboSpecType_MultiMapOption_23",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "D86WT" is handled by the shared temperature case.
                                Variable = "cboSpecType_var1",
                                Value = "D86WT",
                            },
                        },
                    },
                    new CxvMultiMapOption()                   {
                        Display = "ASTM 1160 temperature at 10 mmHg (dry, weight basis)",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_ASTM_1160_temperature_at_10_mmHg__dry",
                        Value = "cboSpecType_MultiMapOption_24",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "D1160WT" is written here although the display text reads "ASTM
                                // 1160"; the switch matches only the code, so the text has no
                                // effect on the unit.
                                Variable = "cboSpecType_var1",
                                Value = "D1160WT",
                            },
                        },
                    },
                    new CxvMultiMapOption()                   {
                        Display = "Vacuum temperature at 10 mmHg (dry, weight basis)",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Vacuum_temperature_at_10_mmHg__dry__w",
                        Value = "cboSpecType_MultiMapOption_25",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "VACWT" ends the run of boiling-point codes that map to 22.
                                Variable = "cboSpecType_var1",
                                Value = "VACWT",
                            },
                        },
                    },
                    new CxvMultiMapOption()                   {
                        Display = "True boiling point temperature gap (dry, liquid volume basis)",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_True_boiling_point_temperature_gap__d",
                        Value = "cboSpecType_MultiMapOption_26",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "TBP-GAP" is one of four gap codes that share the value 31, read
                                // as "Unit-Types.#30", which is a different entry from the plain
                                // temperatures.
                                Variable = "cboSpecType_var1",
                                Value = "TBP-GAP",
                            },
                        },
                    },
                    new CxvMultiMapOption()                   {
                        Display = "ASTM D86 temperature gap (dry, liquid volume basis)",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_ASTM_D86_temperature_gap__dry__liquid",
                        Value = "cboSpecType_MultiMapOption_27",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "D86-GAP" uses the same gap unit entry as "TBP-GAP".
                                Variable = "cboSpecType_var1",
                                Value = "D86-GAP",
                            },
                        },
                    },
                    new CxvMultiMapOption()                   {
                        Display = "True boiling point temperature gap (dry, weight basis)",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_True_boiling_point_temperature_gap__d_1",
                        Value = "cboSpecType_MultiMapOption_28",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "TBPW-GAP" is grouped with the other gap codes.
                                Variable = "cboSpecType_var1",
                                Value = "TBPW-GAP",
                            },
                        },
                    },
                    new CxvMultiMapOption()                   {
                        Display = "ASTM D86 temperature gap (dry, weight basis)",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_ASTM_D86_temperature_gap__dry__weight",
                        Value = "cboSpecType_MultiMapOption_29",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "D86W-GAP" completes the four codes that map to 31.
                                Variable = "cboSpecType_var1",
                                Value = "D86W-GAP",
                            },
                        },
                    },
                    new CxvMultiMapOption()                   {
                        Display = "API gravity (dry basis)",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_API_gravity__dry_basis_",
                        Value = "cboSpecType_MultiMapOption_30",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "API" has no case in OnUOMChanged, so an API gravity
                                // specification shows no unit.
                                Variable = "cboSpecType_var1",
                                Value = "API",
                            },
                        },
                    },
                    new CxvMultiMapOption()                   {
                        Display = "Standard liquid density (dry basis)",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Standard_liquid_density__dry_basis_",
                        Value = "cboSpecType_MultiMapOption_31",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "RHOLSTD" is the only code that maps to 38, read as
                                // "Unit-Types.#37".
                                Variable = "cboSpecType_var1",
                                Value = "RHOLSTD",
                            },
                        },
                    },
                    new CxvMultiMapOption()                   {
                        Display = "Specific gravity (dry basis)",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Specific_gravity__dry_basis_",
                        Value = "cboSpecType_MultiMapOption_32",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "SG" is not handled by the switch and resets the unit.
                                Variable = "cboSpecType_var1",
                                Value = "SG",
                            },
                        },
                    },
                    new CxvMultiMapOption()                   {
                        Display = "Flash point (API correlation, dry basis)",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Flash_point__API_correlation__dry_bas",
                        Value = "cboSpecType_MultiMapOption_33",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "FLPT-API" is grouped with the temperature codes, so it reads
                                // entry "#21".
                                Variable = "cboSpecType_var1",
                                Value = "FLPT-API",
                            },
                        },
                    },
                    new CxvMultiMapOption()                   {
                        Display = "Pour point (API correlation, dry basis)",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Pour_point__API_correlation__dry_basi",
                        Value = "cboSpecType_MultiMapOption_34",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "PRPT-API" is likewise grouped with the temperature codes.
                                Variable = "cboSpecType_var1",
                                Value = "PRPT-API",
                            },
                        },
                    },
                    new CxvMultiMapOption()                   {
                        Display = "Refractive index (dry basis)",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Refractive_index__dry_basis_",
                        Value = "cboSpecType_MultiMapOption_35",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "REFINDEX" has no case and shows no unit.
                                Variable = "cboSpecType_var1",
                                Value = "REFINDEX",
                            },
                        },
                    },
                    new CxvMultiMapOption()                   {
                        Display = "Reid vapor pressure (dry basis)",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Reid_vapor_pressure__dry_basis_",
                        Value = "cboSpecType_MultiMapOption_36",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "REIDVP" maps to 20, read as "Unit-Types.#19", and shares that
                                // case with "RVP-ASTM".
                                Variable = "cboSpecType_var1",
                                Value = "REIDVP",
                            },
                        },
                    },
                    new CxvMultiMapOption()                   {
                        Display = "Watson UOP K-factor (dry basis)",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Watson_UOP_K_factor__dry_basis_",
                        Value = "cboSpecType_MultiMapOption_37",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "WAT" has no case in the switch, so no unit is shown.
                                Variable = "cboSpecType_var1",
                                Value = "WAT",
                            },
                        },
                    },
                    new CxvMultiMapOption()                   {
                        Display = "Property",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Property",
                        Value = "cboSpecType_MultiMapOption_38",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "PROP" skips the unit-set lookup; OnUOMChanged instead takes the
                                // unit from MMGGetPropSetUnit for the value in "PROPERTY".
                                Variable = "cboSpecType_var1",
                                Value = "PROP",
                            },
                        },
                    },
                    new CxvMultiMapOption()                   {
                        Display = "Property difference",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Property_difference",
                        Value = "cboSpecType_MultiMapOption_39",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "PROP-DIFF" shares the "PROP" branch, so both use the unit of
                                // the chosen property.
                                Variable = "cboSpecType_var1",
                                Value = "PROP-DIFF",
                            },
                        },
                    },
                    new CxvMultiMapOption()                   {
                        Display = "Reid vapor pressure",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Reid_vapor_pressure",
                        Value = "cboSpecType_MultiMapOption_40",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "RVP-ASTM" shares the case of "REIDVP", so the two Reid vapor
                                // pressure options show the same unit.
                                Variable = "cboSpecType_var1",
                                Value = "RVP-ASTM",
                            },
                        },
                    },
                },
            });

        /// <summary>
        /// This is the only group-box declaration here that uses IsEnabledCondition rather than
        /// IsVisibleCondition; the test on "SHSPCTARGET" controls whether the frame is enabled, not
        /// whether it is shown.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraSPALL2_state_Property =
            CxvPropertyDeclaration.Register("fraSPALL2_state", typeof(MMPetrofrac_SpcVry_Specif_ViewModel),
            new CxvGroupBoxProperty()           {
                IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.SHSPCTARGET.@id" },
                });

        /// <summary>
        /// Binds the "VALUE" input with no ExposeAs, so it is exposed with the library's default
        /// type rather than forced to a string.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTarget_3_var1_Property =
            CxvPropertyDeclaration.Register("lbtuTarget_3_var1", typeof(MMPetrofrac_SpcVry_Specif_ViewModel),
            new CxvVariableProperty()           {
                DataPath = "@main.Input.VALUE.@id",
                });

        /// <summary>
        /// Visibility of this frame follows the "SHSPCSET23" node.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame10_state_Property =
            CxvPropertyDeclaration.Register("MMFrame10_state", typeof(MMPetrofrac_SpcVry_Specif_ViewModel),
            new CxvGroupBoxProperty()           {
                IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.SHSPCSET23.@id" },
                });

        /// <summary>
        /// Another string view of "SPEC_STRIPPE", sharing its value with the other six bindings to
        /// that path.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox13_display_Property =
            CxvPropertyDeclaration.Register("MMComboBox13_display", typeof(MMPetrofrac_SpcVry_Specif_ViewModel),
            new CxvVariableProperty()           {
                ExposeAs = CxvVariableTypeCode.String,
                DataPath = "@main.Input.SPEC_STRIPPE.@id",
                });

        /// <summary>
        /// Binds "BASE_PROPERT" as a string; MMComboBox14_display is bound to the same path, so the
        /// two always agree.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox8_display_Property =
            CxvPropertyDeclaration.Register("MMComboBox8_display", typeof(MMPetrofrac_SpcVry_Specif_ViewModel),
            new CxvVariableProperty()           {
                ExposeAs = CxvVariableTypeCode.String,
                DataPath = "@main.Input.BASE_PROPERT.@id",
                });

        /// <summary>
        /// Binds "SPEC_BA_STAG" with no ExposeAs; spnSPEC_BA_STAG_3_var1 points at the same path.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnSPEC_BA_STAG_0_var1_Property =
            CxvPropertyDeclaration.Register("spnSPEC_BA_STAG_0_var1", typeof(MMPetrofrac_SpcVry_Specif_ViewModel),
            new CxvVariableProperty()           {
                DataPath = "@main.Input.SPEC_BA_STAG.@id",
                });

        /// <summary>
        /// Shown according to the "SHSPCRAT" node, the same test that controls
        /// MMOptionGroup3_MultiMap, so this frame and that option group appear and disappear
        /// together.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame5_state_Property =
            CxvPropertyDeclaration.Register("MMFrame5_state", typeof(MMPetrofrac_SpcVry_Specif_ViewModel),
            new CxvGroupBoxProperty()           {
                IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.SHSPCRAT.@id" },
                });

        /// <summary>
        /// One more string binding to "SPEC_STRIPPE".
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox10_var1_Property =
            CxvPropertyDeclaration.Register("MMComboBox10_var1", typeof(MMPetrofrac_SpcVry_Specif_ViewModel),
            new CxvVariableProperty()           {
                ExposeAs = CxvVariableTypeCode.String,
                DataPath = "@main.Input.SPEC_STRIPPE.@id",
                });

        /// <summary>
        /// Two-option map that writes "L" or "V" into "SPEC_PHASE"; MMComboBox15_MultiMap writes
        /// the same path with the same codes.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox12_MultiMap_Property =
            CxvPropertyDeclaration.Register("MMComboBox12_MultiMap", typeof(MMPetrofrac_SpcVry_Specif_ViewModel),
            new CxvMultiMapProperty()
            {
                Variables = 
                {
                    new CxvMultiMapVariable()                   {
                        // The name declared here is the one both options below give as their
                        // Variable.
                        Name = "MMComboBox12_var1",
                        DataPath = "@main.Input.SPEC_PHASE.@id",
                    },
                },
                Options = 
                {
                    new CxvMultiMapOption()                   {
                        // Display texts repeat across several maps, so each resource key carries a
                        // suffix to keep it distinct; this key has none, the MMComboBox5 key ends
                        // in "_1" and the MMComboBox15 key in "_2".
                        Display = "Liquid",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Liquid",
                        Value = "MMComboBox12_MultiMapOption_1",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // Selecting "Liquid" writes "L" into "SPEC_PHASE".
                                Variable = "MMComboBox12_var1",
                                Value = "L",
                            },
                        },
                    },
                    new CxvMultiMapOption()                   {
                        Display = "Vapor",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Vapor",
                        Value = "MMComboBox12_MultiMapOption_2",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // Selecting "Vapor" writes "V".
                                Variable = "MMComboBox12_var1",
                                Value = "V",
                            },
                        },
                    },
                },
            });

        /// <summary>
        /// Another binding to "SPEC_STAGE", sharing its value with spnSPEC_STRIPPE_var1 and the
        /// other stage bindings.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnSPEC_STAGE_1_var1_Property =
            CxvPropertyDeclaration.Register("spnSPEC_STAGE_1_var1", typeof(MMPetrofrac_SpcVry_Specif_ViewModel),
            new CxvVariableProperty()           {
                DataPath = "@main.Input.SPEC_STAGE.@id",
                });

        /// <summary>
        /// Option group that writes "PRODUCT" or "INTERNAL" into "OPT_SPC_PRP1". Unlike the
        /// combo-box maps, the map itself carries an IsVisibleCondition, set on "SHSPC2OPTP"
        /// further down.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMOptionGroup5_MultiMap_Property =
            CxvPropertyDeclaration.Register("MMOptionGroup5_MultiMap", typeof(MMPetrofrac_SpcVry_Specif_ViewModel),
            new CxvMultiMapProperty()
            {
                Variables = 
                {
                    new CxvMultiMapVariable()                   {
                        // Variable name referenced by both Values entries in this map.
                        Name = "MMOptionGroup5_display",
                        DataPath = "@main.Input.OPT_SPC_PRP1.@id",
                    },
                },
                Options = 
                {
                    new CxvMultiMapOption()                   {
                        // "Product" writes "PRODUCT" into "OPT_SPC_PRP1".
                        Display = "Product",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Product",
                        Value = "MMOptionGroup5_MultiMapOption_1",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // This is the variable name declared above; the two must be
                                // spelled the same for the write to reach "OPT_SPC_PRP1".
                                Variable = "MMOptionGroup5_display",
                                Value = "PRODUCT",
                            },
                        },
                    },
                    new CxvMultiMapOption()                   {
                        Display = "Internal",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Internal",
                        Value = "MMOptionGroup5_MultiMapOption_2",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "Internal" writes "INTERNAL" into the same input.
                                Variable = "MMOptionGroup5_display",
                                Value = "INTERNAL",
                            },
                        },
                    },
                },
                IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.SHSPC2OPTP.@id" },
            });

        /// <summary>
        /// Visibility follows the "SHSPCRAT2" node.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame7_state_Property =
            CxvPropertyDeclaration.Register("MMFrame7_state", typeof(MMPetrofrac_SpcVry_Specif_ViewModel),
            new CxvGroupBoxProperty()           {
                IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.SHSPCRAT2.@id" },
                });

        /// <summary>
        /// String binding to "SPEC_STRIPPE", shared with the other six.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox16_display_Property =
            CxvPropertyDeclaration.Register("MMComboBox16_display", typeof(MMPetrofrac_SpcVry_Specif_ViewModel),
            new CxvVariableProperty()           {
                ExposeAs = CxvVariableTypeCode.String,
                DataPath = "@main.Input.SPEC_STRIPPE.@id",
                });

        /// <summary>
        /// Writes "L" or "V" into "SPEC_BA_PHAS", a different input from the "SPEC_PHASE" maps even
        /// though the options look the same.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox5_MultiMap_Property =
            CxvPropertyDeclaration.Register("MMComboBox5_MultiMap", typeof(MMPetrofrac_SpcVry_Specif_ViewModel),
            new CxvMultiMapProperty()
            {
                Variables = 
                {
                    new CxvMultiMapVariable()                   {
                        // Name used by both options of this map.
                        Name = "MMComboBox5_var1",
                        DataPath = "@main.Input.SPEC_BA_PHAS.@id",
                    },
                },
                Options = 
                {
                    new CxvMultiMapOption()                   {
                        // The resource key ends in "_1" so that it differs from the "Liquid" key
                        // in MMComboBox12_MultiMap.
                        Display = "Liquid",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_1",
                        Value = "MMComboBox5_MultiMapOption_1",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "Liquid" writes "L" into "SPEC_BA_PHAS".
                                Variable = "MMComboBox5_var1",
                                Value = "L",
                            },
                        },
                    },
                    new CxvMultiMapOption()                   {
                        Display = "Vapor",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_1",
                        Value = "MMComboBox5_MultiMapOption_2",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "Vapor" writes "V" into "SPEC_BA_PHAS".
                                Variable = "MMComboBox5_var1",
                                Value = "V",
                            },
                        },
                    },
                },
            });

        /// <summary>
        /// Second binding to "SPEC_BA_STAG", so it and spnSPEC_BA_STAG_0_var1 show the same value.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnSPEC_BA_STAG_3_var1_Property =
            CxvPropertyDeclaration.Register("spnSPEC_BA_STAG_3_var1", typeof(MMPetrofrac_SpcVry_Specif_ViewModel),
            new CxvVariableProperty()           {
                DataPath = "@main.Input.SPEC_BA_STAG.@id",
                });

        /// <summary>
        /// Visibility follows the "SHSPCSET21" node.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame11_state_Property =
            CxvPropertyDeclaration.Register("MMFrame11_state", typeof(MMPetrofrac_SpcVry_Specif_ViewModel),
            new CxvGroupBoxProperty()           {
                IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.SHSPCSET21.@id" },
                });

        /// <summary>
        /// Second string binding to "BASE_PROPERT", paired with MMComboBox8_display.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox14_display_Property =
            CxvPropertyDeclaration.Register("MMComboBox14_display", typeof(MMPetrofrac_SpcVry_Specif_ViewModel),
            new CxvVariableProperty()           {
                ExposeAs = CxvVariableTypeCode.String,
                DataPath = "@main.Input.BASE_PROPERT.@id",
                });

        /// <summary>
        /// Visibility follows the "SHSPCSET3" node.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame3_state_Property =
            CxvPropertyDeclaration.Register("MMFrame3_state", typeof(MMPetrofrac_SpcVry_Specif_ViewModel),
            new CxvGroupBoxProperty()           {
                IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.SHSPCSET3.@id" },
                });

        /// <summary>
        /// String binding to "PROPERTY"; a change here affects the unit shown for the "PROP" and
        /// "PROP-DIFF" types after the next data update.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox2_var1_Property =
            CxvPropertyDeclaration.Register("MMComboBox2_var1", typeof(MMPetrofrac_SpcVry_Specif_ViewModel),
            new CxvVariableProperty()           {
                ExposeAs = CxvVariableTypeCode.String,
                DataPath = "@main.Input.PROPERTY.@id",
                });

        /// <summary>
        /// String binding to "SPEC_STRIPPE".
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox3_var1_Property =
            CxvPropertyDeclaration.Register("MMComboBox3_var1", typeof(MMPetrofrac_SpcVry_Specif_ViewModel),
            new CxvVariableProperty()           {
                ExposeAs = CxvVariableTypeCode.String,
                DataPath = "@main.Input.SPEC_STRIPPE.@id",
                });

        /// <summary>
        /// Binding to "SPEC_STAGE" shared with the other stage bindings.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnSPEC_STAGE_3_var1_Property =
            CxvPropertyDeclaration.Register("spnSPEC_STAGE_3_var1", typeof(MMPetrofrac_SpcVry_Specif_ViewModel),
            new CxvVariableProperty()           {
                DataPath = "@main.Input.SPEC_STAGE.@id",
                });

        /// <summary>
        /// Visibility follows the "SHSPCOVFSTG" node.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame4_state_Property =
            CxvPropertyDeclaration.Register("MMFrame4_state", typeof(MMPetrofrac_SpcVry_Specif_ViewModel),
            new CxvGroupBoxProperty()           {
                IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.SHSPCOVFSTG.@id" },
                });

        /// <summary>
        /// Binding to "SPEC_STAGE"; the numeric suffix in the name does not change the path.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnSPEC_STAGE_2_var1_Property =
            CxvPropertyDeclaration.Register("spnSPEC_STAGE_2_var1", typeof(MMPetrofrac_SpcVry_Specif_ViewModel),
            new CxvVariableProperty()           {
                DataPath = "@main.Input.SPEC_STAGE.@id",
                });

        /// <summary>
        /// Visibility follows the "GESPCLIQPCT" node.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame2_state_Property =
            CxvPropertyDeclaration.Register("MMFrame2_state", typeof(MMPetrofrac_SpcVry_Specif_ViewModel),
            new CxvGroupBoxProperty()           {
                IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.GESPCLIQPCT.@id" },
                });

        /// <summary>
        /// Binds "SPEC_LVPCT" with no ExposeAs; no other declaration here uses this path.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property =
            CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMPetrofrac_SpcVry_Specif_ViewModel),
            new CxvVariableProperty()           {
                DataPath = "@main.Input.SPEC_LVPCT.@id",
                });

        /// <summary>
        /// Writes "PRODUCT" or "INTERNAL" into "OPT_SPC_PRP1", the same input as
        /// MMOptionGroup5_MultiMap, but it is shown by the "SHSPCOPTP" test instead of
        /// "SHSPC2OPTP".
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrOptSpcPrp1_MultiMap_Property =
            CxvPropertyDeclaration.Register("ogrOptSpcPrp1_MultiMap", typeof(MMPetrofrac_SpcVry_Specif_ViewModel),
            new CxvMultiMapProperty()
            {
                Variables = 
                {
                    new CxvMultiMapVariable()                   {
                        // Variable name paired with both Values entries below.
                        Name = "ogrOptSpcPrp1_display",
                        DataPath = "@main.Input.OPT_SPC_PRP1.@id",
                    },
                },
                Options = 
                {
                    new CxvMultiMapOption()                   {
                        // The key suffix "_1" separates this "Product" entry from the one in
                        // MMOptionGroup5_MultiMap.
                        Display = "Product",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Product_1",
                        Value = "ogrOptSpcPrp1_MultiMapOption_1",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "Product" writes "PRODUCT" into "OPT_SPC_PRP1".
                                Variable = "ogrOptSpcPrp1_display",
                                Value = "PRODUCT",
                            },
                        },
                    },
                    new CxvMultiMapOption()                   {
                        Display = "Internal",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Internal_1",
                        Value = "ogrOptSpcPrp1_MultiMapOption_2",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "Internal" writes "INTERNAL" into "OPT_SPC_PRP1".
                                Variable = "ogrOptSpcPrp1_display",
                                Value = "INTERNAL",
                            },
                        },
                    },
                },
                IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.SHSPCOPTP.@id" },
            });

        /// <summary>
        /// Two-option map for "OPT_SPC_STR", shown according to the "SHSPCOPTSTR" node.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrOPT_SPC_STR_MultiMap_Property =
            CxvPropertyDeclaration.Register("ogrOPT_SPC_STR_MultiMap", typeof(MMPetrofrac_SpcVry_Specif_ViewModel),
            new CxvMultiMapProperty()
            {
                Variables = 
                {
                    new CxvMultiMapVariable()                   {
                        // Name referenced by the Values of both options.
                        Name = "ogrOPT_SPC_STR_display",
                        DataPath = "@main.Input.OPT_SPC_STR.@id",
                    },
                },
                Options = 
                {
                    new CxvMultiMapOption()                   {
                        // Resource key suffix "_2" keeps this key distinct among the "Product"
                        // entries.
                        Display = "Product",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Product_2",
                        Value = "ogrOPT_SPC_STR_MultiMapOption_1",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "Product" writes "PRODUCT" into "OPT_SPC_STR".
                                Variable = "ogrOPT_SPC_STR_display",
                                Value = "PRODUCT",
                            },
                        },
                    },
                    new CxvMultiMapOption()                   {
                        Display = "Internal",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Internal_2",
                        Value = "ogrOPT_SPC_STR_MultiMapOption_2",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "Internal" writes "INTERNAL" into "OPT_SPC_STR".
                                Variable = "ogrOPT_SPC_STR_display",
                                Value = "INTERNAL",
                            },
                        },
                    },
                },
                IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.SHSPCOPTSTR.@id" },
            });

        /// <summary>
        /// Visibility follows the "SHSPCSTGTQ" node.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame1_state_Property =
            CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMPetrofrac_SpcVry_Specif_ViewModel),
            new CxvGroupBoxProperty()           {
                IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.SHSPCSTGTQ.@id" },
                });

        /// <summary>
        /// String binding to "SPEC_STRIPPE".
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox4_var1_Property =
            CxvPropertyDeclaration.Register("MMComboBox4_var1", typeof(MMPetrofrac_SpcVry_Specif_ViewModel),
            new CxvVariableProperty()           {
                ExposeAs = CxvVariableTypeCode.String,
                DataPath = "@main.Input.SPEC_STRIPPE.@id",
                });

        /// <summary>
        /// Binding to "SPEC_STAGE", shared like the others.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnSPEC_STAGE_0_var1_Property =
            CxvPropertyDeclaration.Register("spnSPEC_STAGE_0_var1", typeof(MMPetrofrac_SpcVry_Specif_ViewModel),
            new CxvVariableProperty()           {
                DataPath = "@main.Input.SPEC_STAGE.@id",
                });

        /// <summary>
        /// Writes "PRODUCT" or "INTERNAL" into "OPT_SPC_PRP2". It uses the same "SHSPC2OPTP"
        /// visibility test as MMOptionGroup5_MultiMap, so the two groups show together but each
        /// writes its own input.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMOptionGroup6_MultiMap_Property =
            CxvPropertyDeclaration.Register("MMOptionGroup6_MultiMap", typeof(MMPetrofrac_SpcVry_Specif_ViewModel),
            new CxvMultiMapProperty()
            {
                Variables = 
                {
                    new CxvMultiMapVariable()                   {
                        // Name referenced by this map's two Values entries.
                        Name = "MMOptionGroup6_display",
                        DataPath = "@main.Input.OPT_SPC_PRP2.@id",
                    },
                },
                Options = 
                {
                    new CxvMultiMapOption()                   {
                        // Resource key suffix "_3" for this "Product" entry.
                        Display = "Product",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Product_3",
                        Value = "MMOptionGroup6_MultiMapOption_1",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "Product" writes "PRODUCT" into "OPT_SPC_PRP2".
                                Variable = "MMOptionGroup6_display",
                                Value = "PRODUCT",
                            },
                        },
                    },
                    new CxvMultiMapOption()                   {
                        Display = "Internal",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Internal_3",
                        Value = "MMOptionGroup6_MultiMapOption_2",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "Internal" writes "INTERNAL" into "OPT_SPC_PRP2".
                                Variable = "MMOptionGroup6_display",
                                Value = "INTERNAL",
                            },
                        },
                    },
                },
                IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.SHSPC2OPTP.@id" },
            });

        /// <summary>
        /// Visibility follows the "SHSPCSET11" node.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame9_state_Property =
            CxvPropertyDeclaration.Register("MMFrame9_state", typeof(MMPetrofrac_SpcVry_Specif_ViewModel),
            new CxvGroupBoxProperty()           {
                IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.SHSPCSET11.@id" },
                });

        /// <summary>
        /// String binding to "PROPERTY", one of the four bindings to it.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox11_display_Property =
            CxvPropertyDeclaration.Register("MMComboBox11_display", typeof(MMPetrofrac_SpcVry_Specif_ViewModel),
            new CxvVariableProperty()           {
                ExposeAs = CxvVariableTypeCode.String,
                DataPath = "@main.Input.PROPERTY.@id",
                });

        /// <summary>
        /// The only three-option group here: it writes "FEED", "PRODUCT" or "INTERNAL" into
        /// "OPT_SPC_RAT" and is shown by the same "SHSPCRAT" test as MMFrame5_state.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMOptionGroup3_MultiMap_Property =
            CxvPropertyDeclaration.Register("MMOptionGroup3_MultiMap", typeof(MMPetrofrac_SpcVry_Specif_ViewModel),
            new CxvMultiMapProperty()
            {
                Variables = 
                {
                    new CxvMultiMapVariable()                   {
                        // Name referenced by all three options below.
                        Name = "MMOptionGroup3_display",
                        DataPath = "@main.Input.OPT_SPC_RAT.@id",
                    },
                },
                Options = 
                {
                    new CxvMultiMapOption()                   {
                        // "Feed" appears only in this map, so its key needs no suffix.
                        Display = "Feed",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Feed",
                        Value = "MMOptionGroup3_MultiMapOption_1",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "Feed" writes "FEED" into "OPT_SPC_RAT".
                                Variable = "MMOptionGroup3_display",
                                Value = "FEED",
                            },
                        },
                    },
                    new CxvMultiMapOption()                   {
                        Display = "Product",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Product_4",
                        Value = "MMOptionGroup3_MultiMapOption_2",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "Product" writes "PRODUCT" into "OPT_SPC_RAT".
                                Variable = "MMOptionGroup3_display",
                                Value = "PRODUCT",
                            },
                        },
                    },
                    new CxvMultiMapOption()                   {
                        Display = "Internal",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Internal_4",
                        Value = "MMOptionGroup3_MultiMapOption_3",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "Internal" writes "INTERNAL" into "OPT_SPC_RAT".
                                Variable = "MMOptionGroup3_display",
                                Value = "INTERNAL",
                            },
                        },
                    },
                },
                IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.SHSPCRAT.@id" },
            });

        /// <summary>
        /// Visibility follows the "SHSPCINTSTR" node.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame16_state_Property =
            CxvPropertyDeclaration.Register("MMFrame16_state", typeof(MMPetrofrac_SpcVry_Specif_ViewModel),
            new CxvGroupBoxProperty()           {
                IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.SHSPCINTSTR.@id" },
                });

        /// <summary>
        /// Last of the seven string bindings to "SPEC_STRIPPE".
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox6_var1_Property =
            CxvPropertyDeclaration.Register("MMComboBox6_var1", typeof(MMPetrofrac_SpcVry_Specif_ViewModel),
            new CxvVariableProperty()           {
                ExposeAs = CxvVariableTypeCode.String,
                DataPath = "@main.Input.SPEC_STRIPPE.@id",
                });

        /// <summary>
        /// Second map that writes "L" or "V" into "SPEC_PHASE", so it and MMComboBox12_MultiMap
        /// always show the same choice.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox15_MultiMap_Property =
            CxvPropertyDeclaration.Register("MMComboBox15_MultiMap", typeof(MMPetrofrac_SpcVry_Specif_ViewModel),
            new CxvMultiMapProperty()
            {
                Variables = 
                {
                    new CxvMultiMapVariable()                   {
                        // Name used by both options in this map.
                        Name = "MMComboBox15_var1",
                        DataPath = "@main.Input.SPEC_PHASE.@id",
                    },
                },
                Options = 
                {
                    new CxvMultiMapOption()                   {
                        // The key ends in "_2", the third variant of the "Liquid" key.
                        Display = "Liquid",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_2",
                        Value = "MMComboBox15_MultiMapOption_1",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "Liquid" writes "L" into "SPEC_PHASE".
                                Variable = "MMComboBox15_var1",
                                Value = "L",
                            },
                        },
                    },
                    new CxvMultiMapOption()                   {
                        Display = "Vapor",
                        DisplayResourceKey = "MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_2",
                        Value = "MMComboBox15_MultiMapOption_2",
                        Values = 
                        {
                            new CxvMultiMapValue()                         {
                                // "Vapor" writes "V" into "SPEC_PHASE".
                                Variable = "MMComboBox15_var1",
                                Value = "V",
                            },
                        },
                    },
                },
            });

        /// <summary>
        /// Last binding to "SPEC_STAGE"; six declarations in all point at that path.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnSPEC_STAGE_4_var1_Property =
            CxvPropertyDeclaration.Register("spnSPEC_STAGE_4_var1", typeof(MMPetrofrac_SpcVry_Specif_ViewModel),
            new CxvVariableProperty()           {
                DataPath = "@main.Input.SPEC_STAGE.@id",
                });

        /// <summary>
        /// Visibility follows the "SHSPCSET1" node.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraProperty_state_Property =
            CxvPropertyDeclaration.Register("fraProperty_state", typeof(MMPetrofrac_SpcVry_Specif_ViewModel),
            new CxvGroupBoxProperty()           {
                IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.SHSPCSET1.@id" },
                });

        /// <summary>
        /// String binding to "PROPERTY", one of four bindings to it.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboProp_var1_Property =
            CxvPropertyDeclaration.Register("cboProp_var1", typeof(MMPetrofrac_SpcVry_Specif_ViewModel),
            new CxvVariableProperty()           {
                ExposeAs = CxvVariableTypeCode.String,
                DataPath = "@main.Input.PROPERTY.@id",
                });

        /// <summary>
        /// Read-only parameter property named "UOM", with no DataPath. OnUOMChanged and ResetUOM
        /// publish values through ResolveUpdateParameter under this same parameter name, so this is
        /// where the computed unit reaches the page.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_0_UOM_Property =
            CxvPropertyDeclaration.Register("MMComboBox1_0_UOM", typeof(MMPetrofrac_SpcVry_Specif_ViewModel),
            new CxvParameterProperty()           {
                IsReadOnly = true,
                Parameter = "UOM",
                });

        #endregion
        #region Properties

        /// <summary>
        /// Every property below is get-only and typed object; it returns whatever GetValue gives
        /// for its declaration, and none of them keeps a value of its own.
        /// </summary>
        public object MMFrame6_state
        {
            // With no setter declared in this class, any change to the bound value has to go
            // through the declaration's data path rather than through this property.
            get
            {
                // For group-box declarations like this one, GetValue gives the state that comes
                // from the declaration's logical test.
                return GetValue(MMFrame6_state_Property);
            }
        }

        /// <summary>
        /// Read-only view of "PROPERTY" as registered on cboPROPERTY_display_Property.
        /// </summary>
        public object cboPROPERTY_display
        {
            get
            {
                // Returns the same value as the other three "PROPERTY" getters, since their
                // declarations share a path.
                return GetValue(cboPROPERTY_display_Property);
            }
        }

        /// <summary>
        /// Reads one of the seven "SPEC_STRIPPE" bindings.
        /// </summary>
        public object MMComboBox7_var1
        {
            get
            {
                return GetValue(MMComboBox7_var1_Property);
            }
        }

        /// <summary>
        /// Although the name mentions "SPEC_STRIPPE", the declaration it reads is bound to
        /// "SPEC_STAGE".
        /// </summary>
        public object spnSPEC_STRIPPE_var1
        {
            get
            {
                return GetValue(spnSPEC_STRIPPE_var1_Property);
            }
        }

        /// <summary>
        /// Exposes the specification-type option map, whose selection feeds OnUOMChanged through
        /// "SPEC_TYPE".
        /// </summary>
        public object cboSpecType_MultiMap
        {
            get
            {
                // Returns the state of the forty-option map.
                return GetValue(cboSpecType_MultiMap_Property);
            }
        }

        /// <summary>
        /// Reads the one group box whose test controls enabling rather than visibility.
        /// </summary>
        public object fraSPALL2_state
        {
            get
            {
                return GetValue(fraSPALL2_state_Property);
            }
        }

        /// <summary>
        /// Reads the "VALUE" binding.
        /// </summary>
        public object lbtuTarget_3_var1
        {
            get
            {
                return GetValue(lbtuTarget_3_var1_Property);
            }
        }

        /// <summary>
        /// Reads the frame state tied to "SHSPCSET23".
        /// </summary>
        public object MMFrame10_state
        {
            get
            {
                return GetValue(MMFrame10_state_Property);
            }
        }

        /// <summary>
        /// Reads a "SPEC_STRIPPE" string binding.
        /// </summary>
        public object MMComboBox13_display
        {
            get
            {
                return GetValue(MMComboBox13_display_Property);
            }
        }

        /// <summary>
        /// Reads a "BASE_PROPERT" string binding.
        /// </summary>
        public object MMComboBox8_display
        {
            get
            {
                return GetValue(MMComboBox8_display_Property);
            }
        }

        /// <summary>
        /// Reads a "SPEC_BA_STAG" binding.
        /// </summary>
        public object spnSPEC_BA_STAG_0_var1
        {
            get
            {
                return GetValue(spnSPEC_BA_STAG_0_var1_Property);
            }
        }

        /// <summary>
        /// Reads the frame state driven by "SHSPCRAT".
        /// </summary>
        public object MMFrame5_state
        {
            get
            {
                return GetValue(MMFrame5_state_Property);
            }
        }

        /// <summary>
        /// Reads a "SPEC_STRIPPE" binding.
        /// </summary>
        public object MMComboBox10_var1
        {
            get
            {
                return GetValue(MMComboBox10_var1_Property);
            }
        }

        /// <summary>
        /// Reads the "SPEC_PHASE" option map.
        /// </summary>
        public object MMComboBox12_MultiMap
        {
            get
            {
                return GetValue(MMComboBox12_MultiMap_Property);
            }
        }

        /// <summary>
        /// Reads a "SPEC_STAGE" binding.
        /// </summary>
        public object spnSPEC_STAGE_1_var1
        {
            get
            {
                return GetValue(spnSPEC_STAGE_1_var1_Property);
            }
        }

        /// <summary>
        /// Reads the "OPT_SPC_PRP1" option group shown by "SHSPC2OPTP".
        /// </summary>
        public object MMOptionGroup5_MultiMap
        {
            get
            {
                return GetValue(MMOptionGroup5_MultiMap_Property);
            }
        }

        /// <summary>
        /// Reads the frame state driven by "SHSPCRAT2".
        /// </summary>
        public object MMFrame7_state
        {
            get
            {
                return GetValue(MMFrame7_state_Property);
            }
        }

        /// <summary>
        /// Reads a "SPEC_STRIPPE" string binding.
        /// </summary>
        public object MMComboBox16_display
        {
            get
            {
                return GetValue(MMComboBox16_display_Property);
            }
        }

        /// <summary>
        /// Reads the "SPEC_BA_PHAS" option map.
        /// </summary>
        public object MMComboBox5_MultiMap
        {
            get
            {
                return GetValue(MMComboBox5_MultiMap_Property);
            }
        }

        /// <summary>
        /// Reads the second "SPEC_BA_STAG" binding.
        /// </summary>
        public object spnSPEC_BA_STAG_3_var1
        {
            get
            {
                return GetValue(spnSPEC_BA_STAG_3_var1_Property);
            }
        }

        /// <summary>
        /// Reads the frame state driven by "SHSPCSET21".
        /// </summary>
        public object MMFrame11_state
        {
            get
            {
                return GetValue(MMFrame11_state_Property);
            }
        }

        /// <summary>
        /// Reads the second "BASE_PROPERT" binding.
        /// </summary>
        public object MMComboBox14_display
        {
            get
            {
                return GetValue(MMComboBox14_display_Property);
            }
        }

        /// <summary>
        /// Reads the frame state driven by "SHSPCSET3".
        /// </summary>
        public object MMFrame3_state
        {
            get
            {
                return GetValue(MMFrame3_state_Property);
            }
        }

        /// <summary>
        /// Reads a "PROPERTY" string binding.
        /// </summary>
        public object MMComboBox2_var1
        {
            get
            {
                return GetValue(MMComboBox2_var1_Property);
            }
        }

        /// <summary>
        /// Reads a "SPEC_STRIPPE" string binding.
        /// </summary>
        public object MMComboBox3_var1
        {
            get
            {
                return GetValue(MMComboBox3_var1_Property);
            }
        }

        /// <summary>
        /// Reads a "SPEC_STAGE" binding.
        /// </summary>
        public object spnSPEC_STAGE_3_var1
        {
            get
            {
                return GetValue(spnSPEC_STAGE_3_var1_Property);
            }
        }

        /// <summary>
        /// Reads the frame state driven by "SHSPCOVFSTG".
        /// </summary>
        public object MMFrame4_state
        {
            get
            {
                return GetValue(MMFrame4_state_Property);
            }
        }

        /// <summary>
        /// Reads a "SPEC_STAGE" binding.
        /// </summary>
        public object spnSPEC_STAGE_2_var1
        {
            get
            {
                return GetValue(spnSPEC_STAGE_2_var1_Property);
            }
        }

        /// <summary>
        /// Reads the frame state driven by "GESPCLIQPCT".
        /// </summary>
        public object MMFrame2_state
        {
            get
            {
                return GetValue(MMFrame2_state_Property);
            }
        }

        /// <summary>
        /// Reads the "SPEC_LVPCT" binding.
        /// </summary>
        public object MMLBUText1_var1
        {
            get
            {
                return GetValue(MMLBUText1_var1_Property);
            }
        }

        /// <summary>
        /// Reads the "OPT_SPC_PRP1" option group shown by "SHSPCOPTP".
        /// </summary>
        public object ogrOptSpcPrp1_MultiMap
        {
            get
            {
                return GetValue(ogrOptSpcPrp1_MultiMap_Property);
            }
        }

        /// <summary>
        /// Reads the "OPT_SPC_STR" option group.
        /// </summary>
        public object ogrOPT_SPC_STR_MultiMap
        {
            get
            {
                return GetValue(ogrOPT_SPC_STR_MultiMap_Property);
            }
        }

        /// <summary>
        /// Reads the frame state driven by "SHSPCSTGTQ".
        /// </summary>
        public object MMFrame1_state
        {
            get
            {
                return GetValue(MMFrame1_state_Property);
            }
        }

        /// <summary>
        /// Reads a "SPEC_STRIPPE" binding.
        /// </summary>
        public object MMComboBox4_var1
        {
            get
            {
                return GetValue(MMComboBox4_var1_Property);
            }
        }

        /// <summary>
        /// Reads a "SPEC_STAGE" binding.
        /// </summary>
        public object spnSPEC_STAGE_0_var1
        {
            get
            {
                return GetValue(spnSPEC_STAGE_0_var1_Property);
            }
        }

        /// <summary>
        /// Reads the "OPT_SPC_PRP2" option group.
        /// </summary>
        public object MMOptionGroup6_MultiMap
        {
            get
            {
                return GetValue(MMOptionGroup6_MultiMap_Property);
            }
        }

        /// <summary>
        /// Reads the frame state driven by "SHSPCSET11".
        /// </summary>
        public object MMFrame9_state
        {
            get
            {
                return GetValue(MMFrame9_state_Property);
            }
        }

        /// <summary>
        /// Reads a "PROPERTY" string binding.
        /// </summary>
        public object MMComboBox11_display
        {
            get
            {
                return GetValue(MMComboBox11_display_Property);
            }
        }

        /// <summary>
        /// Reads the three-option "OPT_SPC_RAT" group.
        /// </summary>
        public object MMOptionGroup3_MultiMap
        {
            get
            {
                return GetValue(MMOptionGroup3_MultiMap_Property);
            }
        }

        /// <summary>
        /// Reads the frame state driven by "SHSPCINTSTR".
        /// </summary>
        public object MMFrame16_state
        {
            get
            {
                return GetValue(MMFrame16_state_Property);
            }
        }

        /// <summary>
        /// Reads a "SPEC_STRIPPE" binding.
        /// </summary>
        public object MMComboBox6_var1
        {
            get
            {
                return GetValue(MMComboBox6_var1_Property);
            }
        }

        /// <summary>
        /// Reads the second "SPEC_PHASE" option map.
        /// </summary>
        public object MMComboBox15_MultiMap
        {
            get
            {
                return GetValue(MMComboBox15_MultiMap_Property);
            }
        }

        /// <summary>
        /// Reads a "SPEC_STAGE" binding.
        /// </summary>
        public object spnSPEC_STAGE_4_var1
        {
            get
            {
                return GetValue(spnSPEC_STAGE_4_var1_Property);
            }
        }

        /// <summary>
        /// Reads the frame state driven by "SHSPCSET1".
        /// </summary>
        public object fraProperty_state
        {
            get
            {
                return GetValue(fraProperty_state_Property);
            }
        }

        /// <summary>
        /// Reads a "PROPERTY" string binding.
        /// </summary>
        public object cboProp_var1
        {
            get
            {
                return GetValue(cboProp_var1_Property);
            }
        }

        /// <summary>
        /// Reads the "UOM" parameter, which holds whatever unit OnUOMChanged or ResetUOM last
        /// published.
        /// </summary>
        public object MMComboBox1_0_UOM
        {
            get
            {
                // Because the declaration is read-only, this getter is the only way this class
                // exposes the unit.
                return GetValue(MMComboBox1_0_UOM_Property);
            }
        }

        #endregion
        #region Member Variables

        /// <summary>
        /// Holds the last unit passed to ResolveUpdateParameter, starting empty. ResetUOM checks it
        /// so that an empty "UOM" is published only when a non-empty unit was shown before; if a
        /// lookup returned an empty unit, this stays empty and a later reset makes no call.
        /// </summary>
        private string _currentUOM = string.Empty;

        #endregion
        /// <summary>
        /// Runs the base update and then recomputes the unit, so the unit is worked out after
        /// whatever refresh the base class does.
        /// </summary>
        protected override void OnUpdateData()
        {
            // Called first, so that the base class's own update runs before the unit is
            // recalculated.
            base.OnUpdateData();
            // Recomputed on every update, not only when the specification type changes, because
            // the unit also depends on "PROPERTY" and on the unit-set inputs.
            OnUOMChanged();
        }

        /// <summary>
        /// Derives the unit shown for the current specification type and publishes it as "UOM".
        /// Most types map to a number that selects an entry in the active unit set; "PROP" and
        /// "PROP-DIFF" take their unit from the chosen property instead. Any missing input, or a
        /// type without a case, clears the unit through ResetUOM.
        /// </summary>
        private void OnUOMChanged()
        {
            // Reads the chosen specification code from "SPEC_TYPE", the path written by
            // cboSpecType_MultiMap, and converts it to a string.
            string specType = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SPEC_TYPE.@id", "value"));
            // A null or empty code means no type is chosen, so any unit currently shown is cleared
            // and nothing else is looked up.
            if (string.IsNullOrEmpty(specType))
            {
                ResetUOM();
                return;
            }
            // unit is filled only at the end, and UnitSet only after a type has matched.
            string unit = string.Empty;
            string UnitSet = string.Empty;
            // Zero marks "no case matched"; every matching case sets a positive number, and the
            // check after the switch relies on that.
            int unitSetType = 0;
            // A C# string switch compares codes exactly and is case-sensitive, so only the codes
            // written by the option map above can match.
            switch (specType)
            {
                // Each flow code has its own number: mole 11, mass 10, standard volume 12.
                case "MOLE-FLOW":
                    unitSetType = 11;
                    break;
                case "MASS-FLOW":
                    unitSetType = 10;
                    break;
                case "STDVOL-FLOW":
                    unitSetType = 12;
                    break;
                // Eleven temperature and boiling-point codes share the value 22, so they all read
                // the same unit entry.
                case "TEMP":
                case "VACT":
                case "TBPWT":
                case "TBPT":
                case "D86T":
                case "D1160T":
                case "D86WT":
                case "D1160WT":
                case "VACWT":
                case "PRPT-API":
                case "FLPT-API":
                    unitSetType = 22;
                    break;
                // Heat duty is the only code that maps to 13.
                case "DUTY":
                    unitSetType = 13;
                    break;
                // The four gap codes share the value 31, an entry separate from the one used for
                // plain temperatures.
                case "TBP-GAP":
                case "D86-GAP":
                case "TBPW-GAP":
                case "D86W-GAP":
                    unitSetType = 31;
                    break;
                // Standard liquid density is the only code that maps to 38.
                case "RHOLSTD":
                    unitSetType = 38;
                    break;
                // Both Reid vapor pressure codes map to 20.
                case "REIDVP":
                case "RVP-ASTM":
                    unitSetType = 20;
                    break;
                // Property-based types need no unit set: their unit depends on which property is
                // chosen.
                case "PROP":
                case "PROP-DIFF":
                    // Reads the chosen property from "PROPERTY", the path that
                    // cboPROPERTY_display, MMComboBox2_var1, MMComboBox11_display and cboProp_var1
                    // bind to.
                    string propTypeD = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.PROPERTY.@id", "value"));
                    if (!string.IsNullOrEmpty(propTypeD))
                    {
                        // The unit for the chosen property comes from MMGGetPropSetUnit rather
                        // than from a numbered unit-type entry.
                        string propUnit = this.MMGGetPropSetUnit(propTypeD);
                        // Publishes the property's unit under the "UOM" parameter read by
                        // MMComboBox1_0_UOM_Property.
                        ResolveUpdateParameter("UOM", propUnit);
                        // Remembers the published unit so that a later ResetUOM knows there is
                        // something to clear.
                        _currentUOM = propUnit;
                        // Returns at once, so the decrement and unit-set lookup below never apply
                        // to property types.
                        return;
                    }
                    else
                    {
                        // A property type with no property chosen has no unit, so the current one
                        // is cleared.
                        ResetUOM();
                        return;
                    }

                // Codes with no case, such as the purity, recovery, ratio and overflash codes or
                // "API", "SG", "REFINDEX" and "WAT", leave unitSetType at 0.
                default:
                    break;
            }

            // Zero here means the code matched no case, so the unit is cleared instead of being
            // looked up.
            if (unitSetType == 0)
            {
                ResetUOM();
                return;
            }
            else
            {
                // The matched number is lowered by one before it is used in the path; for example
                // "DUTY" gives 13, which becomes 12 and is looked up as "Unit-Types.#12".
                unitSetType -= 1;
            }

            // The block's own "Unit Set" input is tried first.
            UnitSet = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.Unit Set", "value"));
            if (string.IsNullOrEmpty(UnitSet))
            {
                // Only when the block sets no unit set does the lookup fall back to the global
                // setup value "INSET".
                UnitSet = CxsConverter.ValueToString(ExpandDataPathAndGet("Top.appModelV8.Setup.Unit Set.Global.Input.INSET", "value"));
            }

            // With neither a block nor a global unit set there is nowhere to look the unit up, so
            // it is cleared.
            if (string.IsNullOrEmpty(UnitSet))
            {
                ResetUOM();
                return;
            }

            // Builds the lookup path from the unit-set name and the lowered number; for a unit set
            // named S and "MOLE-FLOW", 11 becomes 10 and the path is
            // "Top.appModelV8.Setup.Units-Sets.S.Unit-Types.#10".
            unit = CxsConverter.ValueToString(ExpandDataPathAndGet(string.Concat("Top.appModelV8.Setup.Units-Sets.", UnitSet, ".Unit-Types.#", unitSetType.ToString()), "value"));
            // Publishes the looked-up unit even if it is empty; no empty check is made on this
            // path.
            ResolveUpdateParameter("UOM", unit);
            // Records what was published, which may be empty, and that is what ResetUOM later
            // tests.
            _currentUOM = unit;
        }

        /// <summary>
        /// Clears the published unit, but only when a non-empty unit was recorded, so repeated
        /// resets make no repeated calls.
        /// </summary>
        private void ResetUOM()
        {
            // When _currentUOM is already empty this does nothing, even if the "UOM" parameter was
            // set some other way.
            if (!string.IsNullOrEmpty(_currentUOM))
            {
                // An empty string under "UOM" is what clears the unit read by
                // MMComboBox1_0_UOM_Property.
                ResolveUpdateParameter("UOM", "");
                // Kept in step with the published value, so the next reset is skipped until a new
                // unit is shown.
                _currentUOM = "";
            }
        }
    }
}

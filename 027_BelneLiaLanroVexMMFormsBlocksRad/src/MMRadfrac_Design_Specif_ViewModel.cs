/*
 * Provides the bindable state for a design-specification tab page. It decides which group boxes
 * are shown or enabled, which input variables the page edits, how each choice list turns a picked
 * option into a stored code, and which unit of measure goes with the chosen specification type.
 * The static constructor registers every property declaration once for the type, and each instance
 * property only reads its value back through GetValue. On each data update the unit is recomputed
 * from the specification type, the selected property and the active unit set, then written to the
 * read-only UOM parameter. _currentUOM remembers the last value written, so clearing an already
 * empty unit is skipped.
 */
using System;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using System.Windows;
using System.Windows.Controls;
using System.Resources;
using BelneLia.CydaRa;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
  /// <summary>
  /// A tab-page view model built on MMTabPageViewModel. Its only per-instance data is _currentUOM.
  /// Everything the view binds to is read through the declarations registered in the static
  /// constructor. The only behaviour it adds is the unit lookup that OnUpdateData triggers.
  /// </summary>
  public class MMRadfrac_Design_Specif_ViewModel : MMTabPageViewModel
  {
    /// <summary>
    /// Each declaration below is assigned once, in the static constructor, and is paired with an
    /// instance property of the same name without the _Property suffix. The string passed to
    /// Register repeats that property name, so keep the field, the string and the property in step
    /// when renaming any of them.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMFrame4_state_Property;
    public static readonly CxvPropertyDeclaration spnBASE_STAGE_var1_Property;
    public static readonly CxvPropertyDeclaration cboPhase_3_MultiMap_Property;
    public static readonly CxvPropertyDeclaration cboType_MultiMap_Property;
    public static readonly CxvPropertyDeclaration fraSPALL2_state_Property;
    public static readonly CxvPropertyDeclaration lbtuTarget_3_var1_Property;
    public static readonly CxvPropertyDeclaration fra2SPFRAC_state_Property;
    public static readonly CxvPropertyDeclaration spnSPEC_STAGE2_var1_Property;
    public static readonly CxvPropertyDeclaration cboDEC_STREAMS_1_var1_Property;
    public static readonly CxvPropertyDeclaration cboPHASE3_1_MultiMap_Property;
    public static readonly CxvPropertyDeclaration fra1SPFRAC_state_Property;
    public static readonly CxvPropertyDeclaration spnSPEC_STAGE3_var1_Property;
    public static readonly CxvPropertyDeclaration cboPhase_0_MultiMap_Property;
    public static readonly CxvPropertyDeclaration MMFrame10_state_Property;
    public static readonly CxvPropertyDeclaration spnBASE_STAGE1_var1_Property;
    public static readonly CxvPropertyDeclaration MMComboBox8_display_Property;
    public static readonly CxvPropertyDeclaration MMFrame6_state_Property;
    public static readonly CxvPropertyDeclaration spnSPEC_STAGE5_var1_Property;
    public static readonly CxvPropertyDeclaration cboPROPERTY_0_display_Property;
    public static readonly CxvPropertyDeclaration MMFrame7_state_Property;
    public static readonly CxvPropertyDeclaration MMComboBox1_1_display_Property;
    public static readonly CxvPropertyDeclaration MMFrame5_state_Property;
    public static readonly CxvPropertyDeclaration cboPROPERTY_2_display_Property;
    public static readonly CxvPropertyDeclaration MMFrame2_state_Property;
    public static readonly CxvPropertyDeclaration cboPROPERTY_3_display_Property;
    public static readonly CxvPropertyDeclaration fraSpecStage_state_Property;
    public static readonly CxvPropertyDeclaration cboPHASE3_0_MultiMap_Property;
    public static readonly CxvPropertyDeclaration spnSPEC_STAGE_var1_Property;
    public static readonly CxvPropertyDeclaration MMOptionGroup3_MultiMap_Property;
    public static readonly CxvPropertyDeclaration MMFrame1_state_Property;
    public static readonly CxvPropertyDeclaration spnSPEC_STAGE1_var1_Property;
    public static readonly CxvPropertyDeclaration cboPROPERTY_1_display_Property;
    public static readonly CxvPropertyDeclaration MMFrame3_state_Property;
    public static readonly CxvPropertyDeclaration spnSPEC_STAGE6_var1_Property;
    public static readonly CxvPropertyDeclaration cboPhase_2_MultiMap_Property;
    public static readonly CxvPropertyDeclaration MMOptionGroup6_MultiMap_Property;
    public static readonly CxvPropertyDeclaration MMOptionGroup5_MultiMap_Property;
    public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property;
    public static readonly CxvPropertyDeclaration ogrSPSPFL_MultiMap_Property;
    public static readonly CxvPropertyDeclaration cboUnits_UOM_Property;
    public static readonly CxvPropertyDeclaration description_var_Property;

    /// <summary>
    /// Runs once before the type is first used and builds each declaration with Register(name,
    /// owner type, descriptor). Four kinds of descriptor appear. CxvGroupBoxProperty carries a
    /// visibility or enabled test on a CC Nodes path. CxvVariableProperty binds one Input path.
    /// CxvMultiMapProperty pairs named variables with options that set those variables to fixed
    /// codes. CxvParameterProperty exposes a named parameter. Several declarations bind the same
    /// Input path: SPEC_STAGE is shared by six spinners, PROPERTY by four combos and SPEC_PHASE by
    /// four phase lists, so edits through any of them reach the same stored value.
    /// </summary>
    static MMRadfrac_Design_Specif_ViewModel()
    {
      // A frame with no data binding of its own, only a visibility rule, which follows the logical
      // test on the SHSPCBISTR condition node.
      MMFrame4_state_Property = CxvPropertyDeclaration.Register(
        "MMFrame4_state", typeof(MMRadfrac_Design_Specif_ViewModel),
        new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHSPCBISTR.@id" } }
      );
      // Base stage number, bound to BASE_STAGE. spnBASE_STAGE1_var1 binds the same path, so the
      // two controls share one value.
      spnBASE_STAGE_var1_Property = CxvPropertyDeclaration.Register(
        "spnBASE_STAGE_var1", typeof(MMRadfrac_Design_Specif_ViewModel),
        new CxvVariableProperty { DataPath = "@main.Input.BASE_STAGE.@id" }
      );
      // A phase picker that writes BASE_PHASE, while the other phase lists in this class write
      // SPEC_PHASE. Picking an option stores that option's code in the single variable
      // cboPhase_3_var1. For example, choosing "1st liquid" stores L1 under BASE_PHASE, and "Free
      // water" stores W.
      cboPhase_3_MultiMap_Property = CxvPropertyDeclaration.Register(
        "cboPhase_3_MultiMap", typeof(MMRadfrac_Design_Specif_ViewModel),
        new CxvMultiMapProperty
        {
          Variables = 
          {
            new CxvMultiMapVariable { Name = "cboPhase_3_var1", DataPath = "@main.Input.BASE_PHASE.@id" }
          },
          Options = 
          {
            new CxvMultiMapOption { Display = "Vapor", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Vapor", Value = "cboPhase_3_MultiMapOption_1",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboPhase_3_var1", Value = "V" }
                }
              },
            new CxvMultiMapOption { Display = "Total liquid", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Total_liquid", Value = "cboPhase_3_MultiMapOption_2",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboPhase_3_var1", Value = "L" }
                }
              },
            new CxvMultiMapOption { Display = "1st liquid", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_1st_liquid", Value = "cboPhase_3_MultiMapOption_3",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboPhase_3_var1", Value = "L1" }
                }
              },
            new CxvMultiMapOption { Display = "2nd liquid", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_2nd_liquid", Value = "cboPhase_3_MultiMapOption_4",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboPhase_3_var1", Value = "L2" }
                }
              },
            new CxvMultiMapOption { Display = "Free water", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Free_water", Value = "cboPhase_3_MultiMapOption_5",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboPhase_3_var1", Value = "W" }
                }
              }
          }
        }
      );
      // Specification type list with 36 options, each mapping one display text to one SPEC_TYPE
      // code. These codes are the exact strings OnUOMChanged switches on, so adding, renaming or
      // removing an option here changes which unit is shown. For example, "Mass distillate flow"
      // stores MASS-D, which the switch groups with MASS-FLOW in slot 10. Purity, recovery and
      // ratio codes such as MOLE-FRAC or MASS-RR are not listed in the switch, so picking them
      // leaves the unit blank.
      cboType_MultiMap_Property = CxvPropertyDeclaration.Register(
        "cboType_MultiMap", typeof(MMRadfrac_Design_Specif_ViewModel),
        new CxvMultiMapProperty
        {
          Variables = 
          {
            new CxvMultiMapVariable { Name = "cboType_var1", DataPath = "@main.Input.SPEC_TYPE.@id" }
          },
          Options = 
          {
            new CxvMultiMapOption { Display = "Mole purity", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Mole_purity", Value = "cboType_MultiMapOption_1",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboType_var1", Value = "MOLE-FRAC" }
                }
              },
            new CxvMultiMapOption { Display = "Mass purity", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Mass_purity", Value = "cboType_MultiMapOption_2",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboType_var1", Value = "MASS-FRAC" }
                }
              },
            new CxvMultiMapOption { Display = "StdVol purity", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_StdVol_purity", Value = "cboType_MultiMapOption_3",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboType_var1", Value = "STDVOL-FRAC" }
                }
              },
            new CxvMultiMapOption { Display = "Mole recovery", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Mole_recovery", Value = "cboType_MultiMapOption_4",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboType_var1", Value = "MOLE-RECOV" }
                }
              },
            new CxvMultiMapOption { Display = "Mass recovery", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Mass_recovery", Value = "cboType_MultiMapOption_5",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboType_var1", Value = "MASS-RECOV" }
                }
              },
            new CxvMultiMapOption { Display = "StdVol recovery", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_StdVol_recovery", Value = "cboType_MultiMapOption_6",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboType_var1", Value = "STDVOL-RECOV" }
                }
              },
            new CxvMultiMapOption { Display = "Mole flow", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Mole_flow", Value = "cboType_MultiMapOption_7",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboType_var1", Value = "MOLE-FLOW" }
                }
              },
            new CxvMultiMapOption { Display = "Mass flow", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Mass_flow", Value = "cboType_MultiMapOption_8",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboType_var1", Value = "MASS-FLOW" }
                }
              },
            new CxvMultiMapOption { Display = "StdVol flow ", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_StdVol_flow", Value = "cboType_MultiMapOption_9",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboType_var1", Value = "STDVOL-FLOW" }
                }
              },
            new CxvMultiMapOption { Display = "Mole ratio", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Mole_ratio", Value = "cboType_MultiMapOption_10",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboType_var1", Value = "MOLE-RATIO" }
                }
              },
            new CxvMultiMapOption { Display = "Mass ratio", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Mass_ratio", Value = "cboType_MultiMapOption_11",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboType_var1", Value = "MASS-RATIO" }
                }
              },
            new CxvMultiMapOption { Display = "StdVol ratio", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_StdVol_ratio", Value = "cboType_MultiMapOption_12",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboType_var1", Value = "STDVOL-RATIO" }
                }
              },
            new CxvMultiMapOption { Display = "Stage temperature", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Stage_temperature", Value = "cboType_MultiMapOption_13",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboType_var1", Value = "TEMP" }
                }
              },
            new CxvMultiMapOption { Display = "Property value", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Property_value", Value = "cboType_MultiMapOption_14",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboType_var1", Value = "PROP" }
                }
              },
            new CxvMultiMapOption { Display = "Property difference", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Property_difference", Value = "cboType_MultiMapOption_15",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboType_var1", Value = "PROP-DIFF" }
                }
              },
            new CxvMultiMapOption { Display = "Property ratio", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Property_ratio", Value = "cboType_MultiMapOption_16",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboType_var1", Value = "PROP-RATIO" }
                }
              },
            new CxvMultiMapOption { Display = "Mole distillate flow ", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Mole_distillate_flow", Value = "cboType_MultiMapOption_17",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboType_var1", Value = "MOLE-D" }
                }
              },
            new CxvMultiMapOption { Display = "Mass distillate flow ", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Mass_distillate_flow", Value = "cboType_MultiMapOption_18",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboType_var1", Value = "MASS-D" }
                }
              },
            new CxvMultiMapOption { Display = "StdVol distillate flow ", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_StdVol_distillate_flow", Value = "cboType_MultiMapOption_19",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboType_var1", Value = "STDVOL-D" }
                }
              },
            new CxvMultiMapOption { Display = "Mole bottoms flow ", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Mole_bottoms_flow", Value = "cboType_MultiMapOption_20",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboType_var1", Value = "MOLE-B" }
                }
              },
            new CxvMultiMapOption { Display = "Mass bottoms flow ", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Mass_bottoms_flow", Value = "cboType_MultiMapOption_21",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboType_var1", Value = "MASS-B" }
                }
              },
            new CxvMultiMapOption { Display = "StdVol bottoms flow ", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_StdVol_bottoms_flow", Value = "cboType_MultiMapOption_22",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboType_var1", Value = "STDVOL-B" }
                }
              },
            new CxvMultiMapOption { Display = "Mole reflux flow ", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Mole_reflux_flow", Value = "cboType_MultiMapOption_23",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboType_var1", Value = "MOLE-L1" }
                }
              },
            new CxvMultiMapOption { Display = "Mass reflux flow ", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Mass_reflux_flow", Value = "cboType_MultiMapOption_24",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboType_var1", Value = "MASS-L1" }
                }
              },
            new CxvMultiMapOption { Display = "StdVol reflux flow ", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_StdVol_reflux_flow", Value = "cboType_MultiMapOption_25",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboType_var1", Value = "STDVOL-L1" }
                }
              },
            new CxvMultiMapOption { Display = "Mole boilup rate", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Mole_boilup_rate", Value = "cboType_MultiMapOption_26",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboType_var1", Value = "MOLE-VN" }
                }
              },
            new CxvMultiMapOption { Display = "Mass boilup rate", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Mass_boilup_rate", Value = "cboType_MultiMapOption_27",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboType_var1", Value = "MASS-VN" }
                }
              },
            new CxvMultiMapOption { Display = "StdVol boilup rate", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_StdVol_boilup_rate", Value = "cboType_MultiMapOption_28",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboType_var1", Value = "STDVOL-VN" }
                }
              },
            new CxvMultiMapOption { Display = "Mole reflux ratio", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Mole_reflux_ratio", Value = "cboType_MultiMapOption_29",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboType_var1", Value = "MOLE-RR" }
                }
              },
            new CxvMultiMapOption { Display = "Mass reflux ratio", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Mass_reflux_ratio", Value = "cboType_MultiMapOption_30",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboType_var1", Value = "MASS-RR" }
                }
              },
            new CxvMultiMapOption { Display = "StdVol reflux ratio", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_StdVol_reflux_ratio", Value = "cboType_MultiMapOption_31",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboType_var1", Value = "STDVOL-RR" }
                }
              },
            new CxvMultiMapOption { Display = "Mole boilup ratio", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Mole_boilup_ratio", Value = "cboType_MultiMapOption_32",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboType_var1", Value = "MOLE-BR" }
                }
              },
            new CxvMultiMapOption { Display = "Mass boilup ratio", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Mass_boilup_ratio", Value = "cboType_MultiMapOption_33",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboType_var1", Value = "MASS-BR" }
                }
              },
            new CxvMultiMapOption { Display = "StdVol boilup ratio", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_StdVol_boilup_ratio", Value = "cboType_MultiMapOption_34",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboType_var1", Value = "STDVOL-BR" }
                }
              },
            new CxvMultiMapOption { Display = "Condenser duty", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Condenser_duty", Value = "cboType_MultiMapOption_35",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboType_var1", Value = "Q1" }
                }
              },
            new CxvMultiMapOption { Display = "Reboiler duty", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Reboiler_duty", Value = "cboType_MultiMapOption_36",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboType_var1", Value = "QN" }
                }
              }
          }
        }
      );
      // Unlike the frames around it, this one uses IsEnabledCondition rather than
      // IsVisibleCondition. The SHSPCVAL node therefore controls whether its contents can be
      // edited, not whether they appear.
      fraSPALL2_state_Property = CxvPropertyDeclaration.Register(
        "fraSPALL2_state", typeof(MMRadfrac_Design_Specif_ViewModel),
        new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHSPCVAL.@id" } }
      );
      // Bound to the VALUE input of the specification.
      lbtuTarget_3_var1_Property = CxvPropertyDeclaration.Register(
        "lbtuTarget_3_var1", typeof(MMRadfrac_Design_Specif_ViewModel),
        new CxvVariableProperty { DataPath = "@main.Input.VALUE.@id" }
      );
      // Visibility follows the SHSPCDSTR node. fra1SPFRAC_state uses SHSPCISTR instead, so each of
      // the two frames is shown by its own test.
      fra2SPFRAC_state_Property = CxvPropertyDeclaration.Register(
        "fra2SPFRAC_state", typeof(MMRadfrac_Design_Specif_ViewModel),
        new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHSPCDSTR.@id" } }
      );
      // One of six spinners bound to SPEC_STAGE. Each is registered under its own name so that a
      // separate control can bind it, while all of them read and write the same stage value.
      spnSPEC_STAGE2_var1_Property = CxvPropertyDeclaration.Register(
        "spnSPEC_STAGE2_var1", typeof(MMRadfrac_Design_Specif_ViewModel),
        new CxvVariableProperty { DataPath = "@main.Input.SPEC_STAGE.@id" }
      );
      // Decanter stream choice, bound to SP_DEC_STRM. It is exposed as a plain value (ExposeAs
      // ValueOnly), and its text is shown in proper case through DisplayedCase.
      cboDEC_STREAMS_1_var1_Property = CxvPropertyDeclaration.Register(
        "cboDEC_STREAMS_1_var1", typeof(MMRadfrac_Design_Specif_ViewModel),
        new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.ValueOnly, DataPath = "@main.Input.SP_DEC_STRM.@id", DisplayedCase = CxsDisplayedCase.Propercase }
      );
      // Phase list on SPEC_PHASE with the same five codes V, L, L1, L2 and W as the other
      // five-option phase lists. This list uses its own resource keys, suffixed _1.
      cboPHASE3_1_MultiMap_Property = CxvPropertyDeclaration.Register(
        "cboPHASE3_1_MultiMap", typeof(MMRadfrac_Design_Specif_ViewModel),
        new CxvMultiMapProperty
        {
          Variables = 
          {
            new CxvMultiMapVariable { Name = "cboPHASE3_1_var1", DataPath = "@main.Input.SPEC_PHASE.@id" }
          },
          Options = 
          {
            new CxvMultiMapOption { Display = "Vapor", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_1", Value = "cboPHASE3_1_MultiMapOption_1",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboPHASE3_1_var1", Value = "V" }
                }
              },
            new CxvMultiMapOption { Display = "Total liquid", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Total_liquid_1", Value = "cboPHASE3_1_MultiMapOption_2",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboPHASE3_1_var1", Value = "L" }
                }
              },
            new CxvMultiMapOption { Display = "1st liquid", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_1st_liquid_1", Value = "cboPHASE3_1_MultiMapOption_3",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboPHASE3_1_var1", Value = "L1" }
                }
              },
            new CxvMultiMapOption { Display = "2nd liquid", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_2nd_liquid_1", Value = "cboPHASE3_1_MultiMapOption_4",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboPHASE3_1_var1", Value = "L2" }
                }
              },
            new CxvMultiMapOption { Display = "Free water", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Free_water_1", Value = "cboPHASE3_1_MultiMapOption_5",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboPHASE3_1_var1", Value = "W" }
                }
              }
          }
        }
      );
      // Visibility follows the SHSPCISTR node.
      fra1SPFRAC_state_Property = CxvPropertyDeclaration.Register(
        "fra1SPFRAC_state", typeof(MMRadfrac_Design_Specif_ViewModel),
        new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHSPCISTR.@id" } }
      );
      // Another SPEC_STAGE spinner, sharing its value with the other five.
      spnSPEC_STAGE3_var1_Property = CxvPropertyDeclaration.Register(
        "spnSPEC_STAGE3_var1", typeof(MMRadfrac_Design_Specif_ViewModel),
        new CxvVariableProperty { DataPath = "@main.Input.SPEC_STAGE.@id" }
      );
      // Third five-option phase list on SPEC_PHASE. Choosing Free water stores W, and choosing
      // Vapor stores V. Its resource keys carry the _2 suffix.
      cboPhase_0_MultiMap_Property = CxvPropertyDeclaration.Register(
        "cboPhase_0_MultiMap", typeof(MMRadfrac_Design_Specif_ViewModel),
        new CxvMultiMapProperty
        {
          Variables = 
          {
            new CxvMultiMapVariable { Name = "cboPhase_0_var1", DataPath = "@main.Input.SPEC_PHASE.@id" }
          },
          Options = 
          {
            new CxvMultiMapOption { Display = "Vapor", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_2", Value = "cboPhase_0_MultiMapOption_1",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboPhase_0_var1", Value = "V" }
                }
              },
            new CxvMultiMapOption { Display = "Total liquid", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Total_liquid_2", Value = "cboPhase_0_MultiMapOption_2",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboPhase_0_var1", Value = "L" }
                }
              },
            new CxvMultiMapOption { Display = "1st liquid", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_1st_liquid_2", Value = "cboPhase_0_MultiMapOption_3",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboPhase_0_var1", Value = "L1" }
                }
              },
            new CxvMultiMapOption { Display = "2nd liquid", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_2nd_liquid_2", Value = "cboPhase_0_MultiMapOption_4",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboPhase_0_var1", Value = "L2" }
                }
              },
            new CxvMultiMapOption { Display = "Free water", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Free_water_2", Value = "cboPhase_0_MultiMapOption_5",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboPhase_0_var1", Value = "W" }
                }
              }
          }
        }
      );
      // Frame tied to SHSPCSET2S. The SHSPCSET2, SHSPCSET1S, SHSPCSET1, SHSPCSET and SHSPCSETS
      // frames each have their own condition node, so the visibility of each frame is decided
      // separately.
      MMFrame10_state_Property = CxvPropertyDeclaration.Register(
        "MMFrame10_state", typeof(MMRadfrac_Design_Specif_ViewModel),
        new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHSPCSET2S.@id" } }
      );
      // Second binding of BASE_STAGE, shared with spnBASE_STAGE_var1.
      spnBASE_STAGE1_var1_Property = CxvPropertyDeclaration.Register(
        "spnBASE_STAGE1_var1", typeof(MMRadfrac_Design_Specif_ViewModel),
        new CxvVariableProperty { DataPath = "@main.Input.BASE_STAGE.@id" }
      );
      // Base property name as a plain value on BASE_PROPERT. MMComboBox1_1_display binds the same
      // path.
      MMComboBox8_display_Property = CxvPropertyDeclaration.Register(
        "MMComboBox8_display", typeof(MMRadfrac_Design_Specif_ViewModel),
        new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.ValueOnly, DataPath = "@main.Input.BASE_PROPERT.@id" }
      );
      // Visibility follows the SHSPCSET1S node.
      MMFrame6_state_Property = CxvPropertyDeclaration.Register(
        "MMFrame6_state", typeof(MMRadfrac_Design_Specif_ViewModel),
        new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHSPCSET1S.@id" } }
      );
      // Another SPEC_STAGE spinner.
      spnSPEC_STAGE5_var1_Property = CxvPropertyDeclaration.Register(
        "spnSPEC_STAGE5_var1", typeof(MMRadfrac_Design_Specif_ViewModel),
        new CxvVariableProperty { DataPath = "@main.Input.SPEC_STAGE.@id" }
      );
      // PROPERTY name as a plain value. OnUOMChanged reads this same PROPERTY path to find the
      // unit for PROP and PROP-DIFF specifications, so changing it here changes the unit at the
      // next data update.
      cboPROPERTY_0_display_Property = CxvPropertyDeclaration.Register(
        "cboPROPERTY_0_display", typeof(MMRadfrac_Design_Specif_ViewModel),
        new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.ValueOnly, DataPath = "@main.Input.PROPERTY.@id" }
      );
      // Visibility follows the SHSPCSET2 node.
      MMFrame7_state_Property = CxvPropertyDeclaration.Register(
        "MMFrame7_state", typeof(MMRadfrac_Design_Specif_ViewModel),
        new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHSPCSET2.@id" } }
      );
      // Same BASE_PROPERT binding as MMComboBox8_display.
      MMComboBox1_1_display_Property = CxvPropertyDeclaration.Register(
        "MMComboBox1_1_display", typeof(MMRadfrac_Design_Specif_ViewModel),
        new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.ValueOnly, DataPath = "@main.Input.BASE_PROPERT.@id" }
      );
      // Visibility follows the SHSPCSET1 node.
      MMFrame5_state_Property = CxvPropertyDeclaration.Register(
        "MMFrame5_state", typeof(MMRadfrac_Design_Specif_ViewModel),
        new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHSPCSET1.@id" } }
      );
      // Another PROPERTY binding. The combos numbered 0 to 3 all share it.
      cboPROPERTY_2_display_Property = CxvPropertyDeclaration.Register(
        "cboPROPERTY_2_display", typeof(MMRadfrac_Design_Specif_ViewModel),
        new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.ValueOnly, DataPath = "@main.Input.PROPERTY.@id" }
      );
      // Visibility follows the SHSPCSET node.
      MMFrame2_state_Property = CxvPropertyDeclaration.Register(
        "MMFrame2_state", typeof(MMRadfrac_Design_Specif_ViewModel),
        new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHSPCSET.@id" } }
      );
      // Last of the four PROPERTY bindings.
      cboPROPERTY_3_display_Property = CxvPropertyDeclaration.Register(
        "cboPROPERTY_3_display", typeof(MMRadfrac_Design_Specif_ViewModel),
        new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.ValueOnly, DataPath = "@main.Input.PROPERTY.@id" }
      );
      // Visibility follows the SHSPCSTGLOC node.
      fraSpecStage_state_Property = CxvPropertyDeclaration.Register(
        "fraSpecStage_state", typeof(MMRadfrac_Design_Specif_ViewModel),
        new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHSPCSTGLOC.@id" } }
      );
      // Shorter phase list with only Vapor (V) and Liquid (L), still written to SPEC_PHASE. Its
      // visibility test sits on the multimap descriptor itself rather than on a frame, and it
      // checks the RATEPARM node.
      cboPHASE3_0_MultiMap_Property = CxvPropertyDeclaration.Register(
        "cboPHASE3_0_MultiMap", typeof(MMRadfrac_Design_Specif_ViewModel),
        new CxvMultiMapProperty
        {
          Variables = 
          {
            new CxvMultiMapVariable { Name = "cboPHASE3_0_var1", DataPath = "@main.Input.SPEC_PHASE.@id" }
          },
          Options = 
          {
            new CxvMultiMapOption { Display = "Vapor", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_3", Value = "cboPHASE3_0_MultiMapOption_1",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboPHASE3_0_var1", Value = "V" }
                }
              },
            new CxvMultiMapOption { Display = "Liquid", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Liquid", Value = "cboPHASE3_0_MultiMapOption_2",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboPHASE3_0_var1", Value = "L" }
                }
              }
          },
          IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.RATEPARM" }
        }
      );
      // Another SPEC_STAGE spinner.
      spnSPEC_STAGE_var1_Property = CxvPropertyDeclaration.Register(
        "spnSPEC_STAGE_var1", typeof(MMRadfrac_Design_Specif_ViewModel),
        new CxvVariableProperty { DataPath = "@main.Input.SPEC_STAGE.@id" }
      );
      // Three-way choice stored in OPT_SPC_RAT: Feed stores FEED, Product stores PRODUCT and
      // Internal stores STAGE. It is shown under the same SHSPCFRATIO test as MMFrame3_state.
      MMOptionGroup3_MultiMap_Property = CxvPropertyDeclaration.Register(
        "MMOptionGroup3_MultiMap", typeof(MMRadfrac_Design_Specif_ViewModel),
        new CxvMultiMapProperty
        {
          Variables = 
          {
            new CxvMultiMapVariable { Name = "MMOptionGroup3_display", DataPath = "@main.Input.OPT_SPC_RAT.@id" }
          },
          Options = 
          {
            new CxvMultiMapOption { Display = "Feed", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Feed", Value = "MMOptionGroup3_MultiMapOption_1",
              Values = 
              {
                new CxvMultiMapValue { Variable = "MMOptionGroup3_display", Value = "FEED" }
                }
              },
            new CxvMultiMapOption { Display = "Product", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Product", Value = "MMOptionGroup3_MultiMapOption_2",
              Values = 
              {
                new CxvMultiMapValue { Variable = "MMOptionGroup3_display", Value = "PRODUCT" }
                }
              },
            new CxvMultiMapOption { Display = "Internal", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Internal", Value = "MMOptionGroup3_MultiMapOption_3",
              Values = 
              {
                new CxvMultiMapValue { Variable = "MMOptionGroup3_display", Value = "STAGE" }
                }
              }
          },
          IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHSPCFRATIO.@id" }
        }
      );
      // Visibility follows the SHSPCSETS node.
      MMFrame1_state_Property = CxvPropertyDeclaration.Register(
        "MMFrame1_state", typeof(MMRadfrac_Design_Specif_ViewModel),
        new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHSPCSETS.@id" } }
      );
      // Another SPEC_STAGE spinner.
      spnSPEC_STAGE1_var1_Property = CxvPropertyDeclaration.Register(
        "spnSPEC_STAGE1_var1", typeof(MMRadfrac_Design_Specif_ViewModel),
        new CxvVariableProperty { DataPath = "@main.Input.SPEC_STAGE.@id" }
      );
      // Another PROPERTY binding. OnUOMChanged reads the same path.
      cboPROPERTY_1_display_Property = CxvPropertyDeclaration.Register(
        "cboPROPERTY_1_display", typeof(MMRadfrac_Design_Specif_ViewModel),
        new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.ValueOnly, DataPath = "@main.Input.PROPERTY.@id" }
      );
      // Shares the SHSPCFRATIO test path with MMOptionGroup3_MultiMap, so the frame and that
      // option group depend on the same node.
      MMFrame3_state_Property = CxvPropertyDeclaration.Register(
        "MMFrame3_state", typeof(MMRadfrac_Design_Specif_ViewModel),
        new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHSPCFRATIO.@id" } }
      );
      // Last of the six SPEC_STAGE spinners.
      spnSPEC_STAGE6_var1_Property = CxvPropertyDeclaration.Register(
        "spnSPEC_STAGE6_var1", typeof(MMRadfrac_Design_Specif_ViewModel),
        new CxvVariableProperty { DataPath = "@main.Input.SPEC_STAGE.@id" }
      );
      // Fourth five-option phase list on SPEC_PHASE. Its resource keys carry the _3 and _4
      // suffixes.
      cboPhase_2_MultiMap_Property = CxvPropertyDeclaration.Register(
        "cboPhase_2_MultiMap", typeof(MMRadfrac_Design_Specif_ViewModel),
        new CxvMultiMapProperty
        {
          Variables = 
          {
            new CxvMultiMapVariable { Name = "cboPhase_2_var1", DataPath = "@main.Input.SPEC_PHASE.@id" }
          },
          Options = 
          {
            new CxvMultiMapOption { Display = "Vapor", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_4", Value = "cboPhase_2_MultiMapOption_1",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboPhase_2_var1", Value = "V" }
                }
              },
            new CxvMultiMapOption { Display = "Total liquid", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Total_liquid_3", Value = "cboPhase_2_MultiMapOption_2",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboPhase_2_var1", Value = "L" }
                }
              },
            new CxvMultiMapOption { Display = "1st liquid", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_1st_liquid_3", Value = "cboPhase_2_MultiMapOption_3",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboPhase_2_var1", Value = "L1" }
                }
              },
            new CxvMultiMapOption { Display = "2nd liquid", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_2nd_liquid_3", Value = "cboPhase_2_MultiMapOption_4",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboPhase_2_var1", Value = "L2" }
                }
              },
            new CxvMultiMapOption { Display = "Free water", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Free_water_3", Value = "cboPhase_2_MultiMapOption_5",
              Values = 
              {
                new CxvMultiMapValue { Variable = "cboPhase_2_var1", Value = "W" }
                }
              }
          }
        }
      );
      // Product/Internal choice on OPT_SPC_PRP2, storing PRODUCT or STAGE. It is shown according
      // to the SHSPCTYPPI2 node.
      MMOptionGroup6_MultiMap_Property = CxvPropertyDeclaration.Register(
        "MMOptionGroup6_MultiMap", typeof(MMRadfrac_Design_Specif_ViewModel),
        new CxvMultiMapProperty
        {
          Variables = 
          {
            new CxvMultiMapVariable { Name = "MMOptionGroup6_display", DataPath = "@main.Input.OPT_SPC_PRP2.@id" }
          },
          Options = 
          {
            new CxvMultiMapOption { Display = "Product", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Product_1", Value = "MMOptionGroup6_MultiMapOption_1",
              Values = 
              {
                new CxvMultiMapValue { Variable = "MMOptionGroup6_display", Value = "PRODUCT" }
                }
              },
            new CxvMultiMapOption { Display = "Internal", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Internal_1", Value = "MMOptionGroup6_MultiMapOption_2",
              Values = 
              {
                new CxvMultiMapValue { Variable = "MMOptionGroup6_display", Value = "STAGE" }
                }
              }
          },
          IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHSPCTYPPI2.@id" }
        }
      );
      // Writes OPT_SPC_PRP1, the same variable as MMOptionGroup1_MultiMap, with identical codes
      // PRODUCT and STAGE. The two differ only in their visibility node: SHSPCTYPPI1 here,
      // SHSPCTYPPI there.
      MMOptionGroup5_MultiMap_Property = CxvPropertyDeclaration.Register(
        "MMOptionGroup5_MultiMap", typeof(MMRadfrac_Design_Specif_ViewModel),
        new CxvMultiMapProperty
        {
          Variables = 
          {
            new CxvMultiMapVariable { Name = "MMOptionGroup5_display", DataPath = "@main.Input.OPT_SPC_PRP1.@id" }
          },
          Options = 
          {
            new CxvMultiMapOption { Display = "Product", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Product_2", Value = "MMOptionGroup5_MultiMapOption_1",
              Values = 
              {
                new CxvMultiMapValue { Variable = "MMOptionGroup5_display", Value = "PRODUCT" }
                }
              },
            new CxvMultiMapOption { Display = "Internal", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Internal_2", Value = "MMOptionGroup5_MultiMapOption_2",
              Values = 
              {
                new CxvMultiMapValue { Variable = "MMOptionGroup5_display", Value = "STAGE" }
                }
              }
          },
          IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHSPCTYPPI1.@id" }
        }
      );
      // Counterpart of MMOptionGroup5_MultiMap on OPT_SPC_PRP1, shown according to the SHSPCTYPPI
      // node.
      MMOptionGroup1_MultiMap_Property = CxvPropertyDeclaration.Register(
        "MMOptionGroup1_MultiMap", typeof(MMRadfrac_Design_Specif_ViewModel),
        new CxvMultiMapProperty
        {
          Variables = 
          {
            new CxvMultiMapVariable { Name = "MMOptionGroup1_display", DataPath = "@main.Input.OPT_SPC_PRP1.@id" }
          },
          Options = 
          {
            new CxvMultiMapOption { Display = "Product", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Product_3", Value = "MMOptionGroup1_MultiMapOption_1",
              Values = 
              {
                new CxvMultiMapValue { Variable = "MMOptionGroup1_display", Value = "PRODUCT" }
                }
              },
            new CxvMultiMapOption { Display = "Internal", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Internal_3", Value = "MMOptionGroup1_MultiMapOption_2",
              Values = 
              {
                new CxvMultiMapValue { Variable = "MMOptionGroup1_display", Value = "STAGE" }
                }
              }
          },
          IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHSPCTYPPI.@id" }
        }
      );
      // Three-way choice on OPT_SPC_STR. Product stores PRODUCT, Internal stores INTERNAL rather
      // than the STAGE code the other option groups use, and Decanter stores DECANTER. Its
      // visibility follows SHSPCTYPPID.
      ogrSPSPFL_MultiMap_Property = CxvPropertyDeclaration.Register(
        "ogrSPSPFL_MultiMap", typeof(MMRadfrac_Design_Specif_ViewModel),
        new CxvMultiMapProperty
        {
          Variables = 
          {
            new CxvMultiMapVariable { Name = "ogrSPSPFL_display", DataPath = "@main.Input.OPT_SPC_STR.@id" }
          },
          Options = 
          {
            new CxvMultiMapOption { Display = "Product", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Product_4", Value = "ogrSPSPFL_MultiMapOption_1",
              Values = 
              {
                new CxvMultiMapValue { Variable = "ogrSPSPFL_display", Value = "PRODUCT" }
                }
              },
            new CxvMultiMapOption { Display = "Internal", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Internal_4", Value = "ogrSPSPFL_MultiMapOption_2",
              Values = 
              {
                new CxvMultiMapValue { Variable = "ogrSPSPFL_display", Value = "INTERNAL" }
                }
              },
            new CxvMultiMapOption { Display = "Decanter", DisplayResourceKey = "MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Decanter", Value = "ogrSPSPFL_MultiMapOption_3",
              Values = 
              {
                new CxvMultiMapValue { Variable = "ogrSPSPFL_display", Value = "DECANTER" }
                }
              }
          },
          IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHSPCTYPPID.@id" }
        }
      );
      // Exposes the UOM parameter and is marked read-only. Its value comes from OnUOMChanged,
      // which writes the parameter through ResolveUpdateParameter("UOM", ...).
      cboUnits_UOM_Property = CxvPropertyDeclaration.Register(
        "cboUnits_UOM", typeof(MMRadfrac_Design_Specif_ViewModel),
        new CxvParameterProperty { Parameter = "UOM", IsReadOnly = true }
      );
      // Free-text description bound to SPEC_DESCRIP.
      description_var_Property = CxvPropertyDeclaration.Register(
        "description_var", typeof(MMRadfrac_Design_Specif_ViewModel),
        new CxvVariableProperty { DataPath = "@main.Input.SPEC_DESCRIP.@id" }
      );
    }

    /// <summary>
    /// Each instance property in this class only reads its registered declaration through GetValue.
    /// None has a setter, and each is typed object whatever kind of descriptor backs it.
    /// </summary>
    public object MMFrame4_state
    {
      get { return GetValue(MMFrame4_state_Property); }
    }

    public object spnBASE_STAGE_var1
    {
      get { return GetValue(spnBASE_STAGE_var1_Property); }
    }

    public object cboPhase_3_MultiMap
    {
      get { return GetValue(cboPhase_3_MultiMap_Property); }
    }

    public object cboType_MultiMap
    {
      get { return GetValue(cboType_MultiMap_Property); }
    }

    public object fraSPALL2_state
    {
      get { return GetValue(fraSPALL2_state_Property); }
    }

    public object lbtuTarget_3_var1
    {
      get { return GetValue(lbtuTarget_3_var1_Property); }
    }

    public object fra2SPFRAC_state
    {
      get { return GetValue(fra2SPFRAC_state_Property); }
    }

    public object spnSPEC_STAGE2_var1
    {
      get { return GetValue(spnSPEC_STAGE2_var1_Property); }
    }

    public object cboDEC_STREAMS_1_var1
    {
      get { return GetValue(cboDEC_STREAMS_1_var1_Property); }
    }

    public object cboPHASE3_1_MultiMap
    {
      get { return GetValue(cboPHASE3_1_MultiMap_Property); }
    }

    public object fra1SPFRAC_state
    {
      get { return GetValue(fra1SPFRAC_state_Property); }
    }

    public object spnSPEC_STAGE3_var1
    {
      get { return GetValue(spnSPEC_STAGE3_var1_Property); }
    }

    public object cboPhase_0_MultiMap
    {
      get { return GetValue(cboPhase_0_MultiMap_Property); }
    }

    public object MMFrame10_state
    {
      get { return GetValue(MMFrame10_state_Property); }
    }

    public object spnBASE_STAGE1_var1
    {
      get { return GetValue(spnBASE_STAGE1_var1_Property); }
    }

    public object MMComboBox8_display
    {
      get { return GetValue(MMComboBox8_display_Property); }
    }

    public object MMFrame6_state
    {
      get { return GetValue(MMFrame6_state_Property); }
    }

    public object spnSPEC_STAGE5_var1
    {
      get { return GetValue(spnSPEC_STAGE5_var1_Property); }
    }

    public object cboPROPERTY_0_display
    {
      get { return GetValue(cboPROPERTY_0_display_Property); }
    }

    public object MMFrame7_state
    {
      get { return GetValue(MMFrame7_state_Property); }
    }

    public object MMComboBox1_1_display
    {
      get { return GetValue(MMComboBox1_1_display_Property); }
    }

    public object MMFrame5_state
    {
      get { return GetValue(MMFrame5_state_Property); }
    }

    public object cboPROPERTY_2_display
    {
      get { return GetValue(cboPROPERTY_2_display_Property); }
    }

    public object MMFrame2_state
    {
      get { return GetValue(MMFrame2_state_Property); }
    }

    public object cboPROPERTY_3_display
    {
      get { return GetValue(cboPROPERTY_3_display_Property); }
    }

    public object fraSpecStage_state
    {
      get { return GetValue(fraSpecStage_state_Property); }
    }

    public object cboPHASE3_0_MultiMap
    {
      get { return GetValue(cboPHASE3_0_MultiMap_Property); }
    }

    public object spnSPEC_STAGE_var1
    {
      get { return GetValue(spnSPEC_STAGE_var1_Property); }
    }

    public object MMOptionGroup3_MultiMap
    {
      get { return GetValue(MMOptionGroup3_MultiMap_Property); }
    }

    public object MMFrame1_state
    {
      get { return GetValue(MMFrame1_state_Property); }
    }

    public object spnSPEC_STAGE1_var1
    {
      get { return GetValue(spnSPEC_STAGE1_var1_Property); }
    }

    public object cboPROPERTY_1_display
    {
      get { return GetValue(cboPROPERTY_1_display_Property); }
    }

    public object MMFrame3_state
    {
      get { return GetValue(MMFrame3_state_Property); }
    }

    public object spnSPEC_STAGE6_var1
    {
      get { return GetValue(spnSPEC_STAGE6_var1_Property); }
    }

    public object cboPhase_2_MultiMap
    {
      get { return GetValue(cboPhase_2_MultiMap_Property); }
    }

    public object MMOptionGroup6_MultiMap
    {
      get { return GetValue(MMOptionGroup6_MultiMap_Property); }
    }

    public object MMOptionGroup5_MultiMap
    {
      get { return GetValue(MMOptionGroup5_MultiMap_Property); }
    }

    public object MMOptionGroup1_MultiMap
    {
      get { return GetValue(MMOptionGroup1_MultiMap_Property); }
    }

    public object ogrSPSPFL_MultiMap
    {
      get { return GetValue(ogrSPSPFL_MultiMap_Property); }
    }

    /// <summary>
    /// Reads the UOM parameter that OnUOMChanged writes.
    /// </summary>
    public object cboUnits_UOM
    {
      get { return GetValue(cboUnits_UOM_Property); }
    }

    /// <summary>
    /// Works out the unit of measure for the current specification and writes it to the UOM
    /// parameter. The SPEC_TYPE code picks a unit-type slot. Mass, mole and standard-volume flows,
    /// including distillate, bottoms, reflux and boilup, get slots 10, 11 and 12. Duties get 13 and
    /// temperature gets 22. Property specs ask for the unit of the selected property instead. Any
    /// other code, and any empty input along the way, clears the unit through ResetUOM. Each exit
    /// either writes UOM and updates _currentUOM, or calls ResetUOM.
    /// </summary>
    private void OnUOMChanged()
    {
      // The stored SPEC_TYPE code, the same string the cboType options write, for example
      // MASS-FLOW.
      string specType = CxsConverter.ValueToString(ExpandDataPathAndGet(@"@main.Input.SPEC_TYPE.@id","value"));
      // With no type chosen there is nothing to measure, so the unit is cleared rather than left
      // over from a previous type.
      if (String.IsNullOrEmpty(specType))
      {
        // ResetUOM writes only if a unit is cached, so an empty type on a fresh page causes no
        // parameter write.
        ResetUOM();
        return;
      }
      string uom = string.Empty;      
      string uset = string.Empty;
      // Unit-type slot, counted from 1 in the cases below and lowered by one before the lookup. A
      // value of 0 never reaches the lookup, because every branch that leaves it at 0 returns
      // first.
      int utypeidx = 0;

      // Each family of codes shares one slot. The mass, mole and standard-volume variants of a
      // flow differ only in the slot, while the lookup that follows is the same for all of them.
      switch (specType)
      {
        // Mass flows share slot 10, whether total, distillate (D), bottoms (B), reflux (L1) or
        // boilup (VN).
        case "MASS-FLOW":
        case "MASS-D":
        case "MASS-B":
        case "MASS-L1":
        case "MASS-VN":
          utypeidx = 10;
          break;
        // Mole flows, in the same five forms, use slot 11.
        case "MOLE-FLOW":
        case "MOLE-D":
        case "MOLE-B":
        case "MOLE-L1":
        case "MOLE-VN":
          utypeidx = 11;
          break;
        // Standard-volume flows, in the same five forms, use slot 12.
        case "STDVOL-FLOW":
        case "STDVOL-D":
        case "STDVOL-B":
        case "STDVOL-L1":
        case "STDVOL-VN":
          utypeidx = 12;
          break;
        // Condenser duty (Q1) and reboiler duty (QN) share slot 13.
        case "Q1":
        case "QN":
          utypeidx = 13;
          break;
        // Stage temperature uses slot 22.
        case "TEMP":
          utypeidx = 22;
          break;
        // Property value and property difference take their unit from the chosen property rather
        // than from a unit-set slot, so this branch returns before the slot lookup. PROP-RATIO is
        // not listed here; it falls to the default branch and leaves the unit blank.
        case "PROP":
        case "PROP-DIFF":
          // Reads the same PROPERTY path that the cboPROPERTY combos bind.
          string prop = CxsConverter.ValueToString(ExpandDataPathAndGet(@"@main.Input.PROPERTY.@id", "value"));
          if (!String.IsNullOrEmpty(prop))
          {
            // The result of MMGGetPropSetUnit is written to UOM and cached unchanged, whatever
            // string it returns.
            string unit = this.MMGGetPropSetUnit(prop);
            this.ResolveUpdateParameter("UOM", unit);
            // The cache is kept in step with the write so that a later ResetUOM knows there is a
            // unit to clear.
            _currentUOM = unit;
            return;
          }
          else
          {
            // No property is chosen yet, so no unit can be given.
            ResetUOM();
            return;
          }
        // Purity, recovery and ratio codes, including PROP-RATIO and the reflux and boilup ratios,
        // land here, as does any code not in the list; all of them clear the unit.
        default:
          ResetUOM();
          return;
      }
      // The path index is one less than the slot: MASS-FLOW's 10 becomes #9, QN's 13 becomes #12
      // and TEMP's 22 becomes #21.
      utypeidx--;
      // The block's own Unit Set input is tried first.
      uset = CxsConverter.ValueToString(ExpandDataPathAndGet(@"@main.Input.Unit Set", "value"));
      // Only when the block names no unit set does the global INSET setting apply.
      if (String.IsNullOrEmpty(uset))
        uset = CxsConverter.ValueToString(ExpandDataPathAndGet(@"Top.appModelV8.Setup.Unit Set.Global.Input.INSET", "value"));
      // If neither level names a unit set, the lookup path below cannot be built, so the unit is
      // cleared.
      if (String.IsNullOrEmpty(uset))
      {
        ResetUOM();
        return;
      }
      // Builds a path such as Top.appModelV8.Setup.Units-Sets.<set>.Unit-Types.#9 for a mass flow
      // and reads the unit name stored there.
      uom = CxsConverter.ValueToString(ExpandDataPathAndGet(@"Top.appModelV8.Setup.Units-Sets." + uset + ".Unit-Types.#" + utypeidx.ToString(), "value"));
      // The value read is written even when it is empty, and the cache then becomes empty too, so
      // a following ResetUOM skips the write.
      ResolveUpdateParameter("UOM", uom);
      // Updated right after the write, so _currentUOM mirrors the value just sent to the
      // parameter.
      _currentUOM = uom;
    }

    /// <summary>
    /// Last unit written to the UOM parameter by this instance. It starts empty, which ResetUOM
    /// treats as already cleared.
    /// </summary>
    string _currentUOM = string.Empty;

    /// <summary>
    /// Clears the UOM parameter only when a unit is cached. A page whose spec type stays at a
    /// purity code across many data updates therefore writes the empty unit once, not on every
    /// update.
    /// </summary>
    private void ResetUOM()
    {
      if (!String.IsNullOrEmpty(_currentUOM))
      {
        ResolveUpdateParameter("UOM", "");
        _currentUOM = "";
      }
    }

    /// <summary>
    /// Runs on each data update: the base handling first, then the unit recomputation. This is the
    /// only caller of OnUOMChanged in this class.
    /// </summary>
    protected override void OnUpdateData()
    {
      base.OnUpdateData();
      // The unit is recomputed on every update rather than on change, so edits to SPEC_TYPE,
      // PROPERTY or either unit-set input show up at the next update. ResetUOM and _currentUOM
      // keep these repeated calls from rewriting an already empty unit.
      OnUOMChanged();
    }

    /// <summary>
    /// Description text for the specification, read from the SPEC_DESCRIP binding.
    /// </summary>
    public object description_var
    {
      get { return GetValue(description_var_Property); }
    }
  }
}

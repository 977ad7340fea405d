/*
 * Defines the view model for a reactor setup tab that binds pressure, temperature, heat-duty,
 * phase and profile inputs under @main.Input to on-screen controls. The static constructor
 * registers one CxvPropertyDeclaration per bound value, and each instance property reads its value
 * through GetValue with that declaration. Because of this, every declaration exists before any
 * instance is read. Multi-map combo properties turn one chosen option into writes to several input
 * variables. Two visibility properties test the option chosen in cboType, and the grid properties
 * build row view models whose paths are indexed by x. One command opens a separate form.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch
{
  using BelneLia.CydaRa.CxsViewModel;
  using BelneLia.LanroVex.MMControls;
  using BelneLia.LanroVex.MMControls.CompositeEvents;
  using System;
  using System.Windows.Input;
  using System.Windows;
  using BelneLia.LanroVex.Localization.Properties;
 
  /// <summary>
  /// Generated ViewModel for MMRBatch_Setup_Specif
  /// </summary>
  public class MMRBatch_Setup_Specif_ViewModel : MMTabPageViewModel
  {
    #region Constructor

    /// <summary>
    /// Static ctor to register all properties/variables
    /// </summary>
    static MMRBatch_Setup_Specif_ViewModel()
    {
      // Each registration passes nameof of the instance property, so renaming the property keeps
      // the declaration name in step. This one binds @main.Input.VOLUME and makes its visibility
      // depend on a test of the PTYP3 node. The same PTYP3 test also gates the two vent pressures
      // and one catalyst field, so those controls show and hide together.
      lbtuVol_vol_Property = CxvPropertyDeclaration.Register(nameof(lbtuVol_vol), typeof(MMRBatch_Setup_Specif_ViewModel),
        new CxvVariableProperty{
          DataPath = "@main.Input.VOLUME",
          IsVisibleCondition = new CxvLogicalTest {
            DataPath = "@main.CC Nodes.PTYP3"
          }
        });

      // The specified pressure is bound to @main.Input.PRES and gated by a test of PTYP1. That is
      // the same node that gates MMLBUText3_catwt further down.
      lbtuPresSpec_pres_Property = CxvPropertyDeclaration.Register(nameof(lbtuPresSpec_pres), typeof(MMRBatch_Setup_Specif_ViewModel),
        new CxvVariableProperty{
          DataPath = "@main.Input.PRES",
          IsVisibleCondition = new CxvLogicalTest {
            DataPath = "@main.CC Nodes.PTYP1"
          }
        });

      // This property has one variable and three options. Choosing an option writes CONSTANT,
      // PROFILE or CALCULATE into @main.Input.PRES_TYPE. For example, picking the second option
      // stores PROFILE. Here the option Value strings are names such as
      // cboPresType_MultiMapOption_2, so they differ from what is written. cboType, by contrast,
      // uses the written string itself as the option Value.
      cboPresType_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(cboPresType_MultiMap), typeof(MMRBatch_Setup_Specif_ViewModel),
        new CxvMultiMapProperty {
          Variables = {
            new CxvMultiMapVariable { Name = "_cboPresType_pres_type", DataPath = "@main.Input.PRES_TYPE" },
          },
          Options = {
            new CxvMultiMapOption {
              // Every option carries both literal Display text and a DisplayResourceKey. When the
              // text changes, both must be changed together so the two stay consistent.
              Display = "Specify reactor pressure",
              DisplayResourceKey = "MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Specify_reactor_pressure",
              Value = "cboPresType_MultiMapOption_1",
              Values = {
                new CxvMultiMapValue { Variable = "_cboPresType_pres_type", Value = "CONSTANT" },
              }
            },
            new CxvMultiMapOption {
              Display = "Specify reactor pressure profile",
              DisplayResourceKey = "MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Specify_reactor_pressure_profile",
              Value = "cboPresType_MultiMapOption_2",
              Values = {
                new CxvMultiMapValue { Variable = "_cboPresType_pres_type", Value = "PROFILE" },
              }
            },
            new CxvMultiMapOption {
              Display = "Calculate reactor pressure",
              DisplayResourceKey = "MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Calculate_reactor_pressure",
              Value = "cboPresType_MultiMapOption_3",
              Values = {
                new CxvMultiMapValue { Variable = "_cboPresType_pres_type", Value = "CALCULATE" },
              }
            }
          }
        });

      // The vent pressure is bound to @main.Input.P_OPEN, and the property declared next binds
      // @main.Input.P_CLOSE. Both are gated by PTYP3, the same node as the volume field.
      lbtuVentPres_ventpres_Property = CxvPropertyDeclaration.Register(nameof(lbtuVentPres_ventpres), typeof(MMRBatch_Setup_Specif_ViewModel),
        new CxvVariableProperty{
          DataPath = "@main.Input.P_OPEN",
          IsVisibleCondition = new CxvLogicalTest {
            DataPath = "@main.CC Nodes.PTYP3"
          }
        });

      // Despite the ventpres suffix in its name, this property reads @main.Input.P_CLOSE and not
      // P_OPEN.
      MMLBUText1_ventpres_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText1_ventpres), typeof(MMRBatch_Setup_Specif_ViewModel),
        new CxvVariableProperty{
          DataPath = "@main.Input.P_CLOSE",
          IsVisibleCondition = new CxvLogicalTest {
            DataPath = "@main.CC Nodes.PTYP3"
          }
        });

      // @main.Input.CATWT is bound three times: here under PTYP3, then under PTYP1, then under
      // PTYP2. The same variable therefore appears through whichever of the three controls has its
      // node's test met.
      MMLBUText2_catwt_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText2_catwt), typeof(MMRBatch_Setup_Specif_ViewModel),
        new CxvVariableProperty{
          DataPath = "@main.Input.CATWT",
          IsVisibleCondition = new CxvLogicalTest {
            DataPath = "@main.CC Nodes.PTYP3"
          }
        });

      // This is the second binding of CATWT, gated by PTYP1 like the specified pressure.
      MMLBUText3_catwt_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText3_catwt), typeof(MMRBatch_Setup_Specif_ViewModel),
        new CxvVariableProperty{
          DataPath = "@main.Input.CATWT",
          IsVisibleCondition = new CxvLogicalTest {
            DataPath = "@main.CC Nodes.PTYP1"
          }
        });

      // This is the third binding of CATWT, gated by PTYP2.
      MMLBUText4_catwt_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText4_catwt), typeof(MMRBatch_Setup_Specif_ViewModel),
        new CxvVariableProperty{
          DataPath = "@main.Input.CATWT",
          IsVisibleCondition = new CxvLogicalTest {
            DataPath = "@main.CC Nodes.PTYP2"
          }
        });

      // The pressure-profile pressure vector has no IsVisibleCondition here. The grid that shows
      // its rows is governed separately by grdPresProf_Visible.
      lbtuPProfPres_presprof_Property = CxvPropertyDeclaration.Register(nameof(lbtuPProfPres_presprof), typeof(MMRBatch_Setup_Specif_ViewModel),
        new CxvVariableProperty{
          DataPath = "@main.Input.PPROF_PRES"
        });

      // This binds the pressure-profile time vector, @main.Input.PPROF_TIME. The same path is the
      // index basis of grdPresProf_GridData, so it sets which rows that grid has.
      lbtuPProfTime_time_Property = CxvPropertyDeclaration.Register(nameof(lbtuPProfTime_time), typeof(MMRBatch_Setup_Specif_ViewModel),
        new CxvVariableProperty{
          DataPath = "@main.Input.PPROF_TIME"
        });

      // This value comes from a form parameter named colone rather than from a data path.
      fraOperSpec_colone_Property = CxvPropertyDeclaration.Register(nameof(fraOperSpec_colone), typeof(MMRBatch_Setup_Specif_ViewModel),
        new CxvParameterProperty {
          Parameter = "colone"
        });

      // This is a parameter-backed value like fraOperSpec_colone, read from the parameter coltwo.
      fraOperSpec_coltwo_Property = CxvPropertyDeclaration.Register(nameof(fraOperSpec_coltwo), typeof(MMRBatch_Setup_Specif_ViewModel),
        new CxvParameterProperty {
          Parameter = "coltwo"
        });

      // The duty input is shown subject to the TYPE4 node. Each of the TYPE1 to TYPE6 nodes gates
      // its own group of controls in this constructor.
      lbtuDuty_duty_Property = CxvPropertyDeclaration.Register(nameof(lbtuDuty_duty), typeof(MMRBatch_Setup_Specif_ViewModel),
        new CxvVariableProperty{
          DataPath = "@main.Input.DUTY",
          IsVisibleCondition = new CxvLogicalTest {
            DataPath = "@main.CC Nodes.TYPE4"
          }
        });

      // The temperature input is bound to @main.Input.TEMP and gated by TYPE1.
      lbtuTspec_temp_Property = CxvPropertyDeclaration.Register(nameof(lbtuTspec_temp), typeof(MMRBatch_Setup_Specif_ViewModel),
        new CxvVariableProperty{
          DataPath = "@main.Input.TEMP",
          IsVisibleCondition = new CxvLogicalTest {
            DataPath = "@main.CC Nodes.TYPE1"
          }
        });

      // The coolant temperature is gated by TYPE3. That node also gates the coolant area and U
      // bindings, so the three appear together.
      lbtuTCoolSpec_tcool_Property = CxvPropertyDeclaration.Register(nameof(lbtuTCoolSpec_tcool), typeof(MMRBatch_Setup_Specif_ViewModel),
        new CxvVariableProperty{
          DataPath = "@main.Input.COO_TEMP",
          IsVisibleCondition = new CxvLogicalTest {
            DataPath = "@main.CC Nodes.TYPE3"
          }
        });

      // The coolant area, @main.Input.COO_AREA, shares the TYPE3 gate with the coolant temperature
      // and U.
      lbtuArea_area_Property = CxvPropertyDeclaration.Register(nameof(lbtuArea_area), typeof(MMRBatch_Setup_Specif_ViewModel),
        new CxvVariableProperty{
          DataPath = "@main.Input.COO_AREA",
          IsVisibleCondition = new CxvLogicalTest {
            DataPath = "@main.CC Nodes.TYPE3"
          }
        });

      // This label has no data path. Only its visibility is bound, through a test of TYPE6.
      lblDefSpec_state_Property = CxvPropertyDeclaration.Register(nameof(lblDefSpec_state), typeof(MMRBatch_Setup_Specif_ViewModel),
        new CxvLabelProperty {
          IsVisibleCondition = new CxvLogicalTest {
            DataPath = "@main.CC Nodes.TYPE6"
          }
        });

      // This is another data-less label, with its visibility tied to the path @main.CC Node.TYPE5
      // exactly as written.
      lblUserQ_state_Property = CxvPropertyDeclaration.Register(nameof(lblUserQ_state), typeof(MMRBatch_Setup_Specif_ViewModel),
        new CxvLabelProperty {
          IsVisibleCondition = new CxvLogicalTest {
            DataPath = "@main.CC Node.TYPE5"
          }
        });

      // The coefficient @main.Input.COO_U is the third control under the TYPE3 gate.
      lbtuU_u_Property = CxvPropertyDeclaration.Register(nameof(lbtuU_u), typeof(MMRBatch_Setup_Specif_ViewModel),
        new CxvVariableProperty{
          DataPath = "@main.Input.COO_U",
          IsVisibleCondition = new CxvLogicalTest {
            DataPath = "@main.CC Nodes.TYPE3"
          }
        });

      // This declaration controls only whether the button is enabled, based on the N3PHS node. The
      // action the button runs comes from cmd3Phase_Command.
      cmd3Phase_var1_Property = CxvPropertyDeclaration.Register(nameof(cmd3Phase_var1), typeof(MMRBatch_Setup_Specif_ViewModel),
        new CxvCmdButtonProperty {
          IsEnabledCondition = new CxvLogicalTest {
            DataPath = "@main.CC Nodes.N3PHS"
          }
        });

      // This combo maps onto two variables, @main.Input.NPHASE_ACCUM and PHASE_ACCUM, and the
      // whole combo is enabled only through a test of HASVENT8. For example, choosing Liquid-Only
      // writes NPHASE_ACCUM=1 and PHASE_ACCUM=L. Choosing Vapor-Liquid writes NPHASE_ACCUM=2 and
      // lists PHASE_ACCUM without a Value.
      cboAccumPhase_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(cboAccumPhase_MultiMap), typeof(MMRBatch_Setup_Specif_ViewModel),
        new CxvMultiMapProperty {
          Variables = {
            new CxvMultiMapVariable { Name = "cboAccumPhase_nphase", DataPath = "@main.Input.NPHASE_ACCUM" },
            new CxvMultiMapVariable { Name = "cboAccumPhase_phase", DataPath = "@main.Input.PHASE_ACCUM" },
          },
          Options = {
            new CxvMultiMapOption {
              // Options in this combo also carry a Prompt and a PromptResourceKey alongside the
              // display text. These pair the same way Display and DisplayResourceKey do.
              Display = "Vapor-Only",
              DisplayResourceKey = "MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Only",
              Value = "cboAccumPhase_MultiMapOption_1",
              Prompt = "Only a vapor phase exists.",
              PromptResourceKey = "MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_",
              Values = {
                new CxvMultiMapValue { Variable = "cboAccumPhase_nphase", Value = "1" },
                new CxvMultiMapValue { Variable = "cboAccumPhase_phase", Value = "V" },
              }
            },
            new CxvMultiMapOption {
              Display = "Liquid-Only",
              DisplayResourceKey = "MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only",
              Value = "cboAccumPhase_MultiMapOption_2",
              Prompt = "Only a single liquid phase exists.",
              PromptResourceKey = "MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_",
              Values = {
                new CxvMultiMapValue { Variable = "cboAccumPhase_nphase", Value = "1" },
                new CxvMultiMapValue { Variable = "cboAccumPhase_phase", Value = "L" },
              }
            },
            new CxvMultiMapOption {
              Display = "Vapor-Liquid",
              DisplayResourceKey = "MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid",
              Value = "cboAccumPhase_MultiMapOption_3",
              Prompt = "2 phases (vapor and liquid) are considered in phase equilibrium calculations.",
              PromptResourceKey = "MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered",
              Values = {
                new CxvMultiMapValue { Variable = "cboAccumPhase_nphase", Value = "2" },
                new CxvMultiMapValue { Variable = "cboAccumPhase_phase" },
              }
            }
          },
          IsEnabledCondition = new CxvLogicalTest {
            DataPath = "@main.CC Nodes.HASVENT8"
          }
        });

      // This combo maps onto three variables: NPHASE, PHASE and BLKOPFREWAT. Unlike the
      // accumulator combo above, it has no enable condition. Liquid-Only, Liquid-FreeWater and
      // Liquid-DirtyWater all write NPHASE=1 and PHASE=L, and they differ only in BLKOPFREWAT: NO,
      // YES or DIRTY. In the same way, Vapor-Liquid, Vapor-Liquid-FreeWater and
      // Vapor-Liquid-DirtyWater all write NPHASE=2, and only the free-water value separates them.
      cboPhase_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(cboPhase_MultiMap), typeof(MMRBatch_Setup_Specif_ViewModel),
        new CxvMultiMapProperty {
          Variables = {
            new CxvMultiMapVariable { Name = "cboPhase_nphase", DataPath = "@main.Input.NPHASE" },
            new CxvMultiMapVariable { Name = "cboPhase_phase", DataPath = "@main.Input.PHASE" },
            new CxvMultiMapVariable { Name = "cboPhase_freewater", DataPath = "@main.Input.BLKOPFREWAT" },
          },
          Options = {
            new CxvMultiMapOption {
              // These labels repeat the accumulator combo's text. The resource keys are therefore
              // suffixed _1 to keep every key distinct within the class.
              Display = "Vapor-Only",
              DisplayResourceKey = "MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Only_1",
              Value = "cboPhase_MultiMapOption_1",
              Prompt = "Only a vapor phase exists.",
              PromptResourceKey = "MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists__1",
              Values = {
                new CxvMultiMapValue { Variable = "cboPhase_nphase", Value = "1" },
                new CxvMultiMapValue { Variable = "cboPhase_phase", Value = "V" },
                new CxvMultiMapValue { Variable = "cboPhase_freewater", Value = "NO" },
              }
            },
            new CxvMultiMapOption {
              Display = "Liquid-Only",
              DisplayResourceKey = "MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only_1",
              Value = "cboPhase_MultiMapOption_2",
              Prompt = "Only a single liquid phase exists.",
              PromptResourceKey = "MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists__1",
              Values = {
                new CxvMultiMapValue { Variable = "cboPhase_nphase", Value = "1" },
                new CxvMultiMapValue { Variable = "cboPhase_phase", Value = "L" },
                new CxvMultiMapValue { Variable = "cboPhase_freewater", Value = "NO" },
              }
            },
            new CxvMultiMapOption {
              Display = "Vapor-Liquid",
              DisplayResourceKey = "MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_1",
              Value = "cboPhase_MultiMapOption_3",
              Prompt = "2 phases (vapor and liquid) are considered in phase equilibrium calculations.",
              PromptResourceKey = "MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_1",
              Values = {
                new CxvMultiMapValue { Variable = "cboPhase_nphase", Value = "2" },
                new CxvMultiMapValue { Variable = "cboPhase_phase" },
                new CxvMultiMapValue { Variable = "cboPhase_freewater", Value = "NO" },
              }
            },
            new CxvMultiMapOption {
              Display = "Vapor-Liquid-Liquid",
              DisplayResourceKey = "MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid",
              Value = "cboPhase_MultiMapOption_4",
              Prompt = "3 phases (vapor and two liquid phases) are considered in phase equilibrium calculations.",
              PromptResourceKey = "MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are",
              Values = {
                new CxvMultiMapValue { Variable = "cboPhase_nphase", Value = "3" },
                new CxvMultiMapValue { Variable = "cboPhase_phase" },
                new CxvMultiMapValue { Variable = "cboPhase_freewater", Value = "NO" },
              }
            },
            new CxvMultiMapOption {
              Display = "Liquid-FreeWater",
              DisplayResourceKey = "MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater",
              Value = "cboPhase_MultiMapOption_5",
              Prompt = "2 phases (organic and pure water) are considered in phase equilibrium calculations.",
              PromptResourceKey = "MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phases__organic_and_pure_water__are_cons",
              Values = {
                new CxvMultiMapValue { Variable = "cboPhase_nphase", Value = "1" },
                new CxvMultiMapValue { Variable = "cboPhase_phase", Value = "L" },
                new CxvMultiMapValue { Variable = "cboPhase_freewater", Value = "YES" },
              }
            },
            new CxvMultiMapOption {
              Display = "Vapor-Liquid-FreeWater",
              DisplayResourceKey = "MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater",
              Value = "cboPhase_MultiMapOption_6",
              Prompt = "3 phases (vapor, organic and pure water) are considered in phase equilibrium calculations.",
              PromptResourceKey = "MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic_and_pure_water__a",
              Values = {
                new CxvMultiMapValue { Variable = "cboPhase_nphase", Value = "2" },
                new CxvMultiMapValue { Variable = "cboPhase_phase" },
                new CxvMultiMapValue { Variable = "cboPhase_freewater", Value = "YES" },
              }
            },
            new CxvMultiMapOption {
              Display = "Liquid-DirtyWater",
              DisplayResourceKey = "MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater",
              Value = "cboPhase_MultiMapOption_7",
              Prompt = "2 phases (organic and dirty water) are considered in phase equilibrium calculations.",
              PromptResourceKey = "MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phases__organic_and_dirty_water__are_con",
              Values = {
                new CxvMultiMapValue { Variable = "cboPhase_nphase", Value = "1" },
                new CxvMultiMapValue { Variable = "cboPhase_phase", Value = "L" },
                new CxvMultiMapValue { Variable = "cboPhase_freewater", Value = "DIRTY" },
              }
            },
            new CxvMultiMapOption {
              Display = "Vapor-Liquid-DirtyWater",
              DisplayResourceKey = "MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater",
              Value = "cboPhase_MultiMapOption_8",
              Prompt = "3 phases (vapor, organic and dirty water) are considered in phase equilibrium calculations.",
              PromptResourceKey = "MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic_and_dirty_water__",
              Values = {
                new CxvMultiMapValue { Variable = "cboPhase_nphase", Value = "2" },
                new CxvMultiMapValue { Variable = "cboPhase_phase" },
                new CxvMultiMapValue { Variable = "cboPhase_freewater", Value = "DIRTY" },
              }
            }
          }
        });

      // This single-variable combo writes @main.Input.TYPE, and each option's Value equals the
      // string it writes, such as T-SPEC. Temperature_Visible and Heatduty_Visible compare
      // cboType_MultiMap.Value against T-PROFILE and DUTY-PROF. If an option Value is changed
      // here, those tests must change to match.
      cboType_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(cboType_MultiMap), typeof(MMRBatch_Setup_Specif_ViewModel),
        new CxvMultiMapProperty {
          Variables = {
            new CxvMultiMapVariable { Name = "cboType_type", DataPath = "@main.Input.TYPE" },
          },
          Options = {
            new CxvMultiMapOption {
              // Of the six options, only T-PROFILE and DUTY-PROF are referenced by the visibility
              // tests below. The other four are only written to TYPE.
              Display = "Constant temperature",
              DisplayResourceKey = "MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Constant_temperature",
              Value = "T-SPEC",
              Values = {
                new CxvMultiMapValue { Variable = "cboType_type", Value = "T-SPEC" },
              }
            },
            new CxvMultiMapOption {
              Display = "Temperature profile",
              DisplayResourceKey = "MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_profile",
              Value = "T-PROFILE",
              Values = {
                new CxvMultiMapValue { Variable = "cboType_type", Value = "T-PROFILE" },
              }
            },
            new CxvMultiMapOption {
              Display = "Constant heat duty",
              DisplayResourceKey = "MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Constant_heat_duty",
              Value = "DUTY-SPEC",
              Values = {
                new CxvMultiMapValue { Variable = "cboType_type", Value = "DUTY-SPEC" },
              }
            },
            new CxvMultiMapOption {
              Display = "Heat duty profile",
              DisplayResourceKey = "MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Heat_duty_profile",
              Value = "DUTY-PROF",
              Values = {
                new CxvMultiMapValue { Variable = "cboType_type", Value = "DUTY-PROF" },
              }
            },
            new CxvMultiMapOption {
              Display = "Constant coolant temperature",
              DisplayResourceKey = "MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Constant_coolant_temperature",
              Value = "TCOOL-SPEC",
              Values = {
                new CxvMultiMapValue { Variable = "cboType_type", Value = "TCOOL-SPEC" },
              }
            },
            new CxvMultiMapOption {
              Display = "Heat transfer user subroutine",
              DisplayResourceKey = "MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Heat_transfer_user_subroutine",
              Value = "USER-DUTY",
              Values = {
                new CxvMultiMapValue { Variable = "cboType_type", Value = "USER-DUTY" },
              }
            }
          }
        });

      // This binds the time vector of the temperature profile. The same path, PROF_TIME, is the
      // index basis of grdTQProf_GridData.
      lbtuTQProfTime_time_col1_Property = CxvPropertyDeclaration.Register(nameof(lbtuTQProfTime_time_col1), typeof(MMRBatch_Setup_Specif_ViewModel),
        new CxvVariableProperty{
          DataPath = "@main.Input.PROF_TIME"
        });

      // This binds the temperature values of the profile, @main.Input.PROF_TEMP, whose rows are
      // read per row as PROF_TEMP.@x.
      lbtuTQProfProp_prop_Temperature_Col2_Property = CxvPropertyDeclaration.Register(nameof(lbtuTQProfProp_prop_Temperature_Col2), typeof(MMRBatch_Setup_Specif_ViewModel),
        new CxvVariableProperty{
          DataPath = "@main.Input.PROF_TEMP"
        });

      // Although its name says Heatduty_col1, this property binds the heat-duty profile's time
      // vector, DPROF_TIME. That path is the index basis of grdTQProf_GridData2.
      lbtuTQProfProp_prop_Heatduty_col1_Property = CxvPropertyDeclaration.Register(nameof(lbtuTQProfProp_prop_Heatduty_col1), typeof(MMRBatch_Setup_Specif_ViewModel),
        new CxvVariableProperty{
          DataPath = "@main.Input.DPROF_TIME"
        });

      // This binds the duty values of the heat-duty profile, which pair with the DPROF_TIME column
      // above.
      lbtuTQProfProp_prop_Heatduty_col2_Property = CxvPropertyDeclaration.Register(nameof(lbtuTQProfProp_prop_Heatduty_col2), typeof(MMRBatch_Setup_Specif_ViewModel),
        new CxvVariableProperty{
          DataPath = "@main.Input.DPROF_DUTY"
        });

      // Rows are indexed by children of @main.Input.PROF_TIME under the index name x. That name is
      // what the @x segment of each item-template path refers to, so the name and the paths must
      // change together. ProxyRow is set here, and on GridData2, but not on the pressure grid.
      grdTQProf_GridData_Property = CxvPropertyDeclaration.Register(nameof(grdTQProf_GridData), typeof(MMRBatch_Setup_Specif_ViewModel),
        new CxvVectorProperty {
          IndexBasis = new CxvChildCountIndexBasis {
            Name = "x",
            DataPath = "@main.Input.PROF_TIME",
            UseChildId = true,
            ProxyRow = true,
          },
          ItemType = typeof(MMRBatch_Setup_Specif_ViewModel.grdTQProf_GridData_ItemTemplate)
        });

      // This grid uses the same row type as grdTQProf_GridData but takes its x from DPROF_TIME.
      // Each row therefore exposes all four template columns, with the temperature-profile paths
      // looked up using DPROF_TIME-derived x values as well.
      grdTQProf_GridData2_Property = CxvPropertyDeclaration.Register(nameof(grdTQProf_GridData2), typeof(MMRBatch_Setup_Specif_ViewModel),
        new CxvVectorProperty {
          IndexBasis = new CxvChildCountIndexBasis {
            Name = "x",
            DataPath = "@main.Input.DPROF_TIME",
            UseChildId = true,
            ProxyRow = true,
          },
          ItemType = typeof(MMRBatch_Setup_Specif_ViewModel.grdTQProf_GridData_ItemTemplate)
        });

      // The pressure-profile grid is indexed by children of PPROF_TIME with the same x name and
      // its own two-column row type. It sets UseChildId but not ProxyRow.
      grdPresProf_GridData_Property = CxvPropertyDeclaration.Register(nameof(grdPresProf_GridData), typeof(MMRBatch_Setup_Specif_ViewModel),
        new CxvVectorProperty {
          IndexBasis = new CxvChildCountIndexBasis {
            Name = "x",
            DataPath = "@main.Input.PPROF_TIME",
            UseChildId = true,
          },
          ItemType = typeof(MMRBatch_Setup_Specif_ViewModel.grdPresProf_GridData_ItemTemplate)
        });

      // This logical property starts with Value true and adds one test on the path
      // @main.CC_Nodes.PTYP2. That path is written with an underscore, unlike the CC Nodes paths
      // used for the field visibility conditions.
      grdPresProf_Visible_Property = CxvPropertyDeclaration.Register(nameof(grdPresProf_Visible), typeof(MMRBatch_Setup_Specif_ViewModel),
        new CxvLogicalProperty {
          Value = true,
          Tests = {
            new CxvLogicalTest {
              // This path string is matched as written, so it is not interchangeable with @main.CC
              // Nodes.PTYP2 used for MMLBUText4_catwt.
              DataPath = "@main.CC_Nodes.PTYP2"
            }
          }
        });

      // AndAlso combines two tests, and both must hold. The first test is the TYPE2 node compared
      // with true. The second is this view model's own cboType_MultiMap.Value compared with
      // T-PROFILE. For example, with TYPE2 true and Constant temperature chosen, the value T-SPEC
      // fails the second test, so the result is false.
      Temperature_Visible_Property = CxvPropertyDeclaration.Register(nameof(Temperature_Visible), typeof(MMRBatch_Setup_Specif_ViewModel),
        new CxvLogicalProperty {
          Operator = CxvLogicalOperator.AndAlso,
          Tests = {
            new CxvLogicalTest {
              // Operator is set to the enum's default member rather than to a named member. The
              // second test below does the same.
              DataPath = "@main.CC_Nodes.TYPE2",
              Operator = default(CxvLogicalOperator),
              Value = true
            },
            new CxvLogicalTest {
              PropertyPath = "cboType_MultiMap.Value",
              Operator = default(CxvLogicalOperator),
              Value = "T-PROFILE"
            }
          }
        });

      // This mirrors Temperature_Visible but compares against DUTY-PROF. Since
      // cboType_MultiMap.Value holds a single option, at most one of the two profile visibility
      // properties can be true at a time.
      Heatduty_Visible_Property = CxvPropertyDeclaration.Register(nameof(Heatduty_Visible), typeof(MMRBatch_Setup_Specif_ViewModel),
        new CxvLogicalProperty {
          Operator = CxvLogicalOperator.AndAlso,
          Tests = {
            new CxvLogicalTest {
              // PropertyPath is a plain string, not a nameof expression. Renaming cboType_MultiMap
              // would leave this test pointing at a missing property.
              DataPath = "@main.CC_Nodes.TYPE2",
              Operator = default(CxvLogicalOperator),
              Value = true
            },
            new CxvLogicalTest {
              PropertyPath = "cboType_MultiMap.Value",
              Operator = default(CxvLogicalOperator),
              Value = "DUTY-PROF"
            }
          }
        });

    }

    #endregion

    #region Properties

    /// <summary>
    /// Property: cmd3Phase
    /// </summary>
    public ICommand cmd3Phase_Command
    {
      // The getter is what XAML bindings read to obtain the button's command. Enabling is handled
      // separately by cmd3Phase_var1.
      get
      {
        // The command is created on the first read and stored, so every later read returns the
        // same CxvDelegateCommand instance wrapping cmd3Phase_CommandExecute.
        return _cmd3Phase_Command ??
               (_cmd3Phase_Command = new CxvDelegateCommand<Object>(cmd3Phase_CommandExecute));
      }
    }
    /// <summary>
    /// This field stays null until cmd3Phase_Command is first read.
    /// </summary>
    private ICommand _cmd3Phase_Command;

    #endregion

    #region Automated code

    /// <summary>
    /// Property: lbtuVol_vol
    /// </summary>
    public Object lbtuVol_vol => GetValue(lbtuVol_vol_Property);
    /// <summary>
    /// This is set once in the static constructor. lbtuVol_vol passes it to GetValue on each read.
    /// </summary>
    public static readonly CxvPropertyDeclaration lbtuVol_vol_Property;

    /// <summary>
    /// Property: lbtuPresSpec_pres
    /// </summary>
    public Object lbtuPresSpec_pres => GetValue(lbtuPresSpec_pres_Property);
    /// <summary>
    /// This is the declaration behind lbtuPresSpec_pres, carrying the PRES data path and the PTYP1
    /// visibility test.
    /// </summary>
    public static readonly CxvPropertyDeclaration lbtuPresSpec_pres_Property;

    /// <summary>
    /// Property: cboPresType_MultiMap
    /// </summary>
    public Object cboPresType_MultiMap => GetValue(cboPresType_MultiMap_Property);
    /// <summary>
    /// This is the declaration for the pressure-type combo. GetValue on it yields the multi-map
    /// state rather than a raw PRES_TYPE value.
    /// </summary>
    public static readonly CxvPropertyDeclaration cboPresType_MultiMap_Property;

    /// <summary>
    /// Property: lbtuVentPres_ventpres
    /// </summary>
    public Object lbtuVentPres_ventpres => GetValue(lbtuVentPres_ventpres_Property);
    /// <summary>
    /// This is the declaration for the P_OPEN binding.
    /// </summary>
    public static readonly CxvPropertyDeclaration lbtuVentPres_ventpres_Property;

    /// <summary>
    /// Property: MMLBUText1_ventpres
    /// </summary>
    public Object MMLBUText1_ventpres => GetValue(MMLBUText1_ventpres_Property);
    /// <summary>
    /// This is the declaration for the P_CLOSE binding, despite the ventpres name.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText1_ventpres_Property;

    /// <summary>
    /// Property: MMLBUText2_catwt
    /// </summary>
    public Object MMLBUText2_catwt => GetValue(MMLBUText2_catwt_Property);
    /// <summary>
    /// This is the first of three declarations over CATWT, and the one gated by PTYP3.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText2_catwt_Property;

    /// <summary>
    /// Property: MMLBUText3_catwt
    /// </summary>
    public Object MMLBUText3_catwt => GetValue(MMLBUText3_catwt_Property);
    /// <summary>
    /// This is the CATWT declaration gated by PTYP1.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText3_catwt_Property;

    /// <summary>
    /// Property: MMLBUText4_catwt
    /// </summary>
    public Object MMLBUText4_catwt => GetValue(MMLBUText4_catwt_Property);
    /// <summary>
    /// This is the CATWT declaration gated by PTYP2.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText4_catwt_Property;

    /// <summary>
    /// Property: lbtuPProfPres_presprof
    /// </summary>
    public Object lbtuPProfPres_presprof => GetValue(lbtuPProfPres_presprof_Property);
    /// <summary>
    /// This declaration has no visibility condition attached.
    /// </summary>
    public static readonly CxvPropertyDeclaration lbtuPProfPres_presprof_Property;

    /// <summary>
    /// Property: lbtuPProfTime_time
    /// </summary>
    public Object lbtuPProfTime_time => GetValue(lbtuPProfTime_time_Property);
    /// <summary>
    /// This declaration is over PPROF_TIME, the same path that sets the pressure grid's rows.
    /// </summary>
    public static readonly CxvPropertyDeclaration lbtuPProfTime_time_Property;

    /// <summary>
    /// Property: fraOperSpec_colone
    /// </summary>
    public Object fraOperSpec_colone => GetValue(fraOperSpec_colone_Property);
    public static readonly CxvPropertyDeclaration fraOperSpec_colone_Property;

    /// <summary>
    /// Property: fraOperSpec_coltwo
    /// </summary>
    public Object fraOperSpec_coltwo => GetValue(fraOperSpec_coltwo_Property);
    /// <summary>
    /// This is a parameter-backed declaration over coltwo.
    /// </summary>
    public static readonly CxvPropertyDeclaration fraOperSpec_coltwo_Property;

    /// <summary>
    /// Property: lbtuDuty_duty
    /// </summary>
    public Object lbtuDuty_duty => GetValue(lbtuDuty_duty_Property);
    /// <summary>
    /// This is the declaration for DUTY, gated by TYPE4.
    /// </summary>
    public static readonly CxvPropertyDeclaration lbtuDuty_duty_Property;

    /// <summary>
    /// Property: lbtuTspec_temp
    /// </summary>
    public Object lbtuTspec_temp => GetValue(lbtuTspec_temp_Property);
    /// <summary>
    /// This is the declaration for TEMP, gated by TYPE1.
    /// </summary>
    public static readonly CxvPropertyDeclaration lbtuTspec_temp_Property;

    /// <summary>
    /// Property: lbtuTCoolSpec_tcool
    /// </summary>
    public Object lbtuTCoolSpec_tcool => GetValue(lbtuTCoolSpec_tcool_Property);
    /// <summary>
    /// This is one of the three declarations gated by TYPE3.
    /// </summary>
    public static readonly CxvPropertyDeclaration lbtuTCoolSpec_tcool_Property;

    /// <summary>
    /// Property: lbtuArea_area
    /// </summary>
    public Object lbtuArea_area => GetValue(lbtuArea_area_Property);
    /// <summary>
    /// This is the TYPE3-gated declaration for COO_AREA.
    /// </summary>
    public static readonly CxvPropertyDeclaration lbtuArea_area_Property;

    /// <summary>
    /// Property: lblDefSpec_state
    /// </summary>
    public Object lblDefSpec_state => GetValue(lblDefSpec_state_Property);
    /// <summary>
    /// This declaration has only a visibility test and no data path.
    /// </summary>
    public static readonly CxvPropertyDeclaration lblDefSpec_state_Property;

    /// <summary>
    /// Property: lblUserQ_state
    /// </summary>
    public Object lblUserQ_state => GetValue(lblUserQ_state_Property);
    /// <summary>
    /// This is a data-less label declaration gated by the TYPE5 path as written.
    /// </summary>
    public static readonly CxvPropertyDeclaration lblUserQ_state_Property;

    /// <summary>
    /// Property: lbtuU_u
    /// </summary>
    public Object lbtuU_u => GetValue(lbtuU_u_Property);
    /// <summary>
    /// This is the TYPE3-gated declaration for COO_U.
    /// </summary>
    public static readonly CxvPropertyDeclaration lbtuU_u_Property;

    /// <summary>
    /// Property: cmd3Phase_var1
    /// </summary>
    public Object cmd3Phase_var1 => GetValue(cmd3Phase_var1_Property);
    /// <summary>
    /// This declaration carries only the N3PHS enable condition for the button.
    /// </summary>
    public static readonly CxvPropertyDeclaration cmd3Phase_var1_Property;

    /// <summary>
    /// Property: cboAccumPhase_MultiMap
    /// </summary>
    public Object cboAccumPhase_MultiMap => GetValue(cboAccumPhase_MultiMap_Property);
    /// <summary>
    /// This is the declaration for the two-variable accumulator combo, enabled through HASVENT8.
    /// </summary>
    public static readonly CxvPropertyDeclaration cboAccumPhase_MultiMap_Property;

    /// <summary>
    /// Property: cboPhase_MultiMap
    /// </summary>
    public Object cboPhase_MultiMap => GetValue(cboPhase_MultiMap_Property);
    /// <summary>
    /// This is the declaration for the eight-option phase combo.
    /// </summary>
    public static readonly CxvPropertyDeclaration cboPhase_MultiMap_Property;

    /// <summary>
    /// Property: cboType_MultiMap
    /// </summary>
    public Object cboType_MultiMap => GetValue(cboType_MultiMap_Property);
    /// <summary>
    /// This declaration's Value is read by the two AndAlso visibility properties through the path
    /// cboType_MultiMap.Value.
    /// </summary>
    public static readonly CxvPropertyDeclaration cboType_MultiMap_Property;

    /// <summary>
    /// Property: lbtuTQProfTime_time_col1
    /// </summary>
    public Object lbtuTQProfTime_time_col1 => GetValue(lbtuTQProfTime_time_col1_Property);
    /// <summary>
    /// This is the declaration for the PROF_TIME column binding.
    /// </summary>
    public static readonly CxvPropertyDeclaration lbtuTQProfTime_time_col1_Property;

    /// <summary>
    /// Property: lbtuTQProfProp_prop_Temperature_Col2
    /// </summary>
    public Object lbtuTQProfProp_prop_Temperature_Col2 => GetValue(lbtuTQProfProp_prop_Temperature_Col2_Property);
    /// <summary>
    /// This is the declaration for the PROF_TEMP column binding.
    /// </summary>
    public static readonly CxvPropertyDeclaration lbtuTQProfProp_prop_Temperature_Col2_Property;

    /// <summary>
    /// Property: lbtuTQProfProp_prop_Heatduty_col1
    /// </summary>
    public Object lbtuTQProfProp_prop_Heatduty_col1 => GetValue(lbtuTQProfProp_prop_Heatduty_col1_Property);
    /// <summary>
    /// This is the declaration for the DPROF_TIME column binding.
    /// </summary>
    public static readonly CxvPropertyDeclaration lbtuTQProfProp_prop_Heatduty_col1_Property;

    /// <summary>
    /// Property: lbtuTQProfProp_prop_Heatduty_col2
    /// </summary>
    public Object lbtuTQProfProp_prop_Heatduty_col2 => GetValue(lbtuTQProfProp_prop_Heatduty_col2_Property);
    /// <summary>
    /// This is the declaration for the DPROF_DUTY column binding.
    /// </summary>
    public static readonly CxvPropertyDeclaration lbtuTQProfProp_prop_Heatduty_col2_Property;

    /// <summary>
    /// Property: grdTQProf_GridData
    /// </summary>
    public Object grdTQProf_GridData => GetValue(grdTQProf_GridData_Property);
    /// <summary>
    /// This is the vector declaration whose items are grdTQProf_GridData_ItemTemplate rows indexed
    /// over PROF_TIME.
    /// </summary>
    public static readonly CxvPropertyDeclaration grdTQProf_GridData_Property;

    /// <summary>
    /// Property: grdTQProf_GridData2
    /// </summary>
    public Object grdTQProf_GridData2 => GetValue(grdTQProf_GridData2_Property);
    /// <summary>
    /// This is the vector declaration reusing the same row type, indexed over DPROF_TIME.
    /// </summary>
    public static readonly CxvPropertyDeclaration grdTQProf_GridData2_Property;

    /// <summary>
    /// Property: grdPresProf_GridData
    /// </summary>
    public Object grdPresProf_GridData => GetValue(grdPresProf_GridData_Property);
    /// <summary>
    /// This is the vector declaration whose items are grdPresProf_GridData_ItemTemplate rows.
    /// </summary>
    public static readonly CxvPropertyDeclaration grdPresProf_GridData_Property;

    /// <summary>
    /// Property: grdPresProf_Visible
    /// </summary>
    public Object grdPresProf_Visible => GetValue(grdPresProf_Visible_Property);
    /// <summary>
    /// This is the declaration for the single-test logical property on PTYP2.
    /// </summary>
    public static readonly CxvPropertyDeclaration grdPresProf_Visible_Property;

    /// <summary>
    /// Property: Temperature_Visible
    /// </summary>
    public Object Temperature_Visible => GetValue(Temperature_Visible_Property);
    /// <summary>
    /// This is assigned in the static constructor along with every other declaration.
    /// </summary>
    public static CxvPropertyDeclaration Temperature_Visible_Property;

    /// <summary>
    /// Property: Heatduty_Visible
    /// </summary>
    public Object Heatduty_Visible => GetValue(Heatduty_Visible_Property);
    /// <summary>
    /// This is the declaration for the DUTY-PROF AndAlso test.
    /// </summary>
    public static CxvPropertyDeclaration Heatduty_Visible_Property;

    #endregion

    #region Command Methods

    /// <summary>
    /// Command Handler for Command
    /// </summary>
    /// <param name="parameter">Command parameter</param>
    private void cmd3Phase_CommandExecute(Object parameter)
    {
      // Display dialog for child block
      DisplayFormEventArgs args = new DisplayFormEventArgs {
        FormProgId = "MMRCSTR.MMRCSTR_DB_3Phase",
        LegacyFlags = 0,
        HelpId = 56,
        HelpFile = "RBatch.hlp",
        ShowPrompts = true,
        ShortName = Resources.MMRBatch_Setup_Specif_ViewModel__ShortName_2nd_Liquid_Phase,
        ResizeMode = ResizeMode.CanResize,
      };
      // The form identifier, help id, help file and short name are all passed through args. This
      // method reads nothing back and changes no property of this view model.
      this.DisplayForm(args);
    }
    #endregion

    #region Grid Row ViewModel ItemTemplates

    /// <summary>
    /// Row ViewModel for grdTQProf_GridData
    /// </summary>
    public class grdTQProf_GridData_ItemTemplate : MMViewModel
    {
      /// <summary>
      /// Property: txtPropProf_prop_Temperature_Col2
      /// </summary>
      public static readonly CxvPropertyDeclaration txtPropProf_prop_Temperature_Col2_Property = CxvPropertyDeclaration.Register(nameof(txtPropProf_prop_Temperature_Col2), typeof(grdTQProf_GridData_ItemTemplate),
        new CxvVariableProperty {
          DataPath = "@main.Input.PROF_TEMP.@x"
        });

      /// <summary>
      /// Property: txtTimeProf_time_col1
      /// </summary>
      public static readonly CxvPropertyDeclaration txtTimeProf_time_col1_Property = CxvPropertyDeclaration.Register(nameof(txtTimeProf_time_col1), typeof(grdTQProf_GridData_ItemTemplate),
        new CxvVariableProperty {
          DataPath = "@main.Input.PROF_TIME.@x"
        });

      /// <summary>
      /// Property: txtPropProf_prop_Heatduty_Col1
      /// </summary>
      public static readonly CxvPropertyDeclaration txtPropProf_prop_Heatduty_Col1_Property = CxvPropertyDeclaration.Register(nameof(txtPropProf_prop_Heatduty_Col1), typeof(grdTQProf_GridData_ItemTemplate),
        new CxvVariableProperty {
          DataPath = "@main.Input.DPROF_TIME.@x"
        });

      /// <summary>
      /// Property: txtPropProf_prop_Heatduty_Col2
      /// </summary>
      public static readonly CxvPropertyDeclaration txtPropProf_prop_Heatduty_Col2_Property = CxvPropertyDeclaration.Register(nameof(txtPropProf_prop_Heatduty_Col2), typeof(grdTQProf_GridData_ItemTemplate),
        new CxvVariableProperty {
          DataPath = "@main.Input.DPROF_DUTY.@x"
        });

      // Automated code

      public Object txtPropProf_prop_Temperature_Col2 => GetValue(txtPropProf_prop_Temperature_Col2_Property);
      public Object txtTimeProf_time_col1 => GetValue(txtTimeProf_time_col1_Property);
      /// <summary>
      /// This reads DPROF_TIME.@x, the time column of the heat-duty profile.
      /// </summary>
      public Object txtPropProf_prop_Heatduty_Col1 => GetValue(txtPropProf_prop_Heatduty_Col1_Property);
      /// <summary>
      /// This reads DPROF_DUTY.@x, paired per row with the DPROF_TIME column above.
      /// </summary>
      public Object txtPropProf_prop_Heatduty_Col2 => GetValue(txtPropProf_prop_Heatduty_Col2_Property);
    }

    /// <summary>
    /// Row ViewModel for grdPresProf_GridData
    /// </summary>
    public class grdPresProf_GridData_ItemTemplate : MMViewModel
    {
      /// <summary>
      /// Property: txtPTimeProf_time
      /// </summary>
      public static readonly CxvPropertyDeclaration txtPTimeProf_time_Property = CxvPropertyDeclaration.Register(nameof(txtPTimeProf_time), typeof(grdPresProf_GridData_ItemTemplate),
        new CxvVariableProperty {
          DataPath = "@main.Input.PPROF_TIME.@x"
        });

      /// <summary>
      /// Property: txtPresProf_presprof
      /// </summary>
      public static readonly CxvPropertyDeclaration txtPresProf_presprof_Property = CxvPropertyDeclaration.Register(nameof(txtPresProf_presprof), typeof(grdPresProf_GridData_ItemTemplate),
        new CxvVariableProperty {
          DataPath = "@main.Input.PPROF_PRES.@x"
        });

      // Automated code

      public Object txtPTimeProf_time => GetValue(txtPTimeProf_time_Property);
      /// <summary>
      /// This reads PPROF_PRES.@x, with x coming from the pressure grid's PPROF_TIME index.
      /// </summary>
      public Object txtPresProf_presprof => GetValue(txtPresProf_presprof_Property);
    }
    #endregion

  }
 
}

/*
 * Declares the view-model properties behind a flow-ratio tab page, tying each control name to a
 * data path under @main.Input. A static constructor registers every declaration once, and each
 * instance property reads its value by passing that declaration to the inherited GetValue. Plain
 * variable properties bind a single path. Multi-map properties translate between displayed options
 * and the codes stored in one variable. Some properties also carry an enable condition read from a
 * CC Nodes path, or a basis path. The class declares no instance fields, so every value comes
 * through GetValue.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
  /// <summary>
  /// Holds eleven declarations, each a static field paired with a getter-only object property. Each
  /// getter passes its own field to GetValue, and the name string given to Register repeats the
  /// property name, so a rename has to touch all three places together.
  /// </summary>
  public class MMMultifrac_FRatio_FlwRat_ViewModel : MMTabPageViewModel
  {
    /// <summary>
    /// Assigned only in the static constructor, which the runtime runs before the type is first
    /// used, so the field is set before any getter reads it.
    /// </summary>
    public static readonly CxvPropertyDeclaration spnColumn2_var1_Property;
    public object spnColumn2_var1
    {
      get { return this.GetValue(spnColumn2_var1_Property); }
    }

    public static readonly CxvPropertyDeclaration spnStage2_var1_Property;
    public object spnStage2_var1
    {
      get { return this.GetValue(spnStage2_var1_Property); }
    }

    public static readonly CxvPropertyDeclaration cboPhase2_MultiMap_Property;
    public object cboPhase2_MultiMap
    {
      get { return this.GetValue(cboPhase2_MultiMap_Property); }
    }

    public static readonly CxvPropertyDeclaration cboPhase1_MultiMap_Property;
    public object cboPhase1_MultiMap
    {
      get { return this.GetValue(cboPhase1_MultiMap_Property); }
    }

    public static readonly CxvPropertyDeclaration spnStage1_var1_Property;
    public object spnStage1_var1
    {
      get { return this.GetValue(spnStage1_var1_Property); }
    }

    public static readonly CxvPropertyDeclaration spnColumn1_var1_Property;
    public object spnColumn1_var1
    {
      get { return this.GetValue(spnColumn1_var1_Property); }
    }

    /// <summary>
    /// Exposes the choice between the two adjustment modes registered for OPT_FR_ADJ in the static
    /// constructor.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property;
    public object MMOptionGroup1_MultiMap
    {
      get { return this.GetValue(MMOptionGroup1_MultiMap_Property); }
    }

    public static readonly CxvPropertyDeclaration spnstream_var1_Property;
    public object spnstream_var1
    {
      get { return this.GetValue(spnstream_var1_Property); }
    }

    public static readonly CxvPropertyDeclaration spnStage_var1_Property;
    public object spnStage_var1
    {
      get { return this.GetValue(spnStage_var1_Property); }
    }

    public static readonly CxvPropertyDeclaration spnColumn_var1_Property;
    public object spnColumn_var1
    {
      get { return this.GetValue(spnColumn_var1_Property); }
    }

    public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property;
    public object MMLBUText1_var1
    {
      get { return this.GetValue(MMLBUText1_var1_Property); }
    }

    /// <summary>
    /// Runs once for the type and registers all eleven declarations against this class, in the same
    /// order as the fields.
    /// </summary>
    static MMMultifrac_FRatio_FlwRat_ViewModel()
    {
      // Column, stage and phase controls whose names end in 2 bind BASE_* input paths, while those
      // ending in 1 bind FLOW_R_* paths.
      spnColumn2_var1_Property = CxvPropertyDeclaration.Register(
        "spnColumn2_var1", typeof(MMMultifrac_FRatio_FlwRat_ViewModel),
        new CxvVariableProperty() {
          DataPath = "@main.Input.BASE_COL.@id",
        }
      );

      spnStage2_var1_Property = CxvPropertyDeclaration.Register(
        "spnStage2_var1", typeof(MMMultifrac_FRatio_FlwRat_ViewModel),
        new CxvVariableProperty() {
          DataPath = "@main.Input.BASE_STAGE.@id",
        }
      );

      // Has one variable, cboPhase2_var1, bound to BASE_PHASE, and two options. Each option's
      // Values entry names that variable and the code it holds for that option: Vapor pairs with V
      // and Liquid with L.
      cboPhase2_MultiMap_Property = CxvPropertyDeclaration.Register(
        "cboPhase2_MultiMap", typeof(MMMultifrac_FRatio_FlwRat_ViewModel),
        new CxvMultiMapProperty() {
          Variables = {
            new CxvMultiMapVariable() {
              Name = "cboPhase2_var1",
              DataPath = "@main.Input.BASE_PHASE.@id",
            },
          },
          Options = {
            new CxvMultiMapOption() {
              // DisplayResourceKey names the resource entry for this option's text, and Display
              // holds the same wording.
              Display = "Vapor",
              DisplayResourceKey = "MMMultifrac_FRatio_FlwRat_ViewModel__CxvMultiMapOption_Display_Vapor",
              Value = "cboPhase2_MultiMapOption_1",
              Values = {
                new CxvMultiMapValue() {
                  Variable = "cboPhase2_var1",
                  Value = "V",
                },
              },
            },
            new CxvMultiMapOption() {
              Display = "Liquid",
              DisplayResourceKey = "MMMultifrac_FRatio_FlwRat_ViewModel__CxvMultiMapOption_Display_Liquid",
              Value = "cboPhase2_MultiMapOption_2",
              Values = {
                new CxvMultiMapValue() {
                  Variable = "cboPhase2_var1",
                  Value = "L",
                },
              },
            },
          },
        }
      );

      // Has the same shape as cboPhase2 but is bound to FLOW_R_PHASE, with Liquid listed first.
      // Its resource keys end in _1, so they stay distinct from the cboPhase2 keys that carry the
      // same wording.
      cboPhase1_MultiMap_Property = CxvPropertyDeclaration.Register(
        "cboPhase1_MultiMap", typeof(MMMultifrac_FRatio_FlwRat_ViewModel),
        new CxvMultiMapProperty() {
          Variables = {
            new CxvMultiMapVariable() {
              Name = "cboPhase1_var1",
              DataPath = "@main.Input.FLOW_R_PHASE.@id",
            },
          },
          Options = {
            new CxvMultiMapOption() {
              Display = "Liquid",
              DisplayResourceKey = "MMMultifrac_FRatio_FlwRat_ViewModel__CxvMultiMapOption_Display_Liquid_1",
              Value = "cboPhase1_MultiMapOption_1",
              Values = {
                new CxvMultiMapValue() {
                  Variable = "cboPhase1_var1",
                  Value = "L",
                },
              },
            },
            new CxvMultiMapOption() {
              Display = "Vapor",
              DisplayResourceKey = "MMMultifrac_FRatio_FlwRat_ViewModel__CxvMultiMapOption_Display_Vapor_1",
              Value = "cboPhase1_MultiMapOption_2",
              Values = {
                new CxvMultiMapValue() {
                  Variable = "cboPhase1_var1",
                  Value = "V",
                },
              },
            },
          },
        }
      );

      spnStage1_var1_Property = CxvPropertyDeclaration.Register(
        "spnStage1_var1", typeof(MMMultifrac_FRatio_FlwRat_ViewModel),
        new CxvVariableProperty() {
          DataPath = "@main.Input.FLOW_R_STAGE.@id",
        }
      );

      spnColumn1_var1_Property = CxvPropertyDeclaration.Register(
        "spnColumn1_var1", typeof(MMMultifrac_FRatio_FlwRat_ViewModel),
        new CxvVariableProperty() {
          DataPath = "@main.Input.FLOW_R_COL.@id",
        }
      );

      // Maps the adjustment variable OPT_FR_ADJ to two codes: Stage duty stores DUTY, and Connect
      // stream flow stores IC-FLOW.
      MMOptionGroup1_MultiMap_Property = CxvPropertyDeclaration.Register(
        "MMOptionGroup1_MultiMap", typeof(MMMultifrac_FRatio_FlwRat_ViewModel),
        new CxvMultiMapProperty() {
          Variables = {
            new CxvMultiMapVariable() {
              Name = "MMOptionGroup1_OPT_FR_ADJ",
              DataPath = "@main.Input.OPT_FR_ADJ.@id",
            },
          },
          Options = {
            new CxvMultiMapOption() {
              Display = "Stage duty",
              DisplayResourceKey = "MMMultifrac_FRatio_FlwRat_ViewModel__CxvMultiMapOption_Display_Stage_duty",
              Value = "MMOptionGroup1_MultiMapOption_1",
              Values = {
                new CxvMultiMapValue() {
                  Variable = "MMOptionGroup1_OPT_FR_ADJ",
                  Value = "DUTY",
                },
              },
            },
            new CxvMultiMapOption() {
              Display = "Connect stream flow",
              DisplayResourceKey = "MMMultifrac_FRatio_FlwRat_ViewModel__CxvMultiMapOption_Display_Connect_stream_flow",
              Value = "MMOptionGroup1_MultiMapOption_2",
              Values = {
                new CxvMultiMapValue() {
                  Variable = "MMOptionGroup1_OPT_FR_ADJ",
                  Value = "IC-FLOW",
                },
              },
            },
          },
        }
      );

      // Its enabled state follows the logical test at the CC Nodes path OPTFRADJF, which is
      // separate from the test used by the stage and column fields below.
      spnstream_var1_Property = CxvPropertyDeclaration.Register(
        "spnstream_var1", typeof(MMMultifrac_FRatio_FlwRat_ViewModel),
        new CxvVariableProperty() {
          DataPath = "@main.Input.FR_IC_STREAM.@id",

          IsEnabledCondition = new CxvLogicalTest() {
            DataPath = "@main.CC Nodes.OPTFRADJF.@id",
          }
        }
      );

      // Stage and column both use the OPTFRADJQ test, so they are enabled and disabled together.
      spnStage_var1_Property = CxvPropertyDeclaration.Register(
        "spnStage_var1", typeof(MMMultifrac_FRatio_FlwRat_ViewModel),
        new CxvVariableProperty() {
          DataPath = "@main.Input.Q_STAGE.@id",

          IsEnabledCondition = new CxvLogicalTest() {
            DataPath = "@main.CC Nodes.OPTFRADJQ.@id",
          }
        }
      );

      spnColumn_var1_Property = CxvPropertyDeclaration.Register(
        "spnColumn_var1", typeof(MMMultifrac_FRatio_FlwRat_ViewModel),
        new CxvVariableProperty() {
          DataPath = "@main.Input.Q_COL.@id",

          IsEnabledCondition = new CxvLogicalTest() {
            DataPath = "@main.CC Nodes.OPTFRADJQ.@id",
          }
        }
      );

      // Adds a BasisPath, pairing the ratio at BASIS_RATIO with the basis setting stored at
      // RATIO_BASIS.
      MMLBUText1_var1_Property = CxvPropertyDeclaration.Register(
        "MMLBUText1_var1", typeof(MMMultifrac_FRatio_FlwRat_ViewModel),
        new CxvVariableProperty() {
          DataPath = "@main.Input.BASIS_RATIO.@id",
          BasisPath = "@main.Input.RATIO_BASIS.@id",
        }
      );

    }
  }
}

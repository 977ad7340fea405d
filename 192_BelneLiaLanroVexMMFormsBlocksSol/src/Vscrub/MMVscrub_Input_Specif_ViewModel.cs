/*
 * Backs one input tab with a view model that binds each control to a stored input, a view-only
 * parameter, a code-mapping option list, or an item list chosen by conditions. Enabled and visible
 * states are tied to logical tests on @main.CC Nodes paths. All declarations are static
 * registrations, and read-only accessors fetch their values through GetValue. On the first update,
 * OnUpdateData turns the stored THROAT_SHAPE code into display text and calls UpdateComboboxes,
 * which sets the two SpecOpt parameters from PHASEP_OPT. OnSubPropertyDataChanged works the other
 * way, writing THROAT_SHAPE and PHASEP_OPT from what the user picks. Two flags, _needUpdateVar and
 * _needUpdateCombos, keep each direction from retriggering the other.
 */
using System;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Vscrub
{
   /// <summary>
   /// Relies on base members of MMTabPageViewModel: GetValue, ExpandDataPathAndGet,
   /// ExpandDataPathAndSet, ResolveParameter, ResolveUpdateViewPropertyPath, IsInitialUpdate and
   /// the two overridden hooks. Each static declaration below is registered under a string name
   /// that later code matches exactly. OnSubPropertyDataChanged compares pd.Name with
   /// "cboThroatShape_var1", "cboSpecOpt_var1" and "cboSpecOpt_var2". Renaming one of those
   /// registrations without updating those comparisons would silently stop the matching sync logic.
   /// </summary>
   public class MMVscrub_Input_Specif_ViewModel : MMTabPageViewModel
   {
      #region Property Declarations

      //------------------------------------------------------------------
      // Property Declarations
      //------------------------------------------------------------------
      public static readonly CxvPropertyDeclaration cboMode_Mode_Property = CxvPropertyDeclaration.Register(
        "cboMode_Mode", typeof(MMVscrub_Input_Specif_ViewModel), new CxvVariableProperty {
          ExposeAs = CxvVariableTypeCode.Child,
          DataPath = "@main.Input.MODE",
          DisplayedCase = CxsDisplayedCase.Linear,
          IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.MOCALSEL"}
        }
     );

      public static readonly CxvPropertyDeclaration fraSimParam_state_Property = CxvPropertyDeclaration.Register(
        "fraSimParam_state", typeof(MMVscrub_Input_Specif_ViewModel), new CxvGroupBoxProperty {
          IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.VENSIM"}
        }
     );

      /// <summary>
      /// Visibility only, driven by the SPRSIMSEL node. When the node's test fails the frame is
      /// hidden, but its child fields keep their own bindings and enable tests.
      /// </summary>
      public static readonly CxvPropertyDeclaration fraSimParam1_state_Property = CxvPropertyDeclaration.Register(
        "fraSimParam1_state", typeof(MMVscrub_Input_Specif_ViewModel), new CxvGroupBoxProperty {
          IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SPRSIMSEL"}
        }
     );

      public static readonly CxvPropertyDeclaration lbtuThroatDiam_ThroatDia_Property = CxvPropertyDeclaration.Register(
        "lbtuThroatDiam_ThroatDia", typeof(MMVscrub_Input_Specif_ViewModel), new CxvVariableProperty {
          DataPath = "@main.Input.DIAM_THROAT",
          IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.ROUNDSEL"}
        }
     );

      /// <summary>
      /// Throat length uses the YUNGSEL switch, not the ROUNDSEL switch used by throat diameter, so
      /// the two throat fields can be enabled independently of each other.
      /// </summary>
      public static readonly CxvPropertyDeclaration lbtuThroatLen_ThroatLen_Property = CxvPropertyDeclaration.Register(
        "lbtuThroatLen_ThroatLen", typeof(MMVscrub_Input_Specif_ViewModel), new CxvVariableProperty {
          DataPath = "@main.Input.LEN_THROAT",
          IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.YUNGSEL"}
        }
     );

      /// <summary>
      /// First of three design-parameter frames. Each is shown by a different node (VENDYSEL here,
      /// then VENDCSEL and SPRDESEL), and none of them sets an enabled condition.
      /// </summary>
      public static readonly CxvPropertyDeclaration fraDesignParam_state_Property = CxvPropertyDeclaration.Register(
        "fraDesignParam_state", typeof(MMVscrub_Input_Specif_ViewModel), new CxvGroupBoxProperty {
          IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.VENDYSEL"}
        }
     );

      /// <summary>
      /// Shown only while the VENDCSEL test holds. Like its siblings, it has no enabled condition
      /// of its own.
      /// </summary>
      public static readonly CxvPropertyDeclaration fraDesignParam1_state_Property = CxvPropertyDeclaration.Register(
        "fraDesignParam1_state", typeof(MMVscrub_Input_Specif_ViewModel), new CxvGroupBoxProperty {
          IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.VENDCSEL"}
        }
     );

      /// <summary>
      /// Shown only while the SPRDESEL test holds, which makes it independent of the two frames
      /// above.
      /// </summary>
      public static readonly CxvPropertyDeclaration fraDesignParam2_state_Property = CxvPropertyDeclaration.Register(
        "fraDesignParam2_state", typeof(MMVscrub_Input_Specif_ViewModel), new CxvGroupBoxProperty {
          IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SPRDESEL"}
        }
     );

      public static readonly CxvPropertyDeclaration lbtuReqEff_Eff_Property = CxvPropertyDeclaration.Register(
        "lbtuReqEff_Eff", typeof(MMVscrub_Input_Specif_ViewModel), new CxvVariableProperty {
          DataPath = "@main.Input.EFF"
        }
     );

      public static readonly CxvPropertyDeclaration lbtuVolRatio_VolRatio_Property = CxvPropertyDeclaration.Register(
        "lbtuVolRatio_VolRatio", typeof(MMVscrub_Input_Specif_ViewModel), new CxvVariableProperty {
          DataPath = "@main.Input.VOL_RATIO"
        }
     );

      public static readonly CxvPropertyDeclaration lbtuVelRatio_VolRatio_Property = CxvPropertyDeclaration.Register(
        "lbtuVelRatio_VolRatio", typeof(MMVscrub_Input_Specif_ViewModel), new CxvVariableProperty {
          DataPath = "@main.Input.VEL_RATIO"
        }
     );

      /// <summary>
      /// A view parameter named "SpecOpt1" rather than a stored input. It holds the display text
      /// selected in the first phase-split list, whose SelectedItemBinding is
      /// cboSpecOpt_var1.Value. UpdateComboboxes seeds it from PHASEP_OPT, and
      /// OnSubPropertyDataChanged reacts when its Value changes.
      /// </summary>
      public static readonly CxvPropertyDeclaration cboSpecOpt_var1_Property = CxvPropertyDeclaration.Register(
        "cboSpecOpt_var1", typeof(MMVscrub_Input_Specif_ViewModel), new CxvParameterProperty {
          Parameter = "SpecOpt1"
        }
     );

      /// <summary>
      /// Parameter "SpecOpt2", the display text of the second phase-split list. UpdateComboboxes
      /// reads its current text with ResolveParameter("SpecOpt2") to decide whether the user's
      /// existing second choice can be kept for the stored PHASEP_OPT.
      /// </summary>
      public static readonly CxvPropertyDeclaration cboSpecOpt_var2_Property = CxvPropertyDeclaration.Register(
        "cboSpecOpt_var2", typeof(MMVscrub_Input_Specif_ViewModel), new CxvParameterProperty {
          Parameter = "SpecOpt2"
        }
     );

      /// <summary>
      /// The first list's items are picked by the current text of cboSpecOpt_var2, and the
      /// selection is written into cboSpecOpt_var1. Across the four choices the list never offers
      /// the item already chosen in the second list. It also never pairs "Solid load of vapor
      /// outlet" with "Vapor load of solid outlet". So the lists only permit the five pairs that
      /// OnSubPropertyDataChanged turns into a PHASEP_OPT code.
      /// </summary>
      public static readonly CxvPropertyDeclaration cboSpecphsep_AdvCollection1_Property = CxvPropertyDeclaration.Register(
        "cboSpecphsep_AdvCollection1", typeof(MMVscrub_Input_Specif_ViewModel), new CxvPropertySelector {
          Choices =
             {
        new CxvPropertyChoice {
          // Each choice holds a single text test joined by And. The test compares the exact
          // English text of cboSpecOpt_var2, which is also what UpdateComboboxes writes, so these
          // literals and the ones in UpdateComboboxes must match character for character.
          Conditions =
          {
            new CxvLogicalTest {PropertyPath = "cboSpecOpt_var2.Value", Value="Fraction of solids to solid outlet"}
          },
          Operator = CxvLogicalOperator.And,
          Property = new CxvAdvCollectionProperty {
            UseItemsCollection = true,
            Items =
            {
              new CxvAdvCollectionItem {Display="Solid load of vapor outlet",DisplayResourceKey="MMfabfl_Input_Specif_ViewModel_LP_Var",
                Prompt="Solid load of vapor outlet.",PromptResourceKey="MMfabfl_Input_Specif_ViewModel_LP_Prompt"},
              
              new CxvAdvCollectionItem {Display="Vapor load of solid outlet",DisplayResourceKey="MMfabfl_Input_Specif_ViewModel_LL_Var",
                Prompt="Vapor load of solid outlet.",PromptResourceKey="MMfabfl_Input_Specif_ViewModel_LL_Prompt"},
              
              new CxvAdvCollectionItem {Display="Fraction of vapor to vapor outlet",DisplayResourceKey="MMfabfl_Input_Specif_ViewModel_SL_Var",
                Prompt="Fraction of vapor to vapor outlet.",PromptResourceKey="MMfabfl_Input_Specif_ViewModel_SL_Prompt"}
              
            },
            SelectedItemBinding = "cboSpecOpt_var1.Value"
          }
        },

        new CxvPropertyChoice {
          Conditions =
          {
            new CxvLogicalTest {PropertyPath = "cboSpecOpt_var2.Value", Value="Solid load of vapor outlet"}
          },
          Operator = CxvLogicalOperator.And,
          Property = new CxvAdvCollectionProperty {
            UseItemsCollection = true,
            Items =
            {
              new CxvAdvCollectionItem {Display="Fraction of solids to solid outlet",DisplayResourceKey="MMfabfl_Input_Specif_ViewModel_SP_Var",
                Prompt="Fraction of solids to solid outlet.",PromptResourceKey="MMfabfl_Input_Specif_ViewModel_SP_Prompt"},
              
              new CxvAdvCollectionItem {Display="Fraction of vapor to vapor outlet",DisplayResourceKey="MMfabfl_Input_Specif_ViewModel_SL_Var",
                Prompt="Fraction of vapor to vapor outlet.",PromptResourceKey="MMfabfl_Input_Specif_ViewModel_SL_Prompt"}
              
            },
            SelectedItemBinding = "cboSpecOpt_var1.Value"
          }
        },

        new CxvPropertyChoice {
          Conditions =
          {
            new CxvLogicalTest {PropertyPath = "cboSpecOpt_var2.Value", Value="Vapor load of solid outlet"}
          },
          Operator = CxvLogicalOperator.And,
          Property = new CxvAdvCollectionProperty {
            UseItemsCollection = true,
            Items =
            {
              new CxvAdvCollectionItem {Display="Fraction of solids to solid outlet",DisplayResourceKey="MMfabfl_Input_Specif_ViewModel_SP_Var",
                Prompt="Fraction of solids to solid outlet.",PromptResourceKey="MMfabfl_Input_Specif_ViewModel_SP_Prompt"},
              
              new CxvAdvCollectionItem {Display="Fraction of vapor to vapor outlet",DisplayResourceKey="MMfabfl_Input_Specif_ViewModel_SL_Var",
                Prompt="Fraction of vapor to vapor outlet.",PromptResourceKey="MMfabfl_Input_Specif_ViewModel_SL_Prompt"}
              
            },
            SelectedItemBinding = "cboSpecOpt_var1.Value"
          }
        },

        new CxvPropertyChoice {
          Conditions =
          {
            new CxvLogicalTest {PropertyPath = "cboSpecOpt_var2.Value", Value="Fraction of vapor to vapor outlet"}
          },
          Operator = CxvLogicalOperator.And,
          Property = new CxvAdvCollectionProperty {
            UseItemsCollection = true,
            Items =
            {
              new CxvAdvCollectionItem {Display="Fraction of solids to solid outlet",DisplayResourceKey="MMfabfl_Input_Specif_ViewModel_SP_Var",
                Prompt="Fraction of solids to solid outlet.",PromptResourceKey="MMfabfl_Input_Specif_ViewModel_SP_Prompt"},
              
              new CxvAdvCollectionItem {Display="Solid load of vapor outlet",DisplayResourceKey="MMfabfl_Input_Specif_ViewModel_LP_Var",
                Prompt="Solid load of vapor outlet.",PromptResourceKey="MMfabfl_Input_Specif_ViewModel_LP_Prompt"},
              
              new CxvAdvCollectionItem {Display="Vapor load of solid outlet",DisplayResourceKey="MMfabfl_Input_Specif_ViewModel_LL_Var",
                Prompt="Vapor load of solid outlet.",PromptResourceKey="MMfabfl_Input_Specif_ViewModel_LL_Prompt"}
              
            },
            SelectedItemBinding = "cboSpecOpt_var1.Value"
          }
        }

      }
        }
     );

      /// <summary>
      /// Mirror of the first list: its choices test cboSpecOpt_var1 and its selection is bound to
      /// cboSpecOpt_var2. The two lists therefore depend on each other, and a change in either one
      /// reshapes the items offered by the other.
      /// </summary>
      public static readonly CxvPropertyDeclaration cboSpecphsep_AdvCollection2_Property = CxvPropertyDeclaration.Register(
        "cboSpecphsep_AdvCollection2", typeof(MMVscrub_Input_Specif_ViewModel), new CxvPropertySelector {
          Choices =
             {
        new CxvPropertyChoice {
          // Worked case: if cboSpecOpt_var1 is "Fraction of solids to solid outlet", this list
          // offers the solid-load, vapor-load and vapor-fraction items. Picking the vapor-fraction
          // item gives the pair SP and SL, which OnSubPropertyDataChanged maps to "SPSL".
          Conditions =
          {
            new CxvLogicalTest {PropertyPath = "cboSpecOpt_var1.Value", Value="Fraction of solids to solid outlet"}
          },
          Operator = CxvLogicalOperator.And,
          Property = new CxvAdvCollectionProperty {
            UseItemsCollection = true,
            Items =
            {
              new CxvAdvCollectionItem {Display="Solid load of vapor outlet",DisplayResourceKey="MMfabfl_Input_Specif_ViewModel_LP_Var",
                Prompt="Solid load of vapor outlet.",PromptResourceKey="MMfabfl_Input_Specif_ViewModel_LP_Prompt"},
              
              new CxvAdvCollectionItem {Display="Vapor load of solid outlet",DisplayResourceKey="MMfabfl_Input_Specif_ViewModel_LL_Var",
                Prompt="Vapor load of solid outlet.",PromptResourceKey="MMfabfl_Input_Specif_ViewModel_LL_Prompt"},
              
              new CxvAdvCollectionItem {Display="Fraction of vapor to vapor outlet",DisplayResourceKey="MMfabfl_Input_Specif_ViewModel_SL_Var",Prompt="Fraction of vapor to vapor outlet.",PromptResourceKey="MMfabfl_Input_Specif_ViewModel_SL_Var"}
              
            },
            SelectedItemBinding = "cboSpecOpt_var2.Value"
          }
        },

        new CxvPropertyChoice {
          Conditions =
          {
            new CxvLogicalTest {PropertyPath = "cboSpecOpt_var1.Value", Value="Solid load of vapor outlet"}
          },
          Operator = CxvLogicalOperator.And,
          Property = new CxvAdvCollectionProperty {
            UseItemsCollection = true,
            Items =
            {
              new CxvAdvCollectionItem {Display="Fraction of solids to solid outlet",DisplayResourceKey="MMfabfl_Input_Specif_ViewModel_SP_Var",
                Prompt="Fraction of solids to solid outlet.",PromptResourceKey="MMfabfl_Input_Specif_ViewModel_SP_Prompt"},
              
              new CxvAdvCollectionItem {Display="Fraction of vapor to vapor outlet",DisplayResourceKey="MMfabfl_Input_Specif_ViewModel_SL_Var",
                Prompt="Fraction of vapor to vapor outlet.",PromptResourceKey="MMfabfl_Input_Specif_ViewModel_SL_Prompt"}
              
            },
            SelectedItemBinding = "cboSpecOpt_var2.Value"
          }
        },

        new CxvPropertyChoice {
          Conditions =
          {
            new CxvLogicalTest {PropertyPath = "cboSpecOpt_var1.Value", Value="Vapor load of solid outlet"}
          },
          Operator = CxvLogicalOperator.And,
          Property = new CxvAdvCollectionProperty {
            UseItemsCollection = true,
            Items =
            {
              new CxvAdvCollectionItem {Display="Fraction of solids to solid outlet",DisplayResourceKey="MMfabfl_Input_Specif_ViewModel_SP_Var",
                Prompt="Fraction of solids to solid outlet.",PromptResourceKey="MMfabfl_Input_Specif_ViewModel_SP_Prompt"},
              
              new CxvAdvCollectionItem {Display="Fraction of vapor to vapor outlet",DisplayResourceKey="MMfabfl_Input_Specif_ViewModel_SL_Var",
                Prompt="Fraction of vapor to vapor outlet.",PromptResourceKey="MMfabfl_Input_Specif_ViewModel_SL_Prompt"}
              
            },
            SelectedItemBinding = "cboSpecOpt_var2.Value"
          }
        },

        new CxvPropertyChoice {
          Conditions =
          {
            new CxvLogicalTest {PropertyPath = "cboSpecOpt_var1.Value", Value="Fraction of vapor to vapor outlet"}
          },
          Operator = CxvLogicalOperator.And,
          Property = new CxvAdvCollectionProperty {
            UseItemsCollection = true,
            Items =
            {
              new CxvAdvCollectionItem {Display="Fraction of solids to solid outlet",DisplayResourceKey="MMfabfl_Input_Specif_ViewModel_SP_Var",
                Prompt="Fraction of solids to solid outlet.",PromptResourceKey="MMfabfl_Input_Specif_ViewModel_SP_Prompt"},
              
              new CxvAdvCollectionItem {Display="Solid load of vapor outlet",DisplayResourceKey="MMfabfl_Input_Specif_ViewModel_LP_Var",
                Prompt="Solid load of vapor outlet.",PromptResourceKey="MMfabfl_Input_Specif_ViewModel_LP_Prompt"},
              
              new CxvAdvCollectionItem {Display="Vapor load of solid outlet",DisplayResourceKey="MMfabfl_Input_Specif_ViewModel_LL_Var",
                Prompt="Vapor load of solid outlet.",PromptResourceKey="MMfabfl_Input_Specif_ViewModel_LL_Prompt"}
              
            },
            SelectedItemBinding = "cboSpecOpt_var2.Value"
          }
        }

      }
        }
     );

      public static readonly CxvPropertyDeclaration cboSolidsplit_var1_Property = CxvPropertyDeclaration.Register(
        "cboSolidsplit_var1", typeof(MMVscrub_Input_Specif_ViewModel), new CxvVariableProperty {
          DataPath = "@main.Input.SOLID_SPLIT",
          IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SSOEN"}
        }
     );

      public static readonly CxvPropertyDeclaration cboFluidsplit_var1_Property = CxvPropertyDeclaration.Register(
        "cboFluidsplit_var1", typeof(MMVscrub_Input_Specif_ViewModel), new CxvVariableProperty {
          DataPath = "@main.Input.FLUID_SPLIT",
          IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.FFOEN"}
        }
     );

      public static readonly CxvPropertyDeclaration cboFluidload_var1_Property = CxvPropertyDeclaration.Register(
        "cboFluidload_var1", typeof(MMVscrub_Input_Specif_ViewModel), new CxvVariableProperty {
          DataPath = "@main.Input.FLUID_LOAD",
          IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.VSOEN"}
        }
     );

      public static readonly CxvPropertyDeclaration cboSolidLoad_var1_Property = CxvPropertyDeclaration.Register(
        "cboSolidLoad_var1", typeof(MMVscrub_Input_Specif_ViewModel), new CxvVariableProperty {
          DataPath = "@main.Input.SOLID_LOAD",
          IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SVOEN"}
        }
     );

      public static readonly CxvPropertyDeclaration cboClasschar_MultiMap_Property = CxvPropertyDeclaration.Register(
        "cboClasschar_MultiMap", typeof(MMVscrub_Input_Specif_ViewModel), new CxvMultiMapProperty {
          Variables =
             {
        new CxvMultiMapVariable {
          // Local alias that each option's CxvMultiMapValue names as its Variable. It must match
          // those Variable strings exactly, or the option would have nothing to write.
          Name="cboClasschar_var1",
          DataPath="@main.Input.CLASS_CHAR"
        }
      },
          Options =
        {
          new CxvMultiMapOption {
            // The option's Value is an internal identifier for the option, separate from the
            // stored code. Renaming it does not change what lands in CLASS_CHAR.
            Display = "Particle size",
            DisplayResourceKey = "MMHycyc_Input_Specif_ViewModel_cboClasschar_MultiMap_Option1",
            Value = "cboClasschar_MultiMapOption_1",
            Values  = 
               {
          new CxvMultiMapValue {
            // The text actually written to CLASS_CHAR when this option is chosen.
            Variable="cboClasschar_var1",
            Value="SIZE"
          }        
        }
          },
          new CxvMultiMapOption {
            Display = "Particle settling velocity",
            DisplayResourceKey = "MMHycyc_Input_Specif_ViewModel_cboClasschar_MultiMap_Option2",
            Value = "cboClasschar_MultiMapOption_2",
            Values  = 
               {
          new CxvMultiMapValue {
            Variable="cboClasschar_var1",
            Value="VELOCITY"
          }        
        }
          }
        }
        }
     );

      public static readonly CxvPropertyDeclaration cboSharpness_var1_Property = CxvPropertyDeclaration.Register(
        "cboSharpness_var1", typeof(MMVscrub_Input_Specif_ViewModel), new CxvVariableProperty {
          DataPath = "@main.Input.SHARPNESS"
        }
     );

      /// <summary>
      /// Uses the same SCUTEN test for both enabled and visible states, so whenever the frame is
      /// hidden it is also disabled, and whenever it shows it is editable.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMFrame8_state_Property = CxvPropertyDeclaration.Register(
        "MMFrame8_state", typeof(MMVscrub_Input_Specif_ViewModel), new CxvGroupBoxProperty {
          IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SCUTEN"},
          IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SCUTEN"}
        }
     );

      public static readonly CxvPropertyDeclaration cboFinesoffset_var1_Property = CxvPropertyDeclaration.Register(
        "cboFinesoffset_var1", typeof(MMVscrub_Input_Specif_ViewModel), new CxvVariableProperty {
          DataPath = "@main.Input.FINES_OFFSET"
        }
     );

      public static readonly CxvPropertyDeclaration cboModel_Multimap_Property = CxvPropertyDeclaration.Register(
        "cboModel_Multimap", typeof(MMVscrub_Input_Specif_ViewModel), new CxvMultiMapProperty {
          Variables =
             {
        new CxvMultiMapVariable {
          Name="cboModel_var1",
          DataPath="@main.Input.MODEL"
        }
      },
          Options =
        {
          new CxvMultiMapOption {
            Display = "Yung",
            DisplayResourceKey = "MMVscrub_Input_Specif_ViewModel_Display_Yung_var",
            Value = "cboModel_MultimapOption_1",
            Values  = 
               {
          new CxvMultiMapValue {
            Variable="cboModel_var1",
            Value="YUNG"
          }        
        }
          },
          new CxvMultiMapOption {
            Display = "Calvert",
            DisplayResourceKey = "MMVscrub_Input_Specif_ViewModel_Display_Calvert_var",
            Value = "cboModel_MultimapOption_2",
            Values  = 
               {
          new CxvMultiMapValue {
            Variable="cboModel_var1",
            Value="CALVERT"
          }        
        }
          }
        }
        }
     );

      public static readonly CxvPropertyDeclaration cboScrubType_MultiMap_Property = CxvPropertyDeclaration.Register(
        "cboScrubType_MultiMap", typeof(MMVscrub_Input_Specif_ViewModel), new CxvMultiMapProperty {
          Variables =
             {
        new CxvMultiMapVariable {
          Name="cboScrubType_var1",
          DataPath="@main.Input.SCRUB_TYPE"
        }
      },
          Options =
        {
          new CxvMultiMapOption {
            Display = "Solids separator",
            DisplayResourceKey = "MMCfFilter_Input_Specif_ViewModel__cboModel_MultiMapOption_1",
            Value = "cboScrubType_MultiMapOption_3",
            Values  = 
               {
          new CxvMultiMapValue {
            Variable="cboScrubType_var1",
            Value="SOLIDS-SEP"
          }        
        }
          },
          new CxvMultiMapOption {
            Display = "Venturi scrubber",
            DisplayResourceKey = "MMVscrub_Input_Specif_ViewModel_cboScrubType_MultiMapOption_1",
            Value = "cboScrubType_MultiMapOption_1",
            Values  = 
               {
          new CxvMultiMapValue {
            Variable="cboScrubType_var1",
            Value="VENTURI"
          }        
        }
          },
          new CxvMultiMapOption {
            Display = "Spray tower",
            DisplayResourceKey = "MMVscrub_Input_Specif_ViewModel_cboScrubType_MultiMapOption_2",
            Value = "cboScrubType_MultiMapOption_2",
            Values  = 
               {
          new CxvMultiMapValue {
            Variable="cboScrubType_var1",
            Value="SPRAY"
          }        
        }
          }
        }
        }
     );

      public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property = CxvPropertyDeclaration.Register(
        "MMOptionGroup1_MultiMap", typeof(MMVscrub_Input_Specif_ViewModel), new CxvMultiMapProperty {
          IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.VENSIM"},
          Variables =
             {
        new CxvMultiMapVariable {
          Name="MMOptionGroup1_var1",
          DataPath="@main.Input.SIMPARA_OPT"
        }
      },
          Options =
        {
          new CxvMultiMapOption {
            Display = "Specify throat geometry",
            DisplayResourceKey = "MMVscrub_Input_Specif_ViewModel_MMOptionGroup1_MultiMapOption_1",
            Value = "MMOptionGroup1_MultiMapOption_1",
            Values  = 
               {
          new CxvMultiMapValue {
            Variable="MMOptionGroup1_var1",
            Value="THRGEO-SEL"
          }        
        }
          },
          new CxvMultiMapOption {
            Display = "Specify gas velocity at throat inlet:",
            DisplayResourceKey = "MMVscrub_Input_Specif_ViewModel_MMOptionGroup1_MultiMapOption_2",
            Value = "MMOptionGroup1_MultiMapOption_2",
            Values  = 
               {
          new CxvMultiMapValue {
            Variable="MMOptionGroup1_var1",
            Value="GASVEL-SEL"
          }        
        }
          }
        }
        }
     );

      public static readonly CxvPropertyDeclaration MMLBTUText1_var1_Property = CxvPropertyDeclaration.Register(
        "MMLBTUText1_var1", typeof(MMVscrub_Input_Specif_ViewModel), new CxvVariableProperty {
          DataPath = "@main.Input.GAS_VEL",
          IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GASVELSEL"}
        }
     );

      /// <summary>
      /// Enabled by the MOCALSEL test, the same test that gates cboMode_Mode. The mode combo and
      /// this frame therefore become editable together.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMFrame9_state_Property = CxvPropertyDeclaration.Register(
        "MMFrame9_state", typeof(MMVscrub_Input_Specif_ViewModel), new CxvGroupBoxProperty {
          IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.MOCALSEL"}
        }
     );

      /// <summary>
      /// Parameter "Type1", holding the display text of the throat shape, such as "Round".
      /// OnUpdateData seeds it from THROAT_SHAPE on the first update. OnSubPropertyDataChanged
      /// watches its Value and writes the matching code back to THROAT_SHAPE.
      /// </summary>
      public static readonly CxvPropertyDeclaration cboThroatShape_var1_Property = CxvPropertyDeclaration.Register(
        "cboThroatShape_var1", typeof(MMVscrub_Input_Specif_ViewModel), new CxvParameterProperty {
          Parameter = "Type1"
        }
     );

      /// <summary>
      /// Picks the throat-shape list by the THRGEOSEL node. When the test equals 1, all four shapes
      /// are offered; when it equals 0, only "Annular gap" and "Rectangular" are offered. Either
      /// way the selection is bound to cboThroatShape_var1.Value.
      /// </summary>
      public static readonly CxvPropertyDeclaration cboThroatShape_AdvCollection_Property = CxvPropertyDeclaration.Register(
        "cboThroatShape_AdvCollection", typeof(MMVscrub_Input_Specif_ViewModel), new CxvPropertySelector {
          Choices =
             {
        new CxvPropertyChoice {
          // Numeric comparison against 1, unlike the text comparisons used by the phase-split
          // lists.
          Conditions =
          {
            new CxvLogicalTest {DataPath = "@main.CC Nodes.THRGEOSEL",Value=1}
          },
          Operator = CxvLogicalOperator.And,
          Property = new CxvAdvCollectionProperty {
            UseItemsCollection = true,
            Items =
            {
              new CxvAdvCollectionItem {Display="Round",DisplayResourceKey="MMVscrub_Input_Specif_ViewModel_Round_Var",
                PromptResourceKey="MMVscrub_Input_Specif_ViewModel_Round_Prompt"},
              
              new CxvAdvCollectionItem {Display="Annular gap",DisplayResourceKey="MMVscrub_Input_Specif_ViewModel_Annulargap_Var",
                PromptResourceKey="MMVscrub_Input_Specif_ViewModel_Annulargap_Prompt"},
              
              new CxvAdvCollectionItem {Display="Square",DisplayResourceKey="MMVscrub_Input_Specif_ViewModel_Square_Var",
                PromptResourceKey="MMVscrub_Input_Specif_ViewModel_Square_Prompt"},
              
              new CxvAdvCollectionItem {Display="Rectangular",DisplayResourceKey="MMVscrub_Input_Specif_ViewModel_Rectangular_Var",
                PromptResourceKey="MMVscrub_Input_Specif_ViewModel_Rectangular_Prompt"}
              
            },
            SelectedItemBinding = "cboThroatShape_var1.Value"
          }
        },

        new CxvPropertyChoice {
          Conditions =
          {
          new CxvLogicalTest {DataPath = "@main.CC Nodes.THRGEOSEL",Value=0}
          },
          Operator = CxvLogicalOperator.And,
          Property = new CxvAdvCollectionProperty {
            UseItemsCollection = true,
            Items =
            {
              new CxvAdvCollectionItem {Display="Annular gap",DisplayResourceKey="MMVscrub_Input_Specif_ViewModel_Annulargap_Var",
                PromptResourceKey="MMVscrub_Input_Specif_ViewModel_Annulargap_Prompt"},
              
              new CxvAdvCollectionItem {Display="Rectangular",DisplayResourceKey="MMVscrub_Input_Specif_ViewModel_Rectangular_Var",
                PromptResourceKey="MMVscrub_Input_Specif_ViewModel_Rectangular_Prompt"}
              
            },
            SelectedItemBinding = "cboThroatShape_var1.Value"
          }
        }
      }
        }
     );

      public static readonly CxvPropertyDeclaration cboThroatShape_MultiMap_Property = CxvPropertyDeclaration.Register(
        "cboThroatShape_MultiMap", typeof(MMVscrub_Input_Specif_ViewModel), new CxvMultiMapProperty {
          Variables =
             {
        new CxvMultiMapVariable {
          Name="cboThroatShape_var1",
          DataPath="@main.Input.THROAT_SHAPE"
        }
      },
          Options =
        {
          new CxvMultiMapOption {
            Display = "Round",
            DisplayResourceKey = "MMVscrub_Input_Specif_ViewModel_Round_Var",
            Value = "cboThroatShape_MultiMap_1",
            Values  = 
               {
          new CxvMultiMapValue {
            Variable="cboThroatShape_var1",
            Value="ROUND"
          }        
        }
          },
          new CxvMultiMapOption {
            Display = "Annular gap",
            DisplayResourceKey = "MMVscrub_Input_Specif_ViewModel_Annulargap_Var",
            Value = "cboThroatShape_MultiMap_2",
            Values  = 
               {
          new CxvMultiMapValue {
            Variable="cboThroatShape_var1",
            Value="ANNULAR"
          }        
        }
          },
          new CxvMultiMapOption {
            Display = "Square",
            DisplayResourceKey = "MMVscrub_Input_Specif_ViewModel_Square_Var",
            Value = "cboThroatShape_MultiMap_3",
            Values  = 
               {
          new CxvMultiMapValue {
            Variable="cboThroatShape_var1",
            Value="SQUARE"
          }        
        }
          },
          new CxvMultiMapOption {
            Display = "Rectangular",
            DisplayResourceKey = "MMVscrub_Input_Specif_ViewModel_Rectangular_Var",
            Value = "cboThroatShape_MultiMap_4",
            Values  = 
               {
          new CxvMultiMapValue {
            Variable="cboThroatShape_var1",
            Value="RECTANGULAR"
          }        
        }
          }
        }
        }
     );

      /// <summary>
      /// Declares the same parameter name "Type1" as cboThroatShape_var1.
      /// </summary>
      public static readonly CxvPropertyDeclaration cboThroatShape1_var1_Property = CxvPropertyDeclaration.Register(
        "cboThroatShape1_var1", typeof(MMVscrub_Input_Specif_ViewModel), new CxvParameterProperty {
          Parameter = "Type1"
        }
     );

      /// <summary>
      /// Same two THRGEOSEL-driven choices and items as cboThroatShape_AdvCollection, and it also
      /// binds its selection to cboThroatShape_var1.Value.
      /// </summary>
      public static readonly CxvPropertyDeclaration cboThroatShape1_AdvCollection_Property = CxvPropertyDeclaration.Register(
        "cboThroatShape1_AdvCollection", typeof(MMVscrub_Input_Specif_ViewModel), new CxvPropertySelector {
          Choices =
             {
        new CxvPropertyChoice {
          Conditions =
          {
            new CxvLogicalTest {DataPath = "@main.CC Nodes.THRGEOSEL",Value=1}
          },
          Operator = CxvLogicalOperator.And,
          Property = new CxvAdvCollectionProperty {
            UseItemsCollection = true,
            Items =
            {
              new CxvAdvCollectionItem {Display="Round",DisplayResourceKey="MMVscrub_Input_Specif_ViewModel_Round_Var",
                PromptResourceKey="MMVscrub_Input_Specif_ViewModel_Round_Prompt"},
              
              new CxvAdvCollectionItem {Display="Annular gap",DisplayResourceKey="MMVscrub_Input_Specif_ViewModel_Annulargap_Var",
                PromptResourceKey="MMVscrub_Input_Specif_ViewModel_Annulargap_Prompt"},
              
              new CxvAdvCollectionItem {Display="Square",DisplayResourceKey="MMVscrub_Input_Specif_ViewModel_Square_Var",
                PromptResourceKey="MMVscrub_Input_Specif_ViewModel_Square_Prompt"},
              
              new CxvAdvCollectionItem {Display="Rectangular",DisplayResourceKey="MMVscrub_Input_Specif_ViewModel_Rectangular_Var",
                PromptResourceKey="MMVscrub_Input_Specif_ViewModel_Rectangular_Prompt"}
              
            },
            SelectedItemBinding = "cboThroatShape_var1.Value"
          }
        },

        new CxvPropertyChoice {
          Conditions =
          {
          new CxvLogicalTest {DataPath = "@main.CC Nodes.THRGEOSEL",Value=0}
          },
          Operator = CxvLogicalOperator.And,
          Property = new CxvAdvCollectionProperty {
            UseItemsCollection = true,
            Items =
            {
              new CxvAdvCollectionItem {Display="Annular gap",DisplayResourceKey="MMVscrub_Input_Specif_ViewModel_Annulargap_Var",
                PromptResourceKey="MMVscrub_Input_Specif_ViewModel_Annulargap_Prompt"},
              
              new CxvAdvCollectionItem {Display="Rectangular",DisplayResourceKey="MMVscrub_Input_Specif_ViewModel_Rectangular_Var",
                PromptResourceKey="MMVscrub_Input_Specif_ViewModel_Rectangular_Prompt"}
              
            },
            SelectedItemBinding = "cboThroatShape_var1.Value"
          }
        }
      }
        }
     );

      /// <summary>
      /// Same variable alias, data path, option identifiers and stored codes as
      /// cboThroatShape_MultiMap.
      /// </summary>
      public static readonly CxvPropertyDeclaration cboThroatShape_MultiMap1_Property = CxvPropertyDeclaration.Register(
        "cboThroatShape_MultiMap1", typeof(MMVscrub_Input_Specif_ViewModel), new CxvMultiMapProperty {
          Variables =
             {
        new CxvMultiMapVariable {
          Name="cboThroatShape_var1",
          DataPath="@main.Input.THROAT_SHAPE"
        }
      },
          Options =
        {
          new CxvMultiMapOption {
            Display = "Round",
            DisplayResourceKey = "MMVscrub_Input_Specif_ViewModel_Round_Var",
            Value = "cboThroatShape_MultiMap_1",
            Values  = 
               {
          new CxvMultiMapValue {
            Variable="cboThroatShape_var1",
            Value="ROUND"
          }        
        }
          },
          new CxvMultiMapOption {
            Display = "Annular gap",
            DisplayResourceKey = "MMVscrub_Input_Specif_ViewModel_Annulargap_Var",
            Value = "cboThroatShape_MultiMap_2",
            Values  = 
               {
          new CxvMultiMapValue {
            Variable="cboThroatShape_var1",
            Value="ANNULAR"
          }        
        }
          },
          new CxvMultiMapOption {
            Display = "Square",
            DisplayResourceKey = "MMVscrub_Input_Specif_ViewModel_Square_Var",
            Value = "cboThroatShape_MultiMap_3",
            Values  = 
               {
          new CxvMultiMapValue {
            Variable="cboThroatShape_var1",
            Value="SQUARE"
          }        
        }
          },
          new CxvMultiMapOption {
            Display = "Rectangular",
            DisplayResourceKey = "MMVscrub_Input_Specif_ViewModel_Rectangular_Var",
            Value = "cboThroatShape_MultiMap_4",
            Values  = 
               {
          new CxvMultiMapValue {
            Variable="cboThroatShape_var1",
            Value="RECTANGULAR"
          }        
        }
          }
        }
        }
     );

      /// <summary>
      /// Outer diameter field for the annular throat, bound to OUT_DIAM. It shares the ANNULSEL
      /// switch with the inner diameter field, so the two always enable together.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMLBTUText2_var1_Property = CxvPropertyDeclaration.Register(
        "MMLBTUText2_var1", typeof(MMVscrub_Input_Specif_ViewModel), new CxvVariableProperty {
          DataPath = "@main.Input.OUT_DIAM",
          IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.ANNULSEL"}
        }
     );

      public static readonly CxvPropertyDeclaration MMLBTUText3_var1_Property = CxvPropertyDeclaration.Register(
        "MMLBTUText3_var1", typeof(MMVscrub_Input_Specif_ViewModel), new CxvVariableProperty {
          DataPath = "@main.Input.IN_DIAM",
          IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.ANNULSEL"}
        }
     );

      /// <summary>
      /// Width is gated by SQRECSEL, while height is gated by RECTASEL. A width can therefore be
      /// editable while height stays disabled.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMLBTUText4_var1_Property = CxvPropertyDeclaration.Register(
        "MMLBTUText4_var1", typeof(MMVscrub_Input_Specif_ViewModel), new CxvVariableProperty {
          DataPath = "@main.Input.WIDTH",
          IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SQRECSEL"}
        }
     );

      public static readonly CxvPropertyDeclaration MMLBTUText5_var1_Property = CxvPropertyDeclaration.Register(
        "MMLBTUText5_var1", typeof(MMVscrub_Input_Specif_ViewModel), new CxvVariableProperty {
          DataPath = "@main.Input.HEIGHT",
          IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.RECTASEL"}
        }
     );

      /// <summary>
      /// The colon is part of the input name as written in the data path and must be kept exactly.
      /// The field is gated by ODAIDSET.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMLBTUText6_var1_Property = CxvPropertyDeclaration.Register(
        "MMLBTUText6_var1", typeof(MMVscrub_Input_Specif_ViewModel), new CxvVariableProperty {
          DataPath = "@main.Input.OD:ID",
          IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.ODAIDSET"}
        }
     );

      /// <summary>
      /// Bound to the input named W:H, with the colon kept as written, and gated by WIDHESET.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMLBTUText7_var1_Property = CxvPropertyDeclaration.Register(
        "MMLBTUText7_var1", typeof(MMVscrub_Input_Specif_ViewModel), new CxvVariableProperty {
          DataPath = "@main.Input.W:H",
          IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.WIDHESET"}
        }
     );

      public static readonly CxvPropertyDeclaration MMLBTUText8_var1_Property = CxvPropertyDeclaration.Register(
        "MMLBTUText8_var1", typeof(MMVscrub_Input_Specif_ViewModel), new CxvVariableProperty {
          DataPath = "@main.Input.REL_GAS_VEL"
        }
     );

      public static readonly CxvPropertyDeclaration MMOptionGroup2_MultiMap_Property = CxvPropertyDeclaration.Register(
        "MMOptionGroup2_MultiMap", typeof(MMVscrub_Input_Specif_ViewModel), new CxvMultiMapProperty {
          Variables =
             {
        new CxvMultiMapVariable {
          Name="MMOptionGroup2_var1",
          DataPath="@main.Input.SAUDIAM_OPT"
        }
      },
          Options =
        {
          new CxvMultiMapOption {
            Display = "Calculate Sauter diameter of droplets",
            DisplayResourceKey = "MMVscrub_Input_Specif_ViewModel_MMOptionGroup2_MultiMapOption_1",
            Value = "MMOptionGroup2_MultiMapOption_1",
            Values  = 
               {
          new CxvMultiMapValue {
            Variable="MMOptionGroup2_var1",
            Value="CALSAUDIAM"
          }        
        }
          },
          new CxvMultiMapOption {
            Display = "Specify Sauter diameter of droplets:",
            DisplayResourceKey = "MMVscrub_Input_Specif_ViewModel_MMOptionGroup2_MultiMapOption_2",
            Value = "MMOptionGroup2_MultiMapOption_2",
            Values  = 
               {
          new CxvMultiMapValue {
            Variable="MMOptionGroup2_var1",
            Value="SPESAUDIAM"
          }        
        }
          }
        }
        }
     );

      public static readonly CxvPropertyDeclaration MMLBTUText9_var1_Property = CxvPropertyDeclaration.Register(
        "MMLBTUText9_var1", typeof(MMVscrub_Input_Specif_ViewModel), new CxvVariableProperty {
          DataPath = "@main.Input.DROP_DIA",
          IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SAUDIASET"}
        }
     );

      /// <summary>
      /// The stored CALC_NOZZLES input is text: checking the box writes "YES" and clearing it
      /// writes "NO". Any code reading that input must compare with those strings, not a boolean.
      /// The box is editable only while the CALNONUMSET test holds.
      /// </summary>
      public static readonly CxvPropertyDeclaration chkCalcNozzles_var1_Property = CxvPropertyDeclaration.Register(
        "chkCalcNozzles_var1", typeof(MMVscrub_Input_Specif_ViewModel), new CxvBooleanProperty {
          DataPath = "@main.Input.CALC_NOZZLES",
          TrueValue = "YES",
          FalseValue = "NO",
          DefaultValue = false,
          IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CALNONUMSET"}
        }
     );

      public static readonly CxvPropertyDeclaration MMLBTUText10_var1_Property = CxvPropertyDeclaration.Register(
        "MMLBTUText10_var1", typeof(MMVscrub_Input_Specif_ViewModel), new CxvVariableProperty {
          DataPath = "@main.Input.DIAM_ORIFICE",
          IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.DIAORISET"}
        }
     );

      public static readonly CxvPropertyDeclaration MMLBTUText11_var1_Property = CxvPropertyDeclaration.Register(
        "MMLBTUText11_var1", typeof(MMVscrub_Input_Specif_ViewModel), new CxvVariableProperty {
          DataPath = "@main.Input.SPRAY_ANGLE",
          IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SPRANGSET"}
        }
     );

      public static readonly CxvPropertyDeclaration MMLBTUText13_var1_Property = CxvPropertyDeclaration.Register(
        "MMLBTUText13_var1", typeof(MMVscrub_Input_Specif_ViewModel), new CxvVariableProperty {
          DataPath = "@main.Input.NUM_NOZZLE",
          IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.NUMNOZSET"}
        }
     );

      public static readonly CxvPropertyDeclaration MMOptionGroup3_MultiMap_Property = CxvPropertyDeclaration.Register(
        "MMOptionGroup3_MultiMap", typeof(MMVscrub_Input_Specif_ViewModel), new CxvMultiMapProperty {
          Variables =
             {
        new CxvMultiMapVariable {
          Name="MMOptionGroup3_var1",
          DataPath="@main.Input.SAUDIAM_OPT"
        }
      },
          Options =
        {
          new CxvMultiMapOption {
            Display = "Calculate Sauter diameter of droplets",
            DisplayResourceKey = "MMVscrub_Input_Specif_ViewModel_MMOptionGroup3_MultiMapOption_1",
            Value = "MMOptionGroup3_MultiMapOption_1",
            Values  = 
               {
          new CxvMultiMapValue {
            Variable="MMOptionGroup3_var1",
            Value="CALSAUDIAM"
          }        
        }
          },
          new CxvMultiMapOption {
            Display = "Specify Sauter diameter of droplets:",
            DisplayResourceKey = "MMVscrub_Input_Specif_ViewModel_MMOptionGroup3_MultiMapOption_2",
            Value = "MMOptionGroup3_MultiMapOption_2",
            Values  = 
               {
          new CxvMultiMapValue {
            Variable="MMOptionGroup3_var1",
            Value="SPESAUDIAM"
          }        
        }
          },
          new CxvMultiMapOption {
            Display = "Specify relative gas velocity:",
            DisplayResourceKey = "MMVscrub_Input_Specif_ViewModel_MMOptionGroup3_MultiMapOption_3",
            Value = "MMOptionGroup3_MultiMapOption_3",
            Values  = 
               {
          new CxvMultiMapValue {
            Variable="MMOptionGroup3_var1",
            Value="SPEREGAVE"
          }        
        }
          }
        }
        }
     );

      public static readonly CxvPropertyDeclaration MMLBTUText19_var1_Property = CxvPropertyDeclaration.Register(
        "MMLBTUText19_var1", typeof(MMVscrub_Input_Specif_ViewModel), new CxvVariableProperty {
          DataPath = "@main.Input.REL_GAS_VEL",
          IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GAREVESET"}
        }
     );

      /// <summary>
      /// Visibility only, driven by the OUTFLADIS node.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMGroupBox_OutletFlash_state_Property = CxvPropertyDeclaration.Register(
        "MMGroupBox_OutletFlash_state", typeof(MMVscrub_Input_Specif_ViewModel), new CxvGroupBoxProperty {
          IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.OUTFLADIS"}
        }
     );

      public static readonly CxvPropertyDeclaration ogrOperation_MultiMap_Property = CxvPropertyDeclaration.Register(
        "ogrOperation_MultiMap", typeof(MMVscrub_Input_Specif_ViewModel), new CxvMultiMapProperty {
          Variables =
             {
        new CxvMultiMapVariable {
          Name="ogrOperation_var1",
          DataPath="@main.Input.OPT_OPERATE"
        }
      },
          Options =
        {
          new CxvMultiMapOption {
            Display = "Duty:",
            DisplayResourceKey = "MMVscrub_Input_Specif_ViewModel_Duty_Var",
            Value = "ogrOperation_MultiMapOption_1",
            Values  = 
               {
          new CxvMultiMapValue {
            Variable="ogrOperation_var1",
            Value="OPT-HEATDU"
          }        
        }
          },
          new CxvMultiMapOption {
            Display = "Temperature:",
            DisplayResourceKey = "MMVscrub_Input_Specif_ViewModel_Temper_Var",
            Value = "ogrOperation_MultiMapOption_2",
            Values  = 
               {
          new CxvMultiMapValue {
            Variable="ogrOperation_var1",
            Value="OPT-TEMP"
          }        
        }
          },
          new CxvMultiMapOption {
            Display = "Temperature change:",
            DisplayResourceKey = "MMVscrub_Input_Specif_ViewModel_Temper_Change_Var",
            Value = "ogrOperation_MultiMapOption_3",
            Values  = 
               {
          new CxvMultiMapValue {
            Variable="ogrOperation_var1",
            Value="OPT-DELT"
          }        
        }
          }
        }
        }
     );

      public static readonly CxvPropertyDeclaration lbtu_Delt_Display_Property = CxvPropertyDeclaration.Register(
        "lbtu_Delt_Display", typeof(MMVscrub_Input_Specif_ViewModel), new CxvVariableProperty {
          DataPath = "@main.Input.DELT",
          IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.DELTSET"}
        }
     );

      public static readonly CxvPropertyDeclaration lbtu_Temp_Display_Property = CxvPropertyDeclaration.Register(
        "lbtu_Temp_Display", typeof(MMVscrub_Input_Specif_ViewModel), new CxvVariableProperty {
          DataPath = "@main.Input.TEMP",
          IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TEMPSET"}
        }
     );

      public static readonly CxvPropertyDeclaration lbtu_Pres_Display_Property = CxvPropertyDeclaration.Register(
        "lbtu_Pres_Display", typeof(MMVscrub_Input_Specif_ViewModel), new CxvVariableProperty {
          DataPath = "@main.Input.PRES"
        }
     );

      public static readonly CxvPropertyDeclaration lbtu_Duty_Display_Property = CxvPropertyDeclaration.Register(
        "lbtu_Duty_Display", typeof(MMVscrub_Input_Specif_ViewModel), new CxvVariableProperty {
          DataPath = "@main.Input.DUTY",
          IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.DUTYSET"}
        }
     );

      public static readonly CxvPropertyDeclaration MMLBUText_FlashTinit_var1_Property = CxvPropertyDeclaration.Register(
        "MMLBUText_FlashTinit_var1", typeof(MMVscrub_Input_Specif_ViewModel), new CxvVariableProperty {
          DataPath = "@main.Input.TINIT",
          IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TEMPSET1"}
        }
     );

      /// <summary>
      /// Lists two variables, NPHASE and PHASE.
      /// </summary>
      public static readonly CxvPropertyDeclaration cboValidPh_MultiMap_Property = CxvPropertyDeclaration.Register(
        "cboValidPh_MultiMap", typeof(MMVscrub_Input_Specif_ViewModel), new CxvMultiMapProperty {
          Variables =
             {
        new CxvMultiMapVariable {
          // Alias matched by the Variable field of each option's value entry below.
          Name="cboValidPh_nphase",
          DataPath="@main.Input.NPHASE"
        },
        new CxvMultiMapVariable {
          Name="cboValidPh_phase",
          DataPath="@main.Input.PHASE"
        }
      },
          Options =
        {
          new CxvMultiMapOption {
            // Besides display text, each option carries a prompt string and its resource key. The
            // stored NPHASE values are the texts "2" and "3", not numbers.
            Display = "Vapor-Liquid",
            DisplayResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid",
            Value = "cboValidPh_MultiMapOption_2",
            Prompt="2 phases (vapor and liquid) are considered in phase equilibrium calculations.",
            PromptResourceKey="MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_in",
            Values  = 
               {
          new CxvMultiMapValue {
            Variable="cboValidPh_nphase",
            Value="2"
          }        
        }
          },
          new CxvMultiMapOption {
            Display = "Vapor-Liquid-Liquid",
            DisplayResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid",
            Value = "cboValidPh_MultiMapOption_3",
            Prompt="3 phases (vapor and two liquid phases) are considered in phase equilibrium calculations.",
            PromptResourceKey="MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_co",
            Values  = 
               {
          new CxvMultiMapValue {
            Variable="cboValidPh_nphase",
            Value="3"
          }        
        }
          }
        }
        }
     );
      #endregion

      #region Property Accessors

      //------------------------------------------------------------------
      // Property Accessors
      //------------------------------------------------------------------
      public object cboMode_Mode
      {
        // Every accessor in this region is read-only and returns whatever GetValue produces for
        // its static declaration, typed as object. Callers cast as needed;
        // OnSubPropertyDataChanged, for example, casts the list selectors to
        // CxvAdvCollectionPropertyData to read SelectedItem.
        get { return GetValue(cboMode_Mode_Property); }
      }

      public object fraSimParam_state
      {
        get { return GetValue(fraSimParam_state_Property); }
      }

      public object fraSimParam1_state
      {
        get { return GetValue(fraSimParam1_state_Property); }
      }

      public object lbtuThroatDiam_ThroatDia
      {
        get { return GetValue(lbtuThroatDiam_ThroatDia_Property); }
      }

      public object lbtuThroatLen_ThroatLen
      {
        get { return GetValue(lbtuThroatLen_ThroatLen_Property); }
      }

      public object fraDesignParam_state
      {
        get { return GetValue(fraDesignParam_state_Property); }
      }

      public object fraDesignParam1_state
      {
        get { return GetValue(fraDesignParam1_state_Property); }
      }

      public object fraDesignParam2_state
      {
        get { return GetValue(fraDesignParam2_state_Property); }
      }

      public object lbtuReqEff_Eff
      {
        get { return GetValue(lbtuReqEff_Eff_Property); }
      }

      public object lbtuVolRatio_VolRatio
      {
        get { return GetValue(lbtuVolRatio_VolRatio_Property); }
      }

      public object lbtuVelRatio_VolRatio
      {
        get { return GetValue(lbtuVelRatio_VolRatio_Property); }
      }

      public object cboSpecOpt_var1
      {
        // Returns the value object for the SpecOpt1 parameter.
        get { return GetValue(cboSpecOpt_var1_Property); }
      }

      public object cboSpecOpt_var2
      {
        get { return GetValue(cboSpecOpt_var2_Property); }
      }

      /// <summary>
      /// Cast to CxvAdvCollectionPropertyData in OnSubPropertyDataChanged so that its SelectedItem
      /// can be compared with resource strings.
      /// </summary>
      public object cboSpecphsep_AdvCollection1
      {
        get { return GetValue(cboSpecphsep_AdvCollection1_Property); }
      }

      /// <summary>
      /// Read alongside the first list in OnSubPropertyDataChanged; the pair of their selected
      /// items decides the PHASEP_OPT code.
      /// </summary>
      public object cboSpecphsep_AdvCollection2
      {
        get { return GetValue(cboSpecphsep_AdvCollection2_Property); }
      }

      public object cboSolidsplit_var1
      {
        get { return GetValue(cboSolidsplit_var1_Property); }
      }

      public object cboFluidsplit_var1
      {
        get { return GetValue(cboFluidsplit_var1_Property); }
      }

      public object cboFluidload_var1
      {
        get { return GetValue(cboFluidload_var1_Property); }
      }

      public object cboSolidLoad_var1
      {
        get { return GetValue(cboSolidLoad_var1_Property); }
      }

      public object cboClasschar_MultiMap
      {
        get { return GetValue(cboClasschar_MultiMap_Property); }
      }

      public object cboSharpness_var1
      {
        get { return GetValue(cboSharpness_var1_Property); }
      }

      public object MMFrame8_state
      {
        get { return GetValue(MMFrame8_state_Property); }
      }

      public object cboFinesoffset_var1
      {
        get { return GetValue(cboFinesoffset_var1_Property); }
      }

      public object cboModel_Multimap
      {
        get { return GetValue(cboModel_Multimap_Property); }
      }

      public object cboScrubType_MultiMap
      {
        get { return GetValue(cboScrubType_MultiMap_Property); }
      }

      public object MMOptionGroup1_MultiMap
      {
        get { return GetValue(MMOptionGroup1_MultiMap_Property); }
      }

      public object MMLBTUText1_var1
      {
        get { return GetValue(MMLBTUText1_var1_Property); }
      }

      public object MMFrame9_state
      {
        get { return GetValue(MMFrame9_state_Property); }
      }

      public object cboThroatShape_var1
      {
        // Returns the value object for the "Type1" parameter.
        get { return GetValue(cboThroatShape_var1_Property); }
      }

      public object cboThroatShape_AdvCollection
      {
        get { return GetValue(cboThroatShape1_AdvCollection_Property); }
      }

      public object cboThroatShape_MultiMap
      {
        get { return GetValue(cboThroatShape_MultiMap_Property); }
      }

      public object cboThroatShape1_var1
      {
        get { return GetValue(cboThroatShape1_var1_Property); }
      }

      public object cboThroatShape1_AdvCollection
      {
        get { return GetValue(cboThroatShape1_AdvCollection_Property); }
      }

      public object cboThroatShape_MultiMap1
      {
        get { return GetValue(cboThroatShape_MultiMap1_Property); }
      }

      public object MMLBTUText2_var1
      {
        get { return GetValue(MMLBTUText2_var1_Property); }
      }

      public object MMLBTUText3_var1
      {
        get { return GetValue(MMLBTUText3_var1_Property); }
      }

      public object MMLBTUText4_var1
      {
        get { return GetValue(MMLBTUText4_var1_Property); }
      }

      public object MMLBTUText5_var1
      {
        get { return GetValue(MMLBTUText5_var1_Property); }
      }

      public object MMLBTUText6_var1
      {
        get { return GetValue(MMLBTUText6_var1_Property); }
      }

      public object MMLBTUText7_var1
      {
        get { return GetValue(MMLBTUText7_var1_Property); }
      }

      public object MMLBTUText8_var1
      {
        get { return GetValue(MMLBTUText8_var1_Property); }
      }

      public object MMOptionGroup2_MultiMap
      {
        get { return GetValue(MMOptionGroup2_MultiMap_Property); }
      }

      public object MMLBTUText9_var1
      {
        get { return GetValue(MMLBTUText9_var1_Property); }
      }

      public object chkCalcNozzles_var1
      {
        get { return GetValue(chkCalcNozzles_var1_Property); }
      }

      public object MMLBTUText10_var1
      {
        get { return GetValue(MMLBTUText10_var1_Property); }
      }

      public object MMLBTUText11_var1
      {
        get { return GetValue(MMLBTUText11_var1_Property); }
      }

      public object MMLBTUText13_var1
      {
        get { return GetValue(MMLBTUText13_var1_Property); }
      }

      public object MMOptionGroup3_MultiMap
      {
        get { return GetValue(MMOptionGroup3_MultiMap_Property); }
      }

      public object MMLBTUText19_var1
      {
        get { return GetValue(MMLBTUText19_var1_Property); }
      }

      public object MMGroupBox_OutletFlash_state
      {
        get { return GetValue(MMGroupBox_OutletFlash_state_Property); }
      }

      public object ogrOperation_MultiMap
      {
        get { return GetValue(ogrOperation_MultiMap_Property); }
      }

      public object lbtu_Delt_Display
      {
        get { return GetValue(lbtu_Delt_Display_Property); }
      }

      public object lbtu_Temp_Display
      {
        get { return GetValue(lbtu_Temp_Display_Property); }
      }

      public object lbtu_Pres_Display
      {
        get { return GetValue(lbtu_Pres_Display_Property); }
      }

      public object lbtu_Duty_Display
      {
        get { return GetValue(lbtu_Duty_Display_Property); }
      }

      public object MMLBUText_FlashTinit_var1
      {
        get { return GetValue(MMLBUText_FlashTinit_var1_Property); }
      }

      public object cboValidPh_MultiMap
      {
        get { return GetValue(cboValidPh_MultiMap_Property); }
      }
      #endregion

      #region Construction

      //-------------------------------
      //   Construction 
      //-------------------------------
      public MMVscrub_Input_Specif_ViewModel()
      {
      }
      #endregion

      /// <summary>
      /// Runs on each data update. Only the first pass seeds view parameters from stored inputs,
      /// and the base update always runs last.
      /// </summary>
      protected override void OnUpdateData()
      {
        // Later updates skip the seeding, so a selection the user has made is not replaced by the
        // stored code on every refresh.
        if (IsInitialUpdate)
        {
          // Reads the stored code as text and picks the display text to put into
          // cboThroatShape_var1.Value. For example, a stored "SQUARE" becomes the parameter text
          // "Square".
          switch (CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.THROAT_SHAPE", "value")))
          {
            case "ROUND":
              ResolveUpdateViewPropertyPath("cboThroatShape_var1.Value", "Round");
              break;
            case "ANNULAR":
              ResolveUpdateViewPropertyPath("cboThroatShape_var1.Value", "Annular gap");
              break;
            case "SQUARE":
              ResolveUpdateViewPropertyPath("cboThroatShape_var1.Value", "Square");
              break;
            case "RECTANGULAR":
              ResolveUpdateViewPropertyPath("cboThroatShape_var1.Value", "Rectangular");
              break;
            // An empty or unrecognized THROAT_SHAPE leaves cboThroatShape_var1 unchanged.
            default:
              break;
          }

          // Seeds the SpecOpt pair once here. After that, reruns come from the PHASEP_OPT watch
          // handler rather than from OnUpdateData.
          UpdateComboboxes();
        }

        // Called on every update, initial or not, after the seeding above.
        base.OnUpdateData();
      }

      #region SpecOpt Combobox

      /// <summary>
      /// The watch handed to the PHASEP_OPT read in UpdateComboboxes. It is null before the first
      /// call and is set back to null whenever that read leaves it empty.
      /// </summary>
      private CxvPropertyWatch varOptDependencies;
      /// <summary>
      /// Backing field for the lazily built handler, so that every subscribe and unsubscribe uses
      /// this one cached delegate instance.
      /// </summary>
      private EventHandler _varOptDependencies_PropertyDependencyChangedHandler;

      /// <summary>
      /// Builds the handler on first use and then returns the same instance each time.
      /// </summary>
      private EventHandler varOptDependencies_PropertyDependencyChangedHandler
      {
        get
        {
          if (_varOptDependencies_PropertyDependencyChangedHandler == null)
          {
            // Reruns UpdateComboboxes when the watch reports a change, unless _needUpdateCombos is
            // false. That flag is false only while OnSubPropertyDataChanged is writing PHASEP_OPT
            // itself, so that write does not bounce back into the combos.
            _varOptDependencies_PropertyDependencyChangedHandler = (object sender, EventArgs args) => { if (_needUpdateCombos) UpdateComboboxes(); };
          }
          return _varOptDependencies_PropertyDependencyChangedHandler;
        }
      }

      /// <summary>
      /// Sets both SpecOpt parameters from the stored PHASEP_OPT and re-arms the watch on it. It
      /// keeps the user's current second choice when it still fits the stored option, and otherwise
      /// falls back to a fixed pair for that option.
      /// </summary>
      private void UpdateComboboxes()
      {
        // Detaches first so that the handler is never attached twice when this method runs again.
        if (varOptDependencies != null) varOptDependencies.PropertyDependencyChanged -= varOptDependencies_PropertyDependencyChangedHandler;
        // Reuses the existing watch after clearing it, or creates one on the first call.
        if (varOptDependencies != null) varOptDependencies.Clear(); else varOptDependencies = new CxvPropertyWatch();

        // Passing the watch to this read is what lets the handler fire later. The watch's
        // emptiness after the read decides whether the handler is reattached at the end.
        string phasep_opt = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.PHASEP_OPT", "value", null, varOptDependencies));
        // Stops OnSubPropertyDataChanged from mapping the two parameter writes below back into
        // PHASEP_OPT. Without it, the first write would be translated while the pair was still
        // half updated.
        _needUpdateVar = false;
        // The current second choice. It is read before any write so that the switch below can keep
        // it when it matches the stored option.
        string var2 = CxsConverter.ValueToString(ResolveParameter("SpecOpt2"));
        switch (phasep_opt)
        {
          // Worked case: with PHASEP_OPT "SPLP" and var2 already "Solid load of vapor outlet",
          // var2 is kept and var1 becomes "Fraction of solids to solid outlet". With any other
          // var2, the pair is flipped, putting the solids fraction in var2 and the solid load in
          // var1.
          case "SPLP":
            switch (var2)
            {
              case "Solid load of vapor outlet":
                // var2 is written before var1 in every branch, so the first list's choice, which
                // is keyed on var2's text, is already settled when var1 is set.
                ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Solid load of vapor outlet");
                ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Fraction of solids to solid outlet");
                break;
              default:
                ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Fraction of solids to solid outlet");
                ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Solid load of vapor outlet");
                break;
            }
            break;
          // Same pattern for "SPLL": var2 is kept only if it is "Vapor load of solid outlet";
          // otherwise var2 gets the solids fraction and var1 the vapor load.
          case "SPLL":
            switch (var2)
            {
              case "Vapor load of solid outlet":
                ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Vapor load of solid outlet");
                ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Fraction of solids to solid outlet");
                break;
              default:
                ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Fraction of solids to solid outlet");
                ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Vapor load of solid outlet");
                break;
            }
            break;
          // For "SPSL", var2 is kept only if it is "Fraction of vapor to vapor outlet"; otherwise
          // var2 gets the solids fraction and var1 the vapor fraction.
          case "SPSL":
            switch (var2)
            {
              case "Fraction of vapor to vapor outlet":
                ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Fraction of vapor to vapor outlet");
                ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Fraction of solids to solid outlet");
                break;
              default:
                ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Fraction of solids to solid outlet");
                ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Fraction of vapor to vapor outlet");
                break;
            }
            break;
          // For "LPSL", a var2 of "Fraction of vapor to vapor outlet" is kept with var1 set to the
          // solid load. Any other var2 swaps them.
          case "LPSL":
            switch (var2)
            {
              case "Fraction of vapor to vapor outlet":
                ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Fraction of vapor to vapor outlet");
                ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Solid load of vapor outlet");
                break;
              default:
                ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Solid load of vapor outlet");
                ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Fraction of vapor to vapor outlet");
                break;
            }
            break;
          // For "LLSL", a var2 of "Fraction of vapor to vapor outlet" is kept with var1 set to the
          // vapor load. Any other var2 swaps them.
          case "LLSL":
            switch (var2)
            {
              case "Fraction of vapor to vapor outlet":
                ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Fraction of vapor to vapor outlet");
                ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Vapor load of solid outlet");
                break;
              default:
                ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Vapor load of solid outlet");
                ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Fraction of vapor to vapor outlet");
                break;
            }
            break;
          // An empty or unrecognized PHASEP_OPT writes neither parameter, so both lists keep
          // whatever text they already hold.
          default:
            break;
        }
        // Re-enables the reverse mapping in OnSubPropertyDataChanged once both parameters are in
        // place.
        _needUpdateVar = true;
        // Reattaches the handler only when the read recorded something to watch. Otherwise the
        // watch is dropped, and the next call creates a new one.
        if (!varOptDependencies.IsEmpty) varOptDependencies.PropertyDependencyChanged += varOptDependencies_PropertyDependencyChangedHandler;
        else varOptDependencies = null;
      }

      /// <summary>
      /// Turns user selections into stored inputs. A throat-shape choice becomes a THROAT_SHAPE
      /// code, and a change to either SpecOpt parameter becomes a PHASEP_OPT code. The base handler
      /// runs last in every case.
      /// </summary>
      protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
      {
        // Fires on changes to the Value sub-property of the "Type1" throat-shape parameter,
        // including the one OnUpdateData makes on the first update.
        if (pd.Name == "cboThroatShape_var1" && subPropertyName == "Value")
        {
          // Takes the currently selected display text from the throat-shape item list.
          string value = (cboThroatShape_AdvCollection as CxvAdvCollectionPropertyData).SelectedItem;

          // Stays null when the selected text matches none of the four resource strings. In that
          // case nothing is written.
          string strValue = null;

          // Compares against the localized resource strings for the four shapes, so the match
          // follows the text the list actually shows. For example, a match on the Annular gap
          // resource gives "ANNULAR".
          if (value == Resources.MMVscrub_Input_Specif_ViewModel_Round_Var)
          {
            strValue = "ROUND";
          }
          else if (value == Resources.MMVscrub_Input_Specif_ViewModel_Annulargap_Var)
          {
            strValue = "ANNULAR";
          }
          else if (value == Resources.MMVscrub_Input_Specif_ViewModel_Square_Var)
          {
            strValue = "SQUARE";
          }
          else if (value == Resources.MMVscrub_Input_Specif_ViewModel_Rectangular_Var)
          {
            strValue = "RECTANGULAR";
          }

          // Skips the write when no shape matched, leaving THROAT_SHAPE as it was.
          if (!string.IsNullOrEmpty(strValue))
          {
            // Writes one of the four codes that OnUpdateData and cboThroatShape_MultiMap also use.
            ExpandDataPathAndSet("@main.Input.THROAT_SHAPE", "value", strValue);
          }
        }

        // Ignored while UpdateComboboxes is writing the pair, because _needUpdateVar is false
        // then. Only changes the user makes reach the mapping below.
        if ((pd.Name == "cboSpecOpt_var1" || pd.Name == "cboSpecOpt_var2") && subPropertyName == "Value" && _needUpdateVar)
        {
          // Both lists are read together because the code depends on the pair, not on whichever
          // parameter changed.
          var comb1 = cboSpecphsep_AdvCollection1 as CxvAdvCollectionPropertyData;
          var comb2 = cboSpecphsep_AdvCollection2 as CxvAdvCollectionPropertyData;
          // Stays null when the two selected texts form none of the five recognized pairs. In that
          // case PHASEP_OPT is not written.
          string phase = null;
          // The ordered pair maps to the same code as its reverse. For example, SP with LP gives
          // "SPLP", and so does LP with SP in the next block.
          if (comb1.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_SP_Var))
          {
            if (comb2.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_LP_Var))
            {
              phase = "SPLP";
            }
            else if (comb2.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_LL_Var))
            {
              phase = "SPLL";
            }
            else if (comb2.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_SL_Var))
            {
              phase = "SPSL";
            }
          }
          // These checks are separate if statements, not else-if, so each one tests comb1's
          // selection independently against its own resource string.
          if (comb1.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_LP_Var))
          {
            if (comb2.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_SP_Var))
            {
              phase = "SPLP";
            }
            else if (comb2.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_SL_Var))
            {
              phase = "LPSL";
            }
          }
          // Vapor load of the solid outlet pairs with the solids fraction for "SPLL" or with the
          // vapor fraction for "LLSL". It has no code when paired with the solid load.
          if (comb1.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_LL_Var))
          {
            if (comb2.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_SP_Var))
            {
              phase = "SPLL";
            }
            else if (comb2.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_SL_Var))
            {
              phase = "LLSL";
            }
          }
          // The vapor fraction in the first list can pair with any of the other three items,
          // giving "SPSL", "LPSL" or "LLSL".
          if (comb1.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_SL_Var))
          {
            if (comb2.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_SP_Var))
            {
              phase = "SPSL";
            }
            else if (comb2.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_LP_Var))
            {
              phase = "LPSL";
            }
            else if (comb2.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_LL_Var))
            {
              phase = "LLSL";
            }
          }
          // Reads the current code so that an unchanged pair causes no write.
          string phasep_opt = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.PHASEP_OPT", "value"));
          // Worked case: with comb1 on the vapor-fraction text and comb2 on the vapor-load text,
          // phase is "LLSL". If PHASEP_OPT already holds "LLSL", nothing is written and the watch
          // stays quiet.
          if (!string.IsNullOrEmpty(phase) && phasep_opt != phase)
          {
            // Silences the watch handler during this write, so UpdateComboboxes does not rerun and
            // reorder the pair the user just picked.
            _needUpdateCombos = false;
            ExpandDataPathAndSet("@main.Input.PHASEP_OPT", "value", phase);
            // Re-arms the handler immediately after the write, so later changes to PHASEP_OPT made
            // elsewhere still refresh the combos.
            _needUpdateCombos = true;
          }
        }

        // Called for every property change, whether or not it was handled above.
        base.OnSubPropertyDataChanged(pd, subPropertyName);
      }

      /// <summary>
      /// False only inside UpdateComboboxes, between the read of PHASEP_OPT and the return. While
      /// false, OnSubPropertyDataChanged skips the SpecOpt-to-PHASEP_OPT mapping.
      /// </summary>
      bool _needUpdateVar = true;
      /// <summary>
      /// False only around the PHASEP_OPT write in OnSubPropertyDataChanged. While false, the watch
      /// handler does not call UpdateComboboxes.
      /// </summary>
      bool _needUpdateCombos = true;
      #endregion
   }
}

/*
 * Declares the view model behind a tab of flash options for one stream of a balance. Each public
 * read-only property returns the value that the base class holds under a static declaration. The
 * static constructor registers each declaration with a descriptor that binds it to a node under
 * "@main.Input" or sets when it is enabled. A stream picker selects through the "choice" parameter
 * held by mnbStreamName_target, and three group boxes plus the flash-spec combo are enabled only
 * while that parameter is not empty. Two combo boxes use multi-map tables to turn one displayed
 * option into one or more input values.
 */
using System.Windows;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Balance
{
   /// <summary>
   /// Provides data for the Balance Flash Options form.
   /// </summary>
   public class MMBalanc_Advanc_Stream_ViewModel : MMTabPageViewModel
   {
      /// <summary>
      /// Identifies the fraFlashOptions_state dependency property.
      /// </summary>
      public static readonly CxvPropertyDeclaration fraFlashOptions_state_Property;

      /// <summary>
      /// Identifies the spnMaxit_var1 dependency property.
      /// </summary>
      public static readonly CxvPropertyDeclaration spnMaxit_var1_Property;

      /// <summary>
      /// Identifies the lbtuTol_var1 dependency property.
      /// </summary>
      public static readonly CxvPropertyDeclaration lbtuTol_var1_Property;

      /// <summary>
      /// Identifies the fraEstimates_state dependency property.
      /// </summary>
      public static readonly CxvPropertyDeclaration fraEstimates_state_Property;

      /// <summary>
      /// Identifies the lbtuPest_var1 dependency property.
      /// </summary>
      public static readonly CxvPropertyDeclaration lbtuPest_var1_Property;

      /// <summary>
      /// Identifies the lbtuTest_var1 dependency property.
      /// </summary>
      public static readonly CxvPropertyDeclaration lbtuTest_var1_Property;

      /// <summary>
      /// Identifies the mnbStreamName_target dependency property.
      /// </summary>
      public static readonly CxvPropertyDeclaration mnbStreamName_target_Property;

      /// <summary>
      /// Identifies the mnbStreamName_display dependency property.
      /// </summary>
      public static readonly CxvPropertyDeclaration mnbStreamName_display_Property;

      /// <summary>
      /// Identifies the cboKode_MultiMap dependency property.
      /// </summary>
      public static readonly CxvPropertyDeclaration cboKode_MultiMap_Property;

      /// <summary>
      /// Identifies the fraFlashSpec_state dependency property.
      /// </summary>
      public static readonly CxvPropertyDeclaration fraFlashSpec_state_Property;

      /// <summary>
      /// Identifies the fraValidPhases_state dependency property.
      /// </summary>
      public static readonly CxvPropertyDeclaration fraValidPhases_state_Property;

      /// <summary>
      /// Identifies the cboValidPh_MultiMap dependency property.
      /// </summary>
      public static readonly CxvPropertyDeclaration cboValidPh_MultiMap_Property;

      /// <summary>
      /// Identifies the lbtuVfrac_var1 dependency property.
      /// </summary>
      public static readonly CxvPropertyDeclaration lbtuVfrac_var1_Property;

      /// <summary>
      /// Identifies the lbtuPres_var1 dependency property.
      /// </summary>
      public static readonly CxvPropertyDeclaration lbtuPres_var1_Property;

      /// <summary>
      /// Identifies the lbtuTemp_var1 dependency property.
      /// </summary>
      public static readonly CxvPropertyDeclaration lbtuTemp_var1_Property;

      /// <summary>
      /// Gets the fraFlashOptions_state dependency property.
      /// </summary>
      public object fraFlashOptions_state
      {
         // Reads the value stored under fraFlashOptions_state_Property through the base class's
         // GetValue. The static constructor runs before any instance is created, so the field is
         // already assigned here. Its descriptor is a group box that is enabled only while the
         // "choice" parameter is not empty.
         get { return this.GetValue(MMBalanc_Advanc_Stream_ViewModel.fraFlashOptions_state_Property); }
      }

      /// <summary>
      /// Gets the spnMaxit_var1 dependency property.
      /// </summary>
      public object spnMaxit_var1
      {
         // Bound to "@main.Input.FS_MAXIT.@choice". It is enabled by a test on "@main.CC
         // Nodes.KOD.@choice", the same test that gates lbtuTol_var1 and fraValidPhases_state, so
         // a change to that node switches all three together.
         get { return this.GetValue(MMBalanc_Advanc_Stream_ViewModel.spnMaxit_var1_Property); }
      }

      /// <summary>
      /// Gets the lbtuTol_var1 dependency property.
      /// </summary>
      public object lbtuTol_var1
      {
         // Bound to "@main.Input.FS_TOL.@choice" and gated by the same KOD node test as
         // spnMaxit_var1.
         get { return this.GetValue(MMBalanc_Advanc_Stream_ViewModel.lbtuTol_var1_Property); }
      }

      /// <summary>
      /// Gets the fraEstimates_state dependency property.
      /// </summary>
      public object fraEstimates_state
      {
         // A group box descriptor with the same non-empty "choice" rule as fraFlashOptions_state
         // and fraFlashSpec_state, so all three enable and disable together when the stream
         // selection changes.
         get { return this.GetValue(MMBalanc_Advanc_Stream_ViewModel.fraEstimates_state_Property); }
      }

      /// <summary>
      /// Gets the lbtuPest_var1 dependency property.
      /// </summary>
      public object lbtuPest_var1
      {
         // Bound to "@main.Input.P_EST.@choice". It is gated by its own "@main.CC
         // Nodes.PEST.@choice" test, so it can be enabled while lbtuTest_var1 is not.
         get { return this.GetValue(MMBalanc_Advanc_Stream_ViewModel.lbtuPest_var1_Property); }
      }

      /// <summary>
      /// Gets the lbtuTest_var1 dependency property.
      /// </summary>
      public object lbtuTest_var1
      {
         // Bound to "@main.Input.T_EST.@choice" and gated by the separate "@main.CC
         // Nodes.TEST.@choice" test.
         get { return this.GetValue(MMBalanc_Advanc_Stream_ViewModel.lbtuTest_var1_Property); }
      }

      /// <summary>
      /// Gets the mnbStreamName_target dependency property.
      /// </summary>
      public object mnbStreamName_target
      {
         // Holds the "choice" parameter. The stream picker's SelectedItemBinding points here as
         // "mnbStreamName_target.Value", and the IsNotEmpty tests on the group boxes and on
         // cboKode_MultiMap read the same parameter name.
         get { return this.GetValue(MMBalanc_Advanc_Stream_ViewModel.mnbStreamName_target_Property); }
      }

      /// <summary>
      /// Gets the mnbStreamName_display dependency property.
      /// </summary>
      public object mnbStreamName_display
      {
         // A collection descriptor rooted at "@main.Input.NPHASE". It writes its selection back
         // through mnbStreamName_target, shows the "Stream:" prompt when a new entry is created,
         // and lists "FLSP" as a complete path and "ENTFLASH" as an entered path.
         get { return this.GetValue(MMBalanc_Advanc_Stream_ViewModel.mnbStreamName_display_Property); }
      }

      /// <summary>
      /// Gets the cboKode_MultiMap dependency property.
      /// </summary>
      public object cboKode_MultiMap
      {
         // A multi-map with six options that all write a single variable, cboKode_var1, which is
         // stored at "@main.Input.KODE.@choice".
         get { return this.GetValue(MMBalanc_Advanc_Stream_ViewModel.cboKode_MultiMap_Property); }
      }

      /// <summary>
      /// Gets the fraFlashSpec_state dependency property.
      /// </summary>
      public object fraFlashSpec_state
      {
         // Group box gated by the non-empty "choice" parameter, like the other two group boxes
         // that use that rule.
         get { return this.GetValue(MMBalanc_Advanc_Stream_ViewModel.fraFlashSpec_state_Property); }
      }

      /// <summary>
      /// Gets the fraValidPhases_state dependency property.
      /// </summary>
      public object fraValidPhases_state
      {
         // Unlike the other three group boxes, this one is not gated by the "choice" parameter. It
         // uses the "@main.CC Nodes.KOD.@choice" test shared with the iteration and tolerance
         // fields.
         get { return this.GetValue(MMBalanc_Advanc_Stream_ViewModel.fraValidPhases_state_Property); }
      }

      /// <summary>
      /// Gets the cboValidPh_MultiMap dependency property.
      /// </summary>
      public object cboValidPh_MultiMap
      {
         // A multi-map with nine options over three variables. Its descriptor sets no
         // IsEnabledCondition, unlike cboKode_MultiMap.
         get { return this.GetValue(MMBalanc_Advanc_Stream_ViewModel.cboValidPh_MultiMap_Property); }
      }

      /// <summary>
      /// Gets the lbtuVfrac_var1 dependency property.
      /// </summary>
      public object lbtuVfrac_var1
      {
         // Bound to "@main.Input.VFRAC.@choice" and gated by "@main.CC Nodes.VAPFR.@choice".
         get { return this.GetValue(MMBalanc_Advanc_Stream_ViewModel.lbtuVfrac_var1_Property); }
      }

      /// <summary>
      /// Gets the lbtuPres_var1 dependency property.
      /// </summary>
      public object lbtuPres_var1
      {
         // Bound to "@main.Input.PRES.@choice" and gated by "@main.CC Nodes.PRESS.@choice".
         get { return this.GetValue(MMBalanc_Advanc_Stream_ViewModel.lbtuPres_var1_Property); }
      }

      /// <summary>
      /// Gets the lbtuTemp_var1 dependency property.
      /// </summary>
      public object lbtuTemp_var1
      {
         // Bound to "@main.Input.TEMP.@choice" and gated by "@main.CC Nodes.TEMPR.@choice".
         get { return this.GetValue(MMBalanc_Advanc_Stream_ViewModel.lbtuTemp_var1_Property); }
      }

      /// <summary>
      /// Assigns each static readonly declaration field exactly once, which a static constructor
      /// can do and instance code cannot. In every call the name string passed to Register equals
      /// the matching public property's name, and the owner type is this class. Every descriptor
      /// object is created fresh for its own declaration. The descriptor kinds used are group box,
      /// variable, parameter, collection and multi-map. mnbStreamName_target is registered just
      /// before the collection that binds to it.
      /// </summary>
      static MMBalanc_Advanc_Stream_ViewModel()
      {
         // Register the fraFlashOptions_state property.
         MMBalanc_Advanc_Stream_ViewModel.fraFlashOptions_state_Property =
            CxvPropertyDeclaration.Register(
               "fraFlashOptions_state",
               typeof(MMBalanc_Advanc_Stream_ViewModel),
               new CxvGroupBoxProperty(){
                  IsEnabledCondition = new CxvLogicalTest(){
                     Parameter = "choice",
                     Operator = CxvLogicalOperator.IsNotEmpty
                  }
               });

         // Register the spnMaxit_var1 property.
         MMBalanc_Advanc_Stream_ViewModel.spnMaxit_var1_Property =
            CxvPropertyDeclaration.Register(
               "spnMaxit_var1",
               typeof(MMBalanc_Advanc_Stream_ViewModel),
               new CxvVariableProperty(){
                  DataPath = "@main.Input.FS_MAXIT.@choice",
                  IsEnabledCondition = new CxvLogicalTest(){
                     DataPath = "@main.CC Nodes.KOD.@choice"
                  }
               });

         // Register the lbtuTol_var1 property.
         MMBalanc_Advanc_Stream_ViewModel.lbtuTol_var1_Property =
            CxvPropertyDeclaration.Register(
               "lbtuTol_var1",
               typeof(MMBalanc_Advanc_Stream_ViewModel),
               new CxvVariableProperty(){
                  DataPath = "@main.Input.FS_TOL.@choice",
                  IsEnabledCondition = new CxvLogicalTest(){
                     DataPath = "@main.CC Nodes.KOD.@choice"
                  }
               });

         // Register the fraEstimates_state property.
         MMBalanc_Advanc_Stream_ViewModel.fraEstimates_state_Property =
            CxvPropertyDeclaration.Register(
               "fraEstimates_state",
               typeof(MMBalanc_Advanc_Stream_ViewModel),
               new CxvGroupBoxProperty(){
                  IsEnabledCondition = new CxvLogicalTest(){
                     Parameter = "choice",
                     Operator = CxvLogicalOperator.IsNotEmpty
                  }
               });

         // Register the lbtuPest_var1 property.
         MMBalanc_Advanc_Stream_ViewModel.lbtuPest_var1_Property =
            CxvPropertyDeclaration.Register(
               "lbtuPest_var1",
               typeof(MMBalanc_Advanc_Stream_ViewModel),
               new CxvVariableProperty(){
                  DataPath = "@main.Input.P_EST.@choice",
                  IsEnabledCondition = new CxvLogicalTest(){
                     DataPath = "@main.CC Nodes.PEST.@choice"
                  }
               });

         // Register the lbtuTest_var1 property.
         MMBalanc_Advanc_Stream_ViewModel.lbtuTest_var1_Property =
            CxvPropertyDeclaration.Register(
               "lbtuTest_var1",
               typeof(MMBalanc_Advanc_Stream_ViewModel),
               new CxvVariableProperty(){
                  DataPath = "@main.Input.T_EST.@choice",
                  IsEnabledCondition = new CxvLogicalTest(){
                     DataPath = "@main.CC Nodes.TEST.@choice"
                  }
               });

         // Register the mnbStreamName_target property.
         MMBalanc_Advanc_Stream_ViewModel.mnbStreamName_target_Property =
            CxvPropertyDeclaration.Register(
               "mnbStreamName_target",
               typeof(MMBalanc_Advanc_Stream_ViewModel),
               new CxvParameterProperty(){
                  Parameter = "choice"
               });

         // Register the mnbStreamName_display property.
         MMBalanc_Advanc_Stream_ViewModel.mnbStreamName_display_Property =
            CxvPropertyDeclaration.Register(
               "mnbStreamName_display",
               typeof(MMBalanc_Advanc_Stream_ViewModel),
               new CxvAdvCollectionProperty(){
                  DataPath = "@main.Input.NPHASE",
                  SelectedItemBinding = "mnbStreamName_target.Value",
                  CreateNewPrompt = "Stream:",
                  CreateNewPromptResourceKey = "MMBalanc_Advanc_Stream_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_",
                  CompletePaths = { "FLSP" },
                  EnteredPaths = { "ENTFLASH" }
               });

         // Register the cboKode_MultiMap property.
         MMBalanc_Advanc_Stream_ViewModel.cboKode_MultiMap_Property =
            CxvPropertyDeclaration.Register(
               "cboKode_MultiMap",
               typeof(MMBalanc_Advanc_Stream_ViewModel),
               new CxvMultiMapProperty(){
                  Variables = { new CxvMultiMapVariable(){
                     // The name "cboKode_var1" is the key that each option's Values entry refers
                     // to. Renaming it means changing all six Variable strings below to match.
                     Name = "cboKode_var1",
                     DataPath = "@main.Input.KODE.@choice"
                  }},
                  Options = { new CxvMultiMapOption(){
                     // The Display text is shown in the combo, and DisplayResourceKey names its
                     // localized form. Value identifies the option. Choosing this option writes
                     // "TP" into "@main.Input.KODE.@choice" through cboKode_var1.
                     Display = "Temperature & pressure",
                     DisplayResourceKey = "MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Display_Temperature___pressure",
                     Value = "cboKode_MultiMapOption_1",
                     Values = { new CxvMultiMapValue(){
                        // Must match the variable name declared above, or this value refers to no
                        // declared variable.
                        Variable = "cboKode_var1",
                        Value = "TP"
                     }}
                  },new CxvMultiMapOption(){
                     Display = "Temperature & vapor fraction",
                     DisplayResourceKey = "MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Display_Temperature___vapor_fraction",
                     Value = "cboKode_MultiMapOption_2",
                     Values = { new CxvMultiMapValue(){
                        // Choosing "Temperature & vapor fraction" writes "TV" into the KODE node.
                        Variable = "cboKode_var1",
                        Value = "TV"
                     }}
                  },new CxvMultiMapOption(){
                     Display = "Temperature & enthalpy",
                     DisplayResourceKey = "MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Display_Temperature___enthalpy",
                     Value = "cboKode_MultiMapOption_3",
                     Values = { new CxvMultiMapValue(){
                        // Choosing "Temperature & enthalpy" writes "TH" into the KODE node.
                        Variable = "cboKode_var1",
                        Value = "TH"
                     }}
                  },new CxvMultiMapOption(){
                     Display = "Pressure & vapor fraction",
                     DisplayResourceKey = "MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Display_Pressure___vapor_fraction",
                     Value = "cboKode_MultiMapOption_4",
                     Values = { new CxvMultiMapValue(){
                        // Choosing "Pressure & vapor fraction" writes "PV" into the KODE node.
                        Variable = "cboKode_var1",
                        Value = "PV"
                     }}
                  },new CxvMultiMapOption(){
                     Display = "Pressure & enthalpy",
                     DisplayResourceKey = "MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Display_Pressure___enthalpy",
                     Value = "cboKode_MultiMapOption_5",
                     Values = { new CxvMultiMapValue(){
                        // Choosing "Pressure & enthalpy" writes "PH" into the KODE node.
                        Variable = "cboKode_var1",
                        Value = "PH"
                     }}
                  },new CxvMultiMapOption(){
                     Display = "Do not flash stream",
                     DisplayResourceKey = "MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Display_Do_not_flash_stream",
                     Value = "cboKode_MultiMapOption_6",
                     Values = { new CxvMultiMapValue(){
                        // The sixth option writes "NOFLASH". The IsEnabledCondition that follows
                        // gates the whole combo on a non-empty "choice" parameter, the same rule
                        // used by the group boxes.
                        Variable = "cboKode_var1",
                        Value = "NOFLASH"
                     }}
                  }},
                  IsEnabledCondition = new CxvLogicalTest(){
                     Parameter = "choice",
                     Operator = CxvLogicalOperator.IsNotEmpty
                  }
               });

         // Register the fraFlashSpec_state property.
         MMBalanc_Advanc_Stream_ViewModel.fraFlashSpec_state_Property =
            CxvPropertyDeclaration.Register(
               "fraFlashSpec_state",
               typeof(MMBalanc_Advanc_Stream_ViewModel),
               new CxvGroupBoxProperty(){
                  IsEnabledCondition = new CxvLogicalTest(){
                     Parameter = "choice",
                     Operator = CxvLogicalOperator.IsNotEmpty
                  }
               });

         // Register the fraValidPhases_state property.
         MMBalanc_Advanc_Stream_ViewModel.fraValidPhases_state_Property =
            CxvPropertyDeclaration.Register(
               "fraValidPhases_state",
               typeof(MMBalanc_Advanc_Stream_ViewModel),
               new CxvGroupBoxProperty(){
                  IsEnabledCondition = new CxvLogicalTest(){
                     DataPath = "@main.CC Nodes.KOD.@choice"
                  }
               });

         // Register the cboValidPh_MultiMap property.
         MMBalanc_Advanc_Stream_ViewModel.cboValidPh_MultiMap_Property =
            CxvPropertyDeclaration.Register(
               "cboValidPh_MultiMap",
               typeof(MMBalanc_Advanc_Stream_ViewModel),
               new CxvMultiMapProperty(){
                  Variables = { new CxvMultiMapVariable(){
                     // Three variables read three different input nodes: NPHASE, PHASE and
                     // FREE_WATER. Each option below lists a value entry for all three, so one
                     // selection sets the three nodes together.
                     Name = "cboValidPh_nphase",
                     DataPath = "@main.Input.NPHASE.@choice"
                  },new CxvMultiMapVariable(){
                     Name = "cboValidPh_phase",
                     DataPath = "@main.Input.PHASE.@choice"
                  },new CxvMultiMapVariable(){
                     Name = "cboValidPh_freewater",
                     DataPath = "@main.Input.FREE_WATER.@choice"
                  }},
                  Options = { new CxvMultiMapOption(){
                     // The first option writes nphase "1", phase "V" and freewater "NO". The
                     // Prompt text, with its resource key, is shown as the option's description.
                     Display = "Vapor-Only",
                     DisplayResourceKey = "MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_Only",
                     Value = "cboValidPh_MultiMapOption_1",
                     Prompt = "Only a vapor phase exists.",
                     PromptResourceKey = "MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_",
                     Values = { new CxvMultiMapValue(){
                        // The trio ("1", "V", "NO") separates this option from Liquid-Only and
                        // Solid-Only only through the phase value.
                        Variable = "cboValidPh_nphase",
                        Value = "1"
                     },new CxvMultiMapValue(){
                        Variable = "cboValidPh_phase",
                        Value = "V"
                     },new CxvMultiMapValue(){
                        Variable = "cboValidPh_freewater",
                        Value = "NO"
                     }}
                  },new CxvMultiMapOption(){
                     Display = "Liquid-Only",
                     DisplayResourceKey = "MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Display_Liquid_Only",
                     Value = "cboValidPh_MultiMapOption_2",
                     Prompt = "Only a single liquid phase exists.",
                     PromptResourceKey = "MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_",
                     Values = { new CxvMultiMapValue(){
                        // Writes ("1", "L", "NO"). Liquid-FreeWater and Liquid-DirtyWater share
                        // nphase "1" and phase "L", and differ from this option only in freewater
                        // ("YES" and "DIRTY").
                        Variable = "cboValidPh_nphase",
                        Value = "1"
                     },new CxvMultiMapValue(){
                        Variable = "cboValidPh_phase",
                        Value = "L"
                     },new CxvMultiMapValue(){
                        Variable = "cboValidPh_freewater",
                        Value = "NO"
                     }}
                  },new CxvMultiMapOption(){
                     Display = "Solid-Only",
                     DisplayResourceKey = "MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Display_Solid_Only",
                     Value = "cboValidPh_MultiMapOption_3",
                     Prompt = "Only pure salts (electrolytes) or solids exist.",
                     PromptResourceKey = "MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__or_solids_",
                     Values = { new CxvMultiMapValue(){
                        // Writes ("1", "S", "NO"). This is the only option whose phase value is
                        // "S".
                        Variable = "cboValidPh_nphase",
                        Value = "1"
                     },new CxvMultiMapValue(){
                        Variable = "cboValidPh_phase",
                        Value = "S"
                     },new CxvMultiMapValue(){
                        Variable = "cboValidPh_freewater",
                        Value = "NO"
                     }}
                  },new CxvMultiMapOption(){
                     Display = "Vapor-Liquid",
                     DisplayResourceKey = "MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid",
                     Value = "cboValidPh_MultiMapOption_4",
                     Prompt = "2 phases (vapor and liquid) are considered in phase equilibrium calculations.",
                     PromptResourceKey = "MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considere",
                     Values = { new CxvMultiMapValue(){
                        // Writes nphase "2" and freewater "NO". The cboValidPh_phase entry that
                        // follows has no Value. The same pattern appears in Vapor-Liquid-FreeWater
                        // and Vapor-Liquid-DirtyWater, which differ from this option only in
                        // freewater.
                        Variable = "cboValidPh_nphase",
                        Value = "2"
                     },new CxvMultiMapValue(){
                        Variable = "cboValidPh_phase"
                     },new CxvMultiMapValue(){
                        Variable = "cboValidPh_freewater",
                        Value = "NO"
                     }}
                  },new CxvMultiMapOption(){
                     Display = "Vapor-Liquid-Liquid",
                     DisplayResourceKey = "MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid",
                     Value = "cboValidPh_MultiMapOption_5",
                     Prompt = "3 phases (vapor and two liquid phases) are considered in phase equilibrium calculations.",
                     PromptResourceKey = "MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__ar",
                     Values = { new CxvMultiMapValue(){
                        // This is the only option with nphase "3". Like the other multi-phase
                        // options, it gives no Value for cboValidPh_phase, and its freewater is
                        // "NO".
                        Variable = "cboValidPh_nphase",
                        Value = "3"
                     },new CxvMultiMapValue(){
                        Variable = "cboValidPh_phase"
                     },new CxvMultiMapValue(){
                        Variable = "cboValidPh_freewater",
                        Value = "NO"
                     }}
                  },new CxvMultiMapOption(){
                     Display = "Liquid-FreeWater",
                     DisplayResourceKey = "MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater",
                     Value = "cboValidPh_MultiMapOption_6",
                     Prompt = "2 liquid phases (organic and pure water) are considered in phase equilibrium calculations.",
                     PromptResourceKey = "MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__",
                     Values = { new CxvMultiMapValue(){
                        // Writes ("1", "L", "YES"), which is the Liquid-Only combination with
                        // freewater changed to "YES".
                        Variable = "cboValidPh_nphase",
                        Value = "1"
                     },new CxvMultiMapValue(){
                        Variable = "cboValidPh_phase",
                        Value = "L"
                     },new CxvMultiMapValue(){
                        Variable = "cboValidPh_freewater",
                        Value = "YES"
                     }}
                  },new CxvMultiMapOption(){
                     Display = "Vapor-Liquid-FreeWater",
                     DisplayResourceKey = "MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater",
                     Value = "cboValidPh_MultiMapOption_7",
                     Prompt = "3 liquid phases (vapor, organic and pure water) are considered in phase equilibrium calculations.",
                     PromptResourceKey = "MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Prompt_3_liquid_phases__vapor__organic_and_pure_",
                     Values = { new CxvMultiMapValue(){
                        // Writes nphase "2" and freewater "YES", with no Value for the phase
                        // variable.
                        Variable = "cboValidPh_nphase",
                        Value = "2"
                     },new CxvMultiMapValue(){
                        Variable = "cboValidPh_phase"
                     },new CxvMultiMapValue(){
                        Variable = "cboValidPh_freewater",
                        Value = "YES"
                     }}
                  },new CxvMultiMapOption(){
                     Display = "Liquid-DirtyWater",
                     DisplayResourceKey = "MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater",
                     Value = "cboValidPh_MultiMapOption_8",
                     Prompt = "2 liquid phases (organic and dirty water) are considered in phase equilibrium calculations.",
                     PromptResourceKey = "MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water_",
                     Values = { new CxvMultiMapValue(){
                        // Writes ("1", "L", "DIRTY"). This option is separated from Liquid-Only
                        // and Liquid-FreeWater only by its freewater value.
                        Variable = "cboValidPh_nphase",
                        Value = "1"
                     },new CxvMultiMapValue(){
                        Variable = "cboValidPh_phase",
                        Value = "L"
                     },new CxvMultiMapValue(){
                        Variable = "cboValidPh_freewater",
                        Value = "DIRTY"
                     }}
                  },new CxvMultiMapOption(){
                     Display = "Vapor-Liquid-DirtyWater",
                     DisplayResourceKey = "MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater",
                     Value = "cboValidPh_MultiMapOption_9",
                     Prompt = "3 liquid phases (vapor, organic and dirty water) are considered in phase equilibrium calculations.",
                     PromptResourceKey = "MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Prompt_3_liquid_phases__vapor__organic_and_dirty",
                     Values = { new CxvMultiMapValue(){
                        // The last option writes nphase "2" and freewater "DIRTY", with no Value
                        // for phase. Checked across all nine options, each has a distinct
                        // combination of values, so no two options write the same three values.
                        Variable = "cboValidPh_nphase",
                        Value = "2"
                     },new CxvMultiMapValue(){
                        Variable = "cboValidPh_phase"
                     },new CxvMultiMapValue(){
                        Variable = "cboValidPh_freewater",
                        Value = "DIRTY"
                     }}
                  }}
               });

         // Register the lbtuVfrac_var1 property.
         MMBalanc_Advanc_Stream_ViewModel.lbtuVfrac_var1_Property =
            CxvPropertyDeclaration.Register(
               "lbtuVfrac_var1",
               typeof(MMBalanc_Advanc_Stream_ViewModel),
               new CxvVariableProperty(){
                  DataPath = "@main.Input.VFRAC.@choice",
                  IsEnabledCondition = new CxvLogicalTest(){
                     DataPath = "@main.CC Nodes.VAPFR.@choice"
                  }
               });

         // Register the lbtuPres_var1 property.
         MMBalanc_Advanc_Stream_ViewModel.lbtuPres_var1_Property =
            CxvPropertyDeclaration.Register(
               "lbtuPres_var1",
               typeof(MMBalanc_Advanc_Stream_ViewModel),
               new CxvVariableProperty(){
                  DataPath = "@main.Input.PRES.@choice",
                  IsEnabledCondition = new CxvLogicalTest(){
                     DataPath = "@main.CC Nodes.PRESS.@choice"
                  }
               });

         // Register the lbtuTemp_var1 property.
         MMBalanc_Advanc_Stream_ViewModel.lbtuTemp_var1_Property =
            CxvPropertyDeclaration.Register(
               "lbtuTemp_var1",
               typeof(MMBalanc_Advanc_Stream_ViewModel),
               new CxvVariableProperty(){
                  DataPath = "@main.Input.TEMP.@choice",
                  IsEnabledCondition = new CxvLogicalTest(){
                     DataPath = "@main.CC Nodes.TEMPR.@choice"
                  }
               });
      }
   }
}

/*
 * Declares the view model for a correlation tab with three choice lists and four plain inputs,
 * each bound to a variable under @main.Input. Each choice list is a multi-map declaration: it
 * names its variable once, then gives every option a list of variable and value pairs, so each
 * option corresponds to a string, YES or NO, for that input. The plain inputs are single-path
 * variable declarations with no option mapping. All declarations are static and registered once
 * against this type, and each property reads its declaration back through GetValue.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipeline
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    public class MMPipeline_Conver_Correl_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Two options map onto the single variable declared below; each option's Values list gives
        /// the value that this variable takes for that option.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboOrkden_Key_MultiMap_Property = CxvPropertyDeclaration.Register(
          "cboOrkden_Key_MultiMap",
          typeof(MMPipeline_Conver_Correl_ViewModel),
          new CxvMultiMapProperty
          {
              Variables =
              {
                  new CxvMultiMapVariable
                  {
                      // This Name is a key, not a path: each CxvMultiMapValue refers to it through
                      // its Variable string, so renaming it means changing both option entries as
                      // well.
                      Name = "cboOrkden_Key_ORKDEN_KEY",
                      DataPath = "@main.Input.ORKDEN_KEY",
                  },
              },
              Options =
              {
                  new CxvMultiMapOption
                  {
                      // Display is the shown text and pairs with a resource key; Value is the
                      // identifier that tells this option apart from the other one in this list.
                      Display = "Actual gas density",
                      DisplayResourceKey = "MMPipeline_Conver_Correl_ViewModel__CxvMultiMapOption_Display_Actual_gas_density",
                      Value = "cboOrkden_Key_MultiMapOption_1",
                      Values =
                      {
                          new CxvMultiMapValue
                          {
                              // Actual gas density corresponds to ORKDEN_KEY = "NO".
                              Variable = "cboOrkden_Key_ORKDEN_KEY",
                              Value = "NO",
                          }
                      }
                  },
                  new CxvMultiMapOption
                  {
                      Display = "Modified gas density",
                      DisplayResourceKey = "MMPipeline_Conver_Correl_ViewModel__CxvMultiMapOption_Display_Modified_gas_density",
                      Value = "cboOrkden_Key_MultiMapOption_2",
                      Values =
                      {
                          new CxvMultiMapValue
                          {
                              // Example: choosing Modified gas density maps to
                              // @main.Input.ORKDEN_KEY = "YES".
                              Variable = "cboOrkden_Key_ORKDEN_KEY",
                              Value = "YES",
                          }
                      }
                  },
                  
              }
          });
        

        /// <summary>
        /// Returns the multi-map state as object; the chosen option lives in the bound variable,
        /// not in a field of this class.
        /// </summary>
        public object cboOrkden_Key_MultiMap =>
            this.GetValue(cboOrkden_Key_MultiMap_Property);

        /// <summary>
        /// Plain variable declarations bind one path each and carry no option list, so the bound
        /// value is exposed as is.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuMax_Warn_MAX_WARN_Property = CxvPropertyDeclaration.Register(
          "lbtuMax_Warn_MAX_WARN",
          typeof(MMPipeline_Conver_Correl_ViewModel),
          new CxvVariableProperty
          {
              DataPath = "@main.Input.MAX_WARN"
          });

        public object lbtuMax_Warn_MAX_WARN =>
            this.GetValue(lbtuMax_Warn_MAX_WARN_Property);

        public static readonly CxvPropertyDeclaration lbtuReyn_Tran_REYN_TRAN_Property = CxvPropertyDeclaration.Register(
          "lbtuReyn_Tran_REYN_TRAN",
          typeof(MMPipeline_Conver_Correl_ViewModel),
          new CxvVariableProperty
          {
              DataPath = "@main.Input.REYN_TRAN"
          });

        public object lbtuReyn_Tran_REYN_TRAN =>
            this.GetValue(lbtuReyn_Tran_REYN_TRAN_Property);

        public static readonly CxvPropertyDeclaration cboNiklin_MultiMap_Property = CxvPropertyDeclaration.Register(
          "cboNiklin_MultiMap",
          typeof(MMPipeline_Conver_Correl_ViewModel),
          new CxvMultiMapProperty
          {
              Variables =
              {
                  new CxvMultiMapVariable
                  {
                      // Both option entries below refer to this Name through their Variable
                      // strings.
                      Name = "cboNiklin_NIKLIN",
                      DataPath = "@main.Input.NIKLIN",
                  },
              },
              Options =
              {
                  new CxvMultiMapOption
                  {
                      // Original Orkiszewski corresponds to NIKLIN = "NO".
                      Display = "Original Orkiszewski",
                      DisplayResourceKey = "MMPipeline_Conver_Correl_ViewModel__CxvMultiMapOption_Display_Original_Orkiszewski",
                      Value = "cboNiklin_MultiMapOption_1",
                      Values =
                      {
                          new CxvMultiMapValue
                          {
                              Variable = "cboNiklin_NIKLIN",
                              Value = "NO",
                          }
                      }
                  },
                  new CxvMultiMapOption
                  {
                      Display = "Niklin modification",
                      DisplayResourceKey = "MMPipeline_Conver_Correl_ViewModel__CxvMultiMapOption_Display_Niklin_modification",
                      Value = "cboNiklin_MultiMapOption_2",
                      Values =
                      {
                          new CxvMultiMapValue
                          {
                              // Niklin modification corresponds to NIKLIN = "YES".
                              Variable = "cboNiklin_NIKLIN",
                              Value = "YES",
                          }
                      }
                  },
                  
              }
          });
        

        public object cboNiklin_MultiMap =>
            this.GetValue(cboNiklin_MultiMap_Property);

        public static readonly CxvPropertyDeclaration lbtuOrkwlr_ORKWLR_Property = CxvPropertyDeclaration.Register(
          "lbtuOrkwlr_ORKWLR",
          typeof(MMPipeline_Conver_Correl_ViewModel),
          new CxvVariableProperty
          {
              DataPath = "@main.Input.ORKWLR"
          });

        public object lbtuOrkwlr_ORKWLR =>
            this.GetValue(lbtuOrkwlr_ORKWLR_Property);

        public static readonly CxvPropertyDeclaration lbtuMinvol_MINVOL_Property = CxvPropertyDeclaration.Register(
          "lbtuMinvol_MINVOL",
          typeof(MMPipeline_Conver_Correl_ViewModel),
          new CxvVariableProperty
          {
              DataPath = "@main.Input.MINVOL"
          });

        public object lbtuMinvol_MINVOL =>
            this.GetValue(lbtuMinvol_MINVOL_Property);

        /// <summary>
        /// Unlike the other two lists, the first option here maps to YES, so option order gives no
        /// clue to NO or YES: Calculate holdup gives SLIP = "YES" and Set holdup gives SLIP = "NO".
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSlip_MultiMap_Property = CxvPropertyDeclaration.Register(
          "cboSlip_MultiMap",
          typeof(MMPipeline_Conver_Correl_ViewModel),
          new CxvMultiMapProperty
          {
              Variables =
              {
                  new CxvMultiMapVariable
                  {
                      // Both option entries below refer to this Name through their Variable
                      // strings.
                      Name = "cboSlip_SLIP",
                      DataPath = "@main.Input.SLIP",
                  },
              },
              Options =
              {
                  new CxvMultiMapOption
                  {
                      Display = "Calculate holdup",
                      DisplayResourceKey = "MMPipeline_Conver_Correl_ViewModel__CxvMultiMapOption_Display_Calculate_holdup",
                      Value = "cboSlip_MultiMapOption_1",
                      Values =
                      {
                          new CxvMultiMapValue
                          {
                              // YES here goes with calculating the holdup.
                              Variable = "cboSlip_SLIP",
                              Value = "YES",
                          }
                      }
                  },
                  new CxvMultiMapOption
                  {
                      Display = "Set holdup",
                      DisplayResourceKey = "MMPipeline_Conver_Correl_ViewModel__CxvMultiMapOption_Display_Set_holdup",
                      Value = "cboSlip_MultiMapOption_2",
                      Values =
                      {
                          new CxvMultiMapValue
                          {
                              // NO here goes with setting the holdup rather than calculating it.
                              Variable = "cboSlip_SLIP",
                              Value = "NO",
                          }
                      }
                  },
                  
              }
          });
        

        /// <summary>
        /// Last property; like the others it only reads its static declaration, and the class holds
        /// no instance fields of its own.
        /// </summary>
        public object cboSlip_MultiMap =>
            this.GetValue(cboSlip_MultiMap_Property);
    }
}

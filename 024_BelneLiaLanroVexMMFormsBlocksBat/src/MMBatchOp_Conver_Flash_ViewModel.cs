/*
 * Registers static declarations that tie named view-model properties to input data paths, and
 * exposes each one through a read-only getter that calls GetValue on its declaration. Variable
 * properties map one value each. Multi-map properties turn a chosen option into fixed strings
 * written to a variable's data path. The group-box property carries only an enabled condition.
 * Several declarations attach an IsEnabledCondition that reads a logical test under the CC Nodes
 * path. The declarations are static readonly, so they are registered once at type initialization,
 * before any instance calls GetValue.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    public class MMBatchOp_Conver_Flash_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// All configuration lives in the static declarations, so the constructor adds nothing
        /// beyond the base class.
        /// </summary>
        public MMBatchOp_Conver_Flash_ViewModel() { }

        /// <summary>
        /// This declares a single value bound to an input data path, and the getter spnMaxit_maxit
        /// below reads it back through GetValue.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnMaxit_maxit_Property = CxvPropertyDeclaration.Register("spnMaxit_maxit", typeof(MMBatchOp_Conver_Flash_ViewModel),
            new CxvVariableProperty()
        {
            DataPath = "@main.Input.FLASH_MAXIT"
        });
        public static readonly CxvPropertyDeclaration lbtuFlashTol_tol_Property = CxvPropertyDeclaration.Register("lbtuFlashTol_tol", typeof(MMBatchOp_Conver_Flash_ViewModel),
            new CxvVariableProperty()
        {
            DataPath = "@main.Input.FLASH_TOL"
        });
        /// <summary>
        /// Two options write to one variable: option 1 stores "NO" and option 2 stores "YES" in the
        /// flash variable. Only option 1 sets a Display text from resources.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrFlash_MultiMap_Property = CxvPropertyDeclaration.Register("ogrFlash_MultiMap", typeof(MMBatchOp_Conver_Flash_ViewModel),
          new CxvMultiMapProperty()
        {
            Variables =
            {
                new CxvMultiMapVariable(){Name = "ogrFlash_flash", DataPath = "@main.Input.FLASH"}
            },
            Options =
            {
                new CxvMultiMapOption(){Display = TormedorResources.MMRBatch_Conver_Flash_MMF_Content2, Value = "ogrFlash_MultiMapOption_1",
                    Values =
                        {
                            new CxvMultiMapValue(){Variable = "ogrFlash_flash", Value = "NO"}
                        }
         },
         new CxvMultiMapOption(){Value = "ogrFlash_MultiMapOption_2",
                    Values =
                        {
                            new CxvMultiMapValue(){Variable = "ogrFlash_flash", Value = "YES"}
                        }
         }
           }
        });
        /// <summary>
        /// The pattern matches the flash group but in reverse order, with option 1 writing "YES"
        /// and option 2 writing "NO" to the hold variable. The whole group carries an enabled
        /// condition from the logical test at the PTYP1 node path.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrSP_MultiMap_Property = CxvPropertyDeclaration.Register("ogrSP_MultiMap", typeof(MMBatchOp_Conver_Flash_ViewModel),
        new CxvMultiMapProperty()
        {
            Variables =
            {
                new CxvMultiMapVariable(){Name = "ogrSP_Option", DataPath = "@main.Input.EBAL_HOLD"}
            },
            Options =
            {
                new CxvMultiMapOption(){Display = TormedorResources.MMRBatch_Conver_Flash_SPOptions1, Value = "ogrSP_MultiMapOption_1",
                    Values =
                        {
                            new CxvMultiMapValue(){Variable = "ogrSP_Option", Value = "YES"}
                        }
         },
         new CxvMultiMapOption(){Display = TormedorResources.MMRBatch_Conver_Flash_SPOptions2, Value = "ogrSP_MultiMapOption_2",
                    Values =
                        {
                            new CxvMultiMapValue(){Variable = "ogrSP_Option", Value = "NO"}
                        }
         }
           }
            , IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.PTYP1" }
        });
        /// <summary>
        /// The stored codes are "0" for the volume-driven option and "1" for the pressure-driven
        /// option. Each option gives literal Display and Prompt text along with resource keys for
        /// both.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboVentMethod_MultiMap_Property = CxvPropertyDeclaration.Register("cboVentMethod_MultiMap", typeof(MMBatchOp_Setup_Specif_ViewModel),
          new CxvMultiMapProperty
          {
              Variables =
            {
                new CxvMultiMapVariable { Name = "cboVentmethod", DataPath = "@main.Input.VENT_METHOD" }
            },
              Options =
            {
                new CxvMultiMapOption
                {
                    Display = "Volume driven",
                    DisplayResourceKey = "MMBatchOp_Conver_Flash_Volume_driven_approach",
                    Value = "cboVentMethod_MultiMapOption_1",
                    Prompt = "Use a volume controller at constant pressure to determine vent flow",
                    PromptResourceKey = "MMBatchOp_Conver_Flash_Volume_driven_approach_Prompt",
                    Values =
                {
                    new CxvMultiMapValue{Variable = "cboVentmethod", Value ="0"}
                }
                },
                new CxvMultiMapOption
                {
                    Display = "Pressure driven",
                    DisplayResourceKey = "MMBatchOp_Conver_Flash_Pressure_driven_approach",
                    Value = "cboVentMethod_MultiMapOption_2",
                    Prompt = "Use a pressure controller at constant volume to determine vent flow",
                    PromptResourceKey = "MMBatchOp_Conver_Flash_Pressure_driven_approach_Prompt",
                    Values =
                {
                    new CxvMultiMapValue{Variable = "cboVentmethod", Value = "1"}
                }
                }
            }
          });

        /// <summary>
        /// The gain keeps its own data path, but its enabled condition reads the logical test at
        /// the VENTA node, separate from the vent-method choice.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuVentPGain_Property = CxvPropertyDeclaration.Register("lbtuVentPGain", typeof(MMBatchOp_Setup_Contro_ViewModel),
          new CxvVariableProperty()
          {
              DataPath = "@main.Input.VENT_GAIN",
              IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.VENTA" }
          });

        /// <summary>
        /// This declaration has no data path and no options. It holds only an enabled condition
        /// from the VENTPRESS3 node.
        /// </summary>
        public static readonly CxvPropertyDeclaration Ventalg_state_Property = CxvPropertyDeclaration.Register("Ventalg_state", typeof(MMBatchOp_Setup_Specif_ViewModel),
         new CxvGroupBoxProperty()
         {
             IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.VENTPRESS3" }
         });

        /// <summary>
        /// Every getter here returns object and has no setter, so any caller that needs a typed
        /// value must cast the result of GetValue.
        /// </summary>
        public object spnMaxit_maxit
        {
            get
            {
                return GetValue(spnMaxit_maxit_Property);
            }
        }

        public object lbtuFlashTol_tol
        {
            get
            {
                return GetValue(lbtuFlashTol_tol_Property);
            }
        }

        public object ogrFlash_MultiMap
        {
            get
            {
                return GetValue(ogrFlash_MultiMap_Property);
            }
        }

        public object ogrSP_MultiMap
        {
            get
            {
                return GetValue(ogrSP_MultiMap_Property);
            }
        }

        /// <summary>
        /// This returns whatever GetValue yields for the vent-method multi-map declaration. The
        /// value is not converted to the "0" or "1" code here.
        /// </summary>
        public object cboVentMethod_MultiMap
        {
            get
            {
                return GetValue(cboVentMethod_MultiMap_Property);
            }
        }

        public object lbtuVentPGain
        {
            get
            {
                return GetValue(lbtuVentPGain_Property);
            }
        }

        /// <summary>
        /// This exposes the group-box declaration, whose only configured behaviour is its enabled
        /// condition.
        /// </summary>
        public object Ventalg_state
        {
            get
            {
                return GetValue(Ventalg_state_Property);
            }
        }
    }
}

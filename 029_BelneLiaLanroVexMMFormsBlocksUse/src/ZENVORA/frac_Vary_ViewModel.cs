/*
 * Declares a tab page view model whose values come from paths under @main.Input.User Table, with
 * indexes 1 and 2. Two variable properties read VARY_STAGE(1) and VARY_STAGE(2), and each is shown
 * under a logical test on VARY_STAGE_REQ with the same index. Two multi-map properties tie one
 * combo to two paths at once, VARY_VAR(n) and VARY_STAGE_REQ(n), and each option lists a value for
 * both. The stage path in each multi-map is the same path the matching visibility test reads.
 * Every declaration is registered statically and exposed through a getter that calls GetValue.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.User.ZENVORA
{
    using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
   
       
    
    public class Frac_Vary_ViewModel : MMTabPageViewModel
    {  
        /// <summary>
        /// Registered under the same name as its wrapper property. Its value comes from
        /// VARY_STAGE(2), and its visibility follows VARY_STAGE_REQ(2), the path that
        /// MMComboBox2_MultiMap maps as MMComboBox2_STAGE.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText2_var1",
            typeof(Frac_Vary_ViewModel),
            new CxvVariableProperty
               {
                    DataPath = "@main.Input.User Table.VARY_STAGE(2)",
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.Input.User Table.VARY_STAGE_REQ(2)"},
                    
               });

        /// <summary>
        /// Read-only wrapper: returns whatever GetValue gives for the declaration above, typed as
        /// object, so callers must cast it; this class defines no setter.
        /// </summary>
        public object MMLBUText2_var1
        {
            get
            {
                return GetValue(MMLBUText2_var1_Property);
            }
        }

        /// <summary>
        /// Index-1 counterpart of MMLBUText2_var1: reads VARY_STAGE(1) and is shown under a test on
        /// VARY_STAGE_REQ(1), which MMComboBox1_MultiMap maps as MMComboBox1_STAGE.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText1_var1",
            typeof(Frac_Vary_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.User Table.VARY_STAGE(1)"
                ,IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.Input.User Table.VARY_STAGE_REQ(1)"}             
                              
            });

        /// <summary>
        /// Same read-only pattern as MMLBUText2_var1.
        /// </summary>
        public object MMLBUText1_var1
        {
            get
            {
                return GetValue(MMLBUText1_var1_Property);
            }
        }

        /// <summary>
        /// Variables declares two named targets, and each entry in Options gives one value per
        /// name. The Variable string in every CxvMultiMapValue must equal a Name declared here to
        /// refer to one of these paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register(
            "MMComboBox2_MultiMap",
            typeof(Frac_Vary_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable
                    {
                        // These names are local to this property: MMComboBox2_var1 stands for
                        // VARY_VAR(2), and MMComboBox2_STAGE stands for VARY_STAGE_REQ(2).
                        Name = "MMComboBox2_var1",
                        DataPath = "@main.Input.User Table.VARY_VAR(2)"
                    },
                    new CxvMultiMapVariable
                    {
                        Name = "MMComboBox2_STAGE",
                        DataPath = "@main.Input.User Table.VARY_STAGE_REQ(2)"
                    }
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        // Worked through the four options: Condenser Duty gives CDUTY and 0,
                        // Reboiler Duty gives RDUTY and 0, and Exchange Duty gives EDUTY and 1.
                        // The last option, with an empty display and no Value or resource key,
                        // gives NONE and 0. Only Exchange Duty sets the stage value to 1.
                        Display = "Condenser Duty",
                        DisplayResourceKey = "Frac_Vary_ViewModel__CxvMultiMapOption_Display_Condenser_Duty",
                        Value = "MMComboBox2_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue{ Variable = "MMComboBox2_var1" , Value = "CDUTY" },
                            new CxvMultiMapValue{ Variable = "MMComboBox2_STAGE" , Value = "0" }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Reboiler Duty",
                        DisplayResourceKey = "Frac_Vary_ViewModel__CxvMultiMapOption_Display_Reboiler_Duty",
                        Value = "MMComboBox2_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue{ Variable = "MMComboBox2_var1" , Value = "RDUTY" },
                            new CxvMultiMapValue{ Variable = "MMComboBox2_STAGE" , Value = "0" }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Exchange Duty",
                        DisplayResourceKey = "Frac_Vary_ViewModel__CxvMultiMapOption_Display_Exchange_Duty",
                        Value = "MMComboBox2_MultiMapOption_3",
                        Values =
                        {
                            new CxvMultiMapValue{ Variable = "MMComboBox2_var1" , Value = "EDUTY" },
                            new CxvMultiMapValue{ Variable = "MMComboBox2_STAGE" , Value = "1" }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "", 
                        
                        Values =
                        {
                            new CxvMultiMapValue{ Variable = "MMComboBox2_var1" , Value = "NONE" },
                            new CxvMultiMapValue{ Variable = "MMComboBox2_STAGE" , Value = "0" }
                        }
                    }
                }
           });

        /// <summary>
        /// Read-only wrapper returning combo 2's multi-map value from GetValue.
        /// </summary>
        public object MMComboBox2_MultiMap
        {
            get
            {
                return GetValue(MMComboBox2_MultiMap_Property);
            }
        }

        /// <summary>
        /// Index-1 copy of MMComboBox2_MultiMap: it has the same four options and value pairs, but
        /// its variables point at VARY_VAR(1) and VARY_STAGE_REQ(1).
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register(
            "MMComboBox1_MultiMap",
            typeof(Frac_Vary_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable
                    {
                        // MMComboBox1_var1 maps to VARY_VAR(1), and MMComboBox1_STAGE maps to
                        // VARY_STAGE_REQ(1). If you change an index here, change MMLBUText1_var1's
                        // visibility test to match, so both stay on the same stage path.
                        Name = "MMComboBox1_var1",
                        DataPath = "@main.Input.User Table.VARY_VAR(1)"
                    },
                    new CxvMultiMapVariable
                    {
                        Name = "MMComboBox1_STAGE",
                        DataPath = "@main.Input.User Table.VARY_STAGE_REQ(1)"
                    }
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        // The resource keys here end in _1, which keeps them distinct from combo
                        // 2's keys, while the Display text and option values are the same.
                        Display = "Condenser Duty",
                        DisplayResourceKey = "Frac_Vary_ViewModel__CxvMultiMapOption_Display_Condenser_Duty_1",
                        Value = "MMComboBox1_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue{ Variable = "MMComboBox1_var1" , Value = "CDUTY" },
                            new CxvMultiMapValue{ Variable = "MMComboBox1_STAGE" , Value = "0" }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Reboiler Duty",
                        DisplayResourceKey = "Frac_Vary_ViewModel__CxvMultiMapOption_Display_Reboiler_Duty_1",
                        Value = "MMComboBox1_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue{ Variable = "MMComboBox1_var1" , Value = "RDUTY" },
                            new CxvMultiMapValue{ Variable = "MMComboBox1_STAGE" , Value = "0" }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Exchange Duty",
                        DisplayResourceKey = "Frac_Vary_ViewModel__CxvMultiMapOption_Display_Exchange_Duty_1",
                        Value = "MMComboBox1_MultiMapOption_3",
                        Values =
                        {
                            new CxvMultiMapValue{ Variable = "MMComboBox1_var1" , Value = "EDUTY" },
                            new CxvMultiMapValue{ Variable = "MMComboBox1_STAGE" , Value = "1" }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "", 
                        
                        Values =
                        {
                            new CxvMultiMapValue{ Variable = "MMComboBox1_var1" , Value = "NONE" },
                            new CxvMultiMapValue{ Variable = "MMComboBox1_STAGE" , Value = "0" }
                        }
                    }
                }
           });

        /// <summary>
        /// Read-only wrapper for combo 1's multi-map, following the same pattern as
        /// MMComboBox2_MultiMap.
        /// </summary>
        public object MMComboBox1_MultiMap
        {
            get
            {
                return GetValue(MMComboBox1_MultiMap_Property);
            }
        }
    }
}

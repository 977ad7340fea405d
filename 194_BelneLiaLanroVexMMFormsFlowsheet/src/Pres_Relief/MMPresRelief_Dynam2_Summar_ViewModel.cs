/*
 * Declares the data bindings for one summary tab page. A static constructor runs once per type and
 * registers one declaration per displayed item, each tied to a path under @main.Output, and every
 * instance property returns GetValue on its declaration. Plain variable declarations bind one
 * path. The four multi-map declarations each bind one path and list options that pair a display
 * text with the string value stored at that path. Most output paths are bound twice, once under an
 * lbtu name and once under a txt name. When the Units sub-property of lbtuPres_var1 or
 * lbtuTemp_var1 changes, OnSubPropertyDataChanged copies a non-empty value to the other three
 * items of that group, then passes the change to the base class.
 */
using System;

using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;


namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    /// <summary>
    /// The class keeps no instance fields of its own, so every value comes from whatever GetValue
    /// in the base class reads for a declaration. The name strings passed to Register appear again
    /// as literals in OnSubPropertyDataChanged, both in pd.Name comparisons and in paths such as
    /// "lbtuPres_var1.Units". Renaming a registered item therefore means changing those literals as
    /// well, or the units copying silently stops matching.
    /// </summary>
    public class MMPresRelief_Dynam2_Summar_ViewModel : MMTabPageViewModel
    {
        // Static Constructor
        static MMPresRelief_Dynam2_Summar_ViewModel()
        {
            #region lbtuTailLoss_var1
            // Create and configure Variable CxvPropertyDeclaration
            {
                // Create the variable 'CxvVariableProperty'.
                CxvVariableProperty pd = new CxvVariableProperty();

                // ACT_BPTAIL is also bound by txtActBPTail_var1 further down, so two declarations
                // read the same value under different names. Editing this path without editing
                // that one makes the two items show different data.
                pd.DataPath = @"@main.Output.ACT_BPTAIL";

                // Register this CxvPropertyDeclaration	
                lbtuTailLoss_var1_Property = CxvPropertyDeclaration.Register("lbtuTailLoss_var1", typeof(MMPresRelief_Dynam2_Summar_ViewModel), pd);
            }
            #endregion

            #region lbtuTailLoss_var2
            // Create and configure Variable CxvPropertyDeclaration
            {
                // Create the variable 'CxvVariableProperty'.
                CxvVariableProperty pd = new CxvVariableProperty();

                // Together with lbtuTailLoss_var1 this gives an actual and an allowed value read
                // from ACT_BPTAIL and ALLW_BPTAIL. Unlike the lbtuPres and lbtuTemp groups,
                // neither name appears in OnSubPropertyDataChanged, so a Units change on one of
                // them is not copied to the other.
                pd.DataPath = @"@main.Output.ALLW_BPTAIL";

                // Register this CxvPropertyDeclaration	
                lbtuTailLoss_var2_Property = CxvPropertyDeclaration.Register("lbtuTailLoss_var2", typeof(MMPresRelief_Dynam2_Summar_ViewModel), pd);
            }
            #endregion

            #region lbtuInletLoss_var1
            // Create and configure Variable CxvPropertyDeclaration
            {
                // Create the variable 'CxvVariableProperty'.
                CxvVariableProperty pd = new CxvVariableProperty();

                // ACT_DPINLET is bound here and again by txtActDPInlet_var1, giving one value
                // under two names.
                pd.DataPath = @"@main.Output.ACT_DPINLET";

                // Register this CxvPropertyDeclaration	
                lbtuInletLoss_var1_Property = CxvPropertyDeclaration.Register("lbtuInletLoss_var1", typeof(MMPresRelief_Dynam2_Summar_ViewModel), pd);
            }
            #endregion

            #region lbtuInletLoss_var2
            // Create and configure Variable CxvPropertyDeclaration
            {
                // Create the variable 'CxvVariableProperty'.
                CxvVariableProperty pd = new CxvVariableProperty();

                // ALLW_DPINLET pairs with ACT_DPINLET above, and txtAllwDPInlet_var1 binds it as
                // well. As with the tail pair, no units are copied between lbtuInletLoss_var1 and
                // lbtuInletLoss_var2.
                pd.DataPath = @"@main.Output.ALLW_DPINLET";

                // Register this CxvPropertyDeclaration	
                lbtuInletLoss_var2_Property = CxvPropertyDeclaration.Register("lbtuInletLoss_var2", typeof(MMPresRelief_Dynam2_Summar_ViewModel), pd);
            }
            #endregion

            #region txtActDPInlet_var1
            // Create and configure Variable CxvPropertyDeclaration
            {
                // Create the variable 'CxvVariableProperty'.
                CxvVariableProperty pd = new CxvVariableProperty();

                // This is the second declaration on ACT_DPINLET, the same path as
                // lbtuInletLoss_var1, registered under its own name so it has its own declaration
                // and getter.
                pd.DataPath = @"@main.Output.ACT_DPINLET";

                // Register this CxvPropertyDeclaration	
                txtActDPInlet_var1_Property = CxvPropertyDeclaration.Register("txtActDPInlet_var1", typeof(MMPresRelief_Dynam2_Summar_ViewModel), pd);
            }
            #endregion

            #region txtAllwDPInlet_var1
            // Create and configure Variable CxvPropertyDeclaration
            {
                // Create the variable 'CxvVariableProperty'.
                CxvVariableProperty pd = new CxvVariableProperty();

                // This is the same path as lbtuInletLoss_var2, so the two declarations stay in
                // step only as long as both strings are kept identical.
                pd.DataPath = @"@main.Output.ALLW_DPINLET";

                // Register this CxvPropertyDeclaration	
                txtAllwDPInlet_var1_Property = CxvPropertyDeclaration.Register("txtAllwDPInlet_var1", typeof(MMPresRelief_Dynam2_Summar_ViewModel), pd);
            }
            #endregion

            #region txtActBPTail_var1
            // Create and configure Variable CxvPropertyDeclaration
            {
                // Create the variable 'CxvVariableProperty'.
                CxvVariableProperty pd = new CxvVariableProperty();

                // ACT_BPTAIL is bound here for the second time, the first being lbtuTailLoss_var1.
                pd.DataPath = @"@main.Output.ACT_BPTAIL";

                // Register this CxvPropertyDeclaration	
                txtActBPTail_var1_Property = CxvPropertyDeclaration.Register("txtActBPTail_var1", typeof(MMPresRelief_Dynam2_Summar_ViewModel), pd);
            }
            #endregion

            #region txtAllwBPTail_var1
            // Create and configure Variable CxvPropertyDeclaration
            {
                // Create the variable 'CxvVariableProperty'.
                CxvVariableProperty pd = new CxvVariableProperty();

                // ALLW_BPTAIL is bound here for the second time, the first being
                // lbtuTailLoss_var2. This completes four paths, each bound under both an lbtu and
                // a txt name.
                pd.DataPath = @"@main.Output.ALLW_BPTAIL";

                // Register this CxvPropertyDeclaration	
                txtAllwBPTail_var1_Property = CxvPropertyDeclaration.Register("txtAllwBPTail_var1", typeof(MMPresRelief_Dynam2_Summar_ViewModel), pd);
            }
            #endregion

            #region cboScenario_MultiMap
            // Create and configure MultiMap CxvPropertyDeclaration
            {
                // Create the multi-map 'CxvMultiMapProperty'.
                CxvMultiMapProperty pd = new CxvMultiMapProperty();

                // Create variables.
                pd.Variables.Add(new CxvMultiMapVariable()
                {
                    Name = "cboScenario_var1",
                    DataPath = @"@main.Output.SCENARIO"
                });
                // Add options.
                pd.Options.Add(new CxvMultiMapOption()
                {
                    Display = "-",
                    DisplayResourceKey = "MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display__",
                    Value = "cboScenario_MultiMapOption_1",
                    Values =
                    { 
				        new CxvMultiMapValue()
                        { 
                            // Each value refers to its variable only by this string, which must
                            // equal the Name added to pd.Variables above. Here "0" is the value at
                            // SCENARIO that belongs to the "-" option.
                            Variable = "cboScenario_var1",
                            Value = "0"
				        }
                    }
                });
                // Options in this map follow one numbering: option N stores value N-1. For
                // example, cboScenario_MultiMapOption_2 ("Fire") stores "1", and the eight options
                // cover the values "0" through "7".
                pd.Options.Add(new CxvMultiMapOption()
                {
                    Display = "Fire",
                    DisplayResourceKey = "MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_Fire",
                    Value = "cboScenario_MultiMapOption_2",
                    Values =
                    { 
				        new CxvMultiMapValue()
                        { 
                            // A value of "1" at SCENARIO corresponds to this option, the second in
                            // the list. Values are strings, not numbers, so they are written in
                            // quotes here.
                            Variable = "cboScenario_var1",
                            Value = "1"
				        }
                    }
                });
                // This option stores "2". Its DisplayResourceKey ends in Heat_Input, where the
                // display text has a hyphen, so the key does not copy the text character for
                // character.
                pd.Options.Add(new CxvMultiMapOption()
                {
                    Display = "Heat-Input",
                    DisplayResourceKey = "MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_Heat_Input",
                    Value = "cboScenario_MultiMapOption_3",
                    Values =
                    { 
				        new CxvMultiMapValue()
                        { 
                            Variable = "cboScenario_var1",
                            Value = "2"
				        }
                    }
                });
                pd.Options.Add(new CxvMultiMapOption()
                {
                    Display = "Over-Pump",
                    DisplayResourceKey = "MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_Over_Pump",
                    Value = "cboScenario_MultiMapOption_4",
                    Values =
                    { 
				        new CxvMultiMapValue()
                        { 
                            // This option stores "3" at SCENARIO, again one less than the option's
                            // own suffix of 4.
                            Variable = "cboScenario_var1",
                            Value = "3"
				        }
                    }
                });
                pd.Options.Add(new CxvMultiMapOption()
                {
                    Display = "Line-Pres",
                    DisplayResourceKey = "MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_Line_Pres",
                    Value = "cboScenario_MultiMapOption_5",
                    Values =
                    { 
				        new CxvMultiMapValue()
                        { 
                            // This option stores "4" at SCENARIO.
                            Variable = "cboScenario_var1",
                            Value = "4"
				        }
                    }
                });
                pd.Options.Add(new CxvMultiMapOption()
                {
                    Display = "Broken-Pipe",
                    DisplayResourceKey = "MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_Broken_Pipe",
                    Value = "cboScenario_MultiMapOption_6",
                    Values =
                    { 
				        new CxvMultiMapValue()
                        { 
                            // This option stores "5" at SCENARIO.
                            Variable = "cboScenario_var1",
                            Value = "5"
				        }
                    }
                });
                pd.Options.Add(new CxvMultiMapOption()
                {
                    Display = "Flow-Spec",
                    DisplayResourceKey = "MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_Flow_Spec",
                    Value = "cboScenario_MultiMapOption_7",
                    Values =
                    { 
				        new CxvMultiMapValue()
                        { 
                            // This option stores "6" at SCENARIO.
                            Variable = "cboScenario_var1",
                            Value = "6"
				        }
                    }
                });
                pd.Options.Add(new CxvMultiMapOption()
                {
                    Display = "Valve-Rating",
                    DisplayResourceKey = "MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_Valve_Rating",
                    Value = "cboScenario_MultiMapOption_8",
                    Values =
                    { 
				        new CxvMultiMapValue()
                        { 
                            // This is the last option, storing "7". A SCENARIO value outside "0"
                            // to "7" matches none of the eight options in this map.
                            Variable = "cboScenario_var1",
                            Value = "7"
				        }
                    }
                });

                // Register this CxvPropertyDeclaration	
                cboScenario_MultiMap_Property = CxvPropertyDeclaration.Register("cboScenario_MultiMap", typeof(MMPresRelief_Dynam2_Summar_ViewModel), pd);
            }
            #endregion

            #region cboDeviceType_MultiMap
            // Create and configure MultiMap CxvPropertyDeclaration
            {
                // Create the multi-map 'CxvMultiMapProperty'.
                CxvMultiMapProperty pd = new CxvMultiMapProperty();

                // Create variables.
                pd.Variables.Add(new CxvMultiMapVariable()
                {
                    Name = "cboDeviceType_var1",
                    DataPath = @"@main.Output.DEVICE_TYPE"
                });
                // Add options.
                pd.Options.Add(new CxvMultiMapOption()
                {
                    Display = "-",
                    DisplayResourceKey = "MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display___1",
                    Value = "cboDeviceType_MultiMapOption_1",
                    Values =
                    { 
				        new CxvMultiMapValue()
                        { 
                            // The "-" option here has the same display text as in the scenario map
                            // but a different DisplayResourceKey ending in ___1, so the two
                            // entries keep separate keys. The run-type map uses ___2 for the same
                            // reason.
                            Variable = "cboDeviceType_var1",
                            Value = "0"
				        }
                    }
                });
                // The same N to N-1 rule applies here: six options cover DEVICE_TYPE values "0"
                // through "5". For example, DEVICE_TYPE "2" picks cboDeviceType_MultiMapOption_3,
                // "Rupture disk".
                pd.Options.Add(new CxvMultiMapOption()
                {
                    Display = "Safety relief valve",
                    DisplayResourceKey = "MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_Safety_relief_valve",
                    Value = "cboDeviceType_MultiMapOption_2",
                    Values =
                    { 
				        new CxvMultiMapValue()
                        { 
                            Variable = "cboDeviceType_var1",
                            Value = "1"
				        }
                    }
                });
                pd.Options.Add(new CxvMultiMapOption()
                {
                    Display = "Rupture disk",
                    DisplayResourceKey = "MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_Rupture_disk",
                    Value = "cboDeviceType_MultiMapOption_3",
                    Values =
                    { 
				        new CxvMultiMapValue()
                        { 
                            // This option stores "2" at DEVICE_TYPE.
                            Variable = "cboDeviceType_var1",
                            Value = "2"
				        }
                    }
                });
                pd.Options.Add(new CxvMultiMapOption()
                {
                    Display = "Emergency relief vent",
                    DisplayResourceKey = "MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_Emergency_relief_vent",
                    Value = "cboDeviceType_MultiMapOption_4",
                    Values =
                    { 
				        new CxvMultiMapValue()
                        { 
                            // This option stores "3" at DEVICE_TYPE.
                            Variable = "cboDeviceType_var1",
                            Value = "3"
				        }
                    }
                });
                pd.Options.Add(new CxvMultiMapOption()
                {
                    Display = "Open vent pipe",
                    DisplayResourceKey = "MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_Open_vent_pipe",
                    Value = "cboDeviceType_MultiMapOption_5",
                    Values =
                    { 
				        new CxvMultiMapValue()
                        { 
                            // This option stores "4" at DEVICE_TYPE.
                            Variable = "cboDeviceType_var1",
                            Value = "4"
				        }
                    }
                });
                pd.Options.Add(new CxvMultiMapOption()
                {
                    Display = "Relief valve / Rupture disk",
                    DisplayResourceKey = "MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_Relief_valve___Rupture_disk",
                    Value = "cboDeviceType_MultiMapOption_6",
                    Values =
                    { 
				        new CxvMultiMapValue()
                        { 
                            // "Relief valve / Rupture disk" has its own value, "5". It is not
                            // formed from the "1" and "2" options, so code reading DEVICE_TYPE
                            // sees a single value for the combined choice.
                            Variable = "cboDeviceType_var1",
                            Value = "5"
				        }
                    }
                });

                // Register this CxvPropertyDeclaration	
                cboDeviceType_MultiMap_Property = CxvPropertyDeclaration.Register("cboDeviceType_MultiMap", typeof(MMPresRelief_Dynam2_Summar_ViewModel), pd);
            }
            #endregion

            #region cboRunType_MultiMap
            // Create and configure MultiMap CxvPropertyDeclaration
            {
                // Create the multi-map 'CxvMultiMapProperty'.
                CxvMultiMapProperty pd = new CxvMultiMapProperty();

                // Create variables.
                pd.Variables.Add(new CxvMultiMapVariable()
                {
                    Name = "cboRunType_var1",
                    DataPath = @"@main.Output.RUN_TYPE"
                });
                // Add options.
                pd.Options.Add(new CxvMultiMapOption()
                {
                    Display = "-",
                    DisplayResourceKey = "MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display___2",
                    Value = "cboRunType_MultiMapOption_1",
                    Values =
                    { 
				        new CxvMultiMapValue()
                        { 
                            // Four options cover RUN_TYPE values "0" through "3", again with
                            // option N storing N-1.
                            Variable = "cboRunType_var1",
                            Value = "0"
				        }
                    }
                });
                pd.Options.Add(new CxvMultiMapOption()
                {
                    Display = "Code",
                    DisplayResourceKey = "MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_Code",
                    Value = "cboRunType_MultiMapOption_2",
                    Values =
                    { 
				        new CxvMultiMapValue()
                        { 
                            // This option stores "1" at RUN_TYPE.
                            Variable = "cboRunType_var1",
                            Value = "1"
				        }
                    }
                });
                pd.Options.Add(new CxvMultiMapOption()
                {
                    Display = "Actual",
                    DisplayResourceKey = "MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_Actual",
                    Value = "cboRunType_MultiMapOption_3",
                    Values =
                    { 
				        new CxvMultiMapValue()
                        { 
                            // This option stores "2" at RUN_TYPE.
                            Variable = "cboRunType_var1",
                            Value = "2"
				        }
                    }
                });
                pd.Options.Add(new CxvMultiMapOption()
                {
                    Display = "Code / Actual",
                    DisplayResourceKey = "MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_Code___Actual",
                    Value = "cboRunType_MultiMapOption_4",
                    Values =
                    { 
				        new CxvMultiMapValue()
                        { 
                            // "Code / Actual" likewise stores its own value, "3", rather than both
                            // "1" and "2".
                            Variable = "cboRunType_var1",
                            Value = "3"
				        }
                    }
                });

                // Register this CxvPropertyDeclaration	
                cboRunType_MultiMap_Property = CxvPropertyDeclaration.Register("cboRunType_MultiMap", typeof(MMPresRelief_Dynam2_Summar_ViewModel), pd);
            }
            #endregion

            #region cboCodeComply_MultiMap
            // Create and configure MultiMap CxvPropertyDeclaration
            {
                // Create the multi-map 'CxvMultiMapProperty'.
                CxvMultiMapProperty pd = new CxvMultiMapProperty();

                // Create variables.
                pd.Variables.Add(new CxvMultiMapVariable()
                {
                    Name = "cboCodeComply_var1",
                    DataPath = @"@main.Output.CODE_COMPLY"
                });
                // Add options.
                pd.Options.Add(new CxvMultiMapOption()
                {
                    Display = "Yes",
                    DisplayResourceKey = "MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_Yes",
                    Value = "cboCodeComply_MultiMapOption_1",
                    Values =
                    { 
				        new CxvMultiMapValue()
                        { 
                            // This map has no "-" entry, so "0" at CODE_COMPLY means "Yes". In the
                            // other three maps, "0" is the "-" option.
                            Variable = "cboCodeComply_var1",
                            Value = "0"
				        }
                    }
                });
                pd.Options.Add(new CxvMultiMapOption()
                {
                    Display = "No (See status)",
                    DisplayResourceKey = "MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_No__See_status_",
                    Value = "cboCodeComply_MultiMapOption_2",
                    Values =
                    { 
				        new CxvMultiMapValue()
                        { 
                            // Only two options exist here, so any CODE_COMPLY value other than "0"
                            // or "1" matches no entry.
                            Variable = "cboCodeComply_var1",
                            Value = "1"
				        }
                    }
                });

                // Register this CxvPropertyDeclaration	
                cboCodeComply_MultiMap_Property = CxvPropertyDeclaration.Register("cboCodeComply_MultiMap", typeof(MMPresRelief_Dynam2_Summar_ViewModel), pd);
            }
            #endregion

            #region lbtuTemp_var1
            // Create and configure Variable CxvPropertyDeclaration
            {
                // Create the variable 'CxvVariableProperty'.
                CxvVariableProperty pd = new CxvVariableProperty();

                // lbtuTemp_var1 is the source item for units in OnSubPropertyDataChanged: a
                // non-empty Units change on it is copied to lbtuTemp_var2, lbtuTemp_var3 and
                // lbtuTemp_var4. INIT_TEMP is also bound by txtInitTemp_var1.
                pd.DataPath = @"@main.Output.INIT_TEMP";

                // Register this CxvPropertyDeclaration	
                lbtuTemp_var1_Property = CxvPropertyDeclaration.Register("lbtuTemp_var1", typeof(MMPresRelief_Dynam2_Summar_ViewModel), pd);
            }
            #endregion

            #region lbtuTemp_var2
            // Create and configure Variable CxvPropertyDeclaration
            {
                // Create the variable 'CxvVariableProperty'.
                CxvVariableProperty pd = new CxvVariableProperty();

                // This item is one of the three that receive lbtuTemp_var1's Units. A Units change
                // made here directly is not passed back or on to the others.
                pd.DataPath = @"@main.Output.FIN_TEMP";

                // Register this CxvPropertyDeclaration	
                lbtuTemp_var2_Property = CxvPropertyDeclaration.Register("lbtuTemp_var2", typeof(MMPresRelief_Dynam2_Summar_ViewModel), pd);
            }
            #endregion

            #region lbtuTemp_var3
            // Create and configure Variable CxvPropertyDeclaration
            {
                // Create the variable 'CxvVariableProperty'.
                CxvVariableProperty pd = new CxvVariableProperty();

                // This item also receives lbtuTemp_var1's Units.
                pd.DataPath = @"@main.Output.MAX_TEMP";

                // Register this CxvPropertyDeclaration	
                lbtuTemp_var3_Property = CxvPropertyDeclaration.Register("lbtuTemp_var3", typeof(MMPresRelief_Dynam2_Summar_ViewModel), pd);
            }
            #endregion

            #region lbtuTemp_var4
            // Create and configure Variable CxvPropertyDeclaration
            {
                // Create the variable 'CxvVariableProperty'.
                CxvVariableProperty pd = new CxvVariableProperty();

                // This is the last of the three targets of the temperature units copy.
                pd.DataPath = @"@main.Output.ALLW_TEMP";

                // Register this CxvPropertyDeclaration	
                lbtuTemp_var4_Property = CxvPropertyDeclaration.Register("lbtuTemp_var4", typeof(MMPresRelief_Dynam2_Summar_ViewModel), pd);
            }
            #endregion

            #region lbtuPres_var1
            // Create and configure Variable CxvPropertyDeclaration
            {
                // Create the variable 'CxvVariableProperty'.
                CxvVariableProperty pd = new CxvVariableProperty();

                // lbtuPres_var1 is the source item for units in the pressure group, mirroring
                // lbtuTemp_var1. INIT_PRES is also bound by txtInitPres_var1.
                pd.DataPath = @"@main.Output.INIT_PRES";

                // Register this CxvPropertyDeclaration	
                lbtuPres_var1_Property = CxvPropertyDeclaration.Register("lbtuPres_var1", typeof(MMPresRelief_Dynam2_Summar_ViewModel), pd);
            }
            #endregion

            #region lbtuPres_var2
            // Create and configure Variable CxvPropertyDeclaration
            {
                // Create the variable 'CxvVariableProperty'.
                CxvVariableProperty pd = new CxvVariableProperty();

                // This item receives lbtuPres_var1's Units. A change made to it directly spreads
                // to no other item.
                pd.DataPath = @"@main.Output.FIN_PRES";

                // Register this CxvPropertyDeclaration	
                lbtuPres_var2_Property = CxvPropertyDeclaration.Register("lbtuPres_var2", typeof(MMPresRelief_Dynam2_Summar_ViewModel), pd);
            }
            #endregion

            #region lbtuPres_var3
            // Create and configure Variable CxvPropertyDeclaration
            {
                // Create the variable 'CxvVariableProperty'.
                CxvVariableProperty pd = new CxvVariableProperty();

                // This item also receives lbtuPres_var1's Units.
                pd.DataPath = @"@main.Output.MAX_PRES";

                // Register this CxvPropertyDeclaration	
                lbtuPres_var3_Property = CxvPropertyDeclaration.Register("lbtuPres_var3", typeof(MMPresRelief_Dynam2_Summar_ViewModel), pd);
            }
            #endregion

            #region lbtuPres_var4
            // Create and configure Variable CxvPropertyDeclaration
            {
                // Create the variable 'CxvVariableProperty'.
                CxvVariableProperty pd = new CxvVariableProperty();

                // This is the last of the three targets of the pressure units copy.
                pd.DataPath = @"@main.Output.ALLW_PRES";

                // Register this CxvPropertyDeclaration	
                lbtuPres_var4_Property = CxvPropertyDeclaration.Register("lbtuPres_var4", typeof(MMPresRelief_Dynam2_Summar_ViewModel), pd);
            }
            #endregion

            #region txtInitPres_var1
            // Create and configure Variable CxvPropertyDeclaration
            {
                // Create the variable 'CxvVariableProperty'.
                CxvVariableProperty pd = new CxvVariableProperty();

                // This is the second binding of INIT_PRES. The txt items are not named in
                // OnSubPropertyDataChanged, so the lbtuPres units copying never changes their
                // Units.
                pd.DataPath = @"@main.Output.INIT_PRES";

                // Register this CxvPropertyDeclaration	
                txtInitPres_var1_Property = CxvPropertyDeclaration.Register("txtInitPres_var1", typeof(MMPresRelief_Dynam2_Summar_ViewModel), pd);
            }
            #endregion

            #region txtFinPres_var1
            // Create and configure Variable CxvPropertyDeclaration
            {
                // Create the variable 'CxvVariableProperty'.
                CxvVariableProperty pd = new CxvVariableProperty();

                // This is the second binding of FIN_PRES, paired with lbtuPres_var2.
                pd.DataPath = @"@main.Output.FIN_PRES";

                // Register this CxvPropertyDeclaration	
                txtFinPres_var1_Property = CxvPropertyDeclaration.Register("txtFinPres_var1", typeof(MMPresRelief_Dynam2_Summar_ViewModel), pd);
            }
            #endregion

            #region txtInitTemp_var1
            // Create and configure Variable CxvPropertyDeclaration
            {
                // Create the variable 'CxvVariableProperty'.
                CxvVariableProperty pd = new CxvVariableProperty();

                // This is the second binding of INIT_TEMP, paired with lbtuTemp_var1.
                pd.DataPath = @"@main.Output.INIT_TEMP";

                // Register this CxvPropertyDeclaration	
                txtInitTemp_var1_Property = CxvPropertyDeclaration.Register("txtInitTemp_var1", typeof(MMPresRelief_Dynam2_Summar_ViewModel), pd);
            }
            #endregion

            #region txtFinTemp_var1
            // Create and configure Variable CxvPropertyDeclaration
            {
                // Create the variable 'CxvVariableProperty'.
                CxvVariableProperty pd = new CxvVariableProperty();

                // This is the second binding of FIN_TEMP, paired with lbtuTemp_var2.
                pd.DataPath = @"@main.Output.FIN_TEMP";

                // Register this CxvPropertyDeclaration	
                txtFinTemp_var1_Property = CxvPropertyDeclaration.Register("txtFinTemp_var1", typeof(MMPresRelief_Dynam2_Summar_ViewModel), pd);
            }
            #endregion

            #region txtMaxPres_var1
            // Create and configure Variable CxvPropertyDeclaration
            {
                // Create the variable 'CxvVariableProperty'.
                CxvVariableProperty pd = new CxvVariableProperty();

                // This is the second binding of MAX_PRES, paired with lbtuPres_var3.
                pd.DataPath = @"@main.Output.MAX_PRES";

                // Register this CxvPropertyDeclaration	
                txtMaxPres_var1_Property = CxvPropertyDeclaration.Register("txtMaxPres_var1", typeof(MMPresRelief_Dynam2_Summar_ViewModel), pd);
            }
            #endregion

            #region txtAllwPres_var1
            // Create and configure Variable CxvPropertyDeclaration
            {
                // Create the variable 'CxvVariableProperty'.
                CxvVariableProperty pd = new CxvVariableProperty();

                // This is the second binding of ALLW_PRES, paired with lbtuPres_var4.
                pd.DataPath = @"@main.Output.ALLW_PRES";

                // Register this CxvPropertyDeclaration	
                txtAllwPres_var1_Property = CxvPropertyDeclaration.Register("txtAllwPres_var1", typeof(MMPresRelief_Dynam2_Summar_ViewModel), pd);
            }
            #endregion

            #region txtMaxTemp_var1
            // Create and configure Variable CxvPropertyDeclaration
            {
                // Create the variable 'CxvVariableProperty'.
                CxvVariableProperty pd = new CxvVariableProperty();

                // This is the second binding of MAX_TEMP, paired with lbtuTemp_var3.
                pd.DataPath = @"@main.Output.MAX_TEMP";

                // Register this CxvPropertyDeclaration	
                txtMaxTemp_var1_Property = CxvPropertyDeclaration.Register("txtMaxTemp_var1", typeof(MMPresRelief_Dynam2_Summar_ViewModel), pd);
            }
            #endregion

            #region txtAllwTemp_var1
            // Create and configure Variable CxvPropertyDeclaration
            {
                // Create the variable 'CxvVariableProperty'.
                CxvVariableProperty pd = new CxvVariableProperty();

                // This is the second binding of ALLW_TEMP, paired with lbtuTemp_var4. It is the
                // last registration in the static constructor.
                pd.DataPath = @"@main.Output.ALLW_TEMP";

                // Register this CxvPropertyDeclaration	
                txtAllwTemp_var1_Property = CxvPropertyDeclaration.Register("txtAllwTemp_var1", typeof(MMPresRelief_Dynam2_Summar_ViewModel), pd);
            }
            #endregion
        }

		#region lbtuTailLoss_var1
		/// <summary>
		/// Because the field is static readonly, it can only be assigned in the static constructor
		/// above. That constructor runs before any instance exists, so each getter finds it already
		/// set, and all instances share one declaration.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuTailLoss_var1_Property;

		/// <summary>
		/// The property has only a getter and is typed object. The view model gives no way to write
		/// this item through a setter.
		/// </summary>
		public object lbtuTailLoss_var1
		{
		    get
		    {
                // GetValue takes the shared declaration and returns this instance's value for it.
                // Every property in this class reads its data the same way.
                return GetValue(lbtuTailLoss_var1_Property);
            }
		}
		#endregion

		#region lbtuTailLoss_var2
		/// <summary>
		/// This is the declaration registered on ALLW_BPTAIL, the allowed partner of
		/// lbtuTailLoss_var1.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuTailLoss_var2_Property;

		public object lbtuTailLoss_var2
		{
		    get
		    {
                return GetValue(lbtuTailLoss_var2_Property);
            }
		}
		#endregion

		#region lbtuInletLoss_var1
		/// <summary>
		/// This is the declaration registered on ACT_DPINLET under the name lbtuInletLoss_var1.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuInletLoss_var1_Property;

		public object lbtuInletLoss_var1
		{
		    get
		    {
                return GetValue(lbtuInletLoss_var1_Property);
            }
		}
		#endregion

		#region lbtuInletLoss_var2
		public static readonly CxvPropertyDeclaration lbtuInletLoss_var2_Property;

		public object lbtuInletLoss_var2
		{
		    get
		    {
                return GetValue(lbtuInletLoss_var2_Property);
            }
		}
		#endregion

		#region txtActDPInlet_var1
		/// <summary>
		/// txtActDPInlet_var1 and lbtuInletLoss_var1 have separate declarations even though both
		/// were registered on ACT_DPINLET.
		/// </summary>
		public static readonly CxvPropertyDeclaration txtActDPInlet_var1_Property;

		public object txtActDPInlet_var1
		{
		    get
		    {
                return GetValue(txtActDPInlet_var1_Property);
            }
		}
		#endregion

		#region txtAllwDPInlet_var1
		public static readonly CxvPropertyDeclaration txtAllwDPInlet_var1_Property;

		public object txtAllwDPInlet_var1
		{
		    get
		    {
                return GetValue(txtAllwDPInlet_var1_Property);
            }
		}
		#endregion

		#region txtActBPTail_var1
		public static readonly CxvPropertyDeclaration txtActBPTail_var1_Property;

		public object txtActBPTail_var1
		{
		    get
		    {
                return GetValue(txtActBPTail_var1_Property);
            }
		}
		#endregion

		#region txtAllwBPTail_var1
		public static readonly CxvPropertyDeclaration txtAllwBPTail_var1_Property;

		public object txtAllwBPTail_var1
		{
		    get
		    {
                return GetValue(txtAllwBPTail_var1_Property);
            }
		}
		#endregion

		#region cboScenario_MultiMap
		/// <summary>
		/// This field holds the multi-map declaration rather than a plain variable declaration. Its
		/// getter still goes through the same GetValue call as the others.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboScenario_MultiMap_Property;

		public object cboScenario_MultiMap
		{
		    get
		    {
                // The result is whatever GetValue produces for the scenario multi-map declaration,
                // returned as object. Callers must know what type to expect, since nothing here
                // converts it.
                return GetValue(cboScenario_MultiMap_Property);
            }
		}
		#endregion

		#region cboDeviceType_MultiMap
		/// <summary>
		/// This is the multi-map declaration for DEVICE_TYPE with its six options.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboDeviceType_MultiMap_Property;

		public object cboDeviceType_MultiMap
		{
		    get
		    {
                return GetValue(cboDeviceType_MultiMap_Property);
            }
		}
		#endregion

		#region cboRunType_MultiMap
		/// <summary>
		/// This is the multi-map declaration for RUN_TYPE with its four options.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboRunType_MultiMap_Property;

		public object cboRunType_MultiMap
		{
		    get
		    {
                return GetValue(cboRunType_MultiMap_Property);
            }
		}
		#endregion

		#region cboCodeComply_MultiMap
		/// <summary>
		/// This is the multi-map declaration for CODE_COMPLY with its two options.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboCodeComply_MultiMap_Property;

		public object cboCodeComply_MultiMap
		{
		    get
		    {
                return GetValue(cboCodeComply_MultiMap_Property);
            }
		}
		#endregion

		#region lbtuTemp_var1
		/// <summary>
		/// The name of this declaration, "lbtuTemp_var1", is compared with pd.Name in
		/// OnSubPropertyDataChanged, so the Units sub-property of this item drives the temperature
		/// units copying.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuTemp_var1_Property;

		public object lbtuTemp_var1
		{
		    get
		    {
                return GetValue(lbtuTemp_var1_Property);
            }
		}
		#endregion

		#region lbtuTemp_var2
		/// <summary>
		/// This is the first of the three temperature items whose Units are set by
		/// OnSubPropertyDataChanged.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuTemp_var2_Property;

		public object lbtuTemp_var2
		{
		    get
		    {
                return GetValue(lbtuTemp_var2_Property);
            }
		}
		#endregion

		#region lbtuTemp_var3
		public static readonly CxvPropertyDeclaration lbtuTemp_var3_Property;

		public object lbtuTemp_var3
		{
		    get
		    {
                return GetValue(lbtuTemp_var3_Property);
            }
		}
		#endregion

		#region lbtuTemp_var4
		public static readonly CxvPropertyDeclaration lbtuTemp_var4_Property;

		public object lbtuTemp_var4
		{
		    get
		    {
                return GetValue(lbtuTemp_var4_Property);
            }
		}
		#endregion

		#region lbtuPres_var1
		/// <summary>
		/// The name of this declaration, "lbtuPres_var1", is compared with pd.Name in
		/// OnSubPropertyDataChanged, so the Units sub-property of this item drives the pressure
		/// units copying.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuPres_var1_Property;

		public object lbtuPres_var1
		{
		    get
		    {
                return GetValue(lbtuPres_var1_Property);
            }
		}
		#endregion

		#region lbtuPres_var2
		/// <summary>
		/// This is the first of the three pressure items whose Units are set by
		/// OnSubPropertyDataChanged.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuPres_var2_Property;

		public object lbtuPres_var2
		{
		    get
		    {
                return GetValue(lbtuPres_var2_Property);
            }
		}
		#endregion

		#region lbtuPres_var3
		public static readonly CxvPropertyDeclaration lbtuPres_var3_Property;

		public object lbtuPres_var3
		{
		    get
		    {
                return GetValue(lbtuPres_var3_Property);
            }
		}
		#endregion

		#region lbtuPres_var4
		public static readonly CxvPropertyDeclaration lbtuPres_var4_Property;

		public object lbtuPres_var4
		{
		    get
		    {
                return GetValue(lbtuPres_var4_Property);
            }
		}
		#endregion

		#region txtInitPres_var1
		/// <summary>
		/// This is the declaration registered on INIT_PRES under the txt name, separate from
		/// lbtuPres_var1_Property.
		/// </summary>
		public static readonly CxvPropertyDeclaration txtInitPres_var1_Property;

		public object txtInitPres_var1
		{
		    get
		    {
                return GetValue(txtInitPres_var1_Property);
            }
		}
		#endregion

		#region txtFinPres_var1
		public static readonly CxvPropertyDeclaration txtFinPres_var1_Property;

		public object txtFinPres_var1
		{
		    get
		    {
                return GetValue(txtFinPres_var1_Property);
            }
		}
		#endregion

		#region txtInitTemp_var1
		public static readonly CxvPropertyDeclaration txtInitTemp_var1_Property;

		public object txtInitTemp_var1
		{
		    get
		    {
                return GetValue(txtInitTemp_var1_Property);
            }
		}
		#endregion

		#region txtFinTemp_var1
		public static readonly CxvPropertyDeclaration txtFinTemp_var1_Property;

		public object txtFinTemp_var1
		{
		    get
		    {
                return GetValue(txtFinTemp_var1_Property);
            }
		}
		#endregion

		#region txtMaxPres_var1
		public static readonly CxvPropertyDeclaration txtMaxPres_var1_Property;

		public object txtMaxPres_var1
		{
		    get
		    {
                return GetValue(txtMaxPres_var1_Property);
            }
		}
		#endregion

		#region txtAllwPres_var1
		public static readonly CxvPropertyDeclaration txtAllwPres_var1_Property;

		public object txtAllwPres_var1
		{
		    get
		    {
                return GetValue(txtAllwPres_var1_Property);
            }
		}
		#endregion

		#region txtMaxTemp_var1
		public static readonly CxvPropertyDeclaration txtMaxTemp_var1_Property;

		public object txtMaxTemp_var1
		{
		    get
		    {
                return GetValue(txtMaxTemp_var1_Property);
            }
		}
		#endregion

		#region txtAllwTemp_var1
		/// <summary>
		/// This is the last declaration field in the class. Its getter, like every other, reads
		/// only and does not touch the units logic.
		/// </summary>
		public static readonly CxvPropertyDeclaration txtAllwTemp_var1_Property;

		public object txtAllwTemp_var1
		{
		    get
		    {
                return GetValue(txtAllwTemp_var1_Property);
            }
		}
		#endregion

        /// <summary>
        /// Called when a sub-property has changed.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // Evaluate on which item the subproperty changed
            if (pd.Name == "lbtuPres_var1" && subPropertyName == "Units")
            {
                //get value
        		var lbtuPres_var1_Units_Value = CxsConverter.ValueToString(this.ResolveViewPropertyPath("lbtuPres_var1.Units"));

                // A null or empty Units value copies nothing. The three other items then keep
                // their earlier units, so clearing the source never blanks the group. For example,
                // if lbtuPres_var1.Units becomes U, each of lbtuPres_var2, lbtuPres_var3 and
                // lbtuPres_var4 gets Units U; if it becomes empty, all three stay as they were.
                if (!String.IsNullOrEmpty(lbtuPres_var1_Units_Value))
                {
                    //set values
                    this.ResolveUpdateViewPropertyPath("lbtuPres_var2.Units", lbtuPres_var1_Units_Value);
                    // Each target is written by its own path string, so removing or renaming one
                    // of lbtuPres_var2 to lbtuPres_var4 requires changing the matching literal
                    // here.
                    this.ResolveUpdateViewPropertyPath("lbtuPres_var3.Units", lbtuPres_var1_Units_Value);
                    // The three writes are independent and carry the same value, so their order
                    // has no effect on the final units.
                    this.ResolveUpdateViewPropertyPath("lbtuPres_var4.Units", lbtuPres_var1_Units_Value);
                }
            }
            else if (pd.Name == "lbtuTemp_var1" && subPropertyName == "Units")
            {
                //get value
        		var lbtuTemp_var1_Units_Value = CxsConverter.ValueToString(this.ResolveViewPropertyPath("lbtuTemp_var1.Units"));

                // The same non-empty check applies to temperature. An empty lbtuTemp_var1.Units
                // leaves lbtuTemp_var2 to lbtuTemp_var4 unchanged.
                if (!String.IsNullOrEmpty(lbtuTemp_var1_Units_Value))
                {
                    //set values
                    this.ResolveUpdateViewPropertyPath("lbtuTemp_var2.Units", lbtuTemp_var1_Units_Value);
                    // This mirrors the pressure branch, writing the source's units to the next
                    // temperature item.
                    this.ResolveUpdateViewPropertyPath("lbtuTemp_var3.Units", lbtuTemp_var1_Units_Value);
                    // This completes the temperature copy. lbtuTemp_var1 is read but never written
                    // here, so the source keeps the value that raised the change.
                    this.ResolveUpdateViewPropertyPath("lbtuTemp_var4.Units", lbtuTemp_var1_Units_Value);
                }
            }

            // The base class runs for every change, whether or not a branch above matched, and
            // only after any copying is done. If the writes above raise this method again for the
            // target items, their names match neither branch, so the copying goes no further than
            // one step.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }
	}
}

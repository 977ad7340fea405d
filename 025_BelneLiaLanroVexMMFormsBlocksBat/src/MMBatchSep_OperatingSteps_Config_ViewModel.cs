/*
 * Declares, once per type in a static constructor, how each property of a nested item-template
 * view model gets its value and when it is enabled or visible. Each registration pairs a property
 * name with a descriptor: a calculated parameter, a plain data-path binding, a command button, or
 * a selector whose choices are guarded by logical tests. The location code at SC_LOC decides which
 * list of trigger codes ProcessVariable_MultiMap offers and which receiver path
 * ReceiverStageNo_var1 reads. The TRIGGER code those lists map to then decides which TRIG_* path
 * TriggerValue_var1 reads and whether Component_var1 is enabled. Every data path ends in the same
 * @id.@y segments.
 */
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.Blocks.BatchSep;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    public partial class MMBatchSep_OperatingSteps_Config_ViewModel : MMTabPageViewModel
    {
        public partial class grdProcessVariable_Data_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Runs once, before the type is first used, so every descriptor below exists before
            /// any instance reads its property field. No registration reads another registration's
            /// field. The properties are linked only by the data paths they share, chiefly SC_LOC
            /// and TRIGGER, so reordering these statements changes nothing, but renaming a path
            /// string in one place and not the others breaks the link.
            /// </summary>
            static grdProcessVariable_Data_ItemTemplate()
            {
                // Registered as a calculated parameter rather than a data-path binding. The
                // parameter it names, "y", matches the token that ends every data path in this
                // constructor. It has no enable or visibility test of its own.
                txtNamePV_var1_Property = CxvPropertyDeclaration.Register("txtNamePV_var1", typeof(MMBatchSep_OperatingSteps_Config_ViewModel.grdProcessVariable_Data_ItemTemplate),
                    new CxvParameterProperty
                    {
                        Parameter = "y",
                        IsCalculated = true
                    }
                );
                // Binds straight to SC_LOC, the value every location selector below tests.
                // Changing this one property can therefore switch the active choices of
                // ReceiverStageNo_var1 and ProcessVariable_MultiMap at the same time. Its enable
                // test gives only a DataPath, with no Value or Operator, and that path ends at @id
                // rather than at @id.@y like the PRCVARDEL and PRCSHOWDEL tests further down.
                StopLocation_MultiMap_Property = CxvPropertyDeclaration.Register("StopLocation_MultiMap", typeof(MMBatchSep_OperatingSteps_Config_ViewModel.grdProcessVariable_Data_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.SC_LOC.@id.@y",
                        IsEnabledCondition = new CxvLogicalTest
                        {
                            DataPath = "@main.CC Nodes.OPSPVGRD.@id"
                        },
                    }
                );
                // Reads one of three receiver paths depending on SC_LOC: DRECV reads TRIG_DISTREC,
                // SDRECV reads TRIG_SDREC and STAGE reads TRIG_STAGE. The fourth choice has no
                // Conditions and holds a multi-map property with no variables or options, whose
                // enable test is the constant false with no data path. For example, with SC_LOC
                // equal to "POT", none of the three equality tests holds.
                ReceiverStageNo_var1_Property = CxvPropertyDeclaration.Register("ReceiverStageNo_var1", typeof(MMBatchSep_OperatingSteps_Config_ViewModel.grdProcessVariable_Data_ItemTemplate),
                    new CxvPropertySelector
                    {
                        Choices =
                        {
                            new CxvPropertyChoice
                            {
                                // Each of the three guarded choices here holds one equality test,
                                // so none of them sets an Operator. In ProcessVariable_MultiMap
                                // below, choices with two or more tests join them with an explicit
                                // Or.
                                Conditions =
                                {
                                    new CxvLogicalTest
                                    {
                                        // The comparison is on the exact string. "DRECV" and
                                        // "SDRECV" are separate codes, so a location of SDRECV
                                        // fails this test and is matched only by the next choice.
                                        DataPath = "@main.Input.SC_LOC.@id.@y",
                                        Value = "DRECV",
                                        Operator = CxvLogicalOperator.Equal
                                    }
                                },
                                Property = new CxvVariableProperty
                                {
                                    DataPath = "@main.Input.TRIG_DISTREC.@id.@y"
                                }
                            },
                            new CxvPropertyChoice
                            {
                                Conditions =
                                {
                                    new CxvLogicalTest
                                    {
                                        // Same SC_LOC path as the choice above, and only the code
                                        // and the target path change. Supporting another location
                                        // here means adding one more choice of this same shape.
                                        DataPath = "@main.Input.SC_LOC.@id.@y",
                                        Value = "SDRECV",
                                        Operator = CxvLogicalOperator.Equal
                                    }
                                },
                                Property = new CxvVariableProperty
                                {
                                    DataPath = "@main.Input.TRIG_SDREC.@id.@y"
                                }
                            },
                            new CxvPropertyChoice
                            {
                                Conditions =
                                {
                                    new CxvLogicalTest
                                    {
                                        // STAGE is also one of the two codes that select the
                                        // DRUM/STAGE option list in ProcessVariable_MultiMap. A
                                        // STAGE row therefore gets both this TRIG_STAGE path and
                                        // that five-option list, while a DRUM row matches none of
                                        // the three tests in this selector.
                                        DataPath = "@main.Input.SC_LOC.@id.@y",
                                        Value = "STAGE",
                                        Operator = CxvLogicalOperator.Equal
                                    }
                                },
                                Property = new CxvVariableProperty
                                {
                                    DataPath = "@main.Input.TRIG_STAGE.@id.@y"
                                }
                            },
                            new CxvPropertyChoice
                            {
                                Property = new CxvMultiMapProperty
                                {
                                    IsEnabledCondition = new CxvLogicalTest
                                    {
                                        Value = false
                                    },
                                }
                            },
                        }
                    }
                );
                // Offers a different list of trigger codes depending on SC_LOC. CONDENSER or
                // CONDENSER2 gets six inlet and liquid options, DRECV or SDRECV gets four overall
                // and total-holdup options, DRUM or STAGE gets five liquid options, and POT gets
                // seven. Every list maps through the one variable ProcessVariable_MultiMap_var
                // bound to TRIGGER. Each option's code is therefore a value of the path that
                // TriggerValue_var1 and Component_var1 test.
                ProcessVariable_MultiMap_Property = CxvPropertyDeclaration.Register("ProcessVariable_MultiMap", typeof(MMBatchSep_OperatingSteps_Config_ViewModel.grdProcessVariable_Data_ItemTemplate),
                    new CxvPropertySelector
                    {
                        Choices =
                        {
                            new CxvPropertyChoice
                            {
                                // Both tests compare the same path with different strings, so they
                                // can never hold together. That is why the choice sets Operator to
                                // Or below: joined with And, this choice could never match.
                                Conditions =
                                {
                                    new CxvLogicalTest
                                    {
                                        // CONDENSER and CONDENSER2 share one option list through
                                        // two separate equality tests rather than a pattern. Any
                                        // further variant needs its own test added to this
                                        // Conditions list.
                                        DataPath = "@main.Input.SC_LOC.@id.@y",
                                        Value = "CONDENSER",
                                        Operator = CxvLogicalOperator.Equal
                                    },
                                    new CxvLogicalTest
                                    {
                                        DataPath = "@main.Input.SC_LOC.@id.@y",
                                        Value = "CONDENSER2",
                                        Operator = CxvLogicalOperator.Equal
                                    }
                                },
                                Operator = CxvLogicalOperator.Or,
                                Property = new CxvMultiMapProperty
                                {
                                    Variables =
                                    {
                                        new CxvMultiMapVariable
                                        {
                                            // Each option's CxvMultiMapValue refers back to this
                                            // variable by this exact name string. Renaming it here
                                            // without renaming every Variable entry in the list
                                            // breaks the mapping. The same name and TRIGGER path
                                            // recur unchanged in all four lists, so only the
                                            // offered options differ between locations, not where
                                            // the chosen code is stored.
                                            Name = "ProcessVariable_MultiMap_var",
                                            DataPath = "@main.Input.TRIGGER.@id.@y"
                                        }
                                    },
                                    Options =
                                    {
                                        new CxvMultiMapOption
                                         {
                                             // Option Values are numbered from 1 within each list,
                                             // so the same Value stands for different trigger
                                             // codes depending on the location.
                                             // ProcessVariable_MultiMapOption_1 maps to
                                             // INLET-MASSFR here, to ALL-MASSFR for DRECV/SDRECV,
                                             // and to L-MASSFRAC for DRUM/STAGE and POT.
                                             Display = "Inlet mass fraction",
                                             Value = "ProcessVariable_MultiMapOption_1",
                                             Values =
                                             {
                                                 new CxvMultiMapValue
                                                 {
                                                     // INLET-MASSFR is one of the six codes in
                                                     // Component_var1's Or list, so choosing it enables
                                                     // the component property. It also makes
                                                     // TriggerValue_var1 read TRIG_MASSFR.
                                                     Variable = "ProcessVariable_MultiMap_var",
                                                     Value = "INLET-MASSFR"
                                                 }
                                             }
                                         },
                                        new CxvMultiMapOption
                                         {
                                             Display = "Inlet mole fraction",
                                             Value = "ProcessVariable_MultiMapOption_2",
                                             Values =
                                             {
                                                 new CxvMultiMapValue
                                                 {
                                                     // INLET-MOLEFR likewise enables Component_var1, and
                                                     // it routes TriggerValue_var1 to TRIG_MOLEFR.
                                                     Variable = "ProcessVariable_MultiMap_var",
                                                     Value = "INLET-MOLEFR"
                                                 }
                                             }
                                         },
                                        new CxvMultiMapOption
                                         {
                                             Display = "Inlet temperature",
                                             Value = "ProcessVariable_MultiMapOption_3",
                                             Values =
                                             {
                                                 new CxvMultiMapValue
                                                 {
                                                     // INLET-TEMP shares the TRIG_TEMP choice with
                                                     // TEMPERATURE in TriggerValue_var1. It is not among
                                                     // Component_var1's codes, so picking it leaves that
                                                     // property's enable test false.
                                                     Variable = "ProcessVariable_MultiMap_var",
                                                     Value = "INLET-TEMP"
                                                 }
                                             }
                                         },
                                        new CxvMultiMapOption
                                         {
                                             Display = "Liquid mass fraction",
                                             Value = "ProcessVariable_MultiMapOption_4",
                                             Values =
                                             {
                                                 new CxvMultiMapValue
                                                 {
                                                     // L-MASSFRAC is offered here and again in the
                                                     // DRUM/STAGE and POT lists, so the same trigger code
                                                     // is reachable from three location groups and always
                                                     // routes to TRIG_MASSFR.
                                                     Variable = "ProcessVariable_MultiMap_var",
                                                     Value = "L-MASSFRAC"
                                                 }
                                             }
                                         },
                                        new CxvMultiMapOption
                                         {
                                             Display = "Liquid mole fraction",
                                             Value = "ProcessVariable_MultiMapOption_5",
                                             Values =
                                             {
                                                 new CxvMultiMapValue
                                                 {
                                                     // L-MOLEFRAC, like the other fraction codes, both
                                                     // enables Component_var1 and routes
                                                     // TriggerValue_var1 to TRIG_MOLEFR.
                                                     Variable = "ProcessVariable_MultiMap_var",
                                                     Value = "L-MOLEFRAC"
                                                 }
                                             }
                                         },
                                        new CxvMultiMapOption
                                         {
                                             Display = "Temperature",
                                             Value = "ProcessVariable_MultiMapOption_6",
                                             Values =
                                             {
                                                 new CxvMultiMapValue
                                                 {
                                                     // TEMPERATURE is option 6 in this list. In
                                                     // TriggerValue_var1 it reads TRIG_TEMP, the same
                                                     // path as INLET-TEMP, so switching a row between
                                                     // these two codes keeps the same stored value path.
                                                     Variable = "ProcessVariable_MultiMap_var",
                                                     Value = "TEMPERATURE"
                                                 }
                                             }
                                         },
                                    }
                                }
                            },
                            new CxvPropertyChoice
                            {
                                Conditions =
                                {
                                    new CxvLogicalTest
                                    {
                                        // DRECV and SDRECV share this four-option list. These are
                                        // the same two codes that give ReceiverStageNo_var1 its
                                        // TRIG_DISTREC and TRIG_SDREC paths.
                                        DataPath = "@main.Input.SC_LOC.@id.@y",
                                        Value = "DRECV",
                                        Operator = CxvLogicalOperator.Equal
                                    },
                                    new CxvLogicalTest
                                    {
                                        DataPath = "@main.Input.SC_LOC.@id.@y",
                                        Value = "SDRECV",
                                        Operator = CxvLogicalOperator.Equal
                                    }
                                },
                                Operator = CxvLogicalOperator.Or,
                                Property = new CxvMultiMapProperty
                                {
                                    Variables =
                                    {
                                        new CxvMultiMapVariable
                                        {
                                            // This is the same name and path as in the other
                                            // lists. The choice decides which codes can be
                                            // offered, not where the selected code is written.
                                            Name = "ProcessVariable_MultiMap_var",
                                            DataPath = "@main.Input.TRIGGER.@id.@y"
                                        }
                                    },
                                    Options =
                                    {
                                        new CxvMultiMapOption
                                         {
                                             // Trace with SC_LOC = "DRECV": option 1 carries
                                             // ALL-MASSFR. TriggerValue_var1 then matches its
                                             // mass-fraction choice and reads TRIG_MASSFR, and
                                             // Component_var1 is enabled because ALL-MASSFR is the
                                             // fifth test in its Or list.
                                             Display = "Overall mass fraction",
                                             Value = "ProcessVariable_MultiMapOption_1",
                                             Values =
                                             {
                                                 new CxvMultiMapValue
                                                 {
                                                     Variable = "ProcessVariable_MultiMap_var",
                                                     Value = "ALL-MASSFR"
                                                 }
                                             }
                                         },
                                        new CxvMultiMapOption
                                         {
                                             Display = "Overall mole fraction",
                                             Value = "ProcessVariable_MultiMapOption_2",
                                             Values =
                                             {
                                                 new CxvMultiMapValue
                                                 {
                                                     // ALL-MOLEFR pairs with TRIG_MOLEFR in
                                                     // TriggerValue_var1 and enables Component_var1.
                                                     Variable = "ProcessVariable_MultiMap_var",
                                                     Value = "ALL-MOLEFR"
                                                 }
                                             }
                                         },
                                        new CxvMultiMapOption
                                         {
                                             Display = "Total mass holdup",
                                             Value = "ProcessVariable_MultiMapOption_3",
                                             Values =
                                             {
                                                 new CxvMultiMapValue
                                                 {
                                                     // TOT-MASHLDUP is spelled with a single S in "MAS",
                                                     // and TriggerValue_var1 tests that exact spelling.
                                                     // If either string changes, both must change
                                                     // together. Picking this code routes
                                                     // TriggerValue_var1 to TRIG_MASSHD, while
                                                     // Component_var1 stays disabled because no hold-up
                                                     // code is in its list.
                                                     Variable = "ProcessVariable_MultiMap_var",
                                                     Value = "TOT-MASHLDUP"
                                                 }
                                             }
                                         },
                                        new CxvMultiMapOption
                                         {
                                             Display = "Total mole holdup",
                                             Value = "ProcessVariable_MultiMapOption_4",
                                             Values =
                                             {
                                                 new CxvMultiMapValue
                                                 {
                                                     // TOT-MOLHLDUP is spelled differently from
                                                     // L-MOLEHLDUP. The TRIG_MOLEHD choice in
                                                     // TriggerValue_var1 lists both spellings as separate
                                                     // equality tests.
                                                     Variable = "ProcessVariable_MultiMap_var",
                                                     Value = "TOT-MOLHLDUP"
                                                 }
                                             }
                                         },
                                    }
                                }
                            },
                            new CxvPropertyChoice
                            {
                                Conditions =
                                {
                                    new CxvLogicalTest
                                    {
                                        // DRUM and STAGE share one list. Only STAGE also drives
                                        // ReceiverStageNo_var1, so a DRUM row matches none of that
                                        // selector's three guarded choices.
                                        DataPath = "@main.Input.SC_LOC.@id.@y",
                                        Value = "DRUM",
                                        Operator = CxvLogicalOperator.Equal
                                    },
                                    new CxvLogicalTest
                                    {
                                        DataPath = "@main.Input.SC_LOC.@id.@y",
                                        Value = "STAGE",
                                        Operator = CxvLogicalOperator.Equal
                                    }
                                },
                                Operator = CxvLogicalOperator.Or,
                                Property = new CxvMultiMapProperty
                                {
                                    Variables =
                                    {
                                        new CxvMultiMapVariable
                                        {
                                            Name = "ProcessVariable_MultiMap_var",
                                            DataPath = "@main.Input.TRIGGER.@id.@y"
                                        }
                                    },
                                    Options =
                                    {
                                        new CxvMultiMapOption
                                         {
                                             // This list and the POT list share their first four
                                             // entries, with the same codes in the same order.
                                             // Option Values 1 to 4 therefore mean the same code
                                             // for DRUM, STAGE and POT, and only option 5 differs:
                                             // TEMPERATURE here, L-VOL for POT.
                                             Display = "Liquid mass fraction",
                                             Value = "ProcessVariable_MultiMapOption_1",
                                             Values =
                                             {
                                                 new CxvMultiMapValue
                                                 {
                                                     Variable = "ProcessVariable_MultiMap_var",
                                                     Value = "L-MASSFRAC"
                                                 }
                                             }
                                         },
                                        new CxvMultiMapOption
                                         {
                                             Display = "Liquid mass holdup",
                                             Value = "ProcessVariable_MultiMapOption_2",
                                             Values =
                                             {
                                                 new CxvMultiMapValue
                                                 {
                                                     // L-MASSHLDUP routes TriggerValue_var1 to
                                                     // TRIG_MASSHD, alongside TOT-MASHLDUP from the
                                                     // DRECV/SDRECV list.
                                                     Variable = "ProcessVariable_MultiMap_var",
                                                     Value = "L-MASSHLDUP"
                                                 }
                                             }
                                         },
                                        new CxvMultiMapOption
                                         {
                                             Display = "Liquid mole holdup",
                                             Value = "ProcessVariable_MultiMapOption_3",
                                             Values =
                                             {
                                                 new CxvMultiMapValue
                                                 {
                                                     // L-MOLEHLDUP routes TriggerValue_var1 to
                                                     // TRIG_MOLEHD. Neither liquid hold-up code is in
                                                     // Component_var1's list, so both leave it disabled.
                                                     Variable = "ProcessVariable_MultiMap_var",
                                                     Value = "L-MOLEHLDUP"
                                                 }
                                             }
                                         },
                                        new CxvMultiMapOption
                                         {
                                             Display = "Liquid mole fraction",
                                             Value = "ProcessVariable_MultiMapOption_4",
                                             Values =
                                             {
                                                 new CxvMultiMapValue
                                                 {
                                                     // Option 4 here is a mole fraction that comes after
                                                     // two hold-ups. Its numeric suffix therefore does
                                                     // not line up with the CONDENSER list, where
                                                     // L-MOLEFRAC is option 5.
                                                     Variable = "ProcessVariable_MultiMap_var",
                                                     Value = "L-MOLEFRAC"
                                                 }
                                             }
                                         },
                                        new CxvMultiMapOption
                                         {
                                             Display = "Temperature",
                                             Value = "ProcessVariable_MultiMapOption_5",
                                             Values =
                                             {
                                                 new CxvMultiMapValue
                                                 {
                                                     // TEMPERATURE is option 5 here, option 6 for
                                                     // CONDENSER and option 7 for POT. The stored TRIGGER
                                                     // code is the same string in all three lists.
                                                     Variable = "ProcessVariable_MultiMap_var",
                                                     Value = "TEMPERATURE"
                                                 }
                                             }
                                         },
                                    }
                                }
                            },
                            new CxvPropertyChoice
                            {
                                Conditions =
                                {
                                    new CxvLogicalTest
                                    {
                                        // POT is the only location tested alone in this selector,
                                        // so this choice needs no Operator. Its list is the only
                                        // one that adds volume and pressure.
                                        DataPath = "@main.Input.SC_LOC.@id.@y",
                                        Value = "POT",
                                        Operator = CxvLogicalOperator.Equal
                                    }
                                },
                                Property = new CxvMultiMapProperty
                                {
                                    Variables =
                                    {
                                        new CxvMultiMapVariable
                                        {
                                            // Same variable name and TRIGGER path as the other
                                            // three lists. The option entries below refer to it by
                                            // this name.
                                            Name = "ProcessVariable_MultiMap_var",
                                            DataPath = "@main.Input.TRIGGER.@id.@y"
                                        }
                                    },
                                    Options =
                                    {
                                        new CxvMultiMapOption
                                         {
                                             // Only the POT options carry a DisplayResourceKey
                                             // beside Display. The three other lists set only
                                             // Display text.
                                             Display = "Liquid mass fraction",
                                             DisplayResourceKey = "MMBatchSep_OperatingSteps_Config_Process_variable_Liquid_mass_fraction",
                                             Value = "ProcessVariable_MultiMapOption_1",
                                             Values =
                                             {
                                                 new CxvMultiMapValue
                                                 {
                                                     // Same L-MASSFRAC code as option 1 of the DRUM/STAGE
                                                     // list, so a row keeps the same stored code if its
                                                     // location changes between DRUM, STAGE and POT while
                                                     // option 1 is chosen.
                                                     Variable = "ProcessVariable_MultiMap_var",
                                                     Value = "L-MASSFRAC"
                                                 }
                                             }
                                         },
                                        new CxvMultiMapOption
                                         {
                                             Display = "Liquid mass holdup",
                                             DisplayResourceKey = "MMBatchSep_OperatingSteps_Config_Process_variable_Liquid_mass_holdup",
                                             Value = "ProcessVariable_MultiMapOption_2",
                                             Values =
                                             {
                                                 new CxvMultiMapValue
                                                 {
                                                     Variable = "ProcessVariable_MultiMap_var",
                                                     Value = "L-MASSHLDUP"
                                                 }
                                             }
                                         },
                                        new CxvMultiMapOption
                                         {
                                             Display = "Liquid mole holdup",
                                             DisplayResourceKey = "MMBatchSep_OperatingSteps_Config_Process_variable_Liquid_mole_holdup",
                                             Value = "ProcessVariable_MultiMapOption_3",
                                             Values =
                                             {
                                                 new CxvMultiMapValue
                                                 {
                                                     // Option 3 maps to L-MOLEHLDUP, as it does in the
                                                     // DRUM/STAGE list, so it also routes to TRIG_MOLEHD.
                                                     Variable = "ProcessVariable_MultiMap_var",
                                                     Value = "L-MOLEHLDUP"
                                                 }
                                             }
                                         },
                                        new CxvMultiMapOption
                                         {
                                             Display = "Liquid mole fraction",
                                             DisplayResourceKey = "MMBatchSep_OperatingSteps_Config_Process_variable_Liquid_mole_fraction",
                                             Value = "ProcessVariable_MultiMapOption_4",
                                             Values =
                                             {
                                                 new CxvMultiMapValue
                                                 {
                                                     Variable = "ProcessVariable_MultiMap_var",
                                                     Value = "L-MOLEFRAC"
                                                 }
                                             }
                                         },
                                        new CxvMultiMapOption
                                         {
                                             Display = "Liquid volume",
                                             DisplayResourceKey = "MMBatchSep_OperatingSteps_Config_Process_variable_Liquid_volume",
                                             Value = "ProcessVariable_MultiMapOption_5",
                                             Values =
                                             {
                                                 new CxvMultiMapValue
                                                 {
                                                     // L-VOL is offered only in this list.
                                                     // TriggerValue_var1 has a dedicated single-test
                                                     // choice for it that reads TRIG_VOL.
                                                     Variable = "ProcessVariable_MultiMap_var",
                                                     Value = "L-VOL"
                                                 }
                                             }
                                         },
                                        new CxvMultiMapOption
                                         {
                                             Display = "Pressure",
                                             DisplayResourceKey = "MMBatchSep_OperatingSteps_Config_Process_variable_Pressure",
                                             Value = "ProcessVariable_MultiMapOption_6",
                                             Values =
                                             {
                                                 new CxvMultiMapValue
                                                 {
                                                     // PRESSURE likewise appears only in the POT list and
                                                     // maps to TRIG_PRES in TriggerValue_var1.
                                                     Variable = "ProcessVariable_MultiMap_var",
                                                     Value = "PRESSURE"
                                                 }
                                             }
                                         },
                                        new CxvMultiMapOption
                                         {
                                             Display = "Temperature",
                                             DisplayResourceKey = "MMBatchSep_OperatingSteps_Config_Process_variable_Temperature",
                                             Value = "ProcessVariable_MultiMapOption_7",
                                             Values =
                                             {
                                                 new CxvMultiMapValue
                                                 {
                                                     // Option 7 is the last in this list. It is followed
                                                     // by the condition-free choice whose multi-map has
                                                     // no variables or options and whose enable test is
                                                     // the constant false.
                                                     Variable = "ProcessVariable_MultiMap_var",
                                                     Value = "TEMPERATURE"
                                                 }
                                             }
                                         },
                                    }
                                }
                            },
                            new CxvPropertyChoice
                            {
                                Property = new CxvMultiMapProperty
                                {
                                    IsEnabledCondition = new CxvLogicalTest
                                    {
                                        Value = false
                                    },
                                }
                            },
                        }
                    }
                );
                // Always reads TRIG_COMP, and only its enablement depends on TRIGGER. The enable
                // test is a single CxvLogicalTest with Operator Or over six SubConditions, a
                // different shape from the selector choices, which put their tests in Conditions
                // and the Or on the choice. The six codes are exactly the mass- and mole-fraction
                // codes the option lists produce. For example, TRIGGER = "L-MOLEFRAC" matches the
                // second subtest, while "TEMPERATURE" matches none.
                Component_var1_Property = CxvPropertyDeclaration.Register("Component_var1", typeof(MMBatchSep_OperatingSteps_Config_ViewModel.grdProcessVariable_Data_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.TRIG_COMP.@id.@y",
                        IsEnabledCondition = new CxvLogicalTest
                        {
                            Operator = CxvLogicalOperator.Or,
                            SubConditions =
                            {
                                new CxvLogicalTest
                                {
                                    // Matching is equality on exact strings. A fraction code added
                                    // to an option list above must also be added here to enable
                                    // the component property, and to the matching
                                    // TriggerValue_var1 choice.
                                    DataPath = "@main.Input.TRIGGER.@id.@y",
                                    Value = "L-MASSFRAC",
                                    Operator = CxvLogicalOperator.Equal
                                },
                                new CxvLogicalTest
                                {
                                    DataPath = "@main.Input.TRIGGER.@id.@y",
                                    Value = "L-MOLEFRAC",
                                    Operator = CxvLogicalOperator.Equal
                                },
                                new CxvLogicalTest
                                {
                                    DataPath = "@main.Input.TRIGGER.@id.@y",
                                    Value = "INLET-MOLEFR",
                                    Operator = CxvLogicalOperator.Equal
                                },
                                new CxvLogicalTest
                                {
                                    DataPath = "@main.Input.TRIGGER.@id.@y",
                                    Value = "INLET-MASSFR",
                                    Operator = CxvLogicalOperator.Equal
                                },
                                new CxvLogicalTest
                                {
                                    DataPath = "@main.Input.TRIGGER.@id.@y",
                                    Value = "ALL-MASSFR",
                                    Operator = CxvLogicalOperator.Equal
                                },
                                new CxvLogicalTest
                                {
                                    DataPath = "@main.Input.TRIGGER.@id.@y",
                                    Value = "ALL-MOLEFR",
                                    Operator = CxvLogicalOperator.Equal
                                }
                            }
                        }
                    }
                );
                // Picks which TRIG_* path to read from the TRIGGER code: temperatures read
                // TRIG_TEMP, PRESSURE reads TRIG_PRES, mass fractions read TRIG_MASSFR and mole
                // fractions read TRIG_MOLEFR. Mass hold-ups read TRIG_MASSHD, mole hold-ups read
                // TRIG_MOLEHD, and L-VOL reads TRIG_VOL. Each code appears in one guarded choice
                // only, so for any TRIGGER value at most one guarded choice's conditions can hold.
                TriggerValue_var1_Property = CxvPropertyDeclaration.Register("TriggerValue_var1", typeof(MMBatchSep_OperatingSteps_Config_ViewModel.grdProcessVariable_Data_ItemTemplate),
                    new CxvPropertySelector
                    {
                        Choices =
                        {
                            new CxvPropertyChoice
                            {
                                // These tests read TRIGGER, not SC_LOC. The location affects this
                                // selector only through which codes the ProcessVariable_MultiMap
                                // lists offer for it.
                                Conditions =
                                {
                                    new CxvLogicalTest
                                    {
                                        // TEMPERATURE is offered for CONDENSER, DRUM, STAGE and
                                        // POT, while INLET-TEMP is offered only for CONDENSER.
                                        // Both land on TRIG_TEMP through this Or.
                                        DataPath = "@main.Input.TRIGGER.@id.@y",
                                        Value = "TEMPERATURE",
                                        Operator = CxvLogicalOperator.Equal
                                    },
                                    new CxvLogicalTest
                                    {
                                        DataPath = "@main.Input.TRIGGER.@id.@y",
                                        Value = "INLET-TEMP",
                                        Operator = CxvLogicalOperator.Equal
                                    }
                                },
                                Operator = CxvLogicalOperator.Or,
                                Property = new CxvVariableProperty
                                {
                                    DataPath = "@main.Input.TRIG_TEMP.@id.@y"
                                }
                            },
                            new CxvPropertyChoice
                            {
                                Conditions =
                                {
                                    new CxvLogicalTest
                                    {
                                        // PRESSURE is the only test in this choice, so the choice
                                        // sets no Operator.
                                        DataPath = "@main.Input.TRIGGER.@id.@y",
                                        Value = "PRESSURE",
                                        Operator = CxvLogicalOperator.Equal
                                    }
                                },
                                Property = new CxvVariableProperty
                                {
                                    DataPath = "@main.Input.TRIG_PRES.@id.@y"
                                }
                            },
                            new CxvPropertyChoice
                            {
                                Conditions =
                                {
                                    new CxvLogicalTest
                                    {
                                        // Three mass-fraction codes, one each from the inlet,
                                        // liquid and overall families, share the single
                                        // TRIG_MASSFR path. For example, INLET-MASSFR from a
                                        // CONDENSER row and ALL-MASSFR from a DRECV row both read
                                        // the same path.
                                        DataPath = "@main.Input.TRIGGER.@id.@y",
                                        Value = "L-MASSFRAC",
                                        Operator = CxvLogicalOperator.Equal
                                    },
                                    new CxvLogicalTest
                                    {
                                        DataPath = "@main.Input.TRIGGER.@id.@y",
                                        Value = "INLET-MASSFR",
                                        Operator = CxvLogicalOperator.Equal
                                    },
                                    new CxvLogicalTest
                                    {
                                        DataPath = "@main.Input.TRIGGER.@id.@y",
                                        Value = "ALL-MASSFR",
                                        Operator = CxvLogicalOperator.Equal
                                    }
                                },
                                Operator = CxvLogicalOperator.Or,
                                Property = new CxvVariableProperty
                                {
                                    DataPath = "@main.Input.TRIG_MASSFR.@id.@y"
                                }
                            },
                            new CxvPropertyChoice
                            {
                                Conditions =
                                {
                                    new CxvLogicalTest
                                    {
                                        // This choice mirrors the mass-fraction one for mole
                                        // fractions: L-MOLEFRAC, INLET-MOLEFR and ALL-MOLEFR all
                                        // read TRIG_MOLEFR.
                                        DataPath = "@main.Input.TRIGGER.@id.@y",
                                        Value = "L-MOLEFRAC",
                                        Operator = CxvLogicalOperator.Equal
                                    },
                                    new CxvLogicalTest
                                    {
                                        DataPath = "@main.Input.TRIGGER.@id.@y",
                                        Value = "INLET-MOLEFR",
                                        Operator = CxvLogicalOperator.Equal
                                    },
                                    new CxvLogicalTest
                                    {
                                        DataPath = "@main.Input.TRIGGER.@id.@y",
                                        Value = "ALL-MOLEFR",
                                        Operator = CxvLogicalOperator.Equal
                                    }
                                },
                                Operator = CxvLogicalOperator.Or,
                                Property = new CxvVariableProperty
                                {
                                    DataPath = "@main.Input.TRIG_MOLEFR.@id.@y"
                                }
                            },
                            new CxvPropertyChoice
                            {
                                Conditions =
                                {
                                    new CxvLogicalTest
                                    {
                                        // Mass hold-up codes from different location lists meet
                                        // here, L-MASSHLDUP from the DRUM/STAGE and POT lists and
                                        // TOT-MASHLDUP from the DRECV/SDRECV list, and all read
                                        // TRIG_MASSHD.
                                        DataPath = "@main.Input.TRIGGER.@id.@y",
                                        Value = "L-MASSHLDUP",
                                        Operator = CxvLogicalOperator.Equal
                                    },
                                    new CxvLogicalTest
                                    {
                                        DataPath = "@main.Input.TRIGGER.@id.@y",
                                        Value = "S-MASSHLDUP",
                                        Operator = CxvLogicalOperator.Equal
                                    },
                                    new CxvLogicalTest
                                    {
                                        DataPath = "@main.Input.TRIGGER.@id.@y",
                                        Value = "TOT-MASHLDUP",
                                        Operator = CxvLogicalOperator.Equal
                                    }
                                },
                                Operator = CxvLogicalOperator.Or,
                                Property = new CxvVariableProperty
                                {
                                    DataPath = "@main.Input.TRIG_MASSHD.@id.@y"
                                }
                            },
                            new CxvPropertyChoice
                            {
                                Conditions =
                                {
                                    new CxvLogicalTest
                                    {
                                        // Mole hold-up codes read TRIG_MOLEHD. L-MOLEHLDUP and
                                        // TOT-MOLHLDUP are spelled differently, and each must
                                        // match its option list exactly.
                                        DataPath = "@main.Input.TRIGGER.@id.@y",
                                        Value = "L-MOLEHLDUP",
                                        Operator = CxvLogicalOperator.Equal
                                    },
                                    new CxvLogicalTest
                                    {
                                        DataPath = "@main.Input.TRIGGER.@id.@y",
                                        Value = "S-MOLEHLDUP",
                                        Operator = CxvLogicalOperator.Equal
                                    },
                                    new CxvLogicalTest
                                    {
                                        DataPath = "@main.Input.TRIGGER.@id.@y",
                                        Value = "TOT-MOLHLDUP",
                                        Operator = CxvLogicalOperator.Equal
                                    }
                                },
                                Operator = CxvLogicalOperator.Or,
                                Property = new CxvVariableProperty
                                {
                                    DataPath = "@main.Input.TRIG_MOLEHD.@id.@y"
                                }
                            },
                            new CxvPropertyChoice
                            {
                                Conditions =
                                {
                                    new CxvLogicalTest
                                    {
                                        // L-VOL is a single test, like PRESSURE, and both come
                                        // only from the POT list.
                                        DataPath = "@main.Input.TRIGGER.@id.@y",
                                        Value = "L-VOL",
                                        Operator = CxvLogicalOperator.Equal
                                    }
                                },
                                Property = new CxvVariableProperty
                                {
                                    DataPath = "@main.Input.TRIG_VOL.@id.@y"
                                }
                            },
                            new CxvPropertyChoice
                            {
                                Property = new CxvMultiMapProperty
                                {
                                    IsEnabledCondition = new CxvLogicalTest
                                    {
                                        Value = false
                                    },
                                }
                            },
                        }
                    }
                );
                // Binds to TRIG_COND for every row whatever the TRIGGER code, and is shown with
                // CxsDisplayedCase.Case2. Its enable test is a bare path on PRCVARDEL under CC
                // Nodes. Unlike the SC_LOC and TRIGGER tests, it names no Value or Operator.
                ApproachFrom_var1_Property = CxvPropertyDeclaration.Register("ApproachFrom_var1", typeof(MMBatchSep_OperatingSteps_Config_ViewModel.grdProcessVariable_Data_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.TRIG_COND.@id.@y",
                        DisplayedCase = CxsDisplayedCase.Case2,
                        IsEnabledCondition = new CxvLogicalTest
                        {
                            DataPath = "@main.CC Nodes.PRCVARDEL.@id.@y",
                        }
                    }
                );
                // A command button with no data path: only its visibility is declared, through a
                // bare-path test on PRCSHOWDEL. This visibility and the enablement of
                // ApproachFrom_var1 read two different CC Nodes paths, so one can change without
                // the other.
                cmdDeletePV_var_Property = CxvPropertyDeclaration.Register("cmdDeletePV_var", typeof(MMBatchSep_OperatingSteps_Config_ViewModel.grdProcessVariable_Data_ItemTemplate),
                    new CxvCmdButtonProperty
                    {
                        IsVisibleCondition = new CxvLogicalTest
                        {
                            DataPath = "@main.CC Nodes.PRCSHOWDEL.@id.@y",
                        }
                    }
                );
            }
        }
    }
}

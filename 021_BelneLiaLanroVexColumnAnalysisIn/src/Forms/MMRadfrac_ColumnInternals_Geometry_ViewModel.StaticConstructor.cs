/*
 * Fills, once for the type, the static tables and property declarations that bind this geometry
 * tab to nodes of the input tree. It first builds a map from diagram labels to input keys, the
 * offered length units with their meter factors, and the Clear command. It then registers each
 * bindable property through CxvPropertyDeclaration.Register with a name, this type as owner, and a
 * declaration holding a DataPath under "@main" plus logical tests for visibility, enablement or
 * command availability. Because a static constructor runs before first use of the type, every
 * _Property field is set before view-model code reads it. Option maps store strings that other
 * declarations test, so paths and stored values must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms
{
    public partial class MMRadfrac_ColumnInternals_Geometry_ViewModel : MMTabPageViewModel
    {
        #region Constructor

        /// <summary>
        /// Static module constructor.
        /// </summary>
        static MMRadfrac_ColumnInternals_Geometry_ViewModel()
        {

            #region ToolTipTexts

            // Keys are diagram labels and values are input keys. The default string comparer is
            // used, so lookups are case-sensitive: a caller must pass a label spelled exactly as
            // it is added below, or the lookup fails.
            DiagramVariables = new Dictionary<string, string> ();

            // Dictionary.Add throws ArgumentException on a repeated key. An exception here escapes
            // the static constructor, and every later use of the type then throws
            // TypeInitializationException, so each label added below must stay unique.
            DiagramVariables.Add ("Diameter", "CA_DIAM");
            // The Diameter and TraySpacing labels map to CA_DIAM and CA_TRAY_SPC. Registrations
            // further down read the "@main.Input" nodes with those same keys, so the diagram
            // labels and the edit fields refer to the same inputs.
            DiagramVariables.Add ("TraySpacing", "CA_TRAY_SPC");
            DiagramVariables.Add ("CenterDowncomerTopWidth", "CA_DC_WTOP_C");
            DiagramVariables.Add ("CenterDowncomerBottomWidth", "CA_DC_WBOT_C");
            DiagramVariables.Add ("OffCenterDowncomerTopWidth", "CA_DC_WTOP_O");
            DiagramVariables.Add ("OffCenterDowncomerBottomWidth", "CA_DC_WBOT_O");
            DiagramVariables.Add ("SideDowncomerTopWidth", "CA_DC_WTOP_S");
            DiagramVariables.Add ("SideDowncomerBottomWidth", "CA_DC_WBOT_S");
            DiagramVariables.Add ("SideWeirLength", "CA_WEIRLN_SD");		
            DiagramVariables.Add ("CenterWeirLength", "CA_WEIRLN_CT");				
            DiagramVariables.Add ("OffCenterInsideWeirLength", "CA_WEIRLN_OC");
            DiagramVariables.Add ("OffCenterOutsideWeirLength", "CA_WEIRLN_OS");				
            // SideWeirHeight maps to CA_WEIR_HT, the same key whose input node
            // variableEditWeirHeight_var1 reads below.
            DiagramVariables.Add ("SideWeirHeight", "CA_WEIR_HT");
            DiagramVariables.Add ("SideDowncomerClearance", "CA_DC_CLEAR");
            DiagramVariables.Add ("OffCenterDowncomerLocation", "CA_DC_OFC_LC");
            DiagramVariables.Add ("SweptBackWeirDepth", "SWEPT_DEPT");
            // This label reuses the value already given to SideWeirLength. Values may repeat in a
            // Dictionary and only keys must differ, so both labels resolve to the one key
            // CA_WEIRLN_SD.
            DiagramVariables.Add ("SweptBackWeirLength", "CA_WEIRLN_SD");	
            DiagramVariables.Add ("HoleDiameter", "CA_HOLE_DIAM");			
            DiagramVariables.Add ("CapDiameter", "CA_CAP_DIAM");			
            DiagramVariables.Add ("SkirtHeight", "CA_SKIRT_HT");
            DiagramVariables.Add ("ValveMaterial", "CA_VALVE_MAT");
            DiagramVariables.Add ("ValveThickness", "CA_VALVE_TCK");
            DiagramVariables.Add ("ValveLift", "CA_VALVE_LFT");
            DiagramVariables.Add ("DowncomerEndGap", "CA_DCGAP_MD");
            DiagramVariables.Add ("DowncomerWidth", "CA_WDC_MD");
            DiagramVariables.Add ("ExitDowncomerArea", "CA_EXRATO_MD");
            DiagramVariables.Add ("TotalDowncomerHeight", "CA_DCHT_MD");
            DiagramVariables.Add ("DowncomerSpacing", "CA_DCSPC_MD"); 
            // Lists five of the six UnitsDict keys and leaves out "mu". Every name in this list is
            // also a UnitsDict key, so looking up the factor for any listed unit finds one.
            FilteredUnitList = new List<string> { "meter", "ft", "cm", "in", "mm" };
            // Each factor is the length of one unit in meters. A length converts to meters by
            // multiplying by its factor, and to another unit by then dividing by that unit's
            // factor. For example, 12 in is 12 × 0.0254 = 0.3048 m, and 0.3048 / 0.3048 = 1 ft.
            // Keys are case-sensitive, so "Ft" is not found.
            UnitsDict = new Dictionary<string, double>
            {
                { "meter", 1.000 },
                { "ft", 0.3048 },
                { "cm", 0.01 },
                { "in", 0.0254 },
                { "mu", 0.000001 },
                { "mm", 0.001 }
            };

           #endregion


            // RoutedUICommand takes the display text, the command name and the owning type. The
            // text is read from the control resources at this point, while "Clear" is the fixed
            // command name.
            ClearCommand = new RoutedUICommand (MMControls.Properties.Resources.strClear, "Clear", typeof (MMRadfrac_ColumnInternals_Geometry_ViewModel));

            #region CxV Registering

            #region Property locations
            // Holds a single test combined with AND, so the property is true only when the CATRAY
            // node under the current option id equals the string "1".
            DiagramUnitsVisibile_Property = CxvPropertyDeclaration.Register(
                "DiagramUnitsVisibile",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvLogicalProperty()
                {
                    Tests =
                    {
                        new CxvLogicalTest() { DataPath = "@main.CC Nodes.CATRAY.@option_id.@id", Value = "1" }
                    },
                    Operator = CxvLogicalOperator.AND
                });

            // Binds to the "@main" node itself rather than to a child node. It is exposed through
            // CxvVariableTypeCode.Plus and marked read-only, so this declaration offers no edit
            // path for the section name.
            SectionName_var1_Property = CxvPropertyDeclaration.Register(
                "SectionName_var1",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main",
                    ExposeAs = CxvVariableTypeCode.Plus,
                    IsReadOnly = true
                });

            // Read-only view of CA_STAGE1. The tab shows the section's first stage from this node
            // but cannot change it through this declaration.
            StartStage_var1_Property = CxvPropertyDeclaration.Register(
                "StartStage_var1",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.CA_STAGE1.@option_id.@id",
                    IsReadOnly = true
                }
                );

            // Same shape as StartStage_var1, reading CA_STAGE2. Together the two read-only values
            // frame the stage range of the section.
            EndStage_var1_Property = CxvPropertyDeclaration.Register(
                "EndStage_var1",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.CA_STAGE2.@option_id.@id",
                    IsReadOnly = true
                }
                );
            #endregion

            #region Section type multi-map

            // The single variable sectionType_var1 is bound to CA_INTERNAL, and each option pairs
            // it with the string to store. Picking the second option stores "PACKING", which is
            // the exact value PackType_var1 tests below to decide its visibility.
            MMOptionGroup_SectionType_MultiMap_Property = CxvPropertyDeclaration.Register(
                "MMOptionGroup_SectionType_MultiMap",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables =
                    {
                        new CxvMultiMapVariable() { Name = "sectionType_var1", DataPath = "@main.Input.CA_INTERNAL.@option_id.@id" }
                    },
                    Options =
                    {
                        new CxvMultiMapOption ()
                        {
                            // "Tray"
                            Display = TormedorResources.MMRadfrac_ColumnInternals_Geometry_Type_Trayed,
                            Value = "MMOptionGroup_SectionType_MultiMapOption_1",

                            Values =
                            {
                                new CxvMultiMapValue() { Variable = "sectionType_var1", Value = "TRAY" }
                            }
                        },
                        new CxvMultiMapOption ()
                        {
                            // "Packing"
                            Display = TormedorResources.MMRadfrac_ColumnInternals_Geometry_Type_Packed,
                            Value = "MMOptionGroup_SectionType_MultiMapOption_2",

                            Values =
                            {
                                new CxvMultiMapValue() { Variable = "sectionType_var1", Value = "PACKING" }
                            }
                        }
                    }
                });
            #endregion

            #region Option state multi-map

            // Maps the option status at CA_ACTIVE1 to YES or NO. The DataPath of this variable
            // ends at "@option_id" with no ".@id" step, so it addresses the option node level.
            OptionStatus_MultipMap_Property = CxvPropertyDeclaration.Register(
                "OptionStatus_MultipMap",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables =
                    {
                        new CxvMultiMapVariable() { Name = "optionStatus_var1", DataPath = "@main.Input.CA_ACTIVE1.@option_id" }
                    },
                    Options =
                    {
                        new CxvMultiMapOption ()
                        {
                            // These two options give a literal Display text paired with a
                            // DisplayResourceKey naming a resource entry, not a TormedorResources
                            // property. They set no option Value id.
                            Display = "Active",
                            DisplayResourceKey = "MMRadfrac_ColumnInternals_Option_OptionStatus_Active",

                            Values =
                            {
                                new CxvMultiMapValue() { Variable = "optionStatus_var1", Value = "YES" }
                            }
                        },
                        new CxvMultiMapOption ()
                        {
                            Display = "Inactive",
                            DisplayResourceKey = "MMRadfrac_ColumnInternals_Option_OptionStatus_Inactive",

                            Values =
                            {
                                new CxvMultiMapValue() { Variable = "optionStatus_var1", Value = "NO" }
                            }
                        }
                    }
                });
            #endregion

            #region Mode option multi-map

            // Stores INTER-SIZING or RATING at CA_SIZING. Those two strings are exactly the pair
            // accepted by the OR tests in MMGroupBox_TrayRating_var1 and NormalTrayVisibility, so
            // a new mode stored here would not pass those tests.
            modeOptionsGroup_MultiMap_Property = CxvPropertyDeclaration.Register(
                "modeOptionsGroup_MultiMap",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables =
                    {
                        new CxvMultiMapVariable() { Name = "modeOptionsGroup_var1", DataPath = "@main.Input.CA_SIZING.@option_id.@id" }
                    },
                    Options =
                    {
                        new CxvMultiMapOption ()
                        {
                            // An option's Value id and its stored string are separate. This option
                            // is identified in the view as modeOptionsGroup_MultiMapOption_1,
                            // while the input tree receives INTER-SIZING.
                            Display = "Interactive sizing",
                            DisplayResourceKey = "MMRadfrac_ColumnInternals_Option_ViewModel_modeOptionsGroup_MultiMapOption_2",

                            Value = "modeOptionsGroup_MultiMapOption_1",

                            Values =
                            {
                                new CxvMultiMapValue() { Variable = "modeOptionsGroup_var1", Value = "INTER-SIZING" }
                            }
                        },
                        new CxvMultiMapOption ()
                        {
                            Display = "Rating",
                            DisplayResourceKey = "MMRadfrac_ColumnInternals_Option_ViewModel_modeOptionsGroup_MultiMapOption_1",

                            Value = "modeOptionsGroup_MultiMapOption_2",

                            Values =
                            {
                                new CxvMultiMapValue() { Variable = "modeOptionsGroup_var1", Value = "RATING" }
                            }
                        }
                    }
                });
            #endregion

            #region MMGroupBox_Tray_var1

            // Visibility is an AND of two tests, on the CATRAY and CASPEC1 nodes. Each test gives
            // only a DataPath, so what makes it pass rests on CxvLogicalTest defaults.
            // MMExpander_Packing_var1 uses the same shape, with CAPACK in place of CATRAY.
            MMExpander_Tray_var1_Property = CxvPropertyDeclaration.Register(
                "MMExpander_Tray_var1",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvGroupBoxProperty()
                {
                    IsVisibleCondition = new CxvLogicalTest ()
                    { 
                        SubConditions =
                        {
                            new CxvLogicalTest (){ DataPath = "@main.CC Nodes.CATRAY.@option_id.@id" },
                            new CxvLogicalTest (){ DataPath = "@main.CC Nodes.CASPEC1.@option_id.@id" }
                        },
                        Operator = CxvLogicalOperator.AND
                    }
                });
            #endregion

            #region MMGroupBox_TrayRating_var1

            // Visible only when all four AND parts hold: the mode is RATING or INTER-SIZING, the
            // CASPEC1 and NOTTSUSER tests pass, and CA_TRAYTYPE is not CUSTOM. For example, mode
            // RATING with both node tests passing but tray type CUSTOM gives false, and the box
            // hides.
            MMGroupBox_TrayRating_var1_Property = CxvPropertyDeclaration.Register(
                "MMGroupBox_TrayRating_var1",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvGroupBoxProperty()
                {
                    IsVisibleCondition = new CxvLogicalTest ()
                    { 
                        SubConditions =
                        {
                            new CxvLogicalTest ()
                            { 
                                // Both tests read the same CA_SIZING node, so this OR is true only
                                // for those two strings. Any other stored mode, SIZING included,
                                // fails this branch and with it the whole AND.
                                SubConditions =
                                {
                                    new CxvLogicalTest (){ DataPath = "@main.Input.CA_SIZING.@option_id.@id", Value = "RATING" },
                                    new CxvLogicalTest (){ DataPath = "@main.Input.CA_SIZING.@option_id.@id", Value = "INTER-SIZING" }
                                },
                                Operator = CxvLogicalOperator.OR
                            },
                            new CxvLogicalTest (){ DataPath = "@main.CC Nodes.CASPEC1.@option_id.@id" },
                            new CxvLogicalTest (){ DataPath = "@main.CC_Nodes.NOTTSUSER.@option_id.@id" },
                            new CxvLogicalTest (){ DataPath = "@main.Input.CA_TRAYTYPE.@option_id.@id", Value = "CUSTOM", Operator = CxvLogicalOperator.Not_Equal }
                        },
                        Operator = CxvLogicalOperator.AND
                    }
                });
            #endregion

            #region NormalTrayVisibility
            
            // A logical property whose single test is an AND group. It repeats the
            // MMGroupBox_TrayRating_var1 condition, except that its last part checks the
            // CUSTOMTRAY node against "1" instead of reading CA_TRAYTYPE.
            NormalTrayVisibility_Property = CxvPropertyDeclaration.Register(
                "NormalTrayVisibility",
                typeof (MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvLogicalProperty()
                {
                    Tests =
                    {
                        new CxvLogicalTest ()
                        {
                            // All four parts must hold. A CUSTOMTRAY value of "1" on its own makes
                            // the property false, whatever the mode and the other node tests.
                            SubConditions =
                            {
                                new CxvLogicalTest ()
                                { 
                                    // This is the same OR pair as in MMGroupBox_TrayRating_var1.
                                    // Changing the accepted modes in one group but not the other
                                    // makes the tray box and this visibility disagree.
                                    SubConditions =
                                    {
                                        new CxvLogicalTest (){ DataPath = "@main.Input.CA_SIZING.@option_id.@id", Value = "RATING" },
                                        new CxvLogicalTest (){ DataPath = "@main.Input.CA_SIZING.@option_id.@id", Value = "INTER-SIZING" }
                                    },
                                    Operator = CxvLogicalOperator.OR
                                },
                                new CxvLogicalTest (){ DataPath = "@main.CC Nodes.CASPEC1.@option_id.@id" },
                                new CxvLogicalTest (){ DataPath = "@main.CC_Nodes.NOTTSUSER.@option_id.@id" },
                                new CxvLogicalTest (){ DataPath = "@main.CC Nodes.CUSTOMTRAY.@option_id.@id", Value = "1", Operator = CxvLogicalOperator.Not_Equal }
                            },
                            Operator = CxvLogicalOperator.AND
                        }
                    }
                }
            );
            #endregion

            #region TrayType_var1

            // A selector whose two choice conditions are complements on CA_SIZING, so for any
            // stored string exactly one choice applies. SIZING reads CA_TS_TRAYTY, and every other
            // value reads CA_TRAYTYPE. For example, mode RATING fails Equal "SIZING" and passes
            // Not_Equal, so the tray type comes from CA_TRAYTYPE.
            TrayType_var1_Property = CxvPropertyDeclaration.Register(
                "TrayType_var1",
                typeof (MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvPropertySelector()
                {
                    Choices =
                    {
                        new CxvPropertyChoice ()
                        {
                            Conditions =
                            {
                                new CxvLogicalTest ()
                                {
                                    // Not_Equal "SIZING" passes for both strings that
                                    // modeOptionsGroup_MultiMap stores, INTER-SIZING and RATING.
                                    DataPath = "@main.Input.CA_SIZING.@option_id.@id",
                                    Value = "SIZING",
                                    Operator = CxvLogicalOperator.Not_Equal
                                }
                            },
                            Property = new CxvVariableProperty()
                            {
                                DataPath = "@main.Input.CA_TRAYTYPE.@option_id.@id"
                            }
                        },
                        new CxvPropertyChoice ()
                        {
                            Conditions =
                            {
                                new CxvLogicalTest ()
                                {
                                    // Equal "SIZING" selects CA_TS_TRAYTY. SIZING is not among the
                                    // values modeOptionsGroup_MultiMap writes, so this choice
                                    // applies only to a stored value that map never produces.
                                    DataPath = "@main.Input.CA_SIZING.@option_id.@id",
                                    Value = "SIZING",
                                    Operator = CxvLogicalOperator.Equal
                                }
                            },
                            Property = new CxvVariableProperty()
                            {
                                DataPath = "@main.Input.CA_TS_TRAYTY.@option_id.@id"
                            }
                        }
                    }
                });
            #endregion            

            #region DowncomerArrange

            // Stores CONVENTIONAL or LATTICE at CA_DC_ARRNG and is shown only while the CASIEVE
            // test passes. NumOfDowncomers_var1 below depends on a separate LATTICEDC test, not
            // directly on the string stored here.
            DowncomerArrange_Property = CxvPropertyDeclaration.Register(
                "DowncomerArrange",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables =
                    {
                        new CxvMultiMapVariable() { Name = "DowncomerArrange_Method_var1", DataPath = "@main.Input.CA_DC_ARRNG.@option_id.@id" }
                    },
                    Options =
                    {
                        new CxvMultiMapOption ()
                        {
                            //"conventional"
                            Display = TormedorResources.MMRadfrac_ColumnInternals_Option_conventional,                                                
                            Value = "DowncomerArrange_option1",

                            Values =
                            {
                                new CxvMultiMapValue() { Variable = "DowncomerArrange_Method_var1", Value = "CONVENTIONAL" }
                            }
                        },
                        new CxvMultiMapOption ()
                        {
                            //"lattice"
                            Display = TormedorResources.MMRadfrac_ColumnInternals_Option_lattice,

                            Value = "DowncomerArrange_option2",

                            Values =
                            {
                                new CxvMultiMapValue() { Variable = "DowncomerArrange_Method_var1", Value = "LATTICE" }
                            }
                        }
                    },
                    IsVisibleCondition = new CxvLogicalTest ()
                    { 
                        DataPath = "@main.CC_Nodes.CASIEVE.@option_id.@id"
                    }
                });
            #endregion           

            #region TraySpacing_var1

            // CA_TRAY_SPC is read by four registrations in this constructor: this one,
            // TraySpacingRating_var1, lbtuTS_SPACE_var1 and variableEditTraySpacing_var1. They
            // share one DataPath and differ only in their conditions.
            TraySpacing_var1_Property = CxvPropertyDeclaration.Register(
                "TraySpacing_var1",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.CA_TRAY_SPC.@option_id.@id"
                });

            // Reads the same node as TraySpacing_var1 but is visible only while the CATRAY test
            // passes, so it hides whenever that test fails.
            TraySpacingRating_var1_Property = CxvPropertyDeclaration.Register(
                "TraySpacingRating_var1",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.CA_TRAY_SPC.@option_id.@id",
                    IsVisibleCondition = new CxvLogicalTest ()
                    { 
                        DataPath = "@main.CC Nodes.CATRAY.@option_id.@id"
                    }
                });
            #endregion

            #region NumOfPasses_var1

            // Visible only when the ISNOTMD test passes and CA_TRAYTYPE is not CUSTOM. If either
            // part fails, the pass count hides.
            NumOfPasses_var1_Property = CxvPropertyDeclaration.Register(
                "NumOfPasses_var1",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.CA_NPASS.@option_id.@id",
                    IsVisibleCondition = new CxvLogicalTest ()
                    { 
                        SubConditions =
                        {
                            new CxvLogicalTest (){ DataPath = "@main.CC_Nodes.ISNOTMD.@option_id.@id" },
                            new CxvLogicalTest (){ DataPath = "@main.Input.CA_TRAYTYPE.@option_id.@id", Value = "CUSTOM", Operator = CxvLogicalOperator.Not_Equal }
                        },
                        Operator = CxvLogicalOperator.AND
                    }
                });
            #endregion

            #region NumOfDowncomers_var1

            // Reads CA_NDCS_MD and is shown only while the LATTICEDC test passes. It has no enable
            // condition, so when it is visible this declaration never locks it.
            NumOfDowncomers_var1_Property = CxvPropertyDeclaration.Register(
                "NumOfDowncomers_var1",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.CA_NDCS_MD.@option_id.@id",
                    IsVisibleCondition = new CxvLogicalTest ()
                    { 
                        DataPath = "@main.CC_Nodes.LATTICEDC.@option_id.@id"
                    }
                });
            #endregion

            #region LiqFlowOpt_var1

            // A plain variable with no conditions, so this declaration never hides or disables it.
            // VapFlowOpt_var1 below is its counterpart at CA_VFLOW_OPT.
            LiqFlowOpt_var1_Property = CxvPropertyDeclaration.Register(
                "LiqFlowOpt_var1",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.CA_LFLOW_OPT.@option_id.@id"
                });
            #endregion

            #region VapFlowOpt_var1

            // Same unconditioned shape as LiqFlowOpt_var1, reading CA_VFLOW_OPT.
            VapFlowOpt_var1_Property = CxvPropertyDeclaration.Register(
                "VapFlowOpt_var1",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.CA_VFLOW_OPT.@option_id.@id"
                });
            #endregion

            #region ActiveAreaUnderDC_var1

            // Maps the stored strings YES and NO to a checkbox's true and false. Enablement and
            // visibility use different nodes, NOTTRUSER and ISNOTMD, so the box can be shown but
            // disabled, and DisabledPrompt supplies the text for that case.
            ActiveAreaUnderDC_var1_Property = CxvPropertyDeclaration.Register(
                "ActiveAreaUnderDC_var1",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvBooleanProperty()
                {
                    DataPath = "@main.Input.CA_AREADC.@option_id.@id",
                    TrueValue = "YES",
                    FalseValue = "NO",
                    IsEnabledCondition = new CxvLogicalTest ()
                    { 
                        DataPath = "@main.CC_Nodes.NOTTRUSER.@option_id.@id"
                    },

                    IsVisibleCondition = new CxvLogicalTest ()
                    { 
                        DataPath = "@main.CC Nodes.ISNOTMD.@option_id.@id"
                    },
                    DisabledPrompt = Properties.Resources.UserDisableActiveAreaUnderDC
                });
            #endregion

            #region DeckThickness_var1

            // Exposed as CPI_KEY. cboDeckThickness_var1 reads this same CA_DECK_TCK node with the
            // same ExposeAs.
            DeckThickness_var1_Property = CxvPropertyDeclaration.Register(
               "DeckThickness_var1",
               typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
               new CxvVariableProperty()
               {
                   DataPath = "@main.Input.CA_DECK_TCK.@option_id.@id",
                   ExposeAs = CxvVariableTypeCode.CPI_KEY
               });

            // Reads a second node, CA_DECK_TCK2, and is editable only while the CADTCK test
            // passes. variableEditDeckThickness_var1 further down has the same path and the same
            // enable test.
            DeckThickness_var2_Property = CxvPropertyDeclaration.Register(
               "DeckThickness_var2",
               typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
               new CxvVariableProperty()
               {
                   DataPath = "@main.Input.CA_DECK_TCK2.@option_id.@id",
                   IsEnabledCondition = new CxvLogicalTest ()
                   { 
                       DataPath = "@main.CC Nodes.CADTCK.@option_id.@id"
                   }
               });
            #endregion

            #region ActiveArea_var1

            // CA_HOLE_AREA is read here and by lbtuTS_HOLE_AREA_var1, each gated by its own test:
            // CAHOLE1 here and CASHOLEA there. The same value can therefore be editable in one
            // place and locked in the other.
            ActiveArea_var1_Property = CxvPropertyDeclaration.Register(
                "ActiveArea_var1",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.CA_HOLE_AREA.@option_id.@id",
                    IsEnabledCondition = new CxvLogicalTest ()
                    { 
                        DataPath = "@main.CC Nodes.CAHOLE1.@option_id.@id"
                    }
                });
            #endregion

            #region NumberOfHoles_var1

            // Editable only while the CAHOLE2 test passes. This field and ActiveArea_var1 sit
            // beside the ogrHolesoption_MultiMap choice between HOLEDENSI and HOLENUMB, but they
            // are gated by CC Nodes tests rather than by that stored string.
            NumberOfHoles_var1_Property = CxvPropertyDeclaration.Register(
                "NumberOfHoles_var1",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.CA_NHOLES.@option_id.@id",
                    IsEnabledCondition = new CxvLogicalTest ()
                    { 
                        DataPath = "@main.CC Nodes.CAHOLE2.@option_id.@id"
                    }
                });
            #endregion

            #region NumOfCapsPerArea_var1

            // Caps per area at CA_CAP_DEN, editable while the CACAPPER test passes. NumOfCaps_var1
            // below is gated separately, by CACAPNUM.
            NumOfCapsPerArea_var1_Property = CxvPropertyDeclaration.Register(
                "NumOfCapsPerArea_var1",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.CA_CAP_DEN.@option_id.@id",
                    IsEnabledCondition = new CxvLogicalTest ()
                    { 
                        DataPath = "@main.CC Nodes.CACAPPER.@option_id.@id"
                    }
                });
            #endregion

            #region NumOfCaps_var1

            // Number of caps at CA_NCAPS, editable only while the CACAPNUM test passes.
            NumOfCaps_var1_Property = CxvPropertyDeclaration.Register(
                "NumOfCaps_var1",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.CA_NCAPS.@option_id.@id",
                    IsEnabledCondition = new CxvLogicalTest ()
                    { 
                        DataPath = "@main.CC Nodes.CACAPNUM.@option_id.@id"
                    }
                });
            #endregion

            #region NumOfValvesPerArea_var1

            // Valves per area at CA_VALVE_DEN, editable while the CAVALPER test passes. This
            // follows the same pattern as the hole and cap fields above.
            NumOfValvesPerArea_var1_Property = CxvPropertyDeclaration.Register(
                "NumOfValvesPerArea_var1",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.CA_VALVE_DEN.@option_id.@id",
                    IsEnabledCondition = new CxvLogicalTest ()
                    { 
                        DataPath = "@main.CC Nodes.CAVALPER.@option_id.@id"
                    }
                });
            #endregion

            #region NumOfValves_var1

            // Editable only while the CAVALNUM test passes. NumberofValves_var1 further down reads
            // a different node, CA_NVALV_CUS.
            NumOfValves_var1_Property = CxvPropertyDeclaration.Register(
                "NumOfValves_var1",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.CA_NVALVES.@option_id.@id",
                    IsEnabledCondition = new CxvLogicalTest ()
                    { 
                        DataPath = "@main.CC Nodes.CAVALNUM.@option_id.@id"
                    }
                });
            #endregion

            #region Hole AreaorNumofHoles state option multi-map

            // Stores HOLEDENSI or HOLENUMB at CA_HOLE_OPT. The whole map is shown only while the
            // CATRSIEVE test passes.
            ogrHolesoption_MultiMap_Property = CxvPropertyDeclaration.Register(
                "ogrHolesoption_MultiMap",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables =
                    {
                        new CxvMultiMapVariable() { Name = "ogrHolesoption_var1", DataPath = "@main.Input.CA_HOLE_OPT.@option_id.@id" }
                    },
                    Options =
                    {
                        new CxvMultiMapOption ()
                        {                            
                            // Display reads the TormedorResources property once, here, and keeps
                            // the returned string in the option.
                            Display = TormedorResources.MMRadfrac_ColumnInternals_Geometry_HoleArea,
                            Value = "MMRadfrac_ColumnInternals_Geometry_ViewModel_ogrHolesoption_MultiMap_op1",

                            Values =
                            {
                                new CxvMultiMapValue() { Variable = "ogrHolesoption_var1", Value = "HOLEDENSI" }
                            }
                        },

                        new CxvMultiMapOption ()
                        {                            
                            Display = TormedorResources.MMRadfrac_ColumnInternals_Geometry_NumberOfHoles,
                            Value = "MMRadfrac_ColumnInternals_Geometry_ViewModel_ogrHolesoption_MultiMap_op2",

                            Values =
                            {
                                new CxvMultiMapValue() { Variable = "ogrHolesoption_var1", Value = "HOLENUMB" }
                            }
                        }
                    },
                    IsVisibleCondition = new CxvLogicalTest ()
                    { 
                        DataPath = "@main.CC Nodes.CATRSIEVE.@option_id.@id"
                    }
                });
            #endregion

            #region NumofCaps state option multi-map

            // Same shape as the hole map: stores CAPDENSI or CAPSNUMB at CA_CAPS_OPT and is shown
            // only while the CATRCAPS test passes.
            ogrCapsoption_MultiMap_Property = CxvPropertyDeclaration.Register(
                "ogrCapsoption_MultiMap",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables =
                    {
                        new CxvMultiMapVariable() { Name = "ogrCapsoption_var1", DataPath = "@main.Input.CA_CAPS_OPT.@option_id.@id" }
                    },
                    Options =
                    {
                        new CxvMultiMapOption ()
                        {                            
                            Display = TormedorResources.MMRadfrac_ColumnInternals_Geometry_NumOfCapsPerArea,
                            Value = "MMRadfrac_ColumnInternals_Geometry_ViewModel_ogrCapsoption_MultiMap_op1",

                            Values =
                            {
                                new CxvMultiMapValue() { Variable = "ogrCapsoption_var1", Value = "CAPDENSI" }
                            }
                        },

                        new CxvMultiMapOption ()
                        {                            
                            Display = TormedorResources.MMRadfrac_ColumnInternals_Geometry_NumOfCaps,
                            Value = "MMRadfrac_ColumnInternals_Geometry_ViewModel_ogrCapsoption_MultiMap_op2",

                            Values =
                            {
                                new CxvMultiMapValue() { Variable = "ogrCapsoption_var1", Value = "CAPSNUMB" }
                            }
                        }
                    },
                    IsVisibleCondition = new CxvLogicalTest ()
                    { 
                        DataPath = "@main.CC Nodes.CATRCAPS.@option_id.@id"
                    }
                });
            #endregion

            #region Valve AreaorNumofValves state option multi-map

            // Same shape again: stores VALVEDENSI or VALVENUMB at CA_VALVE_OPT and is shown only
            // while the CATRVALVS test passes.
            ogrValvesoption_MultiMap_Property = CxvPropertyDeclaration.Register(
                "ogrValvesoption_MultiMap",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables =
                    {
                        new CxvMultiMapVariable() { Name = "ogrValvesoption_var1", DataPath = "@main.Input.CA_VALVE_OPT.@option_id.@id" }
                    },
                    Options =
                    {
                        new CxvMultiMapOption ()
                        {                            
                            Display = TormedorResources.MMRadfrac_ColumnInternals_Geometry_NumOfValvesPerArea,
                            Value = "MMRadfrac_ColumnInternals_Geometry_ViewModel_ogrValvesoption_MultiMap_op1",

                            Values =
                            {
                                new CxvMultiMapValue() { Variable = "ogrValvesoption_var1", Value = "VALVEDENSI" }
                            }
                        },

                        new CxvMultiMapOption ()
                        {                            
                            Display = TormedorResources.MMRadfrac_ColumnInternals_Geometry_NumOfValves,
                            Value = "MMRadfrac_ColumnInternals_Geometry_ViewModel_ogrValvesoption_MultiMap_op2",

                            Values =
                            {
                                new CxvMultiMapValue() { Variable = "ogrValvesoption_var1", Value = "VALVENUMB" }
                            }
                        }
                    },
                    IsVisibleCondition = new CxvLogicalTest ()
                    { 
                        DataPath = "@main.CC Nodes.CATRVALVS.@option_id.@id"
                    }
                });
            #endregion

            #region WeirOptionGroup_MultiMap

            // Three options store NO, PKWEIR or SBWEIR at CA_WEIR_M. Like ActiveAreaUnderDC_var1,
            // the map is enabled by the NOTTRUSER test and shown by the ISNOTMD test, and
            // UserDisableWeirModi is its disabled prompt.
            WeirOptionGroup_MultiMap_Property = CxvPropertyDeclaration.Register(
                "WeirOptionGroup_MultiMap",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables =
                    {
                        new CxvMultiMapVariable() { Name = "weirOption_var1", DataPath = "@main.Input.CA_WEIR_M.@option_id.@id" }
                    },
                    Options =
                    {
                        new CxvMultiMapOption ()
                        {
                            // "No Weir Modifications"
                            Display = TormedorResources.MMRadfrac_ColumnInternals_NoWeirModifications,
                            Value = "WeirOptionGroup_MultiMapOption_1",

                            Values =
                            {
                                new CxvMultiMapValue() { Variable = "weirOption_var1", Value = "NO" }
                            }
                        },
                        new CxvMultiMapOption ()
                        {
                            // "Picketed Weirs"
                            Display = TormedorResources.MMRadfrac_ColumnInternals_PicketedWeirs,
                            Value = "WeirOptionGroup_MultiMapOption_2",
                            
                            Values =
                            {
                                new CxvMultiMapValue() { Variable = "weirOption_var1", Value = "PKWEIR" }
                            }
                        },
                        new CxvMultiMapOption ()
                        {
                            // "Swept-Back Weirs"
                            Display = TormedorResources.MMRadfrac_ColumnInternals_SweptBackWeirs,
                            Value = "WeirOptionGroup_MultiMapOption_3",

                            Values =
                            {
                                new CxvMultiMapValue() { Variable = "weirOption_var1", Value = "SBWEIR" }
                            }
                        }
                    },
                    IsEnabledCondition = new CxvLogicalTest ()
                    { 
                        DataPath = "@main.CC_Nodes.NOTTRUSER.@option_id.@id"
                    },
                    IsVisibleCondition = new CxvLogicalTest ()
                    { 
                        DataPath = "@main.CC_Nodes.ISNOTMD.@option_id.@id"
                    },
                    DisabledPrompt = Properties.Resources.UserDisableWeirModi
                });
            #endregion

            #region DowncomersBased_var1

            // Three options store SIDE, CENTER or MAXLOAD at CA_DCBASE. The map is enabled while
            // the CANPASS test passes and shown while the ISNOTMD test passes.
            DowncomersBased_var1_Property = CxvPropertyDeclaration.Register(
                "DowncomersBased_var1",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables =
                    {
                        new CxvMultiMapVariable() { Name = "dcBasedOption_var1", DataPath = "@main.Input.CA_DCBASE.@option_id.@id" }
                    },
                    Options =
                    {
                        new CxvMultiMapOption ()
                        {
                            // Literal Display text with a DisplayResourceKey, as in the option
                            // status map, rather than a TormedorResources property.
                            Display = "Side",
                            DisplayResourceKey = "MMRadfrac_ColumnInternals_Geometry_ViewModel_DowncomersBasedGroup_MultiMapOption_1",

                            Value = "DowncomersBasedGroup_MultiMapOption_1",

                            Values =
                            {
                                new CxvMultiMapValue() { Variable = "dcBasedOption_var1", Value = "SIDE" }
                            }
                        },

                        new CxvMultiMapOption ()
                        {
                            Display = "Center",
                            DisplayResourceKey = "MMRadfrac_ColumnInternals_Geometry_ViewModel_DowncomersBasedGroup_MultiMapOption_2",

                            Value = "DowncomersBasedGroup_MultiMapOption_2",

                            Values =
                            {
                                new CxvMultiMapValue() { Variable = "dcBasedOption_var1", Value = "CENTER" }
                            }
                        },

                        new CxvMultiMapOption ()
                        {
                            Display = "Maximum loading",
                            DisplayResourceKey = "MMRadfrac_ColumnInternals_Geometry_ViewModel_DowncomersBasedGroup_MultiMapOption_3",

                            Value = "DowncomersBasedGroup_MultiMapOption_3",

                            Values =
                            {
                                new CxvMultiMapValue() { Variable = "dcBasedOption_var1", Value = "MAXLOAD" }
                            }
                        }
                    },
                    IsEnabledCondition = new CxvLogicalTest ()
                    { 
                        SubConditions =
                        {
                            new CxvLogicalTest (){ DataPath = "@main.CC Nodes.CANPASS.@option_id.@id" }
                        },
                        Operator = CxvLogicalOperator.AND
                    },
                    IsVisibleCondition = new CxvLogicalTest ()
                    { 
                        DataPath = "@main.CC_Nodes.ISNOTMD.@option_id.@id"
                    }
                }
            );

            #endregion

            #region MMGroupBox_TrayUser

            // A group box shown only while the ISTSUSER test passes. It sets no enable rule of its
            // own here.
            MMGroupBox_TrayUser_Property = CxvPropertyDeclaration.Register(
                "MMGroupBox_TrayUser",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvGroupBoxProperty()
                {
                    IsVisibleCondition = new CxvLogicalTest ()
                    { 
                        DataPath = "@main.CC_Nodes.ISTSUSER.@option_id.@id"
                    }
                });
            #endregion

            #region lbtuTS_HOLE_AREA_var1

            // A second property on CA_HOLE_AREA, gated by the CASHOLEA test instead of CAHOLE1.
            lbtuTS_HOLE_AREA_var1_Property = CxvPropertyDeclaration.Register(
                "lbtuTS_HOLE_AREA_var1",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.CA_HOLE_AREA.@option_id.@id",
                    IsEnabledCondition = new CxvLogicalTest ()
                    { 
                        DataPath = "@main.CC Nodes.CASHOLEA.@option_id.@id"
                    }
                });
            #endregion

            #region lbtuTS_SLOT_AREA_var1

            // Slot area at CA_SLOT_AREA, editable while the CASCAPSL test passes.
            lbtuTS_SLOT_AREA_var1_Property = CxvPropertyDeclaration.Register(
                "lbtuTS_SLOT_AREA_var1",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.CA_SLOT_AREA.@option_id.@id",
                    IsEnabledCondition = new CxvLogicalTest ()
                    { 
                        DataPath = "@main.CC Nodes.CASCAPSL.@option_id.@id"
                    }
                });
            #endregion

            #region lbtuTS_MIN_DIAM_var1

            // Minimum diameter at CA_MIN_DIAM with no conditions, so this declaration never hides
            // or locks it.
            lbtuTS_MIN_DIAM_var1_Property = CxvPropertyDeclaration.Register(
                "lbtuTS_MIN_DIAM_var1",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.CA_MIN_DIAM.@option_id.@id",
                });
            #endregion

            #region lbtuTS_SPACE_var1

            // Another reader of CA_TRAY_SPC, with no conditions of its own.
            lbtuTS_SPACE_var1_Property = CxvPropertyDeclaration.Register(
                "lbtuTS_SPACE_var1",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.CA_TRAY_SPC.@option_id.@id"
                });
            #endregion

            #region ValveSpec_var

            // Visible whenever CA_OPEN_TYPE is anything but SIEVE. Choosing FLOATING or
            // FIXED-VALVE in the opening-type map shows this group, and choosing SIEVE hides it.
            ValveSpec_var_Property = CxvPropertyDeclaration.Register(
                "ValveSpec_var",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvGroupBoxProperty()
                {
                    IsVisibleCondition = new CxvLogicalTest ()
                    {
                        DataPath = "@main.Input.CA_OPEN_TYPE.@option_id.@id",
                        Value = "SIEVE",
                        Operator = CxvLogicalOperator.Not_Equal
                    }
                });
            #endregion

            #region DowncomerSpec_var

            // Enabled only when CA_HAS_DC equals YES, the string chkHasDowncomers_var stores when
            // checked. The three clear-liquid edits below test for NO instead, so for either
            // stored value only one side is editable. For example, unchecking stores NO: this
            // group disables with DowncomerSpecDisabledPrompt, and the clear-liquid fields become
            // editable.
            DowncomerSpec_var_Property = CxvPropertyDeclaration.Register(
               "DowncomerSpec_var",
               typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
               new CxvGroupBoxProperty()
               {
                   IsEnabledCondition = new CxvLogicalTest ()
                   {
                       DataPath = "@main.Input.CA_HAS_DC.@option_id.@id",
                       Value = "YES",
                       Operator = CxvLogicalOperator.Equal
                   },

                   DisabledPrompt = Properties.Resources.DowncomerSpecDisabledPrompt
               });
            #endregion

            #region CustomTrayVisibility

            // True when the CUSTOMTRAY test passes. NormalTrayVisibility tests the same node with
            // Not_Equal "1".
            CustomTrayVisibility_Property = CxvPropertyDeclaration.Register(
                "CustomTrayVisibility",
                typeof (MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvLogicalProperty()
                {
                    Tests =
                    {
                        new CxvLogicalTest ()
                        {
                            DataPath = "@main.CC Nodes.CUSTOMTRAY.@option_id.@id"
                        }
                    }
                }
            );
            #endregion

            #region OpeningType multi-map

            // Stores SIEVE, FLOATING or FIXED-VALVE at CA_OPEN_TYPE, and later declarations test
            // this node. ValveSpec_var uses Not_Equal SIEVE, OpenActiveArea_var1 uses Equal SIEVE,
            // and the valve thickness, material and leg length fields use Not_Equal FIXED-VALVE.
            // For example, FLOATING shows the valve group, enables the valve fields and disables
            // the open ratio. FIXED-VALVE shows the group but disables those three fields.
            MMOptionGroup_OpeningType_MultiMap_Property = CxvPropertyDeclaration.Register(
                "MMOptionGroup_OpeningType_MultiMap",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables =
                    {
                        new CxvMultiMapVariable() { Name = "openingType_var1", DataPath = "@main.Input.CA_OPEN_TYPE.@option_id.@id" }
                    },
                    Options =
                    {
                        new CxvMultiMapOption ()
                        {
                            // "Sieve"
                            Display = TormedorResources.MMRadfrac_ColumnInternals_OpeningType_Sieve,
                            Value = "MMOptionGroup_OpeningType_MultiMapOption_1",

                            Values =
                            {
                                new CxvMultiMapValue() { Variable = "openingType_var1", Value = "SIEVE" }
                            }
                        },
                        new CxvMultiMapOption ()
                        {
                            // "Floating Valve"
                            Display = TormedorResources.MMRadfrac_ColumnInternals_OpeningType_Floatingvalve,
                            Value = "MMOptionGroup_OpeningType_MultiMapOption_2",

                            Values =
                            {
                                new CxvMultiMapValue() { Variable = "openingType_var1", Value = "FLOATING" }
                            }
                        },
                        new CxvMultiMapOption ()
                        {
                            // "Fixed Valve"
                            Display = TormedorResources.MMRadfrac_ColumnInternals_OpeningType_Fixedvalve,
                            Value = "MMOptionGroup_OpeningType_MultiMapOption_3",

                            Values =
                            {
                                new CxvMultiMapValue() { Variable = "openingType_var1", Value = "FIXED-VALVE" }
                            }
                        }
                    }
                });
            #endregion
            
            #region OpenActiveArea_var1

            // Open ratio at CA_OPEN_RTIO, editable only when the opening type equals SIEVE. This
            // is the reverse of the test that shows ValveSpec_var, and OpenRatioDisabledPrompt
            // covers the locked case.
            OpenActiveArea_var1_Property = CxvPropertyDeclaration.Register(
                "OpenActiveArea_var1",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.CA_OPEN_RTIO.@option_id.@id",
                    IsEnabledCondition = new CxvLogicalTest ()
                    { 
                        DataPath = "@main.Input.CA_OPEN_TYPE.@option_id.@id",
                        Value = "SIEVE",
                        Operator = CxvLogicalOperator.Equal
                    },
                    DisabledPrompt = Properties.Resources.OpenRatioDisabledPrompt
                }
            );
            #endregion

            #region variableEditDiameter_var1

            // Reads CA_DIAM with no conditions. lbtuPR_DIAM_var1 reads the same node but locks it
            // when the NOTPSUSER test fails.
            variableEditDiameter_var1_Property = CxvPropertyDeclaration.Register(
                "variableEditDiameter_var1",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.CA_DIAM.@option_id.@id",
                }
            );
            #endregion

            #region openCrossArea_var1

            // Unconditioned read of CA_ACTV_RTIO.
            openCrossArea_var1_Property = CxvPropertyDeclaration.Register(
                "openCrossArea_var1",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.CA_ACTV_RTIO.@option_id.@id",
                }
            );
            #endregion

            #region variableEditTraySpacing_var1

            // The fourth reader of CA_TRAY_SPC, with no conditions.
            variableEditTraySpacing_var1_Property = CxvPropertyDeclaration.Register(
                "variableEditTraySpacing_var1",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.CA_TRAY_SPC.@option_id.@id",
                }
            );
            #endregion

            #region cboDeckThickness_var1

            // Same node and ExposeAs as DeckThickness_var1.
            cboDeckThickness_var1_Property = CxvPropertyDeclaration.Register(
                "cboDeckThickness_var1",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.CA_DECK_TCK.@option_id.@id",
                    ExposeAs = CxvVariableTypeCode.CPI_KEY
                }
            );
            #endregion

            #region liquidCrossArea_var1

            // Unconditioned read of CA_LEX_RATIO.
            liquidCrossArea_var1_Property = CxvPropertyDeclaration.Register(
            "liquidCrossArea_var1",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.CA_LEX_RATIO.@option_id.@id",
                }
            );
            #endregion

            #region variableEditDeckThickness_var1

            // Same path and enable test as DeckThickness_var2: CA_DECK_TCK2, gated by the CADTCK
            // test.
            variableEditDeckThickness_var1_Property = CxvPropertyDeclaration.Register(
                "variableEditDeckThickness_var1",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.CA_DECK_TCK2.@option_id.@id",
                    IsEnabledCondition = new CxvLogicalTest ()
                    { 
                        DataPath = "@main.CC Nodes.CADTCK.@option_id.@id"
                    }
                }
            );
            #endregion

            #region chkHasDowncomers_var

            // Checked stores YES and unchecked stores NO at CA_HAS_DC. This node drives
            // DowncomerSpec_var and the three clear-liquid fields in opposite directions.
            chkHasDowncomers_var_Property = CxvPropertyDeclaration.Register(
            "chkHasDowncomers_var",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvBooleanProperty()
                {
                    DataPath = "@main.Input.CA_HAS_DC.@option_id.@id",
                    TrueValue = "YES",
                    FalseValue = "NO"
                }
            );
            #endregion

            #region variableEditTotalWeirLength_var1

            // Unconditioned read of CA_WEIR_LNT.
            variableEditTotalWeirLength_var1_Property = CxvPropertyDeclaration.Register(
                "variableEditTotalWeirLength_var1",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.CA_WEIR_LNT.@option_id.@id",
                }
            );
            #endregion

            #region valueEditDowncomerCrossArea_var1

            // Unconditioned read of CA_DCA_RATIO.
            valueEditDowncomerCrossArea_var1_Property = CxvPropertyDeclaration.Register(
                "valueEditDowncomerCrossArea_var1",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.CA_DCA_RATIO.@option_id.@id",
                }
            );
            #endregion

            #region variableEditWeirHeight_var1

            // Unconditioned read of CA_WEIR_HT, the key SideWeirHeight maps to in
            // DiagramVariables.
            variableEditWeirHeight_var1_Property = CxvPropertyDeclaration.Register(
                "variableEditWeirHeight_var1",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.CA_WEIR_HT.@option_id.@id",
                }
            );
            #endregion

            #region variableEditDowncomerHeight_var1

            // Unconditioned read of CA_DCHT_TOT.
            variableEditDowncomerHeight_var1_Property = CxvPropertyDeclaration.Register(
                "variableEditDowncomerHeight_var1",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.CA_DCHT_TOT.@option_id.@id",
                }
            );
            #endregion

            #region variableEditClearLiquidHeight_var1

            // Enabled only when CA_HAS_DC equals NO. valueEditClearLiquidHtC1 and
            // valueEditClearLiquidHtC2 repeat this test and prompt, so all three lock together
            // once CA_HAS_DC holds YES.
            variableEditClearLiquidHeight_var1_Property = CxvPropertyDeclaration.Register(
                "variableEditClearLiquidHeight_var1",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.CA_CLEAR_LIQ.@option_id.@id",
                    IsEnabledCondition = new CxvLogicalTest ()
                    { 
                        DataPath = "@main.Input.CA_HAS_DC.@option_id.@id",
                        Value = "NO",
                        Operator = CxvLogicalOperator.Equal
                    },
                    DisabledPrompt = Properties.Resources.ClearLiquidHeightDisabledPrompt
                }
            );
            #endregion

            #region valueEditClearLiquidHtC1

            // Same enable test and prompt as variableEditClearLiquidHeight_var1, on CA_LIQ_HT_C1.
            valueEditClearLiquidHtC1_Property = CxvPropertyDeclaration.Register(
            "valueEditClearLiquidHtC1",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.CA_LIQ_HT_C1.@option_id.@id",
                    IsEnabledCondition = new CxvLogicalTest ()
                    { 
                        DataPath = "@main.Input.CA_HAS_DC.@option_id.@id",
                        Value = "NO",
                        Operator = CxvLogicalOperator.Equal
                    },
                    DisabledPrompt = Properties.Resources.ClearLiquidHeightDisabledPrompt
                }
            );
            #endregion

            #region valueEditClearLiquidHtC2

            // Same enable test and prompt again, on CA_LIQ_HT_C2.
            valueEditClearLiquidHtC2_Property = CxvPropertyDeclaration.Register(
                "valueEditClearLiquidHtC2",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.CA_LIQ_HT_C2.@option_id.@id",
                    IsEnabledCondition = new CxvLogicalTest ()
                    { 
                        DataPath = "@main.Input.CA_HAS_DC.@option_id.@id",
                        Value = "NO",
                        Operator = CxvLogicalOperator.Equal
                    },
                    DisabledPrompt = Properties.Resources.ClearLiquidHeightDisabledPrompt
                }
            );
            #endregion

            #region NumberofValves_var1

            // Unconditioned read of CA_NVALV_CUS, a separate node from the CA_NVALVES read by
            // NumOfValves_var1.
            NumberofValves_var1_Property = CxvPropertyDeclaration.Register(
            "NumberofValves_var1",
            typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.CA_NVALV_CUS.@option_id.@id"
            }
                );

            #endregion

            #region variableEditValveThickness_var1

            // Editable unless CA_OPEN_TYPE equals FIXED-VALVE. The material and leg length fields
            // below share this test and the same DisabledPrompt resource.
            variableEditValveThickness_var1_Property = CxvPropertyDeclaration.Register(
                "variableEditValveThickness_var1",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.CA_VLV_TCK_C.@option_id.@id",
                    IsEnabledCondition = new CxvLogicalTest ()
                    { 
                        DataPath = "@main.Input.CA_OPEN_TYPE.@option_id.@id",
                        Value = "FIXED-VALVE",
                        Operator = CxvLogicalOperator.Not_Equal
                    },
                    DisabledPrompt = Properties.Resources.ValveThicknessMaterialLegLengthDisabledPrompt
                }
            );
            #endregion

            #region cboValveMaterial_var1

            // Exposed as CPI_KEY and locked for FIXED-VALVE, like the thickness field above.
            cboValveMaterial_var1_Property = CxvPropertyDeclaration.Register(
            "cboValveMaterial_var1",
            typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.CA_VLV_MAT_C.@option_id.@id",
                    ExposeAs = CxvVariableTypeCode.CPI_KEY,
                    IsEnabledCondition = new CxvLogicalTest ()
                    { 
                        DataPath = "@main.Input.CA_OPEN_TYPE.@option_id.@id",
                        Value = "FIXED-VALVE",
                        Operator = CxvLogicalOperator.Not_Equal
                    },
                    DisabledPrompt = Properties.Resources.ValveThicknessMaterialLegLengthDisabledPrompt
                }
            );
            #endregion

            #region variableEditValveLegLength_var1

            // Leg length at CA_VLV_LFT_C, locked for FIXED-VALVE with the same shared prompt.
            variableEditValveLegLength_var1_Property = CxvPropertyDeclaration.Register(
                "variableEditValveLegLength_var1",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.CA_VLV_LFT_C.@option_id.@id",
                    IsEnabledCondition = new CxvLogicalTest ()
                    { 
                        DataPath = "@main.Input.CA_OPEN_TYPE.@option_id.@id",
                        Value = "FIXED-VALVE",
                        Operator = CxvLogicalOperator.Not_Equal
                    },
                    DisabledPrompt = Properties.Resources.ValveThicknessMaterialLegLengthDisabledPrompt
                }
            );
            #endregion

            #region overLapstagemessage

            // True when CASPEC1 equals 0. The tray and packing expanders need their CASPEC1 test
            // to pass, while this property tests for the value 0.
            overLapstagemessage_Property = CxvPropertyDeclaration.Register(
            "overLapstagemessage",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvLogicalProperty()
                {
                    Tests =
                    { 
                        new CxvLogicalTest ()
                        {
                            // The comparison value is the integer 0, not a string such as the "1"
                            // used in DiagramUnitsVisibile_Property.
                            DataPath = "@main.CC Nodes.CASPEC1.@option_id.@id",
                            Value = 0,
                            Operator = CxvLogicalOperator.Equal
                        }
                    },
                    Operator = CxvLogicalOperator.AND
                });
            #endregion

            #region PackType_var1

            // Visible only when CA_INTERNAL is PACKING, the string stored by the second
            // section-type option, and it reads CA_PACKTYPE.
            PackType_var1_Property = CxvPropertyDeclaration.Register(
                "PackType_var1",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvVariableProperty()
                {
                    IsVisibleCondition = new CxvLogicalTest ()
                    {
                        DataPath = "@main.Input.CA_INTERNAL.@option_id.@id",
                        Value = "PACKING"
                    },

                    DataPath = "@main.Input.CA_PACKTYPE.@option_id.@id",
                    Sorted = true
                });
            #endregion

            #region MMExpander_Packing_var1

            // Shown only when both the CAPACK and CASPEC1 tests pass. It mirrors
            // MMExpander_Tray_var1, with CAPACK in place of CATRAY.
            MMExpander_Packing_var1_Property = CxvPropertyDeclaration.Register(
                "MMExpander_Packing_var1",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvGroupBoxProperty()
                {
                    IsVisibleCondition = new CxvLogicalTest ()
                    { 
                        SubConditions =
                        {
                            new CxvLogicalTest (){ DataPath = "@main.CC Nodes.CAPACK.@option_id.@id" },
                            new CxvLogicalTest (){ DataPath = "@main.CC Nodes.CASPEC1.@option_id.@id" }
                        },
                        Operator = CxvLogicalOperator.AND
                    }
                });
            #endregion

            #region cboPR_Vendor_display

            // Vendor at CA_VENDOR, exposed as CPI_KEY. cmdDataBase_Command_CanExcute tests this
            // same node against a fixed vendor string.
            cboPR_Vendor_display_Property = CxvPropertyDeclaration.Register (
                "cboPR_Vendor_display",
                typeof (MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvVariableProperty ()
                {
                    ExposeAs = CxvVariableTypeCode.CPI_KEY,
                    DataPath = "@main.Input.CA_VENDOR.@option_id.@id"
                });
            #endregion

            #region lbtuPR_DIAM_var1

            // CA_DIAM again, this time locked while the NOTPSUSER test fails, with
            // UserDisableSectionDiam as the prompt.
            lbtuPR_DIAM_var1_Property = CxvPropertyDeclaration.Register(
            "lbtuPR_DIAM_var1",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.CA_DIAM.@option_id.@id",
                    IsEnabledCondition = new CxvLogicalTest ()
                    {
                        DataPath = "@main.CC Nodes.NOTPSUSER.@option_id.@id"
                    },
                    DisabledPrompt = Properties.Resources.UserDisableSectionDiam
                }
            );
            #endregion

            #region cmdDataBase_var1

            // A command button enabled while the CASPC4 test passes.
            cmdDataBase_var1_Property = CxvPropertyDeclaration.Register(
                "cmdDataBase_var1",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvCmdButtonProperty()
                {
                    IsEnabledCondition = new CxvLogicalTest ()
                    {
                        DataPath = "@main.CC_Nodes.CASPC4.@option_id.@id"
                    },
                });
            #endregion

            #region cboPR_Pack_Mat_display

            // Packing material at CA_PACK_MAT, exposed as CPI_KEY.
            cboPR_Pack_Mat_display_Property = CxvPropertyDeclaration.Register (
                "cboPR_Pack_Mat_display",
                typeof (MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvVariableProperty ()
                {
                    ExposeAs = CxvVariableTypeCode.CPI_KEY,
                    DataPath = "@main.Input.CA_PACK_MAT.@option_id.@id"
                });
            #endregion

            #region MMLBUText1_var1

            // Packing size at CA_PCKNG_SIZ, editable while the CASIZELK test passes.
            MMLBUText1_var1_Property = CxvPropertyDeclaration.Register(
                "MMLBUText1_var1",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.CA_PCKNG_SIZ.@option_id.@id",
                    IsEnabledCondition = new CxvLogicalTest ()
                    { 
                        DataPath = "@main.CC Nodes.CASIZELK.@option_id.@id"
                    }
                });
            #endregion

            #region cboPR_Pack_Size_display

            // Packing size choice at CA_PACK_SIZE, exposed as CPI_KEY.
            cboPR_Pack_Size_display_Property = CxvPropertyDeclaration.Register (
                "cboPR_Pack_Size_display",
                typeof (MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvVariableProperty ()
                {
                    ExposeAs = CxvVariableTypeCode.CPI_KEY,
                    DataPath = "@main.Input.CA_PACK_SIZE.@option_id.@id"
                });
            #endregion

            #region lbtuPR_PACK_FAC_var1

            // Packing factor at CA_PACK_FAC, editable while the CAFCTR test passes.
            lbtuPR_PACK_FAC_var1_Property = CxvPropertyDeclaration.Register(
            "lbtuPR_PACK_FAC_var1",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.CA_PACK_FAC.@option_id.@id",
                    IsEnabledCondition = new CxvLogicalTest ()
                    { 
                        DataPath = "@main.CC Nodes.CAFCTR.@option_id.@id"
                    }
                });
            #endregion

            #region MMOptionGroup1_MultiMap

            // Stores HETP or HEIGHT at OPT_CA_HETP. The HETP field MMLBUText3_var1 and the height
            // field MMLBUText2_var1 below are enabled by the CAPHA and CAPHB tests, not by the
            // string stored here.
            MMOptionGroup1_MultiMap_Property = CxvPropertyDeclaration.Register(
                "MMOptionGroup1_MultiMap",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables =
                    {
                        new CxvMultiMapVariable() { Name = "MMOptionGroup1_display", DataPath = "@main.Input.OPT_CA_HETP.@option_id.@id" }
                    },
                    Options =
                    {
                        new CxvMultiMapOption ()
                        {
                            // "Packed height per stage (HETP)"
                            Display = "Packed height per stage (HETP)",
                            DisplayResourceKey = "MMRadfrac_PakRat_Specif_ViewModel__CxvMultiMapOption_Display_HETP_",

                            Value = "MMOptionGroup1_MultiMapOption_1",

                            Values =
                            {
                                new CxvMultiMapValue() { Variable = "MMOptionGroup1_display", Value = "HETP" }
                            }
                        },

                        new CxvMultiMapOption ()
                        {
                            // "Section packed height"

                            Display = "Section packed height",
                            DisplayResourceKey = "MMRadfrac_PakRat_Specif_ViewModel__CxvMultiMapOption_Display_Section_packed_height__1",

                            Value = "MMOptionGroup1_MultiMapOption_2",

                            Values =
                            {
                                new CxvMultiMapValue() { Variable = "MMOptionGroup1_display", Value = "HEIGHT" }
                            }
                        }
                    }
                });
            #endregion

            #region MMLBUText3_var1

            // HETP value at CA_HETP, editable while the CAPHA test passes.
            MMLBUText3_var1_Property = CxvPropertyDeclaration.Register(
                "MMLBUText3_var1",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.CA_HETP.@option_id.@id",
                    IsEnabledCondition = new CxvLogicalTest ()
                    { 
                        DataPath = "@main.CC_Nodes.CAPHA.@option_id.@id"
                    }
                });
            #endregion

            #region MMLBUText2_var1

            // Packed height at CA_PACK_HT, editable while the CAPHB test passes.
            MMLBUText2_var1_Property = CxvPropertyDeclaration.Register(
                "MMLBUText2_var1",
            typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.CA_PACK_HT.@option_id.@id",
                IsEnabledCondition = new CxvLogicalTest ()
                { 
                    DataPath = "@main.CC_Nodes.CAPHB.@option_id.@id"
                }
            });
            #endregion

            #region cmdDataBase_Command_CanExcute

            // Lists two tests: the vendor is not equal to a fixed string, and the GECASTICHLM node
            // passes. No Operator is set for combining them, so how they combine rests on the
            // CxvLogicalProperty default, unlike the explicit AND used elsewhere here.
            cmdDataBase_Command_CanExcute_Property = CxvPropertyDeclaration.Register(
                "cmdDataBase_Command_CanExcute",
            typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvLogicalProperty()
                {
                    Tests =
                    { 
                        new CxvLogicalTest ()
                        {
                            DataPath = "@main.Input.CA_VENDOR.@option_id.@id",
                            Value = "MONTZ",
                            Operator = CxvLogicalOperator.Not_Equal
                        },
                        new CxvLogicalTest ()
                        {
                            DataPath = "@main.CC Nodes.GECASTICHLM.@option_id.@id"
                        }
                    }
                });
            #endregion

            #region cmdRatingResults_Command_CanExcute

            // The rating-results command is enabled only when p_IsFormComplete is true.
            cmdRatingResults_Command_CanExcute_Property = CxvPropertyDeclaration.Register(
                "cmdRatingResults_Command_CanExcute",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvLogicalProperty()
                {
                    Parameter = "p_IsFormComplete",
                    Operator = CxvLogicalOperator.Equal,
                    Value = true
                });
            #endregion

            #region cmdViewHydraulicPlots_Command_CanExcute

            // All three tests must hold: p_IsFormComplete is true, the SHOWMSG test passes, and
            // the HYD_TL output node three parents above "@main" has more than zero children. For
            // example, a complete form with SHOWMSG passing but no HYD_TL children stays disabled.
            cmdViewHydraulicPlots_Command_CanExcute_Property = CxvPropertyDeclaration.Register(
                "cmdViewHydraulicPlots_Command_CanExcute",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvLogicalProperty()
                {
                    Tests =
                    { 
                        new CxvLogicalTest ()
                        {
                            // This test names a Parameter instead of a DataPath. The same
                            // p_IsFormComplete parameter also gates the rating-results command and
                            // the rebalance button.
                            Parameter = "p_IsFormComplete",
                            Operator = CxvLogicalOperator.Equal,
                            Value = true
                        },
                        new CxvLogicalTest ()
                        {
                            DataPath = "@main.CC Nodes.SHOWMSG.@option_id.@id"
                        },
                        new CxvLogicalTest ()
                        {
                            DataPath = "@main.@parent.@parent.@parent.Output.HYD_TL",
                            DataAttribute = "child_count",
                            Operator = CxvLogicalOperator.Greater_Than,
                            Value = 0
                        }
                    },
                    Operator = CxvLogicalOperator.AND
                });
            #endregion

            #region RebalanceDowncomers_var1

            // Enabled only when all six sub-tests pass: CARECDC equals 1, the form is complete,
            // CA_RECALC equals 0, both StartStageNumber tests on the shared section result pass,
            // and the NOTTRUSER test passes. The button is visible while the ISNOTMD test passes,
            // and its ToolTipText is read from TormedorResources here.
            RebalanceDowncomers_var1_Property = CxvPropertyDeclaration.Register(
                "RebalanceDowncomers_var1",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvCmdButtonProperty()
                {
                    ToolTipText = TormedorResources.MMRadfrac_ColumnInternals_RebalanceDowncomers,
                    IsEnabledCondition = new CxvLogicalTest ()
                    { 
                        SubConditions =
                        {
                            new CxvLogicalTest ()
                            {
                                // CARECDC and CA_RECALC are compared with the integers 1 and 0
                                // rather than strings. The Less_Than test gives no Value, so its
                                // bound comes from CxvLogicalTest defaults. The Not_Equal
                                // DBNull.Value test requires the stored start stage to hold a
                                // value.
                                DataPath = "@main.CC Nodes.CARECDC.@option_id.@id",
                                Value = 1,
                                Operator = CxvLogicalOperator.Equal
                            },
                            new CxvLogicalTest (){ Parameter = "p_IsFormComplete", Operator = CxvLogicalOperator.Equal, Value = true },
                            new CxvLogicalTest (){ DataPath = "@main.Input.CA_RECALC.@option_id.@id", Value = 0, Operator = CxvLogicalOperator.Equal },
                            new CxvLogicalTest (){ DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.StartStageNumber", Operator = CxvLogicalOperator.Less_Than },
                            new CxvLogicalTest (){ DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.StartStageNumber", Value = DBNull.Value, Operator = CxvLogicalOperator.Not_Equal },
                            new CxvLogicalTest (){ DataPath = "@main.CC Nodes.NOTTRUSER.@option_id.@id" }
                        },
                        Operator = CxvLogicalOperator.AND
                    },

                    IsVisibleCondition = new CxvLogicalTest ()
                    { 
                        DataPath = "@main.CC_Nodes.ISNOTMD.@option_id.@id"
                    },
                    DisabledPrompt = Properties.Resources.MMRadfrac_ColumnInternals_Geometry_RebalanceDowcomerButtonDisabledPrompt
                }
            );
            #endregion

            #region HydraulicPlots_var1

            // Shown while the CATRAY test passes. Its DataPath ends at "@option_id".
            HydraulicPlots_var1_Property = CxvPropertyDeclaration.Register(
                "HydraulicPlots_var1",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvGroupBoxProperty()
                {
                    IsVisibleCondition = new CxvLogicalTest ()
                    { 
                        DataPath = "@main.CC Nodes.CATRAY.@option_id"
                    }
                }
            );
            #endregion

            #region cmdRatingResults_var1

            // Enabled when either branch of the OR holds: a tray section with a section-result
            // start stage, or a packed section with a packing-result start stage. For example, if
            // CATRAY fails but CAPACK passes and CAPackSectionResult holds a start stage, the box
            // is enabled.
            cmdRatingResults_var1_Property = CxvPropertyDeclaration.Register(
                "cmdRatingResults_var1",
                typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel),
                new CxvGroupBoxProperty()
                {
                    IsEnabledCondition = new CxvLogicalTest ()
                    {
                        SubConditions =
                        {
                            new CxvLogicalTest ()
                            { 
                                // The tray branch reads CASectionResult and the packing branch
                                // reads CAPackSectionResult. Each branch pairs the Less_Than test
                                // with Not_Equal DBNull.Value, as RebalanceDowncomers_var1 does.
                                SubConditions =
                                {
                                    new CxvLogicalTest (){ DataPath = "@main.CC Nodes.CATRAY.@option_id.@id" },
                                    new CxvLogicalTest (){ DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.StartStageNumber", Operator = CxvLogicalOperator.Less_Than },
                                    new CxvLogicalTest (){ DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.StartStageNumber", Value = DBNull.Value, Operator = CxvLogicalOperator.Not_Equal }
                                },
                                Operator = CxvLogicalOperator.AND
                            },

                            new CxvLogicalTest ()
                            { 
                                SubConditions =
                                {
                                     new CxvLogicalTest (){ DataPath = "@main.CC Nodes.CAPACK.@option_id.@id" },
                                     new CxvLogicalTest (){ DataPath = "@main1.SharedData.CAOptionResult.@option_id.CAPackSectionResult.@id.StartStageNumber", Operator = CxvLogicalOperator.Less_Than },
                                     new CxvLogicalTest (){ DataPath = "@main1.SharedData.CAOptionResult.@option_id.CAPackSectionResult.@id.StartStageNumber", Value = DBNull.Value, Operator = CxvLogicalOperator.Not_Equal }
                                },
                                Operator = CxvLogicalOperator.AND
                            }
                        },
                        Operator = CxvLogicalOperator.OR
                    }
                });
            #endregion

            #endregion
        }
        #endregion
    }
}

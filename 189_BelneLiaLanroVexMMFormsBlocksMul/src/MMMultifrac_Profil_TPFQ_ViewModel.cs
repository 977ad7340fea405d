/*
 * Builds a tab-page view model that shows a per-stage profile table and chooses which of its
 * columns appear. Most of the class registers framework-backed properties: two view pickers, two
 * logical flags that test whether @main.Output.B_TEMP3 has children, and SelectedView, which uses
 * those flags to hold one of two sub-models. Each sub-model reads values for whole @main.Output
 * nodes, plus a GridData vector with one row item per child of a temperature node. When data is
 * refreshed, or when the value bound to the advcbo2 picker changes, UpdateColumnSet turns the
 * chosen view into a comma-separated list of field names and publishes it through
 * SelectedColumnData.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    /// <summary>
    /// Apart from _selectedColumnData, no instance data is kept here. Every public getter calls
    /// GetValue with a static declaration, so callers see whatever the base view model resolves for
    /// that declaration. The declarations are registered against this type, or against the nested
    /// sub-model types, and the framework maps them to data paths, parameters or conditions.
    /// </summary>
    public class MMMultifrac_Profil_TPFQ_ViewModel : MMTabPageViewModel
    {
        #region CXV Property Definitions

        /// <summary>
        /// Registers advcbo2_var1 as a parameter property fed from the parameter "_2tpfq". The
        /// advcbo2 picker binds its selection to "advcbo2_var1.Value", and OnSubPropertyDataChanged
        /// refreshes the columns only when this declaration's "Value" sub-property changes. That
        /// check compares the declaration name with nameof(this.advcbo2_var1), so the registered
        /// name "advcbo2_var1" and the C# property name must stay identical.
        /// </summary>
        public static readonly CxvPropertyDeclaration advcbo2_var1_Property = CxvPropertyDeclaration.Register(
            "advcbo2_var1",
            typeof(MMMultifrac_Profil_TPFQ_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "_2tpfq"
            });


        /// <summary>
        /// No setter is declared, so code in this class cannot assign the parameter directly. Its
        /// Value path is named as the SelectedItemBinding of advcbo2_AdvCollection.
        /// </summary>
        public object advcbo2_var1
        {
            get { return GetValue(advcbo2_var1_Property); }
        }


        /// <summary>
        /// Registers the picker whose selection drives the column layout. It has five items in the
        /// order All, Summary, Feeds / Products, Stage flows, Heat duty / Enthalpy, and each item
        /// pairs a fallback Display text with a DisplayResourceKey. UpdateColumnSet compares the
        /// selected item with the Resources strings that carry these same key names. Renaming a key
        /// here without renaming the matching resource in that comparison would leave that view
        /// unmatched, and the columns would no longer change when it is picked.
        /// </summary>
        public static readonly CxvPropertyDeclaration advcbo2_AdvCollection_Property = CxvPropertyDeclaration.Register(
            "advcbo2_AdvCollection",
            typeof(MMMultifrac_Profil_TPFQ_ViewModel),
            new CxvAdvCollectionProperty
            {
                UseItemsCollection = true,
                Items = {                                    
                                    new CxvAdvCollectionItem
                                    {
                                        // This key has the same name as the Resources member that
                                        // UpdateColumnSet tests last. Choosing All therefore
                                        // yields the 17-field column list.
                                        Display = "All",
                                        DisplayResourceKey = "MMMultifrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_All"
                                    },
                                    new CxvAdvCollectionItem
                                    {
                                        Display = "Summary",
                                        DisplayResourceKey = "MMMultifrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Summary"
                                    },
                                    new CxvAdvCollectionItem
                                    {
                                        Display = "Feeds / Products",
                                        DisplayResourceKey = "MMMultifrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Feeds___Products"
                                    },
                                    new CxvAdvCollectionItem
                                    {
                                        Display = "Stage flows",
                                        DisplayResourceKey = "MMMultifrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Stage_flows"
                                    },
                                    new CxvAdvCollectionItem
                                    {
                                        Display = "Heat duty / Enthalpy",
                                        DisplayResourceKey = "MMMultifrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Heat_duty___Enthalpy"
                                    }},
                SelectedItemBinding = "advcbo2_var1.Value",
                CreateNewPrompt = "View:",
                CreateNewPromptResourceKey = "MMMultifrac_Profil_TPFQ_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_",
                IsCalculated = true
            });


        /// <summary>
        /// UpdateColumnSet casts this value to CxvAdvCollectionPropertyData. When the value is null
        /// or of another type, the cast produces null and the current column set stays as it was.
        /// </summary>
        public object advcbo2_AdvCollection
        {
            get { return GetValue(advcbo2_AdvCollection_Property); }
        }


        /// <summary>
        /// A second picker with the same five views, but All is placed last and every resource key
        /// ends in "_1", so its texts are looked up separately from advcbo2's. Its selection is
        /// bound to "advcbo1_var1.Value". UpdateColumnSet and OnSubPropertyDataChanged read only
        /// advcbo2's picker and parameter, not this one.
        /// </summary>
        public static readonly CxvPropertyDeclaration advcbo1_AdvCollection_Property = CxvPropertyDeclaration.Register(
            "advcbo1_AdvCollection",
            typeof(MMMultifrac_Profil_TPFQ_ViewModel),
            new CxvAdvCollectionProperty
            {
                UseItemsCollection = true,
                Items = {
                                    new CxvAdvCollectionItem
                                    {
                                        // The "_1" keys are not the ones UpdateColumnSet compares
                                        // against; that method uses advcbo2's keys, which have no
                                        // suffix.
                                        Display = "Summary",
                                        DisplayResourceKey = "MMMultifrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Summary_1"
                                    },
                                    new CxvAdvCollectionItem
                                    {
                                        Display = "Feeds / Products",
                                        DisplayResourceKey = "MMMultifrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Feeds___Products_1"
                                    },
                                    new CxvAdvCollectionItem
                                    {
                                        Display = "Stage flows",
                                        DisplayResourceKey = "MMMultifrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Stage_flows_1"
                                    },
                                    new CxvAdvCollectionItem
                                    {
                                        Display = "Heat duty / Enthalpy",
                                        DisplayResourceKey = "MMMultifrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Heat_duty___Enthalpy_1"
                                    },
                                    new CxvAdvCollectionItem
                                    {
                                        Display = "All",
                                        DisplayResourceKey = "MMMultifrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_All_1"
                                    }},
                SelectedItemBinding = "advcbo1_var1.Value",
                CreateNewPrompt = "View:",
                CreateNewPromptResourceKey = "MMMultifrac_Profil_TPFQ_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__1",
                IsCalculated = true
            });


        /// <summary>
        /// Follows the same GetValue pattern as advcbo2_AdvCollection, but reads the advcbo1
        /// declaration.
        /// </summary>
        public object advcbo1_AdvCollection
        {
            get { return GetValue(advcbo1_AdvCollection_Property); }
        }


        /// <summary>
        /// Declares no members of its own, so an instance carries only what MMViewModel supplies.
        /// </summary>
        public class grdAll_GridData_ItemTemplate : MMViewModel
        {
        }



        public static CxvPropertyDeclaration ADV3_Property = CxvPropertyDeclaration.Register(
            "ADV3",
            typeof(MMMultifrac_Profil_TPFQ_ViewModel),
            new CxvLogicalProperty
            {
                DataPath = "@main.Output.B_TEMP3",
                DataAttribute = "child_count",
                Operator = CxvLogicalOperator.NotEquals,
                Value = 0
            });


        /// <summary>
        /// SelectedView's second choice and ADV2's PropertyPath both read this flag through
        /// "ADV3.Value".
        /// </summary>
        public object ADV3
        {
            get { return GetValue(ADV3_Property); }
        }


        /// <summary>
        /// Defined from ADV3 rather than from data: it is true when "ADV3.Value" equals false, so
        /// it is ADV3's negation. With B_TEMP3 holding 0 children, ADV3 is false and ADV2 is true.
        /// With 5 children, ADV3 is true and ADV2 is false. For a boolean ADV3, exactly one of the
        /// two flags holds, which is what lets SelectedView pick exactly one sub-model.
        /// </summary>
        public static CxvPropertyDeclaration ADV2_Property = CxvPropertyDeclaration.Register(
            "ADV2",
            typeof(MMMultifrac_Profil_TPFQ_ViewModel),
            new CxvLogicalProperty
            {
                PropertyPath = "ADV3.Value",
                Value = false,
                Operator = CxvLogicalOperator.Equals
            });


        /// <summary>
        /// SelectedView's first choice reads this flag as "ADV2.Value".
        /// </summary>
        public object ADV2
        {
            get { return GetValue(ADV2_Property); }
        }


        public class SelectedView_ADV2_VM : MMViewModel
        {
            /// <summary>
            /// Reads the B_TEMP2 node as a whole. GridData counts rows one level below this node,
            /// at B_TEMP2.@id, so the same node name decides how many rows this sub-model shows.
            /// </summary>
            public static CxvPropertyDeclaration TempUnits_Property = CxvPropertyDeclaration.Register(
                "TempUnits",
                typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.B_TEMP2"
                });


            public object TempUnits
            {
                get { return GetValue(TempUnits_Property); }
            }
            /// <summary>
            /// The PressureUnits path and the PressureCell path in GridData_VM both name B_PRES2.
            /// Changing the node name means changing both paths together.
            /// </summary>
            public static CxvPropertyDeclaration PressureUnits_Property = CxvPropertyDeclaration.Register(
                "PressureUnits",
                typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.B_PRES2"
                });


            public object PressureUnits
            {
                get { return GetValue(PressureUnits_Property); }
            }
            public static CxvPropertyDeclaration HeatDutyUnits_Property = CxvPropertyDeclaration.Register(
                "HeatDutyUnits",
                typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.DUTY2"
                });


            public object HeatDutyUnits
            {
                get { return GetValue(HeatDutyUnits_Property); }
            }
            public static CxvPropertyDeclaration LiquidFlowUnits_Property = CxvPropertyDeclaration.Register(
                "LiquidFlowUnits",
                typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.LIQ_FLOW2"
                });


            public object LiquidFlowUnits
            {
                get { return GetValue(LiquidFlowUnits_Property); }
            }
            /// <summary>
            /// Reads VAP_FLOW with no suffix, whereas the ADV3 sub-model's VaporFlowUnits reads
            /// VAP_FLOW2.
            /// </summary>
            public static CxvPropertyDeclaration VaporFlowUnits_Property = CxvPropertyDeclaration.Register(
                "VaporFlowUnits",
                typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.VAP_FLOW"
                });


            public object VaporFlowUnits
            {
                get { return GetValue(VaporFlowUnits_Property); }
            }
            /// <summary>
            /// The three feed paths here (FEED_LFLOW, FEED_VFLOW, FEED_FLOW) have no suffix. The
            /// ADV3 sub-model reads the "2" versions of the same nodes.
            /// </summary>
            public static CxvPropertyDeclaration LiquidFeedUnits_Property = CxvPropertyDeclaration.Register(
                "LiquidFeedUnits",
                typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.FEED_LFLOW"
                });


            public object LiquidFeedUnits
            {
                get { return GetValue(LiquidFeedUnits_Property); }
            }
            public static CxvPropertyDeclaration VaporFeedUnits_Property = CxvPropertyDeclaration.Register(
                "VaporFeedUnits",
                typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.FEED_VFLOW"
                });


            public object VaporFeedUnits
            {
                get { return GetValue(VaporFeedUnits_Property); }
            }
            public static CxvPropertyDeclaration MixedFeedUnits_Property = CxvPropertyDeclaration.Register(
                "MixedFeedUnits",
                typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.FEED_FLOW"
                });


            public object MixedFeedUnits
            {
                get { return GetValue(MixedFeedUnits_Property); }
            }
            public static CxvPropertyDeclaration LiquidProductUnits_Property = CxvPropertyDeclaration.Register(
                "LiquidProductUnits",
                typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.PROD_LFLOW"
                });


            /// <summary>
            /// The getter is named LiquidProdcutUnits, while the declaration is registered as
            /// "LiquidProductUnits". Anything that reaches this value by name must use the spelling
            /// that its own lookup uses. The ADV3 sub-model repeats the same pair of spellings.
            /// </summary>
            public object LiquidProdcutUnits
            {
                get { return GetValue(LiquidProductUnits_Property); }
            }
            public static CxvPropertyDeclaration VaporProductUnits_Property = CxvPropertyDeclaration.Register(
                "VaporProductUnits",
                typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.PROD_VFLOW"
                });


            public object VaporProductUnits
            {
                get { return GetValue(VaporProductUnits_Property); }
            }
            /// <summary>
            /// Reads the unsuffixed LIQ_ENTH node. The ADV3 sub-model reads LIQ_ENTH2 instead.
            /// </summary>
            public static CxvPropertyDeclaration LiquidEnthalpyUnits_Property = CxvPropertyDeclaration.Register(
                "LiquidEnthalpyUnits",
                typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.LIQ_ENTH"
                });


            public object LiquidEnthalpyUnits
            {
                get { return GetValue(LiquidEnthalpyUnits_Property); }
            }
            public static CxvPropertyDeclaration VaporEnthalpyUnits_Property = CxvPropertyDeclaration.Register(
                "VaporEnthalpyUnits",
                typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.VAP_ENTH"
                });


            public object VaporEnthalpyUnits
            {
                get { return GetValue(VaporEnthalpyUnits_Property); }
            }
            public static CxvPropertyDeclaration OrganicFlowUnits_Property = CxvPropertyDeclaration.Register(
                "OrganicFlowUnits",
                typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.LIQ_ENTH2"
                });


            public object OrganicFlowUnits
            {
                get { return GetValue(OrganicFlowUnits_Property); }
            }
            public static CxvPropertyDeclaration FreeWaterFlowUnits_Property = CxvPropertyDeclaration.Register(
                "FreeWaterFlowUnits",
                typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.VAP_ENTH2"
                });


            public object FreeWaterFlowUnits
            {
                get { return GetValue(FreeWaterFlowUnits_Property); }
            }
            public static CxvPropertyDeclaration OrganicEnthalpyUnits_Property = CxvPropertyDeclaration.Register(
                "OrganicEnthalpyUnits",
                typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.L1_ENTH"
                });


            /// <summary>
            /// Although its name ends in Cell, this getter returns OrganicEnthalpyUnits_Property,
            /// which is the whole L1_ENTH node. The per-row L1_ENTH element is exposed separately
            /// as GridData_VM.OrganicEnthalpyCell.
            /// </summary>
            public object OrganicEnthalpyCell
            {
                get { return GetValue(OrganicEnthalpyUnits_Property); }
            }
            public static CxvPropertyDeclaration FreeWaterEnthalpyUnits_Property = CxvPropertyDeclaration.Register(
                "FreeWaterEnthalpyUnits",
                typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.L2_ENTH"
                });


            /// <summary>
            /// Reads the whole L2_ENTH node. The ADV3 sub-model also reads L2_ENTH with no suffix,
            /// so both views show the same node here.
            /// </summary>
            public object FreeWaterEnthalpyUnits
            {
                get { return GetValue(FreeWaterEnthalpyUnits_Property); }
            }


            public class GridData_VM : MMViewModel
            {
                public static CxvPropertyDeclaration y_Property = CxvPropertyDeclaration.Register(
                    "y",
                    typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM),
                    new CxvParameterProperty
                    {
                        IsLocal = true
                    });


                public object y
                {
                    get { return GetValue(y_Property); }
                }
                /// <summary>
                /// Reads parameter "y" and is read-only, so the label shows the row's own index and
                /// cannot be edited from the grid. A row with y = 4 is labelled 4.
                /// </summary>
                public static CxvPropertyDeclaration indexLabel_Property = CxvPropertyDeclaration.Register(
                    "indexLabel",
                    typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM),
                    new CxvParameterProperty
                    {
                        Parameter = "y",
                        IsReadOnly = true
                    });


                public object indexLabel
                {
                    get { return GetValue(indexLabel_Property); }
                }
                /// <summary>
                /// The field is spelled Tempcell_Property but registered as "TempCell". Its path
                /// uses B_TEMP2.@id, the same node whose children produce the rows. Each row
                /// therefore has a matching temperature element at its own y.
                /// </summary>
                public static CxvPropertyDeclaration Tempcell_Property = CxvPropertyDeclaration.Register(
                    "TempCell",
                    typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.B_TEMP2.@id.@y"
                    });


                public object TempCell
                {
                    get { return GetValue(Tempcell_Property); }
                }
                /// <summary>
                /// Row count comes from B_TEMP2 alone. This path therefore relies on B_PRES2.@id
                /// holding an element for each y that B_TEMP2.@id has.
                /// </summary>
                public static CxvPropertyDeclaration PressureCell_Property = CxvPropertyDeclaration.Register(
                    "PressureCell",
                    typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.B_PRES2.@id.@y"
                    });


                public object PressureCell
                {
                    get { return GetValue(PressureCell_Property); }
                }
                public static CxvPropertyDeclaration HeatDutyCell_Property = CxvPropertyDeclaration.Register(
                    "HeatDutyCell",
                    typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.DUTY2.@id.@y"
                    });


                public object HeatDutyCell
                {
                    get { return GetValue(HeatDutyCell_Property); }
                }
                public static CxvPropertyDeclaration LiquidFlowCell_Property = CxvPropertyDeclaration.Register(
                    "LiquidFlowCell",
                    typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.LIQ_FLOW2.@id.@y"
                    });


                public object LiquidFlowCell
                {
                    get { return GetValue(LiquidFlowCell_Property); }
                }
                /// <summary>
                /// Uses the unsuffixed VAP_FLOW node, matching VaporFlowUnits in this sub-model.
                /// The ADV3 rows use VAP_FLOW2.
                /// </summary>
                public static CxvPropertyDeclaration VaporFlowCell_Property = CxvPropertyDeclaration.Register(
                    "VaporFlowCell",
                    typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.VAP_FLOW.@id.@y"
                    });


                public object VaporFlowCell
                {
                    get { return GetValue(VaporFlowCell_Property); }
                }
                public static CxvPropertyDeclaration LiquidFeedCell_Property = CxvPropertyDeclaration.Register(
                    "LiquidFeedCell",
                    typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.FEED_LFLOW.@id.@y"
                    });


                public object LiquidFeedCell
                {
                    get { return GetValue(LiquidFeedCell_Property); }
                }
                public static CxvPropertyDeclaration VaporFeedCell_Property = CxvPropertyDeclaration.Register(
                    "VaporFeedCell",
                    typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.FEED_VFLOW.@id.@y"
                    });


                public object VaporFeedCell
                {
                    get { return GetValue(VaporFeedCell_Property); }
                }
                public static CxvPropertyDeclaration MixedFeedCell_Property = CxvPropertyDeclaration.Register(
                    "MixedFeedCell",
                    typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.FEED_FLOW.@id.@y"
                    });


                public object MixedFeedCell
                {
                    get { return GetValue(MixedFeedCell_Property); }
                }
                /// <summary>
                /// Resolves the PROD_LFLOW element for this row's y. Its getter keeps the correct
                /// spelling, LiquidProductCell, unlike the sub-model's LiquidProdcutUnits.
                /// </summary>
                public static CxvPropertyDeclaration LiquidProductCell_Property = CxvPropertyDeclaration.Register(
                    "LiquidProductCell",
                    typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.PROD_LFLOW.@id.@y"
                    });


                public object LiquidProductCell
                {
                    get { return GetValue(LiquidProductCell_Property); }
                }
                public static CxvPropertyDeclaration VaporProductCell_Property = CxvPropertyDeclaration.Register(
                    "VaporProductCell",
                    typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.PROD_VFLOW.@id.@y"
                    });


                public object VaporProductCell
                {
                    get { return GetValue(VaporProductCell_Property); }
                }
                public static CxvPropertyDeclaration LiquidEnthalpyCell_Property = CxvPropertyDeclaration.Register(
                    "LiquidEnthalpyCell",
                    typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.LIQ_ENTH.@id.@y"
                    });


                public object LiquidEnthalpyCell
                {
                    get { return GetValue(LiquidEnthalpyCell_Property); }
                }
                public static CxvPropertyDeclaration VaporEnthalpyCell_Property = CxvPropertyDeclaration.Register(
                    "VaporEnthalpyCell",
                    typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.VAP_ENTH.@id.@y"
                    });


                public object VaporEnthalpyCell
                {
                    get { return GetValue(VaporEnthalpyCell_Property); }
                }
                public static CxvPropertyDeclaration OrganicFlowCell_Property = CxvPropertyDeclaration.Register(
                    "OrganicFlowCell",
                    typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.LIQ_ENTH2.@id.@y"
                    });


                public object OrganicFlowcell
                {
                    get { return GetValue(OrganicFlowCell_Property); }
                }
                public static CxvPropertyDeclaration FreeWaterFlowCell_Property = CxvPropertyDeclaration.Register(
                    "FreeWaterFlowCell",
                    typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.VAP_ENTH2.@id.@y"
                    });


                public object FreeWaterFlowCell
                {
                    get { return GetValue(FreeWaterFlowCell_Property); }
                }
                public static CxvPropertyDeclaration OrganicEnthalpyCell_Property = CxvPropertyDeclaration.Register(
                    "OrganicEnthalpyCell",
                    typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.L1_ENTH.@id.@y"
                    });


                /// <summary>
                /// This is the per-row L1_ENTH element. The parent sub-model's property of the same
                /// name returns the whole node instead.
                /// </summary>
                public object OrganicEnthalpyCell
                {
                    get { return GetValue(OrganicEnthalpyCell_Property); }
                }
                public static CxvPropertyDeclaration FreeWaterEnthalpyCell_Property = CxvPropertyDeclaration.Register(
                    "FreeWaterEnthalpyCell",
                    typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.L2_ENTH.@id.@y"
                    });


                public object FreeWaterEnthalpyCell
                {
                    get { return GetValue(FreeWaterEnthalpyCell_Property); }
                }
            }


            public static CxvPropertyDeclaration GridData_Property = CxvPropertyDeclaration.Register(
                "GridData",
                typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM),
                new CxvVectorProperty
                {
                    IndexBasis = new CxvChildCountIndexBasis
                    {
                        Name = "y",
                        DataPath = "@main.Output.B_TEMP2.@id",
                        UseChildId = true
                    },
                    ItemType = typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM)
                });


            /// <summary>
            /// This is the table data that a view reaches through SelectedView when the ADV2
            /// sub-model is the active choice.
            /// </summary>
            public object GridData
            {
                get { return GetValue(GridData_Property); }
            }
        }



        /// <summary>
        /// This sub-model applies when ADV3 is true, meaning B_TEMP3 has at least one child. Its
        /// temperature, pressure, duty and liquid-flow paths end in "3". Its vapor-flow, feed,
        /// product, LIQ_ENTH2 and VAP_ENTH2 paths end in "2", and L1_ENTH and L2_ENTH are
        /// unsuffixed. It repeats the ADV2 sub-model member for member, with one difference in
        /// spelling: the row getter for vapor enthalpy is VaorEnthalpyCell here but
        /// VaporEnthalpyCell in the ADV2 rows.
        /// </summary>
        public class SelectedView_ADV3_VM : MMViewModel
        {
            /// <summary>
            /// Reads B_TEMP3, the node whose child count ADV3 tests. This sub-model is therefore
            /// only chosen when this node has at least one child.
            /// </summary>
            public static CxvPropertyDeclaration TempUnits_Property = CxvPropertyDeclaration.Register(
                "TempUnits",
                typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.B_TEMP3"
                });


            public object TempUnits
            {
                get { return GetValue(TempUnits_Property); }
            }
            public static CxvPropertyDeclaration PressureUnits_Property = CxvPropertyDeclaration.Register(
                "PressureUnits",
                typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.B_PRES3"
                });


            public object PressureUnits
            {
                get { return GetValue(PressureUnits_Property); }
            }
            public static CxvPropertyDeclaration HeatDutyUnits_Property = CxvPropertyDeclaration.Register(
                "HeatDutyUnits",
                typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.DUTY3"
                });


            public object HeatDutyUnits
            {
                get { return GetValue(HeatDutyUnits_Property); }
            }
            public static CxvPropertyDeclaration LiquidFlowUnits_Property = CxvPropertyDeclaration.Register(
                "LiquidFlowUnits",
                typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.LIQ_FLOW3"
                });


            public object LiquidFlowUnits
            {
                get { return GetValue(LiquidFlowUnits_Property); }
            }
            /// <summary>
            /// Reads VAP_FLOW2, where the ADV2 sub-model reads VAP_FLOW.
            /// </summary>
            public static CxvPropertyDeclaration VaporFlowUnits_Property = CxvPropertyDeclaration.Register(
                "VaporFlowUnits",
                typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.VAP_FLOW2"
                });


            public object VaporFlowUnits
            {
                get { return GetValue(VaporFlowUnits_Property); }
            }
            /// <summary>
            /// The feed and product paths in this sub-model end in "2" (FEED_LFLOW2, FEED_VFLOW2,
            /// FEED_FLOW2, PROD_LFLOW2, PROD_VFLOW2), while the ADV2 sub-model reads the unsuffixed
            /// nodes.
            /// </summary>
            public static CxvPropertyDeclaration LiquidFeedUnits_Property = CxvPropertyDeclaration.Register(
                "LiquidFeedUnits",
                typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.FEED_LFLOW2"
                });


            public object LiquidFeedUnits
            {
                get { return GetValue(LiquidFeedUnits_Property); }
            }
            public static CxvPropertyDeclaration VaporFeedUnits_Property = CxvPropertyDeclaration.Register(
                "VaporFeedUnits",
                typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.FEED_VFLOW2"
                });


            public object VaporFeedUnits
            {
                get { return GetValue(VaporFeedUnits_Property); }
            }
            public static CxvPropertyDeclaration MixedFeedUnits_Property = CxvPropertyDeclaration.Register(
                "MixedFeedUnits",
                typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.FEED_FLOW2"
                });


            public object MixedFeedUnits
            {
                get { return GetValue(MixedFeedUnits_Property); }
            }
            public static CxvPropertyDeclaration LiquidProductUnits_Property = CxvPropertyDeclaration.Register(
                "LiquidProductUnits",
                typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.PROD_LFLOW2"
                });


            /// <summary>
            /// The same getter and registered-name spelling pair as in the ADV2 sub-model:
            /// LiquidProdcutUnits over "LiquidProductUnits".
            /// </summary>
            public object LiquidProdcutUnits
            {
                get { return GetValue(LiquidProductUnits_Property); }
            }
            public static CxvPropertyDeclaration VaporProductUnits_Property = CxvPropertyDeclaration.Register(
                "VaporProductUnits",
                typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.PROD_VFLOW2"
                });


            public object VaporProductUnits
            {
                get { return GetValue(VaporProductUnits_Property); }
            }
            public static CxvPropertyDeclaration LiquidEnthalpyUnits_Property = CxvPropertyDeclaration.Register(
                "LiquidEnthalpyUnits",
                typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.LIQ_ENTH2"
                });


            public object LiquidEnthalpyUnits
            {
                get { return GetValue(LiquidEnthalpyUnits_Property); }
            }
            public static CxvPropertyDeclaration VaporEnthalpyUnits_Property = CxvPropertyDeclaration.Register(
                "VaporEnthalpyUnits",
                typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.VAP_ENTH2"
                });


            public object VaporEnthalpyUnits
            {
                get { return GetValue(VaporEnthalpyUnits_Property); }
            }
            public static CxvPropertyDeclaration OrganicFlowUnits_Property = CxvPropertyDeclaration.Register(
                "OrganicFlowUnits",
                typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.LIQ_ENTH2"
                });


            public object OrganicFlowUnits
            {
                get { return GetValue(OrganicFlowUnits_Property); }
            }
            public static CxvPropertyDeclaration FreeWaterFlowUnits_Property = CxvPropertyDeclaration.Register(
                "FreeWaterFlowUnits",
                typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.VAP_ENTH2"
                });


            public object FreeWaterFlowUnits
            {
                get { return GetValue(FreeWaterFlowUnits_Property); }
            }
            public static CxvPropertyDeclaration OrganicEnthalpyUnits_Property = CxvPropertyDeclaration.Register(
                "OrganicEnthalpyUnits",
                typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.L1_ENTH"
                });


            /// <summary>
            /// As in the ADV2 sub-model, the getter named OrganicEnthalpyCell returns the whole
            /// L1_ENTH node through OrganicEnthalpyUnits_Property.
            /// </summary>
            public object OrganicEnthalpyCell
            {
                get { return GetValue(OrganicEnthalpyUnits_Property); }
            }
            public static CxvPropertyDeclaration FreeWaterEnthalpyUnits_Property = CxvPropertyDeclaration.Register(
                "FreeWaterEnthalpyUnits",
                typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.L2_ENTH"
                });


            public object FreeWaterEnthalpyUnits
            {
                get { return GetValue(FreeWaterEnthalpyUnits_Property); }
            }


            /// <summary>
            /// These row items are indexed the same way as the ADV2 sub-model's rows, but their
            /// data is addressed under the "3" and "2" nodes. The local y, the read-only indexLabel
            /// and each .@id.@y path work exactly as described for that sub-model's rows.
            /// </summary>
            public class GridData_VM : MMViewModel
            {
                public static CxvPropertyDeclaration y_Property = CxvPropertyDeclaration.Register(
                    "y",
                    typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM),
                    new CxvParameterProperty
                    {
                        IsLocal = true
                    });


                public object y
                {
                    get { return GetValue(y_Property); }
                }
                public static CxvPropertyDeclaration indexLabel_Property = CxvPropertyDeclaration.Register(
                    "indexLabel",
                    typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM),
                    new CxvParameterProperty
                    {
                        Parameter = "y",
                        IsReadOnly = true
                    });


                public object indexLabel
                {
                    get { return GetValue(indexLabel_Property); }
                }
                /// <summary>
                /// Reads B_TEMP3.@id.@y. This is the same node that GridData_Property counts for
                /// rows, so every row has a temperature element here.
                /// </summary>
                public static CxvPropertyDeclaration Tempcell_Property = CxvPropertyDeclaration.Register(
                    "TempCell",
                    typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.B_TEMP3.@id.@y"
                    });


                public object TempCell
                {
                    get { return GetValue(Tempcell_Property); }
                }
                public static CxvPropertyDeclaration PressureCell_Property = CxvPropertyDeclaration.Register(
                    "PressureCell",
                    typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.B_PRES3.@id.@y"
                    });


                public object PressureCell
                {
                    get { return GetValue(PressureCell_Property); }
                }
                /// <summary>
                /// Reads DUTY3 elements. Rows are counted from B_TEMP3, so DUTY3.@id needs an
                /// element at each of those y values.
                /// </summary>
                public static CxvPropertyDeclaration HeatDutyCell_Property = CxvPropertyDeclaration.Register(
                    "HeatDutyCell",
                    typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.DUTY3.@id.@y"
                    });


                public object HeatDutyCell
                {
                    get { return GetValue(HeatDutyCell_Property); }
                }
                public static CxvPropertyDeclaration LiquidFlowCell_Property = CxvPropertyDeclaration.Register(
                    "LiquidFlowCell",
                    typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.LIQ_FLOW3.@id.@y"
                    });


                public object LiquidFlowCell
                {
                    get { return GetValue(LiquidFlowCell_Property); }
                }
                public static CxvPropertyDeclaration VaporFlowCell_Property = CxvPropertyDeclaration.Register(
                    "VaporFlowCell",
                    typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.VAP_FLOW2.@id.@y"
                    });


                public object VaporFlowCell
                {
                    get { return GetValue(VaporFlowCell_Property); }
                }
                public static CxvPropertyDeclaration LiquidFeedCell_Property = CxvPropertyDeclaration.Register(
                    "LiquidFeedCell",
                    typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.FEED_LFLOW2.@id.@y"
                    });


                public object LiquidFeedCell
                {
                    get { return GetValue(LiquidFeedCell_Property); }
                }
                public static CxvPropertyDeclaration VaporFeedCell_Property = CxvPropertyDeclaration.Register(
                    "VaporFeedCell",
                    typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.FEED_VFLOW2.@id.@y"
                    });


                public object VaporFeedCell
                {
                    get { return GetValue(VaporFeedCell_Property); }
                }
                public static CxvPropertyDeclaration MixedFeedCell_Property = CxvPropertyDeclaration.Register(
                    "MixedFeedCell",
                    typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.FEED_FLOW2.@id.@y"
                    });


                public object MixedFeedCell
                {
                    get { return GetValue(MixedFeedCell_Property); }
                }
                public static CxvPropertyDeclaration LiquidProductCell_Property = CxvPropertyDeclaration.Register(
                    "LiquidProductCell",
                    typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.PROD_LFLOW2.@id.@y"
                    });


                public object LiquidProductCell
                {
                    get { return GetValue(LiquidProductCell_Property); }
                }
                public static CxvPropertyDeclaration VaporProductCell_Property = CxvPropertyDeclaration.Register(
                    "VaporProductCell",
                    typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.PROD_VFLOW2.@id.@y"
                    });


                public object VaporProductCell
                {
                    get { return GetValue(VaporProductCell_Property); }
                }
                public static CxvPropertyDeclaration LiquidEnthalpyCell_Property = CxvPropertyDeclaration.Register(
                    "LiquidEnthalpyCell",
                    typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.LIQ_ENTH2.@id.@y"
                    });


                public object LiquidEnthalpyCell
                {
                    get { return GetValue(LiquidEnthalpyCell_Property); }
                }
                public static CxvPropertyDeclaration VaporEnthalpyCell_Property = CxvPropertyDeclaration.Register(
                    "VaporEnthalpyCell",
                    typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.VAP_ENTH2.@id.@y"
                    });


                /// <summary>
                /// The getter is spelled VaorEnthalpyCell but registered as "VaporEnthalpyCell".
                /// The ADV2 rows use VaporEnthalpyCell for the getter, so the two row types differ
                /// in this one C# property name.
                /// </summary>
                public object VaorEnthalpyCell
                {
                    get { return GetValue(VaporEnthalpyCell_Property); }
                }
                public static CxvPropertyDeclaration OrganicFlowCell_Property = CxvPropertyDeclaration.Register(
                    "OrganicFlowCell",
                    typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.LIQ_ENTH2.@id.@y"
                    });


                public object OrganicFlowcell
                {
                    get { return GetValue(OrganicFlowCell_Property); }
                }
                public static CxvPropertyDeclaration FreeWaterFlowCell_Property = CxvPropertyDeclaration.Register(
                    "FreeWaterFlowCell",
                    typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.VAP_ENTH2.@id.@y"
                    });


                public object FreeWaterFlowCell
                {
                    get { return GetValue(FreeWaterFlowCell_Property); }
                }
                public static CxvPropertyDeclaration OrganicEnthalpyCell_Property = CxvPropertyDeclaration.Register(
                    "OrganicEnthalpyCell",
                    typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.L1_ENTH.@id.@y"
                    });


                public object OrganicEnthalpyCell
                {
                    get { return GetValue(OrganicEnthalpyCell_Property); }
                }
                public static CxvPropertyDeclaration FreeWaterEnthalpyCell_Property = CxvPropertyDeclaration.Register(
                    "FreeWaterEnthalpyCell",
                    typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.L2_ENTH.@id.@y"
                    });


                public object FreeWaterEnthalpyCell
                {
                    get { return GetValue(FreeWaterEnthalpyCell_Property); }
                }
            }


            public static CxvPropertyDeclaration GridData_Property = CxvPropertyDeclaration.Register(
                "GridData",
                typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM),
                new CxvVectorProperty
                {
                    IndexBasis = new CxvChildCountIndexBasis
                    {
                        Name = "y",
                        DataPath = "@main.Output.B_TEMP3.@id",
                        UseChildId = true
                    },
                    ItemType = typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM)
                });


            /// <summary>
            /// This is the table data that a view reaches through SelectedView when the ADV3
            /// sub-model is the active choice.
            /// </summary>
            public object GridData
            {
                get { return GetValue(GridData_Property); }
            }
        }



        /// <summary>
        /// Holds one of the two sub-models, chosen by the flag paths in its Choices. ADV2 is
        /// defined as ADV3 equals false, so for a boolean ADV3 the two conditions never hold
        /// together. Switching between the two data layouts therefore depends only on whether
        /// B_TEMP3 has children.
        /// </summary>
        public static CxvPropertyDeclaration SelectedView_Property = CxvPropertyDeclaration.Register(
            "SelectedView",
            typeof(MMMultifrac_Profil_TPFQ_ViewModel),
            new CxvPropertySelector
            {
                Name = "SelectedView",
                Choices = {
                                    new CxvPropertyChoice
                                    {
                                        // Pairs "ADV2.Value" with SelectedView_ADV2_VM. The second
                                        // choice pairs "ADV3.Value" with SelectedView_ADV3_VM.
                                        PropertyPath = "ADV2.Value",
                                        Property = new CxvSubModelProperty
                                        {
                                            SubModelType = typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM)
                                        }
                                    },
                                    new CxvPropertyChoice
                                    {
                                        PropertyPath = "ADV3.Value",
                                        Property = new CxvSubModelProperty
                                        {
                                            SubModelType = typeof(MMMultifrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM)
                                        }
                                    }}
            });


        /// <summary>
        /// A view reaches GridData and the Units values through this property, whichever sub-model
        /// the selector currently holds.
        /// </summary>
        public object SelectedView
        {
            get { return GetValue(SelectedView_Property); }
        }

        #endregion CXV Property Definitions
        #region UI Interaction Code

        /// <summary>
        /// Stays null until UpdateColumnSet matches a view. It is written here only through
        /// SelectedColumnData.
        /// </summary>
        private MMScrollAreaColumnSet _selectedColumnData;
        /// <summary>
        /// Carries the column set that the scroll area should show. Each matching branch of
        /// UpdateColumnSet creates a new instance rather than changing an existing one.
        /// </summary>
        public MMScrollAreaColumnSet SelectedColumnData
        {
            get { return _selectedColumnData; }
            set
            {
                _selectedColumnData = value;

                // Raised after every assignment, with no equality check. Setting the same column
                // set again therefore still sends a change notification to anything bound to
                // SelectedColumnData.
                OnPropertyChanged("SelectedColumnData");
            }
        }

        /// <summary>
        /// Assigns through the property rather than the field, so each new column set triggers the
        /// change notification.
        /// </summary>
        private void UpdateMMScrollAreaColumnSet(MMScrollAreaColumnSet set)
        {
            SelectedColumnData = set;
        }

        /// <summary>
        /// Recomputes the columns on every data update, so the picker's current selection is
        /// reflected when data first loads, not only after the user changes it.
        /// </summary>
        protected override void OnUpdateData()
        {
            // The base update runs first, so advcbo2_AdvCollection is read only after the base has
            // refreshed the data.
            base.OnUpdateData();
            UpdateColumnSet();
        }

        /// <summary>
        /// Narrows general sub-property change events down to the one that affects the columns.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // The base handler runs for every change. The column refresh below is an extra step on
            // top of it.
            base.OnSubPropertyDataChanged(pd, subPropertyName);

            // Matches only when the declaration is named "advcbo2_var1" and the changed
            // sub-property is "Value", which is the path the advcbo2 picker's selection is bound
            // to. Changes to any other declaration or sub-property do not touch the columns.
            if (pd.Name == nameof(this.advcbo2_var1) &&
                subPropertyName == "Value")
            {
                UpdateColumnSet();
            }
        }

        /// <summary>
        /// Chooses a comma-separated list of field names from the advcbo2 picker's selected item.
        /// Each list starts with Stage and Temperature. When the selected item matches none of the
        /// five resource texts, or the picker data is missing, SelectedColumnData keeps its
        /// previous value, which is null before the first match.
        /// </summary>
        private void UpdateColumnSet()
        {
            // The as-cast yields null when the picker data is not a CxvAdvCollectionPropertyData.
            // The null check below then skips every branch.
            CxvAdvCollectionPropertyData advValue = this.advcbo2_AdvCollection as CxvAdvCollectionPropertyData;
            if (advValue != null)
            {
                // Compares the selection with the localized Summary text, read from the resource
                // whose name equals the item's DisplayResourceKey. The item's texts and these
                // resource names must stay in step.
                if (advValue.SelectedItem == Resources.MMMultifrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Summary)
                {
                    // Summary shows 6 fields: Stage, Temperature, Pressure, HeatDuty, LiquidFlow
                    // and VaporFlow.
                    UpdateMMScrollAreaColumnSet(new MMScrollAreaColumnSet()
                    {
                        FieldNames = "Stage,Temperature,Pressure,HeatDuty,LiquidFlow,VaporFlow"
                    });
                }
                else if (advValue.SelectedItem == Resources.MMMultifrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Feeds___Products)
                {
                    // Feeds / Products shows 7 fields. Stage and Temperature are followed by three
                    // feed columns and two product columns.
                    UpdateMMScrollAreaColumnSet(new MMScrollAreaColumnSet()
                    {
                        FieldNames = "Stage,Temperature,LiquidFeed,VaporFeed,MixedFeed,LiquidProduct,VaporProduct"
                    });
                }
                else if (advValue.SelectedItem == Resources.MMMultifrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Stage_flows)
                {
                    // Stage flows shows 6 fields. It adds OrganicFlow and FreeWaterFlow between
                    // LiquidFlow and VaporFlow.
                    UpdateMMScrollAreaColumnSet(new MMScrollAreaColumnSet()
                    {
                        FieldNames = "Stage,Temperature,LiquidFlow,OrganicFlow,FreeWaterFlow,VaporFlow"
                    });
                }
                else if (advValue.SelectedItem == Resources.MMMultifrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Heat_duty___Enthalpy)
                {
                    // Heat duty / Enthalpy shows 7 fields: HeatDuty plus four enthalpy columns,
                    // after Stage and Temperature.
                    UpdateMMScrollAreaColumnSet(new MMScrollAreaColumnSet()
                    {
                        FieldNames = "Stage,Temperature,HeatDuty,LiquidEnthalpy,VaporEnthalpy,OrganicEnthalpy,FreeWaterEnthalpy"
                    });
                }
                else if (advValue.SelectedItem == Resources.MMMultifrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_All)
                {
                    // All lists 17 fields, which is the union of the four other lists. Summary
                    // contributes 6 fields, Feeds / Products adds 5 new ones, Stage flows adds 2
                    // and Heat duty / Enthalpy adds 4, giving 6 + 5 + 2 + 4 = 17. A field added to
                    // any single view should also be added here if All is to keep covering every
                    // view.
                    UpdateMMScrollAreaColumnSet(new MMScrollAreaColumnSet()
                    {
                        FieldNames = "Stage,Temperature,Pressure,HeatDuty,LiquidFlow,VaporFlow,LiquidFeed,VaporFeed,MixedFeed,LiquidProduct,VaporProduct,LiquidEnthalpy,VaporEnthalpy,OrganicFlow,FreeWaterFlow,OrganicEnthalpy,FreeWaterEnthalpy"
                    });
                }
            }
        }
        #endregion // UI Interaction Code


    }
}

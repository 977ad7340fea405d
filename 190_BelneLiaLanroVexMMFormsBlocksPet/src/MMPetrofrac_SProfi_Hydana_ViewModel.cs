/*
 * Backs a tab that shows, for each stage, minimum, actual and maximum flows for vapor to the stage
 * or liquid from it, in mole, mass or standard-volume terms. Static declarations register every
 * bindable property once per type: two selection lists with their parameter values, flag
 * properties that test whether output nodes have children, whole-node flow variables, and a grid
 * whose rows are built from a nested per-row template. When the Value of either selection
 * parameter changes, OnSubPropertyDataChanged calls UpdateColumnSet. UpdateColumnSet matches the
 * two selected items against localized resource strings and publishes a MMScrollAreaColumnSet that
 * names the grid columns to show. OnUpdateData runs the same step once on the initial update, so a
 * column set exists before the user changes anything.
 */
using System;
using Microsoft.Practices.Unity;
using System.Linq;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization;
using Properties = BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    /// <summary>
    /// Every declaration below is a static registration against this type, so it happens once per
    /// type and not once per instance. The public getters only read values through GetValue, and
    /// none of them has a setter. The only state kept in instance fields is the column set that the
    /// view binds to.
    /// </summary>
    public class MMPetrofrac_SProfi_Hydana_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Holds the view choice, stored under parameter "_2comp". advcbo2_AdvCollection writes the
        /// selected item here through its SelectedItemBinding "advcbo2_var1.Value". A change to
        /// this declaration's "Value" sub-property is what leads OnSubPropertyDataChanged to
        /// rebuild the columns, so the registered name "advcbo2_var1" must match the string tested
        /// there.
        /// </summary>
        public static readonly CxvPropertyDeclaration advcbo2_var1_Property =
            CxvPropertyDeclaration.Register(
                "advcbo2_var1",
                typeof(MMPetrofrac_SProfi_Hydana_ViewModel),
                new CxvParameterProperty
                {
                    Parameter = "_2comp"
                });

        /// <summary>
        /// UpdateColumnSet does not read this value. It reads SelectedItem from the collection data
        /// instead, so this getter mainly serves bindings.
        /// </summary>
        public object advcbo2_var1 { get { return GetValue(advcbo2_var1_Property); } }
       

        /// <summary>
        /// Holds the flow basis choice, stored under parameter "hydanabasis". Both choices of
        /// advcboBasis1_AdvCollection bind their selection to "advcboBasis1_var1.Value", so the
        /// chosen basis lives here whichever choice is active. OnSubPropertyDataChanged tests its
        /// registered name by string.
        /// </summary>
        public static readonly CxvPropertyDeclaration advcboBasis1_var1_Property =
            CxvPropertyDeclaration.Register(
                "advcboBasis1_var1",
                typeof(MMPetrofrac_SProfi_Hydana_ViewModel),
                new CxvParameterProperty
                {
                    Parameter = "hydanabasis"
                });

        public object advcboBasis1_var1 { get { return GetValue(advcboBasis1_var1_Property); } }
       

        /// <summary>
        /// The view list has two fixed items, and the selection is bound to advcbo2_var1.
        /// UpdateColumnSet compares the selected item with Properties.Resources members whose names
        /// equal these DisplayResourceKey values. If a key changes here without the matching
        /// resource, or the reverse, that comparison stops matching and the column set is left as
        /// it was.
        /// </summary>
        public static readonly CxvPropertyDeclaration advcbo2_AdvCollection_Property =
            CxvPropertyDeclaration.Register(
                "advcbo2_AdvCollection",
                typeof(MMPetrofrac_SProfi_Hydana_ViewModel),
                new CxvAdvCollectionProperty
                {
                    UseItemsCollection = true,
                    Items = 
                    {
                        new CxvAdvCollectionItem 
                        { 
                            // Item order sets the order shown in the list. The code branches on
                            // the display strings and not on the position, so reordering the items
                            // does not change which columns are picked.
                            Display = "Vapor to stage", 
                            DisplayResourceKey = "MMPetrofrac_SProfi_Hydana_ViewModel__CxvAdvCollectionItem_Display_Vapor_to_stage" 
                        },
                        new CxvAdvCollectionItem
                        {
                            Display = "Liquid from stage",
                            DisplayResourceKey = "MMPetrofrac_SProfi_Hydana_ViewModel__CxvAdvCollectionItem_Display_Liquid_from_stage"
                        },
                    },
                    SelectedItemBinding = "advcbo2_var1.Value",
                    CreateNewPrompt = "View:",
                    CreateNewPromptResourceKey = "MMPetrofrac_SProfi_Hydana_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_",
                    IsCalculated = true
                });

        /// <summary>
        /// UpdateColumnSet casts this value with "as" to CxvAdvCollectionPropertyData. If the value
        /// is of any other type, the cast gives null and no column set is produced.
        /// </summary>
        public object advcbo2_AdvCollection { get { return GetValue(advcbo2_AdvCollection_Property); } }
       

        /// <summary>
        /// A selector holding two choices for the basis list, chosen by whether VSTR_ACT_VOL.Value
        /// is true or false. Both choices list the same three items with the same resource keys and
        /// bind the same parameter, so the selection reaches UpdateColumnSet the same way under
        /// either condition. The two differ only in the first setting IsCalculated = true.
        /// </summary>
        public static readonly CxvPropertyDeclaration advcboBasis1_AdvCollection_Property =
            CxvPropertyDeclaration.Register(
                "advcboBasis1_AdvCollection",
                typeof(MMPetrofrac_SProfi_Hydana_ViewModel),
                new CxvPropertySelector
                {
                    Choices = 
                    {
                        new CxvPropertyChoice
                        {
                            // This choice applies when the actual standard-volume vapor node has
                            // at least one child, as decided by the VSTR_ACT_VOL flag declared
                            // further down.
                            Conditions = { new CxvLogicalTest { PropertyPath = "VSTR_ACT_VOL.Value", Value = true } },
                            Operator = CxvLogicalOperator.And,
                            Property = new CxvAdvCollectionProperty
                            {
                                UseItemsCollection = true,
                                Items = 
                                {
                                    new CxvAdvCollectionItem 
                                    { 
                                        // These three keys are the ones UpdateColumnSet compares
                                        // against for the basis. A selection that matches none of
                                        // the three leaves the columns unchanged.
                                        Display = "Mole", 
                                        DisplayResourceKey = "MMPetrofrac_SProfi_Hydana_ViewModel__CxvAdvCollectionItem_Display_Mole" 
                                    },
                                    new CxvAdvCollectionItem 
                                    { 
                                        Display = "Mass", 
                                        DisplayResourceKey = "MMPetrofrac_SProfi_Hydana_ViewModel__CxvAdvCollectionItem_Display_Mass" 
                                    },
                                    new CxvAdvCollectionItem 
                                    { 
                                        Display = "StdVol", 
                                        DisplayResourceKey = "MMPetrofrac_SProfi_Hydana_ViewModel__CxvAdvCollectionItem_Display_StdVol" 
                                    }
                                },
                                SelectedItemBinding = "advcboBasis1_var1.Value",
                                CreateNewPrompt = "Basis:",
                                CreateNewPromptResourceKey = "MMPetrofrac_SProfi_Hydana_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Basis_",
                                IsCalculated = true
                            }
                        },
                        new CxvPropertyChoice
                        {
                            Conditions = { new CxvLogicalTest { PropertyPath = "VSTR_ACT_VOL.Value", Value = false } },
                            Operator = CxvLogicalOperator.And,
                            Property = new CxvAdvCollectionProperty
                            {
                                UseItemsCollection = true,
                                Items = 
                                {
                                    new CxvAdvCollectionItem 
                                    { 
                                        Display = "Mole", 
                                        DisplayResourceKey = "MMPetrofrac_SProfi_Hydana_ViewModel__CxvAdvCollectionItem_Display_Mole"
                                    },
                                    new CxvAdvCollectionItem 
                                    { 
                                        Display = "Mass", 
                                        DisplayResourceKey = "MMPetrofrac_SProfi_Hydana_ViewModel__CxvAdvCollectionItem_Display_Mass"
                                    },
                                    new CxvAdvCollectionItem 
                                    { 
                                        Display = "StdVol", 
                                        DisplayResourceKey = "MMPetrofrac_SProfi_Hydana_ViewModel__CxvAdvCollectionItem_Display_StdVol"
                                    }
                                },
                                SelectedItemBinding = "advcboBasis1_var1.Value",
                                CreateNewPrompt = "Basis:",
                                CreateNewPromptResourceKey = "MMPetrofrac_SProfi_Hydana_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Basis_",
                            }
                        }
                    }
                });

        /// <summary>
        /// UpdateColumnSet casts this value to CxvAdvCollectionPropertyData just as it does for the
        /// view list. Only when both casts succeed does it go on to match the selections.
        /// </summary>
        public object advcboBasis1_AdvCollection { get { return GetValue(advcboBasis1_AdvCollection_Property); } }

          

        public static CxvPropertyDeclaration VSTR_ACT_VOL_Property =
                CxvPropertyDeclaration.Register(
                "VSTR_ACT_VOL",
                typeof(MMPetrofrac_SProfi_Hydana_ViewModel),
                new CxvLogicalProperty
                {
                    DataPath = "@main.Output.VSTR_ACT_VOL",
                    DataAttribute = "child_count",
                    Value = "0",
                    Operator = CxvLogicalOperator.GreaterThan
                });

        public object VSTR_ACT_VOL { get { return GetValue(VSTR_ACT_VOL_Property); } }
        public static CxvPropertyDeclaration VSTR_MAX_Property =
                CxvPropertyDeclaration.Register(
                "VSTR_MAX",
                typeof(MMPetrofrac_SProfi_Hydana_ViewModel),
                new CxvLogicalProperty
                {
                    DataPath = "@main.Output.VSTR_MAX",
                    DataAttribute = "child_count",
                    Value = "0",
                    Operator = CxvLogicalOperator.GreaterThan
                });

        public object VSTR_MAX { get { return GetValue(VSTR_MAX_Property); } }
        /// <summary>
        /// True only when VSTR_MAX.Value and VSTR_ACT_VOL.Value are both true. For example, if
        /// VSTR_MAX has 3 children but VSTR_ACT_VOL has 0, the result is false. No other
        /// declaration in this class reads it.
        /// </summary>
        public static CxvPropertyDeclaration VSTR_MAX_VOL_Property =
                CxvPropertyDeclaration.Register(
                "VSTR_MAX_VOL",
                typeof(MMPetrofrac_SProfi_Hydana_ViewModel),
                new CxvLogicalProperty
                {
                    Operator = CxvLogicalOperator.And,
                    Tests =
                    {
                        new CxvLogicalTest { PropertyPath = "VSTR_MAX.Value", Operator = CxvLogicalOperator.Equal, Value = true},
                        new CxvLogicalTest { PropertyPath = "VSTR_ACT_VOL.Value", Operator = CxvLogicalOperator.Equal, Value = true},
                    }
                });

        public object VSTR_MAX_VOL { get { return GetValue(VSTR_MAX_VOL_Property); } }
        public static CxvPropertyDeclaration LSTR_MAX_Property =
                CxvPropertyDeclaration.Register(
                "LSTR_MAX",
                typeof(MMPetrofrac_SProfi_Hydana_ViewModel),
                new CxvLogicalProperty
                {
                    DataPath = "@main.Output.LSTR_MAX",
                    DataAttribute = "child_count",
                    Value = "0",
                    Operator = CxvLogicalOperator.GreaterThan
                });

        public object LSTR_MAX { get { return GetValue(LSTR_MAX_Property); } }
        /// <summary>
        /// Combines the liquid maximum flag with the same standard-volume vapor flag that
        /// VSTR_MAX_VOL uses. The liquid flag does not replace it, so both must be true for this to
        /// be true.
        /// </summary>
        public static CxvPropertyDeclaration LSTR_MAX_VOL_Property =
                CxvPropertyDeclaration.Register(
                "LSTR_MAX_VOL",
                typeof(MMPetrofrac_SProfi_Hydana_ViewModel),
                new CxvLogicalProperty
                {
                    Operator = CxvLogicalOperator.And,
                    Tests =
                    {
                        new CxvLogicalTest { PropertyPath = "LSTR_MAX.Value", Operator = CxvLogicalOperator.Equal, Value = true},
                        new CxvLogicalTest { PropertyPath = "VSTR_ACT_VOL.Value", Operator = CxvLogicalOperator.Equal, Value = true},
                    }
                });

        public object LSTR_MAX_VOL { get { return GetValue(LSTR_MAX_VOL_Property); } }
        /// <summary>
        /// Eighteen variables bind whole output nodes, one for each direction (vapor or liquid),
        /// bound (min, actual, max) and basis. The node name has no suffix for mole, "_MS" for mass
        /// and "_VOL" for standard volume. The grid rows index into these same nodes per stage.
        /// </summary>
        public static CxvPropertyDeclaration MinVaporFlowMoleUnits_Property =
            CxvPropertyDeclaration.Register(
                "MinVaporFlowMoleUnits",
                typeof(MMPetrofrac_SProfi_Hydana_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.VSTR_MIN",
                });

        public object MinVaporFlowMoleUnits { get { return GetValue(MinVaporFlowMoleUnits_Property); } }
       
        /// <summary>
        /// This is the mass-basis minimum, which comes from the "_MS" node.
        /// </summary>
        public static CxvPropertyDeclaration MinVaporFlowMassUnits_Property =
            CxvPropertyDeclaration.Register(
                "MinVaporFlowMassUnits",
                typeof(MMPetrofrac_SProfi_Hydana_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.VSTR_MIN_MS",
                });

        public object MinVaporFlowMassUnits { get { return GetValue(MinVaporFlowMassUnits_Property); } }
       
        /// <summary>
        /// This is the standard-volume minimum. The VSTR_ACT_VOL flag counts children of the
        /// actual-flow "_VOL" node, not of this minimum node.
        /// </summary>
        public static CxvPropertyDeclaration MinVaporFlowStdVolUnits_Property =
            CxvPropertyDeclaration.Register(
                "MinVaporFlowStdVolUnits",
                typeof(MMPetrofrac_SProfi_Hydana_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.VSTR_MIN_VOL",
                });

        public object MinVaporFlowStdVolUnits { get { return GetValue(MinVaporFlowStdVolUnits_Property); } }
       
        /// <summary>
        /// This is the actual vapor flow node on the mole basis. Its child ids also decide which
        /// rows the grid has.
        /// </summary>
        public static CxvPropertyDeclaration ActVaporFlowMoleUnits_Property =
            CxvPropertyDeclaration.Register(
                "ActVaporFlowMoleUnits",
                typeof(MMPetrofrac_SProfi_Hydana_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.VSTR_ACT",
                });

        public object ActVaporFlowMoleUnits { get { return GetValue(ActVaporFlowMoleUnits_Property); } }
       
        public static CxvPropertyDeclaration ActVaporFlowMassUnits_Property =
            CxvPropertyDeclaration.Register(
                "ActVaporFlowMassUnits",
                typeof(MMPetrofrac_SProfi_Hydana_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.VSTR_ACT_MS",
                });

        public object ActVaporFlowMassUnits { get { return GetValue(ActVaporFlowMassUnits_Property); } }
       
        /// <summary>
        /// This is the same node whose child count sets the VSTR_ACT_VOL flag and so chooses
        /// between the two basis-list choices.
        /// </summary>
        public static CxvPropertyDeclaration ActVaporFlowStdVolUnits_Property =
            CxvPropertyDeclaration.Register(
                "ActVaporFlowStdVolUnits",
                typeof(MMPetrofrac_SProfi_Hydana_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.VSTR_ACT_VOL",
                });

        public object ActVaporFlowStdVolUnits { get { return GetValue(ActVaporFlowStdVolUnits_Property); } }
       
        /// <summary>
        /// This is the maximum vapor node, and the VSTR_MAX flag counts its children.
        /// </summary>
        public static CxvPropertyDeclaration MaxVaporFlowMoleUnits_Property =
            CxvPropertyDeclaration.Register(
                "MaxVaporFlowMoleUnits",
                typeof(MMPetrofrac_SProfi_Hydana_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.VSTR_MAX",
                });

        public object MaxVaporFlowMoleUnits { get { return GetValue(MaxVaporFlowMoleUnits_Property); } }
       
        public static CxvPropertyDeclaration MaxVaporFlowMassUnits_Property =
            CxvPropertyDeclaration.Register(
                "MaxVaporFlowMassUnits",
                typeof(MMPetrofrac_SProfi_Hydana_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.VSTR_MAX_MS",
                });

        public object MaxVaporFlowMassUnits { get { return GetValue(MaxVaporFlowMassUnits_Property); } }
       
        public static CxvPropertyDeclaration MaxVaporFlowStdVolUnits_Property =
            CxvPropertyDeclaration.Register(
                "MaxVaporFlowStdVolUnits",
                typeof(MMPetrofrac_SProfi_Hydana_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.VSTR_MAX_VOL",
                });

        public object MaxVaporFlowStdVolUnits { get { return GetValue(MaxVaporFlowStdVolUnits_Property); } }
       
        /// <summary>
        /// The liquid variables follow the same naming pattern as the vapor ones, using "LSTR"
        /// nodes in place of "VSTR".
        /// </summary>
        public static CxvPropertyDeclaration MinLiquidFlowMoleUnits_Property =
            CxvPropertyDeclaration.Register(
                "MinLiquidFlowMoleUnits",
                typeof(MMPetrofrac_SProfi_Hydana_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.LSTR_MIN",
                });

        public object MinLiquidFlowMoleUnits { get { return GetValue(MinLiquidFlowMoleUnits_Property); } }
       
        public static CxvPropertyDeclaration MinLiquidFlowMassUnits_Property =
            CxvPropertyDeclaration.Register(
                "MinLiquidFlowMassUnits",
                typeof(MMPetrofrac_SProfi_Hydana_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.LSTR_MIN_MS",
                });

        public object MinLiquidFlowMassUnits { get { return GetValue(MinLiquidFlowMassUnits_Property); } }
       
        public static CxvPropertyDeclaration MinLiquidFlowStdVolUnits_Property =
            CxvPropertyDeclaration.Register(
                "MinLiquidFlowStdVolUnits",
                typeof(MMPetrofrac_SProfi_Hydana_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.LSTR_MIN_VOL",
                });

        public object MinLiquidFlowStdVolUnits { get { return GetValue(MinLiquidFlowStdVolUnits_Property); } }
       
        public static CxvPropertyDeclaration ActLiquidFlowMoleUnits_Property =
            CxvPropertyDeclaration.Register(
                "ActLiquidFlowMoleUnits",
                typeof(MMPetrofrac_SProfi_Hydana_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.LSTR_ACT",
                });

        public object ActLiquidFlowMoleUnits { get { return GetValue(ActLiquidFlowMoleUnits_Property); } }
       
        public static CxvPropertyDeclaration ActLiquidFlowMassUnits_Property =
            CxvPropertyDeclaration.Register(
                "ActLiquidFlowMassUnits",
                typeof(MMPetrofrac_SProfi_Hydana_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.LSTR_ACT_MS",
                });

        public object ActLiquidFlowMassUnits { get { return GetValue(ActLiquidFlowMassUnits_Property); } }
       
        public static CxvPropertyDeclaration ActLiquidFlowStdVolUnits_Property =
            CxvPropertyDeclaration.Register(
                "ActLiquidFlowStdVolUnits",
                typeof(MMPetrofrac_SProfi_Hydana_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.LSTR_ACT_VOL",
                });

        public object ActLiquidFlowStdVolUnits { get { return GetValue(ActLiquidFlowStdVolUnits_Property); } }
       
        /// <summary>
        /// This is the liquid maximum node, and the LSTR_MAX flag counts its children.
        /// </summary>
        public static CxvPropertyDeclaration MaxLiquidFlowMoleUnits_Property =
            CxvPropertyDeclaration.Register(
                "MaxLiquidFlowMoleUnits",
                typeof(MMPetrofrac_SProfi_Hydana_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.LSTR_MAX",
                });

        public object MaxLiquidFlowMoleUnits { get { return GetValue(MaxLiquidFlowMoleUnits_Property); } }
       
        public static CxvPropertyDeclaration MaxLiquidFlowMassUnits_Property =
            CxvPropertyDeclaration.Register(
                "MaxLiquidFlowMassUnits",
                typeof(MMPetrofrac_SProfi_Hydana_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.LSTR_MAX_MS",
                });

        public object MaxLiquidFlowMassUnits { get { return GetValue(MaxLiquidFlowMassUnits_Property); } }
       
        public static CxvPropertyDeclaration MaxLiquidFlowStdVolUnits_Property =
            CxvPropertyDeclaration.Register(
                "MaxLiquidFlowStdVolUnits",
                typeof(MMPetrofrac_SProfi_Hydana_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.LSTR_MAX_VOL",
                });

        public object MaxLiquidFlowStdVolUnits { get { return GetValue(MaxLiquidFlowStdVolUnits_Property); } }

       

        /// <summary>
        /// A vector of grid rows, each one a grdHydana_GridData_ItemTemplate. The index basis takes
        /// its rows from the children of the VSTR_ACT node and passes each child's id to the row as
        /// the parameter named "y". Liquid cells are looked up with the same ids, so liquid rows
        /// follow the stage ids found under the actual vapor node.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdHydana_GridData_Property =
            CxvPropertyDeclaration.Register(
                "grdHydana_GridData",
                typeof(MMPetrofrac_SProfi_Hydana_ViewModel),
                new CxvVectorProperty
                {
                    ItemType = typeof(grdHydana_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis
                    {
                        Name = "y",
                        DataPath = "@main.Output.VSTR_ACT.@id",
                        UseChildId = true
                    }
                });

        /// <summary>
        /// The view binds the grid to this value. SelectedColumnData then decides which of each
        /// row's cells are shown.
        /// </summary>
        public object grdHydana_GridData { get { return GetValue(grdHydana_GridData_Property); } }

        public class grdHydana_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// IsLocal keeps "y" inside each row instance. Without it, all rows would share one
            /// stage id and show the same stage's values.
            /// </summary>
            public static CxvPropertyDeclaration y_Property =
                CxvPropertyDeclaration.Register(
                    "y",
                    typeof(grdHydana_GridData_ItemTemplate),
                    new CxvParameterProperty
                    {
                        IsLocal = true
                    });

            public object y { get { return GetValue(y_Property); } }

            /// <summary>
            /// A read-only copy of the row's "y", presumably shown as the row label in the column
            /// that UpdateColumnSet names "Stage".
            /// </summary>
            public static readonly CxvPropertyDeclaration indexLabel_Property =
                CxvPropertyDeclaration.Register(
                    "indexLabel",
                    typeof(grdHydana_GridData_ItemTemplate),
                    new CxvParameterProperty
                    {
                        Parameter = "y",
                        IsReadOnly = true
                    });

            public object indexLabel { get { return GetValue(indexLabel_Property); } }

            public static CxvPropertyDeclaration MinVaporFlowMoleCell_Property =
                 CxvPropertyDeclaration.Register(
                    "MinVaporFlowMoleCell",
                    typeof(grdHydana_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.VSTR_MIN.@id.@y",
                    });

            public object MinVaporFlowMoleCell { get { return GetValue(MinVaporFlowMoleCell_Property); } }
            /// <summary>
            /// This cell reads from the mass-basis node, the one with the "_MS" suffix, at the same
            /// row id.
            /// </summary>
            public static CxvPropertyDeclaration MinVaporFlowMassCell_Property =
                 CxvPropertyDeclaration.Register(
                    "MinVaporFlowMassCell",
                    typeof(grdHydana_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.VSTR_MIN_MS.@id.@y",
                    });

            public object MinVaporFlowMassCell { get { return GetValue(MinVaporFlowMassCell_Property); } }
            /// <summary>
            /// This cell reads from the standard-volume node, the one with the "_VOL" suffix, at
            /// the same row id.
            /// </summary>
            public static CxvPropertyDeclaration MinVaporFlowStdVolCell_Property =
                 CxvPropertyDeclaration.Register(
                    "MinVaporFlowStdVolCell",
                    typeof(grdHydana_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.VSTR_MIN_VOL.@id.@y",
                    });

            public object MinVaporFlowStdVolCell { get { return GetValue(MinVaporFlowStdVolCell_Property); } }
            /// <summary>
            /// This cell reads the actual vapor flow. Its node is also the source of the row ids,
            /// so it has an entry for every row.
            /// </summary>
            public static CxvPropertyDeclaration ActVaporFlowMoleCell_Property =
                 CxvPropertyDeclaration.Register(
                    "ActVaporFlowMoleCell",
                    typeof(grdHydana_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.VSTR_ACT.@id.@y",
                    });

            public object ActVaporFlowMoleCell { get { return GetValue(ActVaporFlowMoleCell_Property); } }
            public static CxvPropertyDeclaration ActVaporFlowMassCell_Property =
                 CxvPropertyDeclaration.Register(
                    "ActVaporFlowMassCell",
                    typeof(grdHydana_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.VSTR_ACT_MS.@id.@y",
                    });

            public object ActVaporFlowMassCell { get { return GetValue(ActVaporFlowMassCell_Property); } }
            public static CxvPropertyDeclaration ActVaporFlowStdVolCell_Property =
                 CxvPropertyDeclaration.Register(
                    "ActVaporFlowStdVolCell",
                    typeof(grdHydana_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.VSTR_ACT_VOL.@id.@y",
                    });

            public object ActVaporFlowStdVolCell { get { return GetValue(ActVaporFlowStdVolCell_Property); } }
            /// <summary>
            /// The maximum cells read the VSTR_MAX nodes. No declaration in this template uses the
            /// VSTR_MAX or VSTR_MAX_VOL flags.
            /// </summary>
            public static CxvPropertyDeclaration MaxVaporFlowMoleCell_Property =
                 CxvPropertyDeclaration.Register(
                    "MaxVaporFlowMoleCell",
                    typeof(grdHydana_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.VSTR_MAX.@id.@y",
                    });

            public object MaxVaporFlowMoleCell { get { return GetValue(MaxVaporFlowMoleCell_Property); } }
            public static CxvPropertyDeclaration MaxVaporFlowMassCell_Property =
                 CxvPropertyDeclaration.Register(
                    "MaxVaporFlowMassCell",
                    typeof(grdHydana_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.VSTR_MAX_MS.@id.@y",
                    });

            public object MaxVaporFlowMassCell { get { return GetValue(MaxVaporFlowMassCell_Property); } }
            public static CxvPropertyDeclaration MaxVaporFlowStdVolCell_Property =
                 CxvPropertyDeclaration.Register(
                    "MaxVaporFlowStdVolCell",
                    typeof(grdHydana_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.VSTR_MAX_VOL.@id.@y",
                    });

            public object MaxVaporFlowStdVolCell { get { return GetValue(MaxVaporFlowStdVolCell_Property); } }
            /// <summary>
            /// The liquid cells use the row ids taken from VSTR_ACT. A row shows a liquid value
            /// only where the LSTR node has a child with that same id.
            /// </summary>
            public static CxvPropertyDeclaration MinLiquidFlowMoleCell_Property =
                 CxvPropertyDeclaration.Register(
                    "MinLiquidFlowMoleCell",
                    typeof(grdHydana_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.LSTR_MIN.@id.@y",
                    });

            public object MinLiquidFlowMoleCell { get { return GetValue(MinLiquidFlowMoleCell_Property); } }
            public static CxvPropertyDeclaration MinLiquidFlowMassCell_Property =
                 CxvPropertyDeclaration.Register(
                    "MinLiquidFlowMassCell",
                    typeof(grdHydana_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.LSTR_MIN_MS.@id.@y",
                    });

            public object MinLiquidFlowMassCell { get { return GetValue(MinLiquidFlowMassCell_Property); } }
            public static CxvPropertyDeclaration MinLiquidFlowStdVolCell_Property =
                 CxvPropertyDeclaration.Register(
                    "MinLiquidFlowStdVolCell",
                    typeof(grdHydana_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.LSTR_MIN_VOL.@id.@y",
                    });

            public object MinLiquidFlowStdVolCell { get { return GetValue(MinLiquidFlowStdVolCell_Property); } }
            /// <summary>
            /// This cell reads the actual liquid flow on the mole basis for the row's stage id.
            /// </summary>
            public static CxvPropertyDeclaration ActLiquidFlowMoleCell_Property =
                 CxvPropertyDeclaration.Register(
                    "ActLiquidFlowMoleCell",
                    typeof(grdHydana_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.LSTR_ACT.@id.@y",
                    });

            public object ActLiquidFlowMoleCell { get { return GetValue(ActLiquidFlowMoleCell_Property); } }
            public static CxvPropertyDeclaration ActLiquidFlowMassCell_Property =
                 CxvPropertyDeclaration.Register(
                    "ActLiquidFlowMassCell",
                    typeof(grdHydana_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.LSTR_ACT_MS.@id.@y",
                    });

            public object ActLiquidFlowMassCell { get { return GetValue(ActLiquidFlowMassCell_Property); } }
            public static CxvPropertyDeclaration ActLiquidFlowStdVolCell_Property =
                 CxvPropertyDeclaration.Register(
                    "ActLiquidFlowStdVolCell",
                    typeof(grdHydana_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.LSTR_ACT_VOL.@id.@y",
                    });

            public object ActLiquidFlowStdVolCell { get { return GetValue(ActLiquidFlowStdVolCell_Property); } }
            /// <summary>
            /// This cell reads the maximum liquid flow on the mole basis for the row's stage id.
            /// </summary>
            public static CxvPropertyDeclaration MaxLiquidFlowMoleCell_Property =
                 CxvPropertyDeclaration.Register(
                    "MaxLiquidFlowMoleCell",
                    typeof(grdHydana_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.LSTR_MAX.@id.@y",
                    });

            public object MaxLiquidFlowMoleCell { get { return GetValue(MaxLiquidFlowMoleCell_Property); } }
            public static CxvPropertyDeclaration MaxLiquidFlowMassCell_Property =
                 CxvPropertyDeclaration.Register(
                    "MaxLiquidFlowMassCell",
                    typeof(grdHydana_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.LSTR_MAX_MS.@id.@y",
                    });

            public object MaxLiquidFlowMassCell { get { return GetValue(MaxLiquidFlowMassCell_Property); } }
            public static CxvPropertyDeclaration MaxLiquidFlowStdVolCell_Property =
                 CxvPropertyDeclaration.Register(
                    "MaxLiquidFlowStdVolCell",
                    typeof(grdHydana_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.LSTR_MAX_VOL.@id.@y",
                    });

            public object MaxLiquidFlowStdVolCell { get { return GetValue(MaxLiquidFlowStdVolCell_Property); } }
        }

        /// <summary>
        /// Holds the column set that UpdateColumnSet last published. It stays null until the first
        /// successful match of view and basis.
        /// </summary>
        private MMScrollAreaColumnSet _selectedColumnData;

        /// <summary>
        /// The view binds to this property to decide which grid fields appear.
        /// </summary>
        public MMScrollAreaColumnSet SelectedColumnData
        {
            get
            {
                return _selectedColumnData;
            }
            set
            {
                // Storing the value and raising the notification happen on every set, even when
                // the new set equals the old one. Each match in UpdateColumnSet builds a new
                // instance, so the view refreshes every time.
                _selectedColumnData = value;
                // The name passed must match the property name exactly. Otherwise, bindings to
                // SelectedColumnData never see the change.
                OnPropertyChanged("SelectedColumnData");
            }
        }

        /// <summary>
        /// All column-set writes in this class go through this method.
        /// </summary>
        private void UpdateMMScrollAreaColumnSet(MMScrollAreaColumnSet set)
        {
            SelectedColumnData = set;
        }

        /// <summary>
        /// Listens for sub-property changes on registered declarations. Only a "Value" change on
        /// either selection parameter triggers a rebuild. Other declarations and other sub-property
        /// names pass through to the base class only.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, String subPropertyName)
        {
            // The base handling runs first, and only then does the rebuild happen. Any work the
            // base class does for the change is finished before UpdateColumnSet reads the
            // selections.
            base.OnSubPropertyDataChanged(pd, subPropertyName);

            // This is an ordinal string comparison with the names used in Register, so renaming a
            // registration without updating this test silently stops the rebuild.
            if (pd.Name == "advcbo2_var1" || pd.Name == "advcboBasis1_var1")
            {
                if (subPropertyName == "Value")
                {
                    UpdateColumnSet();
                }
            }
        }

        /// <summary>
        /// Works out the visible columns from the two selections. Each column list starts with
        /// "Stage", followed by the minimum, actual and maximum field names for one direction and
        /// one basis. That gives six possible lists in total. For example, "Liquid from stage" with
        /// "Mass" gives "Stage,MinLiquidFlowMass,ActLiquidFlowMass,MaxLiquidFlowMass".
        /// </summary>
        private void UpdateColumnSet()
        {
            // "as" gives null instead of throwing when the value is not collection data.
            CxvAdvCollectionPropertyData advco = advcbo2_AdvCollection as CxvAdvCollectionPropertyData;
            CxvAdvCollectionPropertyData advcoBasis = advcboBasis1_AdvCollection as CxvAdvCollectionPropertyData;

            // Both lists must be collection data. If either is missing, the method returns without
            // touching SelectedColumnData, so the previous columns stay.
            if (advco != null && advcoBasis != null)
            {
                // Compares the selected item with the localized resource string and not with the
                // Display literal. If the view selection matches neither resource string, no
                // branch runs and the columns stay unchanged.
                if (advco.SelectedItem == Properties.Resources.MMPetrofrac_SProfi_Hydana_ViewModel__CxvAdvCollectionItem_Display_Vapor_to_stage)
                {
                    // The basis is checked against the Mole, Mass and StdVol resource strings in
                    // turn. The first match wins.
                    if (advcoBasis.SelectedItem == Properties.Resources.MMPetrofrac_SProfi_Hydana_ViewModel__CxvAdvCollectionItem_Display_Mole)
                    {
                        // On the mole basis, the vapor fields have no suffix.
                        UpdateMMScrollAreaColumnSet(new MMScrollAreaColumnSet { FieldNames = "Stage,MinVaporFlowMole,ActVaporFlowMole,MaxVaporFlowMole" });
                    }
                    else if (advcoBasis.SelectedItem == Properties.Resources.MMPetrofrac_SProfi_Hydana_ViewModel__CxvAdvCollectionItem_Display_Mass)
                    {
                        UpdateMMScrollAreaColumnSet(new MMScrollAreaColumnSet { FieldNames = "Stage,MinVaporFlowMass,ActVaporFlowMass,MaxVaporFlowMass" });
                    }
                    else if (advcoBasis.SelectedItem == Properties.Resources.MMPetrofrac_SProfi_Hydana_ViewModel__CxvAdvCollectionItem_Display_StdVol)
                    {
                        // This branch can run under either basis-list choice, because both choices
                        // offer the StdVol item.
                        UpdateMMScrollAreaColumnSet(new MMScrollAreaColumnSet { FieldNames = "Stage,MinVaporFlowStdVol,ActVaporFlowStdVol,MaxVaporFlowStdVol" });
                    }
                }
                else if (advco.SelectedItem == Properties.Resources.MMPetrofrac_SProfi_Hydana_ViewModel__CxvAdvCollectionItem_Display_Liquid_from_stage)
                {
                    if (advcoBasis.SelectedItem == Properties.Resources.MMPetrofrac_SProfi_Hydana_ViewModel__CxvAdvCollectionItem_Display_Mole)
                    {
                        // These liquid lists mirror the vapor lists field for field, with "Liquid"
                        // in place of "Vapor".
                        UpdateMMScrollAreaColumnSet(new MMScrollAreaColumnSet { FieldNames = "Stage,MinLiquidFlowMole,ActLiquidFlowMole,MaxLiquidFlowMole" });
                    }
                    else if (advcoBasis.SelectedItem == Properties.Resources.MMPetrofrac_SProfi_Hydana_ViewModel__CxvAdvCollectionItem_Display_Mass)
                    {
                        UpdateMMScrollAreaColumnSet(new MMScrollAreaColumnSet { FieldNames = "Stage,MinLiquidFlowMass,ActLiquidFlowMass,MaxLiquidFlowMass" });
                    }
                    else if (advcoBasis.SelectedItem == Properties.Resources.MMPetrofrac_SProfi_Hydana_ViewModel__CxvAdvCollectionItem_Display_StdVol)
                    {
                        UpdateMMScrollAreaColumnSet(new MMScrollAreaColumnSet { FieldNames = "Stage,MinLiquidFlowStdVol,ActLiquidFlowStdVol,MaxLiquidFlowStdVol" });
                    }
                }
            }
        }


        /// <summary>
        /// On the initial update, the column set is computed before the base update runs. Later
        /// updates skip this step and rely on the selection change notifications handled in
        /// OnSubPropertyDataChanged.
        /// </summary>
        protected override void OnUpdateData()
        {
            // If the selections are not yet collection data at this point, UpdateColumnSet does
            // nothing. SelectedColumnData then stays null until a selection Value changes.
            if (IsInitialUpdate)
            {
                UpdateColumnSet();
            }
            // The base update runs on every call, whether or not this is the initial update.
            base.OnUpdateData();
        }
    }
}

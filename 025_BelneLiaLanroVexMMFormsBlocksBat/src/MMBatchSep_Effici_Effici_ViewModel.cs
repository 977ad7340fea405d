/*
 * Declares the data bindings behind this tab page: two option lists, two group-box visibility
 * states and two grids, each mapped to node paths under @main. The static constructor registers
 * the six top-level declarations once for the type. Each public property reads its value back
 * through GetValue with the matching declaration, so the getters depend on that registration. Grid
 * rows come from nested item-template classes whose declarations put the row index y, and for the
 * component grid also a column index x, into their data paths. No property here has a setter.
 */
using System;
using System.ComponentModel;

using BelneLia.CydaRa.CxsViewModel;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    // ViewModel definition
    public class MMBatchSep_Effici_Effici_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// These declarations are static readonly and assigned only in the static constructor
        /// below, which runs before any instance or static member of the type is used, so they are
        /// set before any getter reads them.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboMethod_var_Property;
        public static readonly CxvPropertyDeclaration cboType_var_Property;
        public static readonly CxvPropertyDeclaration fraStgEff_state_Property;
        public static readonly CxvPropertyDeclaration grdStage_GridData_Property;
        public static readonly CxvPropertyDeclaration fraCompEff_state_Property;
        public static readonly CxvPropertyDeclaration grdComp_GridData_Property;

        /// <summary>
        /// Read-only: the value comes from GetValue with cboMethod_var_Property, and the other five
        /// getters follow the same pattern with their own declarations.
        /// </summary>
        public object cboMethod_var
        {
            get { return this.GetValue(cboMethod_var_Property); }
        }
        public object cboType_var
        {
            get { return this.GetValue(cboType_var_Property); }
        }
        public object fraStgEff_state
        {
            get { return this.GetValue(fraStgEff_state_Property); }
        }
        public object grdStage_GridData
        {
            get { return this.GetValue(grdStage_GridData_Property); }
        }
        public object fraCompEff_state
        {
            get { return this.GetValue(fraCompEff_state_Property); }
        }
        public object grdComp_GridData
        {
            get { return this.GetValue(grdComp_GridData_Property); }
        }

        // Static constructor that registers all exposed members with their associated
        // view-model types.
        static MMBatchSep_Effici_Effici_ViewModel()
        {
            // Maps three options onto the single Method variable at @main.Input.EFFMETHOD. Each
            // option carries its display text, a resource key for that text, an internal option
            // value and the value paired with Method. For example, the option with Value
            // Method_MultiMapOption_3 is paired with Method = STAGE.
            cboMethod_var_Property = CxvPropertyDeclaration.Register(
                "cboMethod_var",
                typeof(MMBatchSep_Effici_Effici_ViewModel),
                new CxvMultiMapProperty
                    {
                        Variables = { new CxvMultiMapVariable { Name = "Method", DataPath = "@main.Input.EFFMETHOD" } },
                        Options = 
                        { 
                            new CxvMultiMapOption
                            {
                                Display = "Component",
                                DisplayResourceKey = "MMBatchSep_Effici_Effici_Method_Component",
                                Value = "Method_MultiMapOption_1",
                                Values = { new CxvMultiMapValue { Variable = "Method", Value = "COMPONENT" } }
                            },
                            new CxvMultiMapOption
                            {
                                Display = "Ideal",
                                DisplayResourceKey = "MMBatchSep_Effici_Effici_Method_Ideal",
                                Value = "Method_MultiMapOption_2",
                                Values = { new CxvMultiMapValue { Variable = "Method", Value = "IDEAL" } }
                            },
                            new CxvMultiMapOption
                            {
                                Display = "Stage",
                                DisplayResourceKey = "MMBatchSep_Effici_Effici_Method_Stage",
                                Value = "Method_MultiMapOption_3",
                                Values = { new CxvMultiMapValue { Variable = "Method", Value = "STAGE" } }
                            }
                        }
                    });
            // Uses the same option-to-variable pattern for Type at @main.Input.EFFTYPE with two
            // options. It adds an IsEnabledCondition that ties whether the list is enabled to the
            // logical test at @main.CC Nodes.EFFIDEAL.
            cboType_var_Property = CxvPropertyDeclaration.Register(
                "cboType_var",
                typeof(MMBatchSep_Effici_Effici_ViewModel),
                new CxvMultiMapProperty
                    {
                        Variables = { new CxvMultiMapVariable { Name = "Type", DataPath = "@main.Input.EFFTYPE" } },
                        Options = 
                        { 
                            new CxvMultiMapOption
                            {
                                Display = "Vaporization",
                                DisplayResourceKey = "MMBatchSep_Effici_Effici_Type_Vaporization",
                                Value = "Type_MultiMapOption_1",
                                Values = { new CxvMultiMapValue { Variable = "Type", Value = "VAPORIZATION" } }
                            },
                            new CxvMultiMapOption
                            {
                                Display = "Murphree",
                                DisplayResourceKey = "MMBatchSep_Effici_Effici_Type_Murphree",
                                Value = "Type_MultiMapOption_2",
                                Values = { new CxvMultiMapValue { Variable = "Type", Value = "MURPHREE" } }
                            }
                        },
                        IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.EFFIDEAL" }
                    });
            // Group box visibility follows the logical test at @main.CC Nodes.EFFSTG, and the
            // group box registered further down uses EFFCOMP in the same way.
            fraStgEff_state_Property = CxvPropertyDeclaration.Register(
                "fraStgEff_state",
                typeof(MMBatchSep_Effici_Effici_ViewModel),
                new CxvGroupBoxProperty
                    {
                        IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.EFFSTG" }
                    });
            // Rows are counted from the children of @main.Input.STEFF_STAGE1, with UseChildId set
            // and the index named y. The row count therefore depends on STEFF_STAGE1 alone, even
            // though each row also reads STEFF_STAGE2 and STEFF_SEC at the same y.
            grdStage_GridData_Property = CxvPropertyDeclaration.Register(
                "grdStage_GridData",
                typeof(MMBatchSep_Effici_Effici_ViewModel),
                new CxvVectorProperty
                    {
                        ItemType = typeof(grdStage_GridData_ItemTemplate),
                        IndexBasis = new CxvChildCountIndexBasis { UseChildId = true, Name = "y", DataPath = "@main.Input.STEFF_STAGE1" }
                    });
            fraCompEff_state_Property = CxvPropertyDeclaration.Register(
                "fraCompEff_state",
                typeof(MMBatchSep_Effici_Effici_ViewModel),
                new CxvGroupBoxProperty
                    {
                        IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.EFFCOMP" }
                    });
            // The outer index y runs over the children of @main.Input.COMP_EFF, and each row then
            // builds its own inner vector through grdComp_GridData_ItemTemplate.
            grdComp_GridData_Property = CxvPropertyDeclaration.Register(
                "grdComp_GridData",
                typeof(MMBatchSep_Effici_Effici_ViewModel),
                new CxvVectorProperty
                    {
                        ItemType = typeof(grdComp_GridData_ItemTemplate),
                        IndexBasis = new CxvChildCountIndexBasis { UseChildId = true, Name = "y", DataPath = "@main.Input.COMP_EFF" }
                    });
        }

        /// <summary>
        /// Row template for grdStage: the three values of a row read the same child y from three
        /// parallel nodes. For the child with id 2, the row reads STEFF_STAGE1.2, STEFF_STAGE2.2
        /// and STEFF_SEC.2, so a row only pairs values stored under the same child id in those
        /// nodes.
        /// </summary>
        public class grdStage_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// The start value reads the same node that IndexBasis counts, so every row has a start
            /// entry by construction.
            /// </summary>
            public static readonly CxvPropertyDeclaration spnStartStg_var_Property = CxvPropertyDeclaration.Register(
                "spnStartStg_var",
                typeof(grdStage_GridData_ItemTemplate),
                new CxvVariableProperty { DataPath = "@main.Input.STEFF_STAGE1.@y" });
            public static readonly CxvPropertyDeclaration spnEndStg_var_Property = CxvPropertyDeclaration.Register(
                "spnEndStg_var",
                typeof(grdStage_GridData_ItemTemplate),
                new CxvVariableProperty { DataPath = "@main.Input.STEFF_STAGE2.@y" });

            public object spnStartStg_var
            {
                get { return this.GetValue(spnStartStg_var_Property); }
            }
            public object spnEndStg_var
            {
                get { return this.GetValue(spnEndStg_var_Property); }
            }
            public static readonly CxvPropertyDeclaration txtEff_var_Property = CxvPropertyDeclaration.Register(
                "txtEff_var",
                typeof(grdStage_GridData_ItemTemplate),
                new CxvVariableProperty { DataPath = "@main.Input.STEFF_SEC.@y" });

            public object txtEff_var
            {
                get { return this.GetValue(txtEff_var_Property); }
            }
        }


        /// <summary>
        /// Row template for grdComp: spnStg_var reads COMP_EFF.@y exposed as an integer, and inner
        /// supplies that row's cells. COMP_EFF.@y is both the value read here and the parent of the
        /// row's cell paths.
        /// </summary>
        public class grdComp_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration spnStg_var_Property = CxvPropertyDeclaration.Register(
                "spnStg_var",
                typeof(grdComp_GridData_ItemTemplate),
                new CxvVariableProperty
                    {
                        ExposeAs = CxvVariableTypeCode.Integer,
                        DataPath = "@main.Input.COMP_EFF.@y"
                    });

            public object spnStg_var
            {
                get { return this.GetValue(spnStg_var_Property); }
            }
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register(
                "inner",
                typeof(grdComp_GridData_ItemTemplate),
                new CxvVectorProperty
                    {
                        ItemType = typeof(grdComp_GridData_ItemTemplate_inner_ItemTemplate),
                        IndexBasis = new CxvChildCountIndexBasis { UseChildId = true, Name = "x", DataPath = "@main.Input.COMP_EFF.#0" }
                    });

            public object inner
            {
                get { return this.GetValue(inner_Property); }
            }
        }

        /// <summary>
        /// Cell template for one (y, x) cell of grdComp.
        /// </summary>
        public class grdComp_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// cboComp_Eff_var and txtCompEff_var name the same path, COMP_EFF.@y.@x. This one is
            /// exposed as Integer and the other uses the default exposure, so both present one
            /// stored value in two forms. For row y = 3 and column x = 1, both read COMP_EFF.3.1.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboComp_Eff_var_Property = CxvPropertyDeclaration.Register(
                "cboComp_Eff_var",
                typeof(grdComp_GridData_ItemTemplate_inner_ItemTemplate),
                new CxvVariableProperty
                    {
                        DataPath = "@main.Input.COMP_EFF.@y.@x",
                        ExposeAs = CxvVariableTypeCode.Integer
                    });

            public object cboComp_Eff_var
            {
                get { return this.GetValue(cboComp_Eff_var_Property); }
            }
            public static readonly CxvPropertyDeclaration txtCompEff_var_Property = CxvPropertyDeclaration.Register(
                "txtCompEff_var",
                typeof(grdComp_GridData_ItemTemplate_inner_ItemTemplate),
                new CxvVariableProperty { DataPath = "@main.Input.COMP_EFF.@y.@x" });

            public object txtCompEff_var
            {
                get { return this.GetValue(txtCompEff_var_Property); }
            }
        }
    }
}

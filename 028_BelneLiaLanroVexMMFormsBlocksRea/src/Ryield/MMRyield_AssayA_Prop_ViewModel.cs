/*
 * Declares the bindable properties of an assay property tab, each registered once in the static
 * constructor with a descriptor that points it at a data path, a parameter or a vector of rows.
 * Instance getters only read these declarations through GetValue and expose no setters. Several
 * paths embed @strPType, the name also given to the parameter behind MMAdvCombo2_var2, and the
 * grid rows embed @y, the index name of the grid's vector.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Ryield
{
    public class MMRyield_AssayA_Prop_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// These declaration fields stay null until the static constructor runs, which the runtime
        /// does before any getter can reach them.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMAdvCombo2_var2_Property;

        public static readonly CxvPropertyDeclaration MMAdvCombo2_UNOCPPCUR_Property;

        public static readonly CxvPropertyDeclaration MMAdvCombo2_CPOCPP_Property;

        public static readonly CxvPropertyDeclaration MMAdvCombo2_var1_Property;

        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property;

        public static readonly CxvPropertyDeclaration grdSG_GridData_Property;

        public object MMAdvCombo2_var2
        {
            get { return this.GetValue(MMAdvCombo2_var2_Property); }
        }

        public object MMAdvCombo2_UNOCPPCUR
        {
            get { return this.GetValue(MMAdvCombo2_UNOCPPCUR_Property); }
        }

        public object MMAdvCombo2_CPOCPP
        {
            get { return this.GetValue(MMAdvCombo2_CPOCPP_Property); }
        }

        public object MMAdvCombo2_var1
        {
            get { return this.GetValue(MMAdvCombo2_var1_Property); }
        }

        public object MMLBUText2_var1
        {
            get { return this.GetValue(MMLBUText2_var1_Property); }
        }

        public object grdSG_GridData
        {
            get { return this.GetValue(grdSG_GridData_Property); }
        }

        public MMRyield_AssayA_Prop_ViewModel()
        {
        }

        static MMRyield_AssayA_Prop_ViewModel()
        {
            System.Type ownerType = typeof(MMRyield_AssayA_Prop_ViewModel);

            // Registered as a parameter named strPType rather than a data path; the collection
            // property below binds its selected item to MMAdvCombo2_var2.Value.
            MMAdvCombo2_var2_Property = CxvPropertyDeclaration.Register(
                "MMAdvCombo2_var2",
                ownerType,
                new CxvParameterProperty { Parameter = "strPType" });

            MMAdvCombo2_UNOCPPCUR_Property = CxvPropertyDeclaration.Register(
                "MMAdvCombo2_UNOCPPCUR",
                ownerType,
                new CxvVariableProperty { DataPath = "@main.CC Nodes.UNOCPPCUR" });

            MMAdvCombo2_CPOCPP_Property = CxvPropertyDeclaration.Register(
                "MMAdvCombo2_CPOCPP",
                ownerType,
                new CxvVariableProperty { DataPath = "@main.CC Nodes.CPOCPP" });

            // Collection over the PP_VAL node whose selection feeds the strPType parameter; it
            // lists the CPOCPP and UNOCPPCUR paths registered above as its complete and entered
            // paths, and carries a create-new prompt with a resource key for its localized text.
            MMAdvCombo2_var1_Property = CxvPropertyDeclaration.Register(
                "MMAdvCombo2_var1",
                ownerType,
                new CxvAdvCollectionProperty
                {
                    DataPath = "@main.Input.PP_VAL",
                    SelectedItemBinding = "MMAdvCombo2_var2.Value",
                    CreateNewPrompt = "Type:",
                    CreateNewPromptResourceKey = "MMRyield_AssayA_Prop_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Type_",
                    CompletePaths = { "@main.CC Nodes.CPOCPP" },
                    EnteredPaths = { "@main.CC Nodes.UNOCPPCUR" }
                });

            // Enabled only while the PP_TBP entry chosen by @strPType has a has_children attribute
            // equal to "1"; a localized DisabledPrompt is attached for the other case.
            MMLBUText2_var1_Property = CxvPropertyDeclaration.Register(
                "MMLBUText2_var1",
                ownerType,
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.PP_TBP.@strPType",
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.Input.PP_TBP.@strPType",
                        Operator = CxvLogicalOperator.Equal,
                        DataAttribute = "has_children",
                        Value = "1"
                    },
                    DisabledPrompt = BelneLia.LanroVex.Localization.Properties.Resources.MMRyield_AssayA_Prop_ViewModel__MMLBUText2_var1_DisabledPrompt
                });

            // One grid row per child counted under PP_VAL.@strPType, with UseChildId set and the
            // index named y, the name the row template's paths refer to as @y.
            grdSG_GridData_Property = CxvPropertyDeclaration.Register(
                "grdSG_GridData",
                ownerType,
                new CxvVectorProperty
                {
                    ItemType = typeof(grdSG_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis
                    {
                        DataPath = "@main.Input.PP_VAL.@strPType",
                        UseChildId = true,
                        Name = "y"
                    }
                });
        }

        public class grdSG_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Unlike the outer class, these declarations use field initializers, so they are
            /// registered when this nested type is first initialized.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtSGMidDist_var1_Property = CxvPropertyDeclaration.Register(
                "txtSGMidDist_var1",
                typeof(grdSG_GridData_ItemTemplate),
                new CxvVariableProperty { DataPath = "@main.Input.PP_TBP.@strPType.@y" });

            public static readonly CxvPropertyDeclaration txtSGvalue_var1_Property = CxvPropertyDeclaration.Register(
                "txtSGvalue_var1",
                typeof(grdSG_GridData_ItemTemplate),
                new CxvVariableProperty { DataPath = "@main.Input.PP_VAL.@strPType.@y" });

            public object txtSGMidDist_var1
            {
                get { return this.GetValue(txtSGMidDist_var1_Property); }
            }

            public object txtSGvalue_var1
            {
                get { return this.GetValue(txtSGvalue_var1_Property); }
            }

            public grdSG_GridData_ItemTemplate()
            {
            }
        }
    }
}

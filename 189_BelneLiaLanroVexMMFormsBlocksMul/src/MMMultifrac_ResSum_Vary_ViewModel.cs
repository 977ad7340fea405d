/*
 * Declares the view model for a grid tab page whose rows come from a vector property tied to the
 * Output.VARID path, with each row an instance of the nested item template. The static constructor
 * registers that row collection with an index basis named y. Each row property's data path ends in
 * .@y, the same name the index basis uses. All exposed properties are read-only getters that
 * return object through GetValue with their registered declaration.
 */
using System.Windows.Markup;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Serialization;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    public class MMMultifrac_ResSum_Vary_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// C# runs a static constructor before the first instance is created or any static member
        /// is used, so grdSpecs_GridData_Property is set before any getter reads it.
        /// </summary>
        static MMMultifrac_ResSum_Vary_ViewModel()
        {
            // The items are typed as the nested grdSpecs_GridData_ItemTemplate, and the index
            // basis sets UseChildId. Its path climbs @parent twice from @main before Output.VARID,
            // and every row path below uses the same prefix, so a change of depth here must be
            // repeated in each row declaration.
            grdSpecs_GridData_Property = CxvPropertyDeclaration.Register(nameof(grdSpecs_GridData), typeof(MMMultifrac_ResSum_Vary_ViewModel), new CxvVectorProperty
            {
                ItemType = typeof(grdSpecs_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis
                {
                    DataPath = "@main.@parent.@parent.Output.VARID",
                    Name = "y",
                    UseChildId = true,
                }
            });
        }
        /// <summary>
        /// Readonly, and assigned only in the static constructor above.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdSpecs_GridData_Property;
        /// <summary>
        /// Exposes the registered vector with no setter, so the grid can read it but cannot assign
        /// it through this property.
        /// </summary>
        public object grdSpecs_GridData
        {
            get { return GetValue(grdSpecs_GridData_Property); }
        }

        public MMMultifrac_ResSum_Vary_ViewModel()
        {
        }

        public class grdSpecs_GridData_ItemTemplate : MMViewModel
        {
            // These statements register the tags used in the grid item template as data bound properties
            public static readonly CxvPropertyDeclaration lbtuLB_CI_LOWER_Property = CxvPropertyDeclaration.Register(nameof(lbtuLB_CI_LOWER), typeof(grdSpecs_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.@parent.@parent.Output.VAR_VAL.@y",
                    ExtraDataPaths = 
                    {
                        "@main.@parent.@parent.Output.CI_UPPER.@y",
                        "@main.@parent.@parent.Output.CI_LOWER.@y"
                    }
                });
            /// <summary>
            /// MMTextBox3_var1 and txtSPEC_var1 share the VARID.@y path, and only txtSPEC_var1 sets
            /// ExposeAs to String.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register(nameof(MMTextBox3_var1), typeof(grdSpecs_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.@parent.@parent.Output.VARID.@y"
                });
            /// <summary>
            /// MMTextBox1_var1 and MMTextBox2_var1 read the CI_LOWER and CI_UPPER entries. These
            /// are the same two paths listed as ExtraDataPaths of lbtuLB_CI_LOWER, whose own
            /// DataPath is VAR_VAL.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register(nameof(MMTextBox1_var1), typeof(grdSpecs_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.@parent.@parent.Output.CI_LOWER.@y"
                });
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register(nameof(MMTextBox2_var1), typeof(grdSpecs_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.@parent.@parent.Output.CI_UPPER.@y"
                });
            public static readonly CxvPropertyDeclaration txtSPEC_var1_Property = CxvPropertyDeclaration.Register(nameof(txtSPEC_var1), typeof(grdSpecs_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.String,
                    DataPath = "@main.@parent.@parent.Output.VARID.@y"
                });
            /// <summary>
            /// Same main path as lbtuLB_CI_LOWER, but without the extra CI_UPPER and CI_LOWER
            /// paths.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtCALC_var1_Property = CxvPropertyDeclaration.Register(nameof(txtCALC_var1), typeof(grdSpecs_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.@parent.@parent.Output.VAR_VAL.@y"
                });


            public grdSpecs_GridData_ItemTemplate()
            {
            }

            /// <summary>
            /// Each getter reads through the declaration registered above, and none has a setter.
            /// </summary>
            public object lbtuLB_CI_LOWER { get { return GetValue(lbtuLB_CI_LOWER_Property); } }
            public object MMTextBox3_var1 { get { return GetValue(MMTextBox3_var1_Property); } }
            public object MMTextBox1_var1 { get { return GetValue(MMTextBox1_var1_Property); } }
            public object MMTextBox2_var1 { get { return GetValue(MMTextBox2_var1_Property); } }
            public object txtSPEC_var1 { get { return GetValue(txtSPEC_var1_Property); } }
            public object txtCALC_var1 { get { return GetValue(txtCALC_var1_Property); } }
        }
    }
}

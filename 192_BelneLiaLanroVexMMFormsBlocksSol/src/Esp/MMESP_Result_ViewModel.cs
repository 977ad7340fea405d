/*
 * Declares the view models for the result tab and for its separation-efficiency page. Each
 * property returns GetValue of a statically registered declaration that ties a name to a data path
 * under @main.Output. Later paths refer back to earlier declarations by name: the tab item lists
 * @utlusage, and the grid paths use @stream, matching the parameter named stream. That parameter
 * is linked to the combo box selection, and each grid row reads diameter and efficiency at the
 * same stream and row.
 */
#pragma warning disable CS1591

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Esp
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    ///<summary>MMEsp.MMESP_Result View Model</summary>
    public class MMESP_Result_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration utlusage_Property = CxvPropertyDeclaration.Register(
            "utlusage",
            typeof(MMESP_Result_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Output.UTL_USAGE" });

        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
            "tab0_var",
            typeof(MMESP_Result_ViewModel),
            new CxvTabItemProperty { AccessibleDataPaths = { "@utlusage" } });

        /// <summary>
        /// The property is read-only: it has no setter, and its value comes from GetValue on the
        /// declaration.
        /// </summary>
        public object utlusage
        {
            get { return this.GetValue(utlusage_Property); }
        }

        public object tab0_var
        {
            get { return this.GetValue(tab0_var_Property); }
        }
    }

    ///<summary>MMEsp.MMESP_Result_SepEff View Model</summary>
    public class MMESP_Result_SepEff_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMComboBox1_var2_Property = CxvPropertyDeclaration.Register(
            "MMComboBox1_var2",
            typeof(MMESP_Result_SepEff_ViewModel),
            new CxvParameterProperty { Parameter = "stream" });

        /// <summary>
        /// The combo's items come from PART_DIAM itself, one level above the per-stream paths that
        /// the grid reads.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register(
            "MMComboBox1_var1",
            typeof(MMESP_Result_SepEff_ViewModel),
            new CxvAdvCollectionProperty
            {
                DataPath = "@main.Output.PART_DIAM",
                SelectedItemBinding = "MMComboBox1_var2.Value",
            });

        public static readonly CxvPropertyDeclaration grdSepEff_GridData_Property = CxvPropertyDeclaration.Register(
            "grdSepEff_GridData",
            typeof(MMESP_Result_SepEff_ViewModel),
            new CxvVectorProperty
            {
                ItemType = typeof(grdSepEff_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis
                {
                    DataPath = "@main.Output.PART_DIAM.@stream",
                    UseChildId = true,
                    Name = "row",
                },
            });

        /// <summary>
        /// Reads PART_DIAM as a whole rather than a single stream or row.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtUnit_var1_Property = CxvPropertyDeclaration.Register(
            "txtUnit_var1",
            typeof(MMESP_Result_SepEff_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Output.PART_DIAM" });

        public object MMComboBox1_var2
        {
            get { return this.GetValue(MMComboBox1_var2_Property); }
        }

        public object MMComboBox1_var1
        {
            get { return this.GetValue(MMComboBox1_var1_Property); }
        }

        public object grdSepEff_GridData
        {
            get { return this.GetValue(grdSepEff_GridData_Property); }
        }

        public object txtUnit_var1
        {
            get { return this.GetValue(txtUnit_var1_Property); }
        }

        public class grdSepEff_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtParticleDiam_var1_Property = CxvPropertyDeclaration.Register(
                "txtParticleDiam_var1",
                typeof(grdSepEff_GridData_ItemTemplate),
                new CxvVariableProperty { DataPath = "@main.Output.PART_DIAM.@stream.@row" });

            public static readonly CxvPropertyDeclaration txtSepEff_var1_Property = CxvPropertyDeclaration.Register(
                "txtSepEff_var1",
                typeof(grdSepEff_GridData_ItemTemplate),
                new CxvVariableProperty { DataPath = "@main.Output.SEP_EFF.@stream.@row" });

            public object txtParticleDiam_var1
            {
                get { return this.GetValue(txtParticleDiam_var1_Property); }
            }

            public object txtSepEff_var1
            {
                get { return this.GetValue(txtSepEff_var1_Property); }
            }
        }
    }
}

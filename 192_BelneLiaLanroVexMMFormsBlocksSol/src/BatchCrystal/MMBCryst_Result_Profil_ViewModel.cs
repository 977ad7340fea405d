/*
 * Read-only view model for a results tab that shows values stored under @main.Output. Each static
 * declaration registers one named property with a data path, and the matching getter only returns
 * GetValue for it, so nothing here writes data back. Five scalar properties bind whole output
 * variables, while grdSplit_GridData is a vector whose rows are grdSplit_GridData_ItemTemplate
 * instances. Its index basis is named y and tied to the children of @main.Output.TIME, and every
 * item path ends in @y, so each row reads one child of several output variables.
 */
using System.Windows;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.BatchCrystal
{
    public class MMBCryst_Result_Profil_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Static readonly, so each registration runs once, when the type is initialized, with this
        /// class as owner; the registered name is the same as the getter that later looks the value
        /// up through this declaration.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMBCryst_Result_Profil_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.AVG_LENGTH" });
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMBCryst_Result_Profil_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.TIME" });
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMBCryst_Result_Profil_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.TOTAL_MASS2" });
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMBCryst_Result_Profil_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.DUTY" });
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMBCryst_Result_Profil_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.TEMP" });
        public static readonly CxvPropertyDeclaration grdSplit_GridData_Property = CxvPropertyDeclaration.Register("grdSplit_GridData", typeof(MMBCryst_Result_Profil_ViewModel), new CxvVectorProperty { ItemType = typeof(grdSplit_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Output.TIME", UseChildId = true, Name = "y" } });
        /// <summary>
        /// Getters hand back whatever GetValue yields for the declaration, typed as object, so
        /// callers must cast; there are no setters, which makes every binding on this view model
        /// one-way.
        /// </summary>
        public object MMLBUText2_var1
        {
            get { return this.GetValue(MMLBUText2_var1_Property); }
        }

        public object MMLBUText1_var1
        {
            get { return this.GetValue(MMLBUText1_var1_Property); }
        }

        public object MMLBUText5_var1
        {
            get { return this.GetValue(MMLBUText5_var1_Property); }
        }

        public object MMLBUText4_var1
        {
            get { return this.GetValue(MMLBUText4_var1_Property); }
        }

        public object MMLBUText3_var1
        {
            get { return this.GetValue(MMLBUText3_var1_Property); }
        }

        public object grdSplit_GridData
        {
            get { return this.GetValue(grdSplit_GridData_Property); }
        }

        /// <summary>
        /// One grid row: each declaration reads a single child of an output variable, covering the
        /// five values shown as header labels plus SUPER_SAT, SAT_CONC, NUMBER_TOT and BULK_CONC,
        /// which appear only per row.
        /// </summary>
        public class grdSplit_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration MMTextBox7_var1_Property = CxvPropertyDeclaration.Register("MMTextBox7_var1", typeof(MMBCryst_Result_Profil_ViewModel.grdSplit_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.AVG_LENGTH.@y" });
            public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property = CxvPropertyDeclaration.Register("MMTextBox6_var1", typeof(MMBCryst_Result_Profil_ViewModel.grdSplit_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.TOTAL_MASS2.@y" });
            public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property = CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof(MMBCryst_Result_Profil_ViewModel.grdSplit_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.SUPER_SAT.@y" });
            public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMBCryst_Result_Profil_ViewModel.grdSplit_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.NUMBER_TOT.@y" });
            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMBCryst_Result_Profil_ViewModel.grdSplit_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.TIME.@y" });
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMBCryst_Result_Profil_ViewModel.grdSplit_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.SAT_CONC.@y" });
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMBCryst_Result_Profil_ViewModel.grdSplit_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.DUTY.@y" });
            /// <summary>
            /// txtKey_var1 reads BULK_CONC and txtStream_var1 reads TEMP; the control names do not
            /// describe the data, so match on DataPath when editing columns.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtKey_var1_Property = CxvPropertyDeclaration.Register("txtKey_var1", typeof(MMBCryst_Result_Profil_ViewModel.grdSplit_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.BULK_CONC.@y" });
            public static readonly CxvPropertyDeclaration txtStream_var1_Property = CxvPropertyDeclaration.Register("txtStream_var1", typeof(MMBCryst_Result_Profil_ViewModel.grdSplit_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.TEMP.@y" });
            /// <summary>
            /// Row getters behave like the outer ones: one-way reads through GetValue, returned as
            /// object.
            /// </summary>
            public object MMTextBox7_var1
            {
                get { return this.GetValue(MMTextBox7_var1_Property); }
            }

            public object MMTextBox6_var1
            {
                get { return this.GetValue(MMTextBox6_var1_Property); }
            }

            public object MMTextBox5_var1
            {
                get { return this.GetValue(MMTextBox5_var1_Property); }
            }

            public object MMTextBox4_var1
            {
                get { return this.GetValue(MMTextBox4_var1_Property); }
            }

            public object MMTextBox3_var1
            {
                get { return this.GetValue(MMTextBox3_var1_Property); }
            }

            public object MMTextBox2_var1
            {
                get { return this.GetValue(MMTextBox2_var1_Property); }
            }

            public object MMTextBox1_var1
            {
                get { return this.GetValue(MMTextBox1_var1_Property); }
            }

            public object txtKey_var1
            {
                get { return this.GetValue(txtKey_var1_Property); }
            }

            public object txtStream_var1
            {
                get { return this.GetValue(txtStream_var1_Property); }
            }

        }
    }
}

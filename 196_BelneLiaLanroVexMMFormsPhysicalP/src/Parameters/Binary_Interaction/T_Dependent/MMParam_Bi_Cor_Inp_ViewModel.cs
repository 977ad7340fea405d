/*
 * Declares the view model for a tab page: each property is registered as a static declaration and
 * read back through GetValue. The choice and passed values come from parameters, while accessdb,
 * para and entdb are bound to data paths under "@main.CC Nodes". The two tab items then name those
 * bound properties by their "@" strings, so tab0 lists para as complete data and tab1 lists
 * accessdb as accessible data and entdb as entered data.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Binary_Interaction.T_Dependent
{
    public class MMParam_Bi_Cor_Inp_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration choice_Property = CxvPropertyDeclaration.Register("choice", typeof(MMParam_Bi_Cor_Inp_ViewModel), new CxvParameterProperty { Parameter = "choice"});
        public object choice
        {
            get
            {
                return this.GetValue(choice_Property);
            }
        }

        public static readonly CxvPropertyDeclaration accessdb_Property = CxvPropertyDeclaration.Register("accessdb", typeof(MMParam_Bi_Cor_Inp_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ACCESSDB.@choice" });
        public object accessdb
        {
            get
            {
                return this.GetValue(accessdb_Property);
            }
        }

        public static readonly CxvPropertyDeclaration passed_Property = CxvPropertyDeclaration.Register("passed", typeof(MMParam_Bi_Cor_Inp_ViewModel), new CxvParameterProperty { Parameter = "passed" });
        public object passed
        {
            get
            {
                return this.GetValue(passed_Property);
            }
        }

        public static readonly CxvPropertyDeclaration para_Property = CxvPropertyDeclaration.Register("para", typeof(MMParam_Bi_Cor_Inp_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.MAIN" });
        public object para
        {
            get
            {
                return this.GetValue(para_Property);
            }
        }

        public static readonly CxvPropertyDeclaration entdb_Property = CxvPropertyDeclaration.Register("entdb", typeof(MMParam_Bi_Cor_Inp_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTDB" });
        public object entdb
        {
            get
            {
                return this.GetValue(entdb_Property);
            }
        }

		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMParam_Bi_Cor_Inp_ViewModel), new CxvTabItemProperty
			{
 CompleteDataPaths = { "@para" }
});
        public object tab0_var
        {
            get
            {
                return this.GetValue(tab0_var_Property);
            }
        }

		/// <summary>
		/// The two paths have different roles: accessdb is listed as accessible data and entdb as
		/// entered data.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMParam_Bi_Cor_Inp_ViewModel), new CxvTabItemProperty
			{
 AccessibleDataPaths = { "@accessdb" },
 EnteredDataPaths = { "@entdb" }
});
        public object tab1_var
        {
            get
            {
                return this.GetValue(tab1_var_Property);
            }
        }

    }
}

/*
 * Declares what the outer input template needs: the "choice" and "passed" form parameters, three
 * nodes under @main.CC Nodes, and two tab items that judge their state from those nodes. tab0_var
 * uses @param (CC Nodes.MAIN) as its completion path, while tab1_var looks at @accessdb
 * (ACCESSDBS) for accessibility and @entdb (ENTDB) for entered data. The parameter tab view model
 * reads the same "choice" parameter name, and the data tab view model reads "passed".
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Binary_Interaction.Scalar
{
    /// <summary>
    /// View Model for MMParam_Bi_Sca_Inp_ViewModel.
    /// </summary>
    public class MMParam_Bi_Sca_Inp_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Empty; the declarations register through their static field initializers, which run
        /// before this body.
        /// </summary>
        static MMParam_Bi_Sca_Inp_ViewModel()
        {
        }

        #region Value Holders

        /// <summary>
        /// Getters read through GetValue with the registered declarations. The tab items refer to
        /// these properties by registered name with an @ prefix, so renaming a registration would
        /// stop those paths from matching.
        /// </summary>
        public object choice { get { return GetValue(choice_Property); } }
	public object accessdb { get { return GetValue(accessdb_Property); } }
	/// <summary>
	/// Reads the "passed" parameter, the same one the data tab's mnuBDBank_var2 reads.
	/// </summary>
	public object passed { get { return GetValue(passed_Property); } }
	public object param { get { return GetValue(param_Property); } }
	public object entdb { get { return GetValue(entdb_Property); } }
	/// <summary>
	/// Tab-item states: tab0_var is tied only to the MAIN node, tab1_var to ACCESSDBS and ENTDB.
	/// </summary>
	public object tab0_var { get { return GetValue(tab0_var_Property); } }
	public object tab1_var { get { return GetValue(tab1_var_Property); } }


        #endregion // Value Holders

        #region Variables


        #endregion // Variables

        #region Property Declarations

        /// <summary>MMParam_Bi_Sca_Inp_ViewModel.choice property.</summary>
        public static readonly CxvPropertyDeclaration choice_Property
            = CxvPropertyDeclaration.Register("choice", typeof(MMParam_Bi_Sca_Inp_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "choice"
            });

	/// <summary>MMParam_Bi_Sca_Inp_ViewModel.accessdb property.</summary>
        public static readonly CxvPropertyDeclaration accessdb_Property
            = CxvPropertyDeclaration.Register("accessdb", typeof(MMParam_Bi_Sca_Inp_ViewModel),
            new CxvVariableProperty
            {
                DataPath="@main.CC Nodes.ACCESSDBS"
            });

	/// <summary>MMParam_Bi_Sca_Inp_ViewModel.passed property.</summary>
        public static readonly CxvPropertyDeclaration passed_Property
            = CxvPropertyDeclaration.Register("passed", typeof(MMParam_Bi_Sca_Inp_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "passed"
            });

	/// <summary>MMParam_Bi_Sca_Inp_ViewModel.param property.</summary>
        public static readonly CxvPropertyDeclaration param_Property
            = CxvPropertyDeclaration.Register("param", typeof(MMParam_Bi_Sca_Inp_ViewModel),
            new CxvVariableProperty
            {
                DataPath="@main.CC Nodes.MAIN"
            });

	/// <summary>MMParam_Bi_Sca_Inp_ViewModel.entdb property.</summary>
        public static readonly CxvPropertyDeclaration entdb_Property
            = CxvPropertyDeclaration.Register("entdb", typeof(MMParam_Bi_Sca_Inp_ViewModel),
            new CxvVariableProperty
            {
                DataPath="@main.CC Nodes.ENTDB"
            });

	/// <summary>MMParam_Bi_Sca_Inp_ViewModel.tab0_var property.</summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property
            = CxvPropertyDeclaration.Register("tab0_var", typeof(MMParam_Bi_Sca_Inp_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths = { "@param" }
            });

	/// <summary>MMParam_Bi_Sca_Inp_ViewModel.tab1_var property.</summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property
            = CxvPropertyDeclaration.Register("tab1_var", typeof(MMParam_Bi_Sca_Inp_ViewModel),
            new CxvTabItemProperty
            {
                AccessibleDataPaths = { "@accessdb" },
                EnteredDataPaths = { "@entdb" }
            });


        #endregion // Property Declarations
    }
}

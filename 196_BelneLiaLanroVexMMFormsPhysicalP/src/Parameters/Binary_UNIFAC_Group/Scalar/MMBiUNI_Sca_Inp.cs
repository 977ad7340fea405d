/*
 * Pairs a tab view model with the form that hosts it. The view model registers the choice and
 * passed parameters and binds accessdb, param and entdb to nodes under "@main.CC Nodes". Its
 * single tab item lists "@param" as its complete-data path. The form class is exposed to COM under
 * the ProgID in its attribute and assigns this view model type in its constructor.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Binary_UNIFAC_Group.Scalar
{
    public class MMBiUNI_Sca_Inp_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration choice_Property = CxvPropertyDeclaration.Register("choice", typeof(MMBiUNI_Sca_Inp_ViewModel), new CxvParameterProperty { Parameter = "choice"});
        public object choice
        {
            get
            {
                return this.GetValue(choice_Property);
            }
        }

        public static readonly CxvPropertyDeclaration accessdb_Property = CxvPropertyDeclaration.Register("accessdb", typeof(MMBiUNI_Sca_Inp_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ACCESSDB" });
        public object accessdb
        {
            get
            {
                return this.GetValue(accessdb_Property);
            }
        }

        /// <summary>
        /// Read from the parameter of the same name; it has no data path.
        /// </summary>
        public static readonly CxvPropertyDeclaration passed_Property = CxvPropertyDeclaration.Register("passed", typeof(MMBiUNI_Sca_Inp_ViewModel), new CxvParameterProperty { Parameter = "passed" });
        public object passed
        {
            get
            {
                return this.GetValue(passed_Property);
            }
        }

        public static readonly CxvPropertyDeclaration param_Property = CxvPropertyDeclaration.Register("param", typeof(MMBiUNI_Sca_Inp_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.MAIN" });
        public object param
        {
            get
            {
                return this.GetValue(param_Property);
            }
        }

        public static readonly CxvPropertyDeclaration entdb_Property = CxvPropertyDeclaration.Register("entdb", typeof(MMBiUNI_Sca_Inp_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTDB" });
        public object entdb
        {
            get
            {
                return this.GetValue(entdb_Property);
            }
        }

		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMBiUNI_Sca_Inp_ViewModel), new CxvTabItemProperty
			{
 CompleteDataPaths = { "@param" }
});
        public object tab0_var
        {
            get
            {
                return this.GetValue(tab0_var_Property);
            }
        }

    }

	//@VISIBLE@ProgID@MMBiUni_Sca.MMBiUNI_Sca_Inp$
    //@ViewModelType	Form
    [ProgId("MMBiUni_Sca.MMBiUNI_Sca_Inp")]
    public partial class MMBiUNI_Sca_Inp : MMTabTemplate
    {
        /// <summary>
        /// ViewModelType is assigned before InitializeComponent, so it is already set while the
        /// generated setup runs.
        /// </summary>
        public MMBiUNI_Sca_Inp()
        {
			this.ViewModelType = typeof(MMBiUNI_Sca_Inp_ViewModel);
            InitializeComponent();
        }
	}
}

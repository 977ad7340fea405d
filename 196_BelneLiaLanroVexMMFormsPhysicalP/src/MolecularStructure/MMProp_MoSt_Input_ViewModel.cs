/*
 * Declares the view model of the molecular structure input tab template. Seven variable properties
 * read nodes under @main.CC Nodes, and three tab item properties refer to them by @name in their
 * complete and entered data path lists. A choice parameter is exposed as well, and on the first
 * data update the view model resolves one update parameter.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.MolecularStructure
{
    public class MMProp_MoSt_Input_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Exposes the parameter named choice, the same parameter name the functional group tab
        /// binds its method selection to.
        /// </summary>
        public static readonly CxvPropertyDeclaration choice_Property =
            CxvPropertyDeclaration.Register("choice", typeof(MMProp_MoSt_Input_ViewModel), 
                new CxvParameterProperty
                {
                    Parameter = "choice"
                });

        public static readonly CxvPropertyDeclaration spe_Property =
            CxvPropertyDeclaration.Register("spe", typeof(MMProp_MoSt_Input_ViewModel), 
                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.SPE"
                });

        public static readonly CxvPropertyDeclaration formula_Property =
            CxvPropertyDeclaration.Register("formula", typeof(MMProp_MoSt_Input_ViewModel), 
                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.FORMULA"
                });

        public static readonly CxvPropertyDeclaration gen_Property =
            CxvPropertyDeclaration.Register("gen", typeof(MMProp_MoSt_Input_ViewModel), 
                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.GEN"
                });

        public static readonly CxvPropertyDeclaration entgen_Property =
            CxvPropertyDeclaration.Register("entgen", typeof(MMProp_MoSt_Input_ViewModel), 
                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.ENTGEN"
                });

        public static readonly CxvPropertyDeclaration entform_Property =
            CxvPropertyDeclaration.Register("entform", typeof(MMProp_MoSt_Input_ViewModel), 
                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.ENTFORM"
                });

        public static readonly CxvPropertyDeclaration entmeth_Property =
            CxvPropertyDeclaration.Register("entmeth", typeof(MMProp_MoSt_Input_ViewModel), 
                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.ENTMETH"
                });

        public static readonly CxvPropertyDeclaration maincc_Property =
            CxvPropertyDeclaration.Register("maincc", typeof(MMProp_MoSt_Input_ViewModel), 
                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.MAIN"
                });

        /// <summary>
        /// Each CxvTabItemProperty lists names of this view model's properties, written with @, as
        /// its complete and entered data paths; tab0 uses gen as complete and entgen as entered.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property =
            CxvPropertyDeclaration.Register("tab0_var", typeof(MMProp_MoSt_Input_ViewModel), new CxvTabItemProperty
            {
                CompleteDataPaths = { "@gen" }, EnteredDataPaths = { "@entgen" }
            });

        /// <summary>
        /// Two complete paths here, maincc and spe, against one entered path, entmeth.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property =
            CxvPropertyDeclaration.Register("tab1_var", typeof(MMProp_MoSt_Input_ViewModel), new CxvTabItemProperty
            {
                CompleteDataPaths = { "@maincc", "@spe" }, EnteredDataPaths = { "@entmeth" }
            });

        /// <summary>
        /// formula serves as the complete path and entform as the entered path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property =
            CxvPropertyDeclaration.Register("tab2_var", typeof(MMProp_MoSt_Input_ViewModel), new CxvTabItemProperty
            {
                CompleteDataPaths = { "@formula" }, EnteredDataPaths = { "@entform" }
            });

        /// <summary>
        /// The getters below only read the registered values; none of these properties has a setter
        /// here.
        /// </summary>
        public object choice
        {
            get { return GetValue(choice_Property); }
        }

        public object spe
        {
            get { return GetValue(spe_Property); }
        }

        public object formula
        {
            get { return GetValue(formula_Property); }
        }

        public object gen
        {
            get { return GetValue(gen_Property); }
        }

        public object entgen
        {
            get { return GetValue(entgen_Property); }
        }

        public object entform
        {
            get { return GetValue(entform_Property); }
        }

        public object entmeth
        {
            get { return GetValue(entmeth_Property); }
        }

        public object maincc
        {
            get { return GetValue(maincc_Property); }
        }

        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }

        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }

        public object tab2_var
        {
            get { return GetValue(tab2_var_Property); }
        }

        /// <summary>
        /// Runs the base update first, then, only when IsInitialUpdate is true, resolves the update
        /// parameter NotNeedType with NotNull, so later updates skip that step.
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();

            if (IsInitialUpdate)
            {
                ResolveUpdateParameter("NotNeedType", "NotNull");
            }
        }
    }
}

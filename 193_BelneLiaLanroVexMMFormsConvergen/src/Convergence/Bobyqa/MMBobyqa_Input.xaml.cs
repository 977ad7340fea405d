/*
 * Declares the view model behind a tab template, and the control that names it as its view model
 * type. The view model reads three nodes under @main.CC Nodes and builds two tab items from them.
 * Each property pairs a static declaration, registered once under a name with a path or rule, with
 * a read-only getter that passes that declaration to GetValue. The tab items refer back to the
 * node properties by their registered names.
 */
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Bobyqa
{
    #region View Model
    public partial class MMBobyqa_Input_ViewModel : MMTabPageViewModel
    {
        #region CLR Properties

        #region root

        /// <summary>
        /// Static field initializers run in textual order, so root, parm and BOBYCOM are registered
        /// before the tab declarations that name them.
        /// </summary>
        public static readonly CxvPropertyDeclaration root_Property = CxvPropertyDeclaration.Register("root", typeof(MMBobyqa_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ROOT" });
        /// <summary>
        /// Gets the 'root' value. For internal use only. To retrieve value use GetValue and SetValue methods.
        /// </summary>
        public object root
        {
            get { return GetValue(root_Property); }
        }
        #endregion

        #region parm

        public static readonly CxvPropertyDeclaration parm_Property = CxvPropertyDeclaration.Register("parm", typeof(MMBobyqa_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.PARM" });
        /// <summary>
        /// Gets the 'parm' value. For internal use only. To retrieve value use GetValue and SetValue methods.
        /// </summary>
        public object parm
        {
            get { return GetValue(parm_Property); }
        }
        #endregion

        #region BOBYCOM

        public static readonly CxvPropertyDeclaration BOBYCOM_Property = CxvPropertyDeclaration.Register("BOBYCOM", typeof(MMBobyqa_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.BOBYCOM" });
        /// <summary>
        /// Gets the 'BOBYCOM' value. For internal use only. To retrieve value use GetValue and SetValue methods.
        /// </summary>
        public object BOBYCOM
        {
            get { return GetValue(BOBYCOM_Property); }
        }
        #endregion

        #region tab0_var

        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMBobyqa_Input_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@root" } });
        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }
        #endregion

        #region tab1_var

        /// <summary>
        /// Unlike tab0_var, this item lists paths in two sets: BOBYCOM under CompleteDataPaths and
        /// parm under EnteredDataPaths.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMBobyqa_Input_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@BOBYCOM" }, EnteredDataPaths = { "@parm" } });
        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }
        #endregion

        #endregion
    }
    #endregion

    #region User Control
    [ProgId("MMBobyqa.MMBobyqa_Input")]
    public partial class MMBobyqa_Input : MMTabTemplate
    {
        #region Constructor
        public MMBobyqa_Input()
        {
            // The view model type is assigned first, so it is already set when InitializeComponent
            // runs.
            this.ViewModelType = typeof(MMBobyqa_Input_ViewModel);
            this.InitializeComponent();
        }
        #endregion
    }
    #endregion
}

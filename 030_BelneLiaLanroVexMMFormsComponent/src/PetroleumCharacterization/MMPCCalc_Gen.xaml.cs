/*
 * Declares a tabbed page whose view model exposes five variables read from nodes under "@main.CC
 * Nodes" and three tab properties that refer to those variables by their registered names with an
 * "@" prefix. The page class assigns this view model type before running InitializeComponent. On
 * each data update, the view model runs the base update first and then, only on the initial
 * update, calls ResolveUpdateParameter.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Components.PetroleumCharacterization
{
    public class MMPCCalc_Gen_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration PCMAIN_Property =
        	CxvPropertyDeclaration.Register("PCMAIN", typeof(MMPCCalc_Gen_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.MAIN", });
        public object PCMAIN
        {
            get
            {
                return GetValue(PCMAIN_Property);
            }
        }
        /// <summary>
        /// CUTS and CUTOPT, declared next, are used together by the second tab property: CUTS as a
        /// complete path and CUTOPT as an entered path.
        /// </summary>
        public static readonly CxvPropertyDeclaration CUTS_Property =
            CxvPropertyDeclaration.Register("CUTS", typeof(MMPCCalc_Gen_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CUTS", });
        public object CUTS
        {
            get
            {
                return GetValue(CUTS_Property);
            }
        }
        /// <summary>
        /// NAMING and NAMEOPT, declared next, play the same two roles for the third tab property.
        /// </summary>
        public static readonly CxvPropertyDeclaration NAMING_Property =
            CxvPropertyDeclaration.Register("NAMING", typeof(MMPCCalc_Gen_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.NAMING", });
        public object NAMING
        {
            get
            {
                return GetValue(NAMING_Property);
            }
        }
        public static readonly CxvPropertyDeclaration CUTOPT_Property =
            CxvPropertyDeclaration.Register("CUTOPT", typeof(MMPCCalc_Gen_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CUTOPT", });
        public object CUTOPT
        {
            get
            {
                return GetValue(CUTOPT_Property);
            }
        }
        public static readonly CxvPropertyDeclaration NAMEOPT_Property =
            CxvPropertyDeclaration.Register("NAMEOPT", typeof(MMPCCalc_Gen_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.NAMEOPT", });
        public object NAMEOPT
        {
            get
            {
                return GetValue(NAMEOPT_Property);
            }
        }
        /// <summary>
        /// The first tab lists only a complete path and no entered paths, unlike the other two.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property =
        	CxvPropertyDeclaration.Register("tab0_var", typeof(MMPCCalc_Gen_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@PCMAIN" } });
        public object tab0_var
        {
            get
            {
                return GetValue(tab0_var_Property);
            }
        }
        /// <summary>
        /// Each "@" string must match a registered property name exactly; renaming CUTS or CUTOPT
        /// without changing it here breaks the link.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property =
        	CxvPropertyDeclaration.Register("tab1_var", typeof(MMPCCalc_Gen_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@CUTS" }, EnteredDataPaths = { "@CUTOPT" } });
        public object tab1_var
        {
            get
            {
                return GetValue(tab1_var_Property);
            }
        }
        public static readonly CxvPropertyDeclaration tab2_var_Property =
        	CxvPropertyDeclaration.Register("tab2_var", typeof(MMPCCalc_Gen_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@NAMING" }, EnteredDataPaths = { "@NAMEOPT" } });
        public object tab2_var
        {
            get
            {
                return GetValue(tab2_var_Property);
            }
        }
        
        /// <summary>
        /// The base update runs before the check. IsInitialUpdate limits ResolveUpdateParameter to
        /// the first update, so later updates skip it.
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
    /// <summary>
    /// Interaction logic for MMPCCalc_Gen.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMADASet.MMPCCalc_Gen")]
    public partial class MMPCCalc_Gen : MMTabTemplate
    {
        #region Constructors

        // Constructors

        public MMPCCalc_Gen()
        {
            // The view model type is assigned before InitializeComponent, so it is already set
            // when component initialization runs.
            ViewModelType = typeof(MMPCCalc_Gen_ViewModel);
            this.InitializeComponent();
        }

        #endregion	
    }
}

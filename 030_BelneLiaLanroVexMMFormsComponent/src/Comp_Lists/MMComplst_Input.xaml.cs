/*
 * Pairs two views with their view models for a component-list input form. MMComplst_Input is a tab
 * template whose view model reads the OVERALL and ENTCID nodes under "@main.CC Nodes". It reports
 * them to tab0_var as that tab's complete and entered paths. MMComplst_Input_Selection is a tab
 * page whose view model exposes "@main.Input.CID" as an id list for a list picker. Each view's
 * constructor names its view model type before loading its markup.
 */
using System.Windows;
using System.Runtime.InteropServices;

using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;


namespace BelneLia.LanroVex.MMForms.Components.Comp_Lists
{
    // ViewModel for MMComplst_Input_ViewModel
    public class MMComplst_Input_ViewModel : MMTabPageViewModel
    {
        #region CxsViewModel Properties

        #region CxsViewModel Properties
        /// <summary>
        /// Backs the complete path of tab0_var, while ENTCID backs its entered path.
        /// </summary>
        public static readonly CxvPropertyDeclaration OVERALL_Property =
            CxvPropertyDeclaration.Register("OVERALL", typeof(MMComplst_Input_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.OVERALL" });

        public static readonly CxvPropertyDeclaration ENTCID_Property =
            CxvPropertyDeclaration.Register("ENTCID", typeof(MMComplst_Input_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTCID" });

        /// <summary>
        /// This form has a single tab entry with one path in each list, whereas the group form has
        /// two tabs.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property =
            CxvPropertyDeclaration.Register("tab0_var", typeof(MMComplst_Input_ViewModel),
            new CxvTabItemProperty { CompleteDataPaths = { "@OVERALL" }, EnteredDataPaths = { "@ENTCID" } });
        #endregion


        /// <summary>
        /// Read-only like every property here; values arrive only through GetValue on the
        /// registered declaration.
        /// </summary>
        public object OVERALL
        {
            get { return GetValue(OVERALL_Property); }
        }

        public object ENTCID
        {
            get { return GetValue(ENTCID_Property); }
        }

        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }
        #endregion

        /// <summary>
        /// Updates the form data; on the first update resolves the default parameters.
        /// </summary>
        /// 
        protected override void OnUpdateData()
        {
            base.OnUpdateData(); // Call base first to auto-update from variable list.
            // The parameter is resolved once, on the first update, after the base has refreshed
            // the properties.
            if (IsInitialUpdate)
            {
                // Initial form display.
                ResolveUpdateParameter("NotNeedType", "NotNull");
            }
        }
    }

    /// <summary>
    /// Interaction logic for MMComplst_Input
    /// <summary>

    [ProgId("MMComplst.MMComplst_Input")]
    public partial class MMComplst_Input : MMTabTemplate
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the MMComplst_Input class.
        /// </summary>
        /// 
        public MMComplst_Input()
        {
            // ViewModelType is assigned before InitializeComponent, so the type is already set
            // while the markup loads.
            ViewModelType = typeof(MMComplst_Input_ViewModel);
            InitializeComponent();
        }
        #endregion
    }

    // ViewModel for MMComplst_Input_Selection_ViewModel
    public class MMComplst_Input_Selection_ViewModel : MMTabPageViewModel
    {
        #region CxsViewModel Properties

        #region CxsViewModel Properties
        /// <summary>
        /// ExposeAs CxvIdList presents the CID input as an id list. AllowSort is not set here,
        /// unlike the two pickers in the Henry component form.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMListPicker1_var1_Property =
            CxvPropertyDeclaration.Register("MMListPicker1_var1", typeof(MMComplst_Input_Selection_ViewModel),
            new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.CxvIdList, DataPath = "@main.Input.CID" });
        #endregion


        public object MMListPicker1_var1
        {
            get { return GetValue(MMListPicker1_var1_Property); }
        }
        #endregion
    }

    /// <summary>
    /// Interaction logic for MMComplst_Input_Selection
    /// <summary>

    [ProgId("MMComplst.MMComplst_Input_Selection")]
    public partial class MMComplst_Input_Selection : MMTabPage
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the MMComplst_Input_Selection class.
        /// </summary>
        /// 
        public MMComplst_Input_Selection()
        {
            // Same order as the template: view model type first, then markup.
            ViewModelType = typeof(MMComplst_Input_Selection_ViewModel);
            InitializeComponent();
        }
        #endregion
    }
}

using System.Windows;
using System.Runtime.InteropServices;

using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;


namespace BelneLia.LanroVex.MMForms.Components.MoistureComponents
{
    // ViewModel for MoistComps_Input_ViewModel
    public class MoistComps_Input_ViewModel : MMTabPageViewModel
    {
        #region CxsViewModel Properties

        #region CxsViewModel Properties
        public static readonly CxvPropertyDeclaration entsele_Property =
            CxvPropertyDeclaration.Register("entsele", typeof(MoistComps_Input_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTSELE" });

        /// <summary>
        /// Tab 0 shows as entered once the entsele variable has data; no complete path is given, so
        /// this tab never reports completeness.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property =
            CxvPropertyDeclaration.Register("tab0_var", typeof(MoistComps_Input_ViewModel),
            new CxvTabItemProperty { EnteredDataPaths = { "@entsele" } });
        #endregion


        /// <summary>
        /// Read-only; the value is owned by the variable declared in entsele_Property.
        /// </summary>
        public object entsele
        {
            get { return GetValue(entsele_Property); }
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
            // Base runs first so every registered variable is refreshed before the defaults are
            // resolved.
            base.OnUpdateData(); // Call base first to auto-update from variable list.
            // Defaults are resolved only on the first display, so later refreshes keep what the
            // user has set.
            if (IsInitialUpdate)
            {
                // Initial form display.
                ResolveUpdateParameter("NotNeedName", "NotNull");
                // Both NotNeedName and NotNeedType resolve to "NotNull" on this form.
                ResolveUpdateParameter("NotNeedType","NotNull");
            }
        }
    }

    /// <summary>
    /// Interaction logic for MoistComps_Input
    /// <summary>

    [ProgId("MMMoistComps.MoistComps_Input")]
    public partial class MoistComps_Input : MMTabTemplate
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the MoistComps_Input class.
        /// </summary>
        /// 
        public MoistComps_Input()
        {
            // Set before InitializeComponent, as on every page in this set.
            ViewModelType = typeof(MoistComps_Input_ViewModel);
            InitializeComponent();
        }
        #endregion
    }

    // ViewModel for MoistComps_Input_Select_ViewModel
    public class MoistComps_Input_Select_ViewModel : MMTabPageViewModel
    {
        #region CxsViewModel Properties

        #region CxsViewModel Properties
        /// <summary>
        /// Shows the COMP list as an id list in the picker's own order; AllowSort is off so the
        /// stored order is kept.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMListPicker1_var1_Property =
            CxvPropertyDeclaration.Register("MMListPicker1_var1", typeof(MoistComps_Input_Select_ViewModel),
            new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.CxvIdList, DataPath = "@main.Input.COMP", AllowSort = false });
        #endregion


        /// <summary>
        /// Read-only; the picker edits the list through the variable, not through this property.
        /// </summary>
        public object MMListPicker1_var1
        {
            get { return GetValue(MMListPicker1_var1_Property); }
        }
        #endregion
    }

    /// <summary>
    /// Interaction logic for MoistComps_Input_Select
    /// <summary>

    [ProgId("MMMoistComps.MoistComps_Input_Select")]
    public partial class MoistComps_Input_Select : MMTabPage
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the MoistComps_Input_Select class.
        /// </summary>
        /// 
        public MoistComps_Input_Select()
        {
            // Set before InitializeComponent so the picker can bind to this view model.
            ViewModelType = typeof(MoistComps_Input_Select_ViewModel);
            InitializeComponent();
        }
        #endregion
    }
}

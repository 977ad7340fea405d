/*
 * Defines a tab template and two tab pages for an input form, each tied to its own view model. The
 * template's view model maps "hc" to the MAIN node under "@main.CC Nodes" and lists it as the only
 * complete path of tab0_var. It resolves one parameter on its first update. Both page view models
 * expose "@main.Input.CID" as an id list with sorting turned off, so the two pages bind the same
 * input. The RewHen page adds a close command whose handler calls CloseForm.
 */
using System.Windows;
using System.Runtime.InteropServices;

using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.Components.HenryComponents
{
    // ViewModel for MMHenryComps_Input_ViewModel
    public class MMHenryComps_Input_ViewModel : MMTabPageViewModel
    {
        #region CxsViewModel Properties

        #region CxsViewModel Properties
        /// <summary>
        /// Reads the same MAIN node that the group form's sele property points at.
        /// </summary>
        public static readonly CxvPropertyDeclaration hc_Property =
            CxvPropertyDeclaration.Register("hc", typeof(MMHenryComps_Input_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.MAIN" });

        /// <summary>
        /// Only CompleteDataPaths is filled; EnteredDataPaths is left empty for this tab, unlike
        /// the group and list forms.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property =
            CxvPropertyDeclaration.Register("tab0_var", typeof(MMHenryComps_Input_ViewModel),
            new CxvTabItemProperty { CompleteDataPaths = { "@hc" } });
        #endregion


        public object hc
        {
            get { return GetValue(hc_Property); }
        }

        /// <summary>
        /// Read-only, returned as object through GetValue like hc.
        /// </summary>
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
            // Resolution runs on the first update only; later updates just refresh through the
            // base call.
            if (IsInitialUpdate)
            {
                // Initial form display.
                ResolveUpdateParameter("NotNeedType", "NotNull");
            }
        }
    }

    /// <summary>
    /// Interaction logic for MMHenryComps_Input
    /// <summary>

    [ProgId("MMHenryComps.MMHenryComps_Input")]
    public partial class MMHenryComps_Input : MMTabTemplate
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the MMHenryComps_Input class.
        /// </summary>
        /// 
        public MMHenryComps_Input()
        {
            // The view model type is set before InitializeComponent, so it is in place while the
            // markup loads.
            ViewModelType = typeof(MMHenryComps_Input_ViewModel);
            InitializeComponent();
        }
        #endregion
    }

    // ViewModel for MMHenryComps_Input_HenryC_ViewModel
    public class MMHenryComps_Input_HenryC_ViewModel : MMTabPageViewModel
    {
        #region CxsViewModel Properties

        #region CxsViewModel Properties
        /// <summary>
        /// AllowSort = false is set explicitly, whereas the component-list selection picker leaves
        /// it unset.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMListPicker1_var1_Property =
            CxvPropertyDeclaration.Register("MMListPicker1_var1", typeof(MMHenryComps_Input_HenryC_ViewModel),
            new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.CxvIdList, DataPath = "@main.Input.CID", AllowSort = false });
        #endregion


        public object MMListPicker1_var1
        {
            get { return GetValue(MMListPicker1_var1_Property); }
        }
        #endregion
    }

    /// <summary>
    /// Interaction logic for MMHenryComps_Input_HenryC
    /// <summary>

    [ProgId("MMHenryComps.MMHenryComps_Input_HenryC")]
    public partial class MMHenryComps_Input_HenryC : MMTabPage
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the MMHenryComps_Input_HenryC class.
        /// </summary>
        /// 
        public MMHenryComps_Input_HenryC()
        {
            ViewModelType = typeof(MMHenryComps_Input_HenryC_ViewModel);
            InitializeComponent();
        }
        #endregion
    }

    // ViewModel for MMHenryComps_Input_RewHen_ViewModel
    public class MMHenryComps_Input_RewHen_ViewModel : MMTabPageViewModel
    {
        #region CxsViewModel Properties

        #region CxsViewModel Properties
        /// <summary>
        /// Declared the same way as the HenryC picker, so both pages read and expose the same CID
        /// list with sorting off.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMListPicker1_var1_Property =
            CxvPropertyDeclaration.Register("MMListPicker1_var1", typeof(MMHenryComps_Input_RewHen_ViewModel),
            new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.CxvIdList, DataPath = "@main.Input.CID", AllowSort = false });
        #endregion


        public object MMListPicker1_var1
        {
            get { return GetValue(MMListPicker1_var1_Property); }
        }
        #endregion

        #region Command Definitions
        /// <summary>
        /// Stays null until cmdClose_Command is first read.
        /// </summary>
        private ICommand _cmdClose_Command;
        public ICommand cmdClose_Command 
            { 
            get
                {
                // The command is created on the first read and then cached, so every later read
                // returns the same instance.
                if (_cmdClose_Command == null)
                    {
                    // The object type argument lets any command parameter through to the handler,
                    // which does not use it.
                    _cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
                    }
                return _cmdClose_Command;
                }
            }
        #endregion

        #region Command Handlers
        /// <summary>
        /// Command Handler for the cmdClose command.
        /// </summary>
        /// <param name="parameter">The command parameter.</param>
        private void cmdClose_CommandExecute(object parameter)
        {
            // Closes the form whatever parameter the command was given.
            CloseForm();
        }
        #endregion
    }

    /// <summary>
    /// Interaction logic for MMHenryComps_Input_RewHen
    /// <summary>

    [ProgId("MMHenryComps.MMHenryComps_Input_RewHen")]
    public partial class MMHenryComps_Input_RewHen : MMTabPage
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the MMHenryComps_Input_RewHen class.
        /// </summary>
        /// 
        public MMHenryComps_Input_RewHen()
        {
            // As with the other pages, the view model type is set before the markup is loaded.
            ViewModelType = typeof(MMHenryComps_Input_RewHen_ViewModel);
            InitializeComponent();
        }
        #endregion
    }
}

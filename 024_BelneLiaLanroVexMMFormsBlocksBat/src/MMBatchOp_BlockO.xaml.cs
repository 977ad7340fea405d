/*
 * Declares the view model and page for a block form with four tab-item properties. Five variable
 * properties each read one node under @main.CC Nodes. The tab properties refer to those variables
 * as "@" plus the registered name. tab0 lists BKOP and GENBLKOP as complete paths and ENTBLKPR as
 * entered, tabs 1 and 2 list ENTBLKSIB and ENTBLKDG as entered, and tab3 repeats ENTBLKPR.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    /// <summary>
    /// Every getter is read-only, so in this class values come only from what GetValue returns for
    /// each declaration.
    /// </summary>
    public class MMBatchOp_BlockO_ViewModel : MMTabPageViewModel
    {
        public Object ENTBLKPR
        {
            get { return GetValue(ENTBLKPR_Property); }
        }

        public Object ENTBLKSIB
        {
            get { return GetValue(ENTBLKSIB_Property); }
        }

        public Object ENTBLKDG
        {
            get { return GetValue(ENTBLKDG_Property); }
        }

        public Object GENBLKOP
        {
            get { return GetValue(GENBLKOP_Property); }
        }

        public Object BKOP
        {
            get { return GetValue(BKOP_Property); }
        }

        public Object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }

        public Object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }

        public Object tab2_var
        {
            get { return GetValue(tab2_var_Property); }
        }

        public Object tab3_var
        {
            get { return GetValue(tab3_var_Property); }
        }

        public static readonly CxvPropertyDeclaration ENTBLKPR_Property = CxvPropertyDeclaration.Register("ENTBLKPR",
            typeof (MMBatchOp_BlockO_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.ENTBLKPR"
            });

        public static readonly CxvPropertyDeclaration ENTBLKSIB_Property = CxvPropertyDeclaration.Register("ENTBLKSIB",
            typeof (MMBatchOp_BlockO_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.ENTBLKSIB"
            });

        public static readonly CxvPropertyDeclaration ENTBLKDG_Property = CxvPropertyDeclaration.Register("ENTBLKDG",
            typeof (MMBatchOp_BlockO_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.ENTBLKDG"
            });

        public static readonly CxvPropertyDeclaration GENBLKOP_Property = CxvPropertyDeclaration.Register("GENBLKOP",
            typeof (MMBatchOp_BlockO_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.GENBLKOP"
            });

        /// <summary>
        /// BKOP appears in no tab's entered paths; only tab0_var lists it, as a complete path next
        /// to GENBLKOP.
        /// </summary>
        public static readonly CxvPropertyDeclaration BKOP_Property = CxvPropertyDeclaration.Register("BKOP",
            typeof (MMBatchOp_BlockO_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.BKOP"
            });

        /// <summary>
        /// The only tab here with CompleteDataPaths, listing two variables next to a single entered
        /// path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
            "tab0_var", typeof (MMBatchOp_BlockO_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths = {"@BKOP", "@GENBLKOP"},
                EnteredDataPaths = {"@ENTBLKPR"}
            });

        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
            "tab1_var", typeof (MMBatchOp_BlockO_ViewModel),
            new CxvTabItemProperty
            {
                EnteredDataPaths = {"@ENTBLKSIB"}
            });

        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(
            "tab2_var", typeof (MMBatchOp_BlockO_ViewModel),
            new CxvTabItemProperty
            {
                EnteredDataPaths = {"@ENTBLKDG"}
            });

        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register(
            "tab3_var", typeof (MMBatchOp_BlockO_ViewModel),
            new CxvTabItemProperty
            {
                EnteredDataPaths = {"@ENTBLKPR"}
            });
    }

    [ProgId("MMBatchOp.MMBatchOp_BlockO")]
    public partial class MMBatchOp_BlockO : MMTabTemplate
    {
        /// <summary>
        /// Sets ViewModelType before InitializeComponent runs, so the type is already assigned
        /// while the markup is loaded.
        /// </summary>
        public MMBatchOp_BlockO()
        {
            ViewModelType = typeof (MMBatchOp_BlockO_ViewModel);
            InitializeComponent();
        }
    }
}

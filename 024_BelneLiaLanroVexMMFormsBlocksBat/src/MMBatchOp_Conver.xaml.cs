/*
 * Declares the view model and page for a form with three tab-item properties. Four variable
 * properties each read one node under @main.CC Nodes. The tab properties name them as "@" plus the
 * registered name. Tabs 0 and 1 each list one entered path, ENTFLA and ENTCNV, while tab2 lists
 * ENTPRE as entered and PTYP3 as accessible.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    /// <summary>
    /// Getters only read through GetValue; the values of the variable properties come from the
    /// DataPath each declaration gives.
    /// </summary>
    public class MMBatchOp_Conver_ViewModel : MMTabPageViewModel
    {
        public Object ENTFLA
        {
            get { return GetValue(ENTFLA_Property); }
        }

        public Object PTYP3
        {
            get { return GetValue(PTYP3_Property); }
        }

        public Object ENTCNV
        {
            get { return GetValue(ENTCNV_Property); }
        }

        public Object ENTPRE
        {
            get { return GetValue(ENTPRE_Property); }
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

        public static readonly CxvPropertyDeclaration ENTFLA_Property = CxvPropertyDeclaration.Register("ENTFLA",
            typeof (MMBatchOp_Conver_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.ENTFLA"
            });

        /// <summary>
        /// PTYP3 is the only variable here that no tab lists as entered; tab2_var lists it under
        /// AccessibleDataPaths instead.
        /// </summary>
        public static readonly CxvPropertyDeclaration PTYP3_Property = CxvPropertyDeclaration.Register("PTYP3",
            typeof (MMBatchOp_Conver_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.PTYP3"
            });

        public static readonly CxvPropertyDeclaration ENTCNV_Property = CxvPropertyDeclaration.Register("ENTCNV",
            typeof (MMBatchOp_Conver_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.ENTCNV"
            });

        public static readonly CxvPropertyDeclaration ENTPRE_Property = CxvPropertyDeclaration.Register("ENTPRE",
            typeof (MMBatchOp_Conver_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.ENTPRE"
            });

        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
            "tab0_var", typeof (MMBatchOp_Conver_ViewModel),
            new CxvTabItemProperty
            {
                EnteredDataPaths = {"@ENTFLA"}
            });

        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
            "tab1_var", typeof (MMBatchOp_Conver_ViewModel),
            new CxvTabItemProperty
            {
                EnteredDataPaths = {"@ENTCNV"}
            });

        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(
            "tab2_var", typeof (MMBatchOp_Conver_ViewModel),
            new CxvTabItemProperty
            {
                AccessibleDataPaths = {"@PTYP3"},
                EnteredDataPaths = {"@ENTPRE"}
            });
    }

    [ProgId("MMBatchOp.MMBatchOp_Conver")]
    public partial class MMBatchOp_Conver : MMTabTemplate
    {
        /// <summary>
        /// ViewModelType is assigned before InitializeComponent, the same order the block form
        /// uses.
        /// </summary>
        public MMBatchOp_Conver()
        {
            ViewModelType = typeof (MMBatchOp_Conver_ViewModel);
            InitializeComponent();
        }
    }
}

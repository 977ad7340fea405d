/*
 * Exposes reaction summary data to a tab page view as read-only properties. Each property is
 * registered once as a static CxvPropertyDeclaration that maps its name to a data path under
 * @main.Input, and its getter reads the current value through GetValue. Five scalar properties
 * read whole inputs, while grdRxnSum_GridData declares a vector whose rows come from the children
 * of @main.Input.IONTYPE and are built from the nested item template. Each row property ends its
 * path in @Reactype, the same name as the grid's index basis, which ties the row's values to its
 * own entry. A single Done command closes the form.
 */
namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Ionic
{
    using System.Windows.Input;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
#region Model
    /// <summary>
    /// There is no constructor and there are no setters, so changing what the view shows means
    /// editing a DataPath string in a registration rather than adding logic.
    /// </summary>
    public class MMIonic_React_Summar_ViewModel : MMTabPageViewModel
    {
        #region Private Members
        
        /// <summary>
        /// Backing field for the lazily built Done command; it stays null until cmdDone_Command is
        /// first read.
        /// </summary>
        private ICommand _cmdDone_Command;
        
        #endregion // Private Members
	#region Command Properties
        public ICommand cmdDone_Command
        {
            get
            {
                // The command is built on the first read and then cached, so every binding to
                // cmdDone_Command gets the same instance rather than a new one per read.
                if ((_cmdDone_Command == null))
                {
                    // The delegate is typed on object because the handler ignores its parameter,
                    // and no can-execute delegate is passed here.
                    _cmdDone_Command = new CxvDelegateCommand<object>(this.cmdDone_CommandExecute);
                }
                return _cmdDone_Command;
            }
        }
	#endregion // Command Properties

        public static readonly CxvPropertyDeclaration lbtuSPrexr_var1_Property = CxvPropertyDeclaration.Register("lbtuSPrexr_var1", typeof(MMIonic_React_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.IOPRE_EXPR" });
        public object lbtuSPrexr_var1
        {
            get { return GetValue(lbtuSPrexr_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration lbtuSPrexf_var1_Property = CxvPropertyDeclaration.Register("lbtuSPrexf_var1", typeof(MMIonic_React_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.IOPRE_EXPF" });
        public object lbtuSPrexf_var1
        {
            get { return GetValue(lbtuSPrexf_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration lbtuSActenf_var1_Property = CxvPropertyDeclaration.Register("lbtuSActenf_var1", typeof(MMIonic_React_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.IOACT_ENERF" });
        public object lbtuSActenf_var1
        {
            get { return GetValue(lbtuSActenf_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration lbtuSActenr_var1_Property = CxvPropertyDeclaration.Register("lbtuSActenr_var1", typeof(MMIonic_React_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.IOACT_ENERR" });
        public object lbtuSActenr_var1
        {
            get { return GetValue(lbtuSActenr_var1_Property); }
        }
        /// <summary>
        /// REF_TEMP is read whole here, while each grid row reads REF_TEMP.@Reactype, so the
        /// summary shows both the full input and its per-row entries.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuRefTemp_var1_Property = CxvPropertyDeclaration.Register("lbtuRefTemp_var1", typeof(MMIonic_React_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.REF_TEMP" });
        public object lbtuRefTemp_var1
        {
            get { return GetValue(lbtuRefTemp_var1_Property); }
        }

        
        #region Command Properties Private Methods
        /// <summary>
        /// The parameter is ignored and the handler goes straight to CloseForm; nothing is saved or
        /// checked first in this handler.
        /// </summary>
        private void cmdDone_CommandExecute(object parameter)
        {
            CloseForm();
        }
        
        #endregion	// Command Properties Private Methods
        public static readonly CxvPropertyDeclaration grdRxnSum_GridData_Property = CxvPropertyDeclaration.Register("grdRxnSum_GridData", typeof(MMIonic_React_Summar_ViewModel), new CxvVectorProperty { ItemType = typeof(grdRxnSum_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "Reactype", DataPath = "@main.Input.IONTYPE", UseChildId = true, ProxyRow = false } ,AllowCollectionChange = false});
        public object grdRxnSum_GridData
        {
            get { return GetValue(grdRxnSum_GridData_Property); }
        }
        /// <summary>
        /// This is the row view model type named by ItemType above. Its declarations are registered
        /// against this nested type, not the outer view model, so row values and summary values
        /// stay in separate registrations.
        /// </summary>
        public class grdRxnSum_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Every row path ends in .@Reactype, which names the grid's index basis. For the row
            /// bound to a given IONTYPE child, this path therefore reads that child's entry of
            /// IOPRE_EXPF rather than the whole input.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtSPrexf_var1_Property = CxvPropertyDeclaration.Register("txtSPrexf_var1", typeof(grdRxnSum_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.IOPRE_EXPF.@Reactype" });
            public object txtSPrexf_var1
            {
                get { return GetValue(txtSPrexf_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration txtSActenf_var1_Property = CxvPropertyDeclaration.Register("txtSActenf_var1", typeof(grdRxnSum_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.IOACT_ENERF.@Reactype" });
            public object txtSActenf_var1
            {
                get { return GetValue(txtSActenf_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration txtSOrder_var1_Property = CxvPropertyDeclaration.Register("txtSOrder_var1", typeof(grdRxnSum_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.ORDER.@Reactype" });
            public object txtSOrder_var1
            {
                get { return GetValue(txtSOrder_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration txtAssoNo_var1_Property = CxvPropertyDeclaration.Register("txtAssoNo_var1", typeof(grdRxnSum_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.ASSO_NO.@Reactype" });
            public object txtAssoNo_var1
            {
                get { return GetValue(txtAssoNo_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration txtSPrexr_var1_Property = CxvPropertyDeclaration.Register("txtSPrexr_var1", typeof(grdRxnSum_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.IOPRE_EXPR.@Reactype" });
            public object txtSPrexr_var1
            {
                get { return GetValue(txtSPrexr_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration txtSActenr_var1_Property = CxvPropertyDeclaration.Register("txtSActenr_var1", typeof(grdRxnSum_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.IOACT_ENERR.@Reactype" });
            public object txtSActenr_var1
            {
                get { return GetValue(txtSActenr_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration txtRefT_var1_Property = CxvPropertyDeclaration.Register("txtRefT_var1", typeof(grdRxnSum_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.REF_TEMP.@Reactype" });
            public object txtRefT_var1
            {
                get { return GetValue(txtRefT_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration txtCoefb_var1_Property = CxvPropertyDeclaration.Register("txtCoefb_var1", typeof(grdRxnSum_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.COEFB.@Reactype" });
            public object txtCoefb_var1
            {
                get { return GetValue(txtCoefb_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration txtCoefd_var1_Property = CxvPropertyDeclaration.Register("txtCoefd_var1", typeof(grdRxnSum_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.COEFD.@Reactype" });
            public object txtCoefd_var1
            {
                get { return GetValue(txtCoefd_var1_Property); }
            }
            /// <summary>
            /// The row tag reads RXNID, so the identifying column comes from a different input than
            /// the IONTYPE list that sets the row count.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTag_var1_Property = CxvPropertyDeclaration.Register("txtTag_var1", typeof(grdRxnSum_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.RXNID.@Reactype" });
            public object txtTag_var1
            {
                get { return GetValue(txtTag_var1_Property); }
            }
            /// <summary>
            /// From here down, each declaration sets IsCalculated false and IsReadOnly true
            /// explicitly. The entries above leave both at their defaults, so only these last six
            /// columns carry explicit editability flags.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtReacType_var1_Property = CxvPropertyDeclaration.Register("txtReacType_var1", typeof(grdRxnSum_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.IONTYPE.@Reactype", IsCalculated = false, IsReadOnly = true });
            public object txtReacType_var1
            {
                get { return GetValue(txtReacType_var1_Property); }
            }
            /// <summary>
            /// Site and component columns come in numbered pairs read from SITE_IDn and CIDn, each
            /// indexed by the same Reactype row index.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtSite1_var1_Property = CxvPropertyDeclaration.Register("txtSite1_var1", typeof(grdRxnSum_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.SITE_ID1.@Reactype", IsCalculated = false, IsReadOnly = true });
            public object txtSite1_var1
            {
                get { return GetValue(txtSite1_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration txtComp1_var1_Property = CxvPropertyDeclaration.Register("txtComp1_var1", typeof(grdRxnSum_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.CID1.@Reactype", IsCalculated = false, IsReadOnly = true });
            public object txtComp1_var1
            {
                get { return GetValue(txtComp1_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration txtSite2_var1_Property = CxvPropertyDeclaration.Register("txtSite2_var1", typeof(grdRxnSum_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.SITE_ID2.@Reactype", IsCalculated = false, IsReadOnly = true });
            public object txtSite2_var1
            {
                get { return GetValue(txtSite2_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration txtComp2_var1_Property = CxvPropertyDeclaration.Register("txtComp2_var1", typeof(grdRxnSum_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.CID2.@Reactype", IsCalculated = false, IsReadOnly = true });
            public object txtComp2_var1
            {
                get { return GetValue(txtComp2_var1_Property); }
            }
            /// <summary>
            /// This is the last row column. Adding another column means adding a new declaration
            /// and getter pair in this nested class, with a path ending in .@Reactype so that it
            /// reads per row.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtSite3_var1_Property = CxvPropertyDeclaration.Register("txtSite3_var1", typeof(grdRxnSum_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.SITE_ID3.@Reactype", IsCalculated = false, IsReadOnly = true });
            public object txtSite3_var1
            {
                get { return GetValue(txtSite3_var1_Property); }
            }
        }
    }
#endregion // Model
}

using System.Windows;
using System.Windows.Controls;
using BelneLia.WpfControls.Engineering;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Ionic
{
    /// <summary>
    /// The five page-level properties bind to the bare Input paths, with no row index. They feed
    /// the unit labels above the grid, while the grid rows bind the same names per reaction type.
    /// </summary>
    public class MMIonic_React_Sumtop_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// All bindings are static registrations, so the constructor has nothing to set up.
        /// </summary>
        public MMIonic_React_Sumtop_ViewModel()
        {

        }

        /// <summary>
        /// Pre-exponential factor of reverse reaction based on volumetric
        /// basis. It is needed for a rate based reaction.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSPrexr_var1_Property =
          CxvPropertyDeclaration.Register
          ("lbtuSPrexr_var1", typeof(MMIonic_React_Sumtop_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.IOPRE_EXPR"
                });

        /// <summary>
        /// This is read-only on the view model, with no setter, because it only supplies the label
        /// for IOPRE_EXPR.
        /// </summary>
        public object lbtuSPrexr_var1
        {
            get { return GetValue(lbtuSPrexr_var1_Property); }
        }
        /// <summary>
        /// Pre-exponential factor of forward reaction based on volumetric
        /// basis. It is needed for a rate based reaction.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSPrexf_var1_Property =
          CxvPropertyDeclaration.Register
          ("lbtuSPrexf_var1", typeof(MMIonic_React_Sumtop_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.IOPRE_EXPF"
                });

        /// <summary>
        /// This is the label source for IOPRE_EXPF, the same path the txtSPrexf_var1 column uses
        /// per row.
        /// </summary>
        public object lbtuSPrexf_var1
        {
            get { return GetValue(lbtuSPrexf_var1_Property); }
        }
        /// <summary>
        /// Activation energy for forward reaction rate. It is needed for a rate based reaction.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSActenf_var1_Property =
          CxvPropertyDeclaration.Register
          ("lbtuSActenf_var1", typeof(MMIonic_React_Sumtop_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.IOACT_ENERF"
                });

        /// <summary>
        /// This is the label source for IOACT_ENERF, the same path the txtSActenf_var1 column uses
        /// per row.
        /// </summary>
        public object lbtuSActenf_var1
        {
            get { return GetValue(lbtuSActenf_var1_Property); }
        }
        /// <summary>
        /// Activation energy for reverse reaction rate. It is needed for a rate
        /// based reaction.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSActenr_var1_Property =
          CxvPropertyDeclaration.Register
          ("lbtuSActenr_var1", typeof(MMIonic_React_Sumtop_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.IOACT_ENERR"
                });

        /// <summary>
        /// This is the label source for IOACT_ENERR, the same path the txtSActenr_var1 column uses
        /// per row.
        /// </summary>
        public object lbtuSActenr_var1
        {
            get { return GetValue(lbtuSActenr_var1_Property); }
        }
        /// <summary>
        /// Reference temperature for rate expression. It is needed for a rate
        /// based reaction
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuRefTemp_var1_Property =
          CxvPropertyDeclaration.Register
          ("lbtuRefTemp_var1", typeof(MMIonic_React_Sumtop_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.REF_TEMP"
                });

        /// <summary>
        /// This is the label source for REF_TEMP, the same path the txtRefT_var1 column uses per
        /// row.
        /// </summary>
        public object lbtuRefTemp_var1
        {
            get { return GetValue(lbtuRefTemp_var1_Property); }
        }
        /// <summary>
        /// The row count follows the children of IONTYPE, so there is one row per ionic reaction
        /// type. The Name "Reactype" is the token that every row path in the item template ends
        /// with (".@Reactype"). Renaming it here without changing those paths breaks every row
        /// binding.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdRxnSum_GridData_Property =
            CxvPropertyDeclaration.Register("grdRxnSum_GridData", typeof(MMIonic_React_Sumtop_ViewModel),
                new CxvVectorProperty
                {
                    ItemType = typeof(grdRxnSum_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis
                    {
                        Name = "Reactype",
                        DataPath = "@main.Input.IONTYPE",
                        UseChildId = true,
                        ProxyRow = false
                    },
                    AllowCollectionChange = false
                });

        /// <summary>
        /// This returns the whole row collection built from the vector declaration above. Its name
        /// matches the grid element "grdRxnSum" in the XAML, with the "_GridData" suffix.
        /// </summary>
        public object grdRxnSum_GridData
        {
            get { return GetValue(grdRxnSum_GridData_Property); }
        }
        /// <summary>
        /// Each property here binds to the same Input path as a page-level label, with ".@Reactype"
        /// appended. That suffix picks the value for this row's reaction type.
        /// </summary>
        public class grdRxnSum_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Third site ID for an ion reaction.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtSite3_var1_Property =
            CxvPropertyDeclaration.Register
            ("txtSite3_var1", typeof(grdRxnSum_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.SITE_ID3.@Reactype",
                    IsReadOnly = true,
                    IsCalculated = false
                });

            /// <summary>
            /// This is the third site ID. It is read-only like the other site IDs.
            /// </summary>
            public object txtSite3_var1
            {
                get { return GetValue(txtSite3_var1_Property); }
            }
            /// <summary>
            /// Pre-exponential factor of forward reaction based on mole fractions
            /// (mole fractions based power law expressions for rate). It is needed
            /// for a rate based reaction.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtSPrexf_var1_Property =
            CxvPropertyDeclaration.Register
            ("txtSPrexf_var1", typeof(grdRxnSum_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.IOPRE_EXPF.@Reactype"
                });

            /// <summary>
            /// This is the forward pre-exponential factor for this reaction type's row. It is
            /// editable because no IsReadOnly flag is set.
            /// </summary>
            public object txtSPrexf_var1
            {
                get { return GetValue(txtSPrexf_var1_Property); }
            }
            /// <summary>
            /// Activation energy for forward reaction rate based on mole fractions
            /// (mole fractions based power law expressions for rate). It is needed
            /// for a rate based reaction.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtSActenf_var1_Property =
            CxvPropertyDeclaration.Register
            ("txtSActenf_var1", typeof(grdRxnSum_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.IOACT_ENERF.@Reactype"
                });

            /// <summary>
            /// This is the forward activation energy for this row. Its units follow the label bound
            /// to IOACT_ENERF.
            /// </summary>
            public object txtSActenf_var1
            {
                get { return GetValue(txtSActenf_var1_Property); }
            }
            /// <summary>
            /// Reaction order.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtSOrder_var1_Property =
            CxvPropertyDeclaration.Register
            ("txtSOrder_var1", typeof(grdRxnSum_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.ORDER.@Reactype"
                });

            /// <summary>
            /// This is the reaction order for this row. It is editable.
            /// </summary>
            public object txtSOrder_var1
            {
                get { return GetValue(txtSOrder_var1_Property); }
            }
            /// <summary>
            /// Association number
            /// </summary>
            public static readonly CxvPropertyDeclaration txtAssoNo_var1_Property =
            CxvPropertyDeclaration.Register
            ("txtAssoNo_var1", typeof(grdRxnSum_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.ASSO_NO.@Reactype"
                });

            /// <summary>
            /// This is the association number for this row. It is editable.
            /// </summary>
            public object txtAssoNo_var1
            {
                get { return GetValue(txtAssoNo_var1_Property); }
            }
            /// <summary>
            /// Pre-exponential factor of reverse reaction based on mole fractions
            /// (mole fractions based power law expressions for rate). It is needed
            /// for a rate based reaction.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtSPrexr_var1_Property =
            CxvPropertyDeclaration.Register
            ("txtSPrexr_var1", typeof(grdRxnSum_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.IOPRE_EXPR.@Reactype"
                });

            /// <summary>
            /// This is the reverse pre-exponential factor for this row. Its units follow the
            /// IOPRE_EXPR label.
            /// </summary>
            public object txtSPrexr_var1
            {
                get { return GetValue(txtSPrexr_var1_Property); }
            }
            /// <summary>
            /// Activation energy for reverse reaction rate based on mole fractions
            /// (mole fractions based power law expressions for rate). It is needed
            /// for a rate based reaction.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtSActenr_var1_Property =
            CxvPropertyDeclaration.Register
            ("txtSActenr_var1", typeof(grdRxnSum_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.IOACT_ENERR.@Reactype"
                });

            /// <summary>
            /// This is the reverse activation energy for this row. Its units follow the IOACT_ENERR
            /// label.
            /// </summary>
            public object txtSActenr_var1
            {
                get { return GetValue(txtSActenr_var1_Property); }
            }
            /// <summary>
            /// Reference temperature for rate expression. It is needed for a rate
            /// based reaction
            /// </summary>
            public static readonly CxvPropertyDeclaration txtRefT_var1_Property =
            CxvPropertyDeclaration.Register
            ("txtRefT_var1", typeof(grdRxnSum_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.REF_TEMP.@Reactype"
                });

            /// <summary>
            /// This is the reference temperature for this row. Its units follow the REF_TEMP label.
            /// </summary>
            public object txtRefT_var1
            {
                get { return GetValue(txtRefT_var1_Property); }
            }
            /// <summary>
            /// For user species
            /// </summary>
            public static readonly CxvPropertyDeclaration txtCoefb_var1_Property =
            CxvPropertyDeclaration.Register
            ("txtCoefb_var1", typeof(grdRxnSum_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.COEFB.@Reactype"
                });

            /// <summary>
            /// This is the COEFB value for this row. It is editable.
            /// </summary>
            public object txtCoefb_var1
            {
                get { return GetValue(txtCoefb_var1_Property); }
            }
            /// <summary>
            /// For user species
            /// </summary>
            public static readonly CxvPropertyDeclaration txtCoefd_var1_Property =
            CxvPropertyDeclaration.Register
            ("txtCoefd_var1", typeof(grdRxnSum_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.COEFD.@Reactype"
                });

            /// <summary>
            /// This is the COEFD value for this row. It is editable.
            /// </summary>
            public object txtCoefd_var1
            {
                get { return GetValue(txtCoefd_var1_Property); }
            }
            /// <summary>
            /// Reaction number
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTag_var1_Property =
            CxvPropertyDeclaration.Register
            ("txtTag_var1", typeof(grdRxnSum_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.RXNID.@Reactype"
                });

            /// <summary>
            /// This is the reaction number for this row, bound to RXNID.
            /// </summary>
            public object txtTag_var1
            {
                get { return GetValue(txtTag_var1_Property); }
            }
            /// <summary>
            /// Ion reaction type
            /// </summary>
            public static readonly CxvPropertyDeclaration txtReacType_var1_Property =
            CxvPropertyDeclaration.Register
            ("txtReacType_var1", typeof(grdRxnSum_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.IONTYPE.@Reactype",
                    IsReadOnly = true,
                    IsCalculated = false
                });

            /// <summary>
            /// This is the reaction type itself, read from IONTYPE at this row's index. It is
            /// read-only because the rows are keyed by it.
            /// </summary>
            public object txtReacType_var1
            {
                get { return GetValue(txtReacType_var1_Property); }
            }
            /// <summary>
            /// Site ID for an ion reaction. This is usually the component based
            /// solute model name.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtSite1_var1_Property =
            CxvPropertyDeclaration.Register
            ("txtSite1_var1", typeof(grdRxnSum_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.SITE_ID1.@Reactype",
                    IsReadOnly = true,
                    IsCalculated = false
                });

            /// <summary>
            /// This is the first site ID. It is read-only.
            /// </summary>
            public object txtSite1_var1
            {
                get { return GetValue(txtSite1_var1_Property); }
            }
            /// <summary>
            /// Component name
            /// </summary>
            public static readonly CxvPropertyDeclaration txtComp1_var1_Property =
            CxvPropertyDeclaration.Register
            ("txtComp1_var1", typeof(grdRxnSum_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.CID1.@Reactype",
                    IsReadOnly = true,
                    IsCalculated = false
                });

            /// <summary>
            /// This is the first component name. It is read-only.
            /// </summary>
            public object txtComp1_var1
            {
                get { return GetValue(txtComp1_var1_Property); }
            }
            /// <summary>
            /// Site ID for an ion reaction. This is usually the component based
            /// solute model name.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtSite2_var1_Property =
            CxvPropertyDeclaration.Register
            ("txtSite2_var1", typeof(grdRxnSum_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.SITE_ID2.@Reactype",
                    IsReadOnly = true,
                    IsCalculated = false
                });

            /// <summary>
            /// This is the second site ID. It is read-only.
            /// </summary>
            public object txtSite2_var1
            {
                get { return GetValue(txtSite2_var1_Property); }
            }
            /// <summary>
            /// Component name
            /// </summary>
            public static readonly CxvPropertyDeclaration txtComp2_var1_Property =
            CxvPropertyDeclaration.Register
            ("txtComp2_var1", typeof(grdRxnSum_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.CID2.@Reactype",
                    IsReadOnly = true,
                    IsCalculated = false
                });

            /// <summary>
            /// This is the second component name. It is read-only.
            /// </summary>
            public object txtComp2_var1
            {
                get { return GetValue(txtComp2_var1_Property); }
            }
        }
    }

    //----------------------------------------------------------------------
    //
    // Interaction logic for MMIonic_React_Sumtop.xaml
    //
    //----------------------------------------------------------------------

    [System.Runtime.InteropServices.ProgId("MMIonic.MMIonic_React_Sumtop")]
    public partial class MMIonic_React_Sumtop : MMTabPage
    {
        public MMIonic_React_Sumtop()
        {
            // The view model type is assigned before InitializeComponent, so it is already set
            // while the XAML content, including grdRxnSum, is created.
            this.ViewModelType = typeof(MMIonic_React_Sumtop_ViewModel);
            InitializeComponent();
        }
    }
}

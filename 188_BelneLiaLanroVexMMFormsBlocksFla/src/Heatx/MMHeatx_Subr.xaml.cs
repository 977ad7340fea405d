namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;

    /// <summary>
    /// View model for MMHeatx_Subr.
    /// </summary>
    public class MMHeatx_Subr_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Identifies the HTSUB CxvProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration HTSUB_Property = CxvPropertyDeclaration.Register(
            "HTSUB",
            typeof(MMHeatx_Subr_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.HTSUB"
            });

        /// <summary>
        /// Identifies the LMTDS CxvProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration LMTDS_Property = CxvPropertyDeclaration.Register(
            "LMTDS",
            typeof(MMHeatx_Subr_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.LMTDS"
            });

        /// <summary>
        /// Identifies the LHSUB CxvProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration LHSUB_Property = CxvPropertyDeclaration.Register(
            "LHSUB",
            typeof(MMHeatx_Subr_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.LHSUB"
            });

        /// <summary>
        /// Identifies the PDSUB CxvProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration PDSUB_Property = CxvPropertyDeclaration.Register(
            "PDSUB",
            typeof(MMHeatx_Subr_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.PDSUB"
            });

        /// <summary>
        /// Identifies the HTSUB1 CxvProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration HTSUB1_Property = CxvPropertyDeclaration.Register(
            "HTSUB1",
            typeof(MMHeatx_Subr_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.HTSUB1"
            });

        /// <summary>
        /// Identifies the LMTDS1 CxvProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration LMTDS1_Property = CxvPropertyDeclaration.Register(
            "LMTDS1",
            typeof(MMHeatx_Subr_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.LMTDS1"
            });

        /// <summary>
        /// Identifies the LHSUB1 CxvProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration LHSUB1_Property = CxvPropertyDeclaration.Register(
            "LHSUB1",
            typeof(MMHeatx_Subr_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.LHSUB1"
            });

        /// <summary>
        /// Identifies the PDSUB1 CxvProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration PDSUB1_Property = CxvPropertyDeclaration.Register(
            "PDSUB1",
            typeof(MMHeatx_Subr_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.PDSUB1"
            });

        /// <summary>
        /// Identifies the ENTHT CxvProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration ENTHT_Property = CxvPropertyDeclaration.Register(
            "ENTHT",
            typeof(MMHeatx_Subr_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.ENTHT"
            });

        /// <summary>
        /// Identifies the ENTLMTD CxvProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration ENTLMTD_Property = CxvPropertyDeclaration.Register(
            "ENTLMTD",
            typeof(MMHeatx_Subr_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.ENTLMTD"
            });

        /// <summary>
        /// Identifies the ENTLH CxvProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration ENTLH_Property = CxvPropertyDeclaration.Register(
            "ENTLH",
            typeof(MMHeatx_Subr_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.ENTLH"
            });

        /// <summary>
        /// Identifies the ENTDP CxvProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration ENTDP_Property = CxvPropertyDeclaration.Register(
            "ENTDP",
            typeof(MMHeatx_Subr_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.ENTDP"
            });

        /// <summary>
        /// Identifies the tab0_var CxvProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
            "tab0_var",
            typeof(MMHeatx_Subr_ViewModel),
            new CxvTabItemProperty()
            {
                CompleteDataPaths = { "@HTSUB" },
                AccessibleDataPaths = { "@HTSUB1" },
                EnteredDataPaths = { "@ENTHT" }
            });

        /// <summary>
        /// Identifies the tab1_var CxvProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
            "tab1_var",
            typeof(MMHeatx_Subr_ViewModel),
            new CxvTabItemProperty()
            {
                CompleteDataPaths = { "@LMTDS" },
                AccessibleDataPaths = { "@LMTDS1" },
                EnteredDataPaths = { "@ENTLMTD" }
            });

        /// <summary>
        /// Identifies the tab2_var CxvProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(
            "tab2_var",
            typeof(MMHeatx_Subr_ViewModel),
            new CxvTabItemProperty()
            {
                CompleteDataPaths = { "@LHSUB" },
                AccessibleDataPaths = { "@LHSUB1" },
                EnteredDataPaths = { "@ENTLH" }
            });

        /// <summary>
        /// Identifies the tab3_var CxvProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register(
            "tab3_var",
            typeof(MMHeatx_Subr_ViewModel),
            new CxvTabItemProperty()
            {
                CompleteDataPaths = { "@PDSUB" },
                AccessibleDataPaths = { "@PDSUB1" },
                EnteredDataPaths = { "@ENTDP" }
            });

        /// <summary>
        /// Gets HTSUB.
        /// </summary>
        /// <value>
        /// HTSUB value
        /// </value>
        public object HTSUB
        {
            // This value is the completeness path of the first tab.
            get { return GetValue(HTSUB_Property); }
        }

        /// <summary>
        /// Gets LMTDS.
        /// </summary>
        /// <value>
        /// LMTDS value
        /// </value>
        public object LMTDS
        {
            get { return GetValue(LMTDS_Property); }
        }

        /// <summary>
        /// Gets LHSUB.
        /// </summary>
        /// <value>
        /// LHSUB value
        /// </value>
        public object LHSUB
        {
            get { return GetValue(LHSUB_Property); }
        }

        /// <summary>
        /// Gets PDSUB.
        /// </summary>
        /// <value>
        /// PDSUB value
        /// </value>
        public object PDSUB
        {
            get { return GetValue(PDSUB_Property); }
        }

        /// <summary>
        /// Gets HTSUB1.
        /// </summary>
        /// <value>
        /// HTSUB1 value
        /// </value>
        public object HTSUB1
        {
            // This value is the accessibility path of the first tab.
            get { return GetValue(HTSUB1_Property); }
        }

        /// <summary>
        /// Gets LMTDS1.
        /// </summary>
        /// <value>
        /// LMTDS1 value
        /// </value>
        public object LMTDS1
        {
            get { return GetValue(LMTDS1_Property); }
        }

        /// <summary>
        /// Gets LHSUB1.
        /// </summary>
        /// <value>
        /// LHSUB1 value
        /// </value>
        public object LHSUB1
        {
            get { return GetValue(LHSUB1_Property); }
        }

        /// <summary>
        /// Gets PDSUB1.
        /// </summary>
        /// <value>
        /// PDSUB1 value
        /// </value>
        public object PDSUB1
        {
            get { return GetValue(PDSUB1_Property); }
        }

        /// <summary>
        /// Gets ENTHT.
        /// </summary>
        /// <value>
        /// ENTHT value
        /// </value>
        public object ENTHT
        {
            // This value is the entered-data path of the first tab.
            get { return GetValue(ENTHT_Property); }
        }

        /// <summary>
        /// Gets ENTLMTD.
        /// </summary>
        /// <value>
        /// ENTLMTD value
        /// </value>
        public object ENTLMTD
        {
            get { return GetValue(ENTLMTD_Property); }
        }

        /// <summary>
        /// Gets ENTLH.
        /// </summary>
        /// <value>
        /// ENTLH value
        /// </value>
        public object ENTLH
        {
            get { return GetValue(ENTLH_Property); }
        }

        /// <summary>
        /// Gets ENTDP.
        /// </summary>
        /// <value>
        /// ENTDP value
        /// </value>
        public object ENTDP
        {
            get { return GetValue(ENTDP_Property); }
        }

        /// <summary>
        /// Gets tab0_var.
        /// </summary>
        /// <value>
        /// tab0_var value
        /// </value>
        public object tab0_var
        {
            // The first tab binds HTSUB as complete, HTSUB1 as accessible and ENTHT as entered.
            // The other tabs follow the same pattern with their own property triple.
            get { return GetValue(tab0_var_Property); }
        }

        /// <summary>
        /// Gets tab1_var.
        /// </summary>
        /// <value>
        /// tab1_var value
        /// </value>
        public object tab1_var
        {
            // The second tab uses LMTDS, LMTDS1 and ENTLMTD.
            get { return GetValue(tab1_var_Property); }
        }

        /// <summary>
        /// Gets tab2_var.
        /// </summary>
        /// <value>
        /// tab2_var value
        /// </value>
        public object tab2_var
        {
            // The third tab uses LHSUB, LHSUB1 and ENTLH.
            get { return GetValue(tab2_var_Property); }
        }

        /// <summary>
        /// Gets tab3_var.
        /// </summary>
        /// <value>
        /// tab3_var value
        /// </value>
        public object tab3_var
        {
            // The fourth tab uses PDSUB, PDSUB1 and ENTDP. The "@" paths in each tab declaration
            // point to properties registered on this view model, so renaming any of those
            // properties also requires changing the tab declarations.
            get { return GetValue(tab3_var_Property); }
        }
    }

    /// <summary>
    /// Interaction logic for MMHeatx_Subr.xaml
    /// </summary>
    [ProgId("MMHeatx.MMHeatx_Subr")]
    public partial class MMHeatx_Subr : MMTabTemplate
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MMHeatx_Subr" /> class.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "OK for initialization")]
        public MMHeatx_Subr()
        {
            // The view model type must be set before InitializeComponent, so the tab template can
            // bind each tab item to its tabN_var property. Four tabs are declared in the XAML,
            // matching tab0 to tab3.
            ViewModelType = typeof(MMHeatx_Subr_ViewModel);
            InitializeComponent();
        }
    }
}

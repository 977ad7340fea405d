/*
 * Defines a tabbed results page and its view model, which show the pipe block's property profile
 * as a grid. The page names its view model type and loads its markup, and the class carries a COM
 * ProgId. All displayed data comes from property declarations in the view model, each registered
 * with a data path string. Twelve scalar properties read series from @main.Output. Twelve label
 * properties read those scalar properties by name. The grid vector takes its rows from the
 * children of TEMPoutp, and each row is a nested item template whose sixteen columns read entry @x
 * of a series.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipe
{
    using BelneLia.LanroVex.MMControls;
    using BelneLia.CydaRa.CxsViewModel;
    using System.Windows;
    using System.Windows.Markup;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Results page showing the fluid property profile grid of the pipe block.
    /// </summary>
    [ProgId("MMPipe.MMPipe_Result_GrdPro")]
    public partial class MMPipe_Result_GrdPro : MMControls.MMTabPage, IComponentConnector
    {
        /// <summary>
        /// The MMTabPage base constructor runs first, so the base page exists before the view model
        /// type is assigned and before the markup is loaded.
        /// </summary>
        public MMPipe_Result_GrdPro() : base()
        {
            // The type is assigned before InitializeComponent, so it is already in place while the
            // markup's elements are created and connected. The page only names the type here and
            // builds no view model instance itself.
            this.ViewModelType = typeof(MMPipe_Result_GrdPro_ViewModel);
            // Loads the page's XAML. The class also declares IComponentConnector, the interface
            // WPF's generated markup code uses to hook up named elements.
            this.InitializeComponent();
        }
    }

    /// <summary>
    /// View model for MM Pipe Results Grid
    /// </summary>
    public partial class MMPipe_Result_GrdPro_ViewModel : MMControls.MMTabPageViewModel
    {
        // TEMPoutp (result data - grid) -------------------------------
        public static readonly CxvPropertyDeclaration TEMPoutp_Property =
            CxvPropertyDeclaration.Register(nameof(TEMPoutp), typeof(MMPipe_Result_GrdPro_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.TEMP_OUT2" });

        public object TEMPoutp
        {
            // Read-only, like every property in this view model: the value is whatever GetValue
            // resolves for the registered declaration, and there is no setter to write results
            // back.
            get { return this.GetValue(TEMPoutp_Property); }
        }
        // PRESoutp (result data - grid) -------------------------------
        public static readonly CxvPropertyDeclaration PRESoutp_Property =
            CxvPropertyDeclaration.Register(nameof(PRESoutp), typeof(MMPipe_Result_GrdPro_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.PRES_OUT2" });

        public object PRESoutp
        {
            // Resolved through PRESoutp_Property, the same declaration the string "@PRESoutp" in
            // the label and row paths refers to by name.
            get { return this.GetValue(PRESoutp_Property); }
        }
        // SURFTENoutp (result data - grid) -------------------------------
        public static readonly CxvPropertyDeclaration SURFTENoutp_Property =
            CxvPropertyDeclaration.Register(nameof(SURFTENoutp), typeof(MMPipe_Result_GrdPro_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.SURFTEN" });

        public object SURFTENoutp
        {
            get { return this.GetValue(SURFTENoutp_Property); }
        }
        // VISCOSITYoutp (result data - grid) -------------------------------
        public static readonly CxvPropertyDeclaration VISCOSITYoutp_Property =
            CxvPropertyDeclaration.Register(nameof(VISCOSITYoutp), typeof(MMPipe_Result_GrdPro_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.VISCOSITY" });

        public object VISCOSITYoutp
        {
            get { return this.GetValue(VISCOSITYoutp_Property); }
        }
        // KINVISCoutp (result data - grid) -------------------------------
        public static readonly CxvPropertyDeclaration KINVISCoutp_Property =
            CxvPropertyDeclaration.Register(nameof(KINVISCoutp), typeof(MMPipe_Result_GrdPro_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.KINVISC" });

        public object KINVISCoutp
        {
            get { return this.GetValue(KINVISCoutp_Property); }
        }
        // RHOLIQoutp (result data - grid) -------------------------------
        public static readonly CxvPropertyDeclaration RHOLIQoutp_Property =
            CxvPropertyDeclaration.Register(nameof(RHOLIQoutp), typeof(MMPipe_Result_GrdPro_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.RHO_LIQ" });

        public object RHOLIQoutp
        {
            get { return this.GetValue(RHOLIQoutp_Property); }
        }
        // RHOGASoutp (result data - grid) -------------------------------
        public static readonly CxvPropertyDeclaration RHOGASoutp_Property =
            CxvPropertyDeclaration.Register(nameof(RHOGASoutp), typeof(MMPipe_Result_GrdPro_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.RHO_GAS" });

        public object RHOGASoutp
        {
            get { return this.GetValue(RHOGASoutp_Property); }
        }
        // HLIQoutp (result data - grid) -------------------------------
        public static readonly CxvPropertyDeclaration HLIQoutp_Property =
            CxvPropertyDeclaration.Register(nameof(HLIQoutp), typeof(MMPipe_Result_GrdPro_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.H_LIQ" });

        public object HLIQoutp
        {
            get { return this.GetValue(HLIQoutp_Property); }
        }
        // HGASoutp (result data - grid) -------------------------------
        public static readonly CxvPropertyDeclaration HGASoutp_Property =
            CxvPropertyDeclaration.Register(nameof(HGASoutp), typeof(MMPipe_Result_GrdPro_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.H_GAS" });

        public object HGASoutp
        {
            get { return this.GetValue(HGASoutp_Property); }
        }
        // HMIXoutp (result data - grid) -------------------------------
        public static readonly CxvPropertyDeclaration HMIXoutp_Property =
            CxvPropertyDeclaration.Register(nameof(HMIXoutp), typeof(MMPipe_Result_GrdPro_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.H_MIX" });

        public object HMIXoutp
        {
            get { return this.GetValue(HMIXoutp_Property); }
        }
        // OILVISCoutp (result data - grid) -------------------------------
        public static readonly CxvPropertyDeclaration OILVISCoutp_Property =
            CxvPropertyDeclaration.Register(nameof(OILVISCoutp), typeof(MMPipe_Result_GrdPro_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.OIL_VISC" });

        public object OILVISCoutp
        {
            get { return this.GetValue(OILVISCoutp_Property); }
        }
        // SONVELoutp (result data - grid) -------------------------------
        public static readonly CxvPropertyDeclaration SONVELoutp_Property =
            CxvPropertyDeclaration.Register(nameof(SONVELoutp), typeof(MMPipe_Result_GrdPro_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.SONVEL" });

        public object SONVELoutp
        {
            get { return this.GetValue(SONVELoutp_Property); }
        }
        // lbtuTemp_temp (result label - grid) -------------------------------
        public static readonly CxvPropertyDeclaration lbtuTemp_temp_Property =
            CxvPropertyDeclaration.Register(nameof(lbtuTemp_temp), typeof(MMPipe_Result_GrdPro_ViewModel), new CxvVariableProperty() { DataPath = "@TEMPoutp" });

        public object lbtuTemp_temp
        {
            // Resolves to whatever the chained path yields, so this label changes whenever the
            // TEMPoutp series does.
            get { return this.GetValue(lbtuTemp_temp_Property); }
        }
        // lbtuPressure_temp (result label - grid) -------------------------------
        public static readonly CxvPropertyDeclaration lbtuPressure_temp_Property =
            CxvPropertyDeclaration.Register(nameof(lbtuPressure_temp), typeof(MMPipe_Result_GrdPro_ViewModel), new CxvVariableProperty() { DataPath = "@PRESoutp" });

        /// <summary>
        /// Reads PRESoutp. The _temp suffix in its name does not change the source.
        /// </summary>
        public object lbtuPressure_temp
        {
            get { return this.GetValue(lbtuPressure_temp_Property); }
        }
        // lbtuSURFTEN_surften (result label - grid) -------------------------------
        public static readonly CxvPropertyDeclaration lbtuSURFTEN_surften_Property =
            CxvPropertyDeclaration.Register(nameof(lbtuSURFTEN_surften), typeof(MMPipe_Result_GrdPro_ViewModel), new CxvVariableProperty() { DataPath = "@SURFTENoutp" });

        /// <summary>
        /// Reads SURFTENoutp by name.
        /// </summary>
        public object lbtuSURFTEN_surften
        {
            get { return this.GetValue(lbtuSURFTEN_surften_Property); }
        }
        // _lbtuRHO_LIQ_rho_liq (result label - grid) -------------------------------
        public static readonly CxvPropertyDeclaration _lbtuRHO_LIQ_rho_liq_Property =
            CxvPropertyDeclaration.Register(nameof(_lbtuRHO_LIQ_rho_liq), typeof(MMPipe_Result_GrdPro_ViewModel), new CxvVariableProperty() { DataPath = "@RHOLIQoutp" });

        /// <summary>
        /// Reads RHOLIQoutp by name.
        /// </summary>
        public object _lbtuRHO_LIQ_rho_liq
        {
            get { return this.GetValue(_lbtuRHO_LIQ_rho_liq_Property); }
        }
        // lbtuKINVISC_kinvisc (result label - grid) -------------------------------
        public static readonly CxvPropertyDeclaration lbtuKINVISC_kinvisc_Property =
            CxvPropertyDeclaration.Register(nameof(lbtuKINVISC_kinvisc), typeof(MMPipe_Result_GrdPro_ViewModel), new CxvVariableProperty() { DataPath = "@KINVISCoutp" });

        /// <summary>
        /// Reads KINVISCoutp by name.
        /// </summary>
        public object lbtuKINVISC_kinvisc
        {
            get { return this.GetValue(lbtuKINVISC_kinvisc_Property); }
        }
        // lbtuVISCOSITY_viscosity (result label - grid) -------------------------------
        public static readonly CxvPropertyDeclaration lbtuVISCOSITY_viscosity_Property =
            CxvPropertyDeclaration.Register(nameof(lbtuVISCOSITY_viscosity), typeof(MMPipe_Result_GrdPro_ViewModel), new CxvVariableProperty() { DataPath = "@VISCOSITYoutp" });

        /// <summary>
        /// Reads VISCOSITYoutp by name.
        /// </summary>
        public object lbtuVISCOSITY_viscosity
        {
            get { return this.GetValue(lbtuVISCOSITY_viscosity_Property); }
        }
        // _lbtuRHO_GAS_rho_liq (result label - grid) -------------------------------
        public static readonly CxvPropertyDeclaration _lbtuRHO_GAS_rho_liq_Property =
            CxvPropertyDeclaration.Register(nameof(_lbtuRHO_GAS_rho_liq), typeof(MMPipe_Result_GrdPro_ViewModel), new CxvVariableProperty() { DataPath = "@RHOGASoutp" });

        /// <summary>
        /// Despite the rho_liq suffix, this label reads RHOGASoutp, not RHOLIQoutp.
        /// </summary>
        public object _lbtuRHO_GAS_rho_liq
        {
            get { return this.GetValue(_lbtuRHO_GAS_rho_liq_Property); }
        }
        // _lbtuH_LIQ_h_liq (result label - grid) -------------------------------
        public static readonly CxvPropertyDeclaration _lbtuH_LIQ_h_liq_Property =
            CxvPropertyDeclaration.Register(nameof(_lbtuH_LIQ_h_liq), typeof(MMPipe_Result_GrdPro_ViewModel), new CxvVariableProperty() { DataPath = "@HLIQoutp" });

        /// <summary>
        /// Reads HLIQoutp by name.
        /// </summary>
        public object _lbtuH_LIQ_h_liq
        {
            get { return this.GetValue(_lbtuH_LIQ_h_liq_Property); }
        }
        // _lbtuH_GAS_h_gas (result label - grid) -------------------------------
        public static readonly CxvPropertyDeclaration _lbtuH_GAS_h_gas_Property =
            CxvPropertyDeclaration.Register(nameof(_lbtuH_GAS_h_gas), typeof(MMPipe_Result_GrdPro_ViewModel), new CxvVariableProperty() { DataPath = "@HGASoutp" });

        /// <summary>
        /// Reads HGASoutp by name.
        /// </summary>
        public object _lbtuH_GAS_h_gas
        {
            get { return this.GetValue(_lbtuH_GAS_h_gas_Property); }
        }
        // _lbtuH_MIX_h_mix (result label - grid) -------------------------------
        public static readonly CxvPropertyDeclaration _lbtuH_MIX_h_mix_Property =
            CxvPropertyDeclaration.Register(nameof(_lbtuH_MIX_h_mix), typeof(MMPipe_Result_GrdPro_ViewModel), new CxvVariableProperty() { DataPath = "@HMIXoutp" });

        /// <summary>
        /// Reads HMIXoutp by name.
        /// </summary>
        public object _lbtuH_MIX_h_mix
        {
            get { return this.GetValue(_lbtuH_MIX_h_mix_Property); }
        }
        // _lbtuOIL_VISC_rho_liq (result label - grid) -------------------------------
        public static readonly CxvPropertyDeclaration _lbtuOIL_VISC_rho_liq_Property =
            CxvPropertyDeclaration.Register(nameof(_lbtuOIL_VISC_rho_liq), typeof(MMPipe_Result_GrdPro_ViewModel), new CxvVariableProperty() { DataPath = "@OILVISCoutp" });

        /// <summary>
        /// Despite the rho_liq suffix, this label reads OILVISCoutp. It is the last of the twelve
        /// labels, one for each scalar series. LFRAC2, LL_RATIO, MW_GAS and MW_LIQ get none.
        /// </summary>
        public object _lbtuOIL_VISC_rho_liq
        {
            get { return this.GetValue(_lbtuOIL_VISC_rho_liq_Property); }
        }
        // lbtuSONVEL_sonvel (result label - grid) -------------------------------
        public static readonly CxvPropertyDeclaration lbtuSONVEL_sonvel_Property =
            CxvPropertyDeclaration.Register(nameof(lbtuSONVEL_sonvel), typeof(MMPipe_Result_GrdPro_ViewModel), new CxvVariableProperty() { DataPath = "@SONVELoutp" });

        /// <summary>
        /// Reads SONVELoutp by name.
        /// </summary>
        public object lbtuSONVEL_sonvel
        {
            get { return this.GetValue(lbtuSONVEL_sonvel_Property); }
        }

        // grdProperty_GridData: vector data
        public static readonly CxvPropertyDeclaration grdProperty_GridData_Property =
            CxvPropertyDeclaration.Register(nameof(grdProperty_GridData), typeof(MMPipe_Result_GrdPro_ViewModel),
                new CxvVectorProperty()
                {
                    ItemType = typeof(MMPipe_Result_GrdPro_ViewModel.grdProperty_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis()
                    {
                        Name = "x",
                        DataPath = "@TEMPoutp",
                        UseChildId = true
                    }
                });

        public object grdProperty_GridData
        {
            // Returns the resolved row collection as object. It goes through GetValue like the
            // scalar properties.
            get { return this.GetValue(grdProperty_GridData_Property); }
        }

        /// <summary>
        /// Template for ViewModel for grdProperty_GridData
        /// </summary>
        public partial class grdProperty_GridData_ItemTemplate : MMControls.MMViewModel
        {
            // MMTextBox2_var1 (variable - grid) -------------------------------
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property =
                CxvPropertyDeclaration.Register(nameof(MMTextBox2_var1), typeof(MMPipe_Result_GrdPro_ViewModel.grdProperty_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@PRESoutp.@x" });

            public object MMTextBox2_var1
            {
                // Each row instance resolves this value for its own x.
                get { return this.GetValue(MMTextBox2_var1_Property); }
            }
            // MMTextBox1_var1 (variable - grid) -------------------------------
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property =
                CxvPropertyDeclaration.Register(nameof(MMTextBox1_var1), typeof(MMPipe_Result_GrdPro_ViewModel.grdProperty_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@TEMPoutp.@x" });

            /// <summary>
            /// Reads TEMPoutp at x, the same series the rows are built from, so each row's x comes
            /// from this series' own children.
            /// </summary>
            public object MMTextBox1_var1
            {
                get { return this.GetValue(MMTextBox1_var1_Property); }
            }
            // txtLFRAC2_lfrac2 (variable - grid) -------------------------------
            public static readonly CxvPropertyDeclaration txtLFRAC2_lfrac2_Property =
                CxvPropertyDeclaration.Register(nameof(txtLFRAC2_lfrac2), typeof(MMPipe_Result_GrdPro_ViewModel.grdProperty_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.LFRAC2.@x" });

            public object txtLFRAC2_lfrac2
            {
                get { return this.GetValue(txtLFRAC2_lfrac2_Property); }
            }
            // txtLL_RATIO_ll_ratio (variable - grid) -------------------------------
            public static readonly CxvPropertyDeclaration _txtLL_RATIO_ll_ratio_Property =
                CxvPropertyDeclaration.Register(nameof(_txtLL_RATIO_ll_ratio), typeof(MMPipe_Result_GrdPro_ViewModel.grdProperty_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.LL_RATIO.@x" });

            public object _txtLL_RATIO_ll_ratio
            {
                get { return this.GetValue(_txtLL_RATIO_ll_ratio_Property); }
            }
            // txtSURFTEN_surften (variable - grid) -------------------------------
            public static readonly CxvPropertyDeclaration txtSURFTEN_surften_Property =
                CxvPropertyDeclaration.Register(nameof(txtSURFTEN_surften), typeof(MMPipe_Result_GrdPro_ViewModel.grdProperty_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@SURFTENoutp.@x" });

            /// <summary>
            /// Reads SURFTENoutp at x through the parent's property name.
            /// </summary>
            public object txtSURFTEN_surften
            {
                get { return this.GetValue(txtSURFTEN_surften_Property); }
            }
            // txtRHO_LIQ_rho_liq (variable - grid) -------------------------------
            public static readonly CxvPropertyDeclaration _txtRHO_LIQ_rho_liq_Property =
                CxvPropertyDeclaration.Register(nameof(_txtRHO_LIQ_rho_liq), typeof(MMPipe_Result_GrdPro_ViewModel.grdProperty_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@RHOLIQoutp.@x" });

            /// <summary>
            /// Reads RHOLIQoutp at x.
            /// </summary>
            public object _txtRHO_LIQ_rho_liq
            {
                get { return this.GetValue(_txtRHO_LIQ_rho_liq_Property); }
            }
            // txtKINVISC_kinvisc (variable - grid) -------------------------------
            public static readonly CxvPropertyDeclaration txtKINVISC_kinvisc_Property =
                CxvPropertyDeclaration.Register(nameof(txtKINVISC_kinvisc), typeof(MMPipe_Result_GrdPro_ViewModel.grdProperty_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@KINVISCoutp.@x" });

            /// <summary>
            /// Reads KINVISCoutp at x.
            /// </summary>
            public object txtKINVISC_kinvisc
            {
                get { return this.GetValue(txtKINVISC_kinvisc_Property); }
            }
            // txtVISCOSITY_viscosity (variable - grid) -------------------------------
            public static readonly CxvPropertyDeclaration txtVISCOSITY_viscosity_Property =
                CxvPropertyDeclaration.Register(nameof(txtVISCOSITY_viscosity), typeof(MMPipe_Result_GrdPro_ViewModel.grdProperty_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@VISCOSITYoutp.@x" });

            /// <summary>
            /// Reads VISCOSITYoutp at x.
            /// </summary>
            public object txtVISCOSITY_viscosity
            {
                get { return this.GetValue(txtVISCOSITY_viscosity_Property); }
            }
            // txtMW_GAS_mw_gas (variable - grid) -------------------------------
            public static readonly CxvPropertyDeclaration _txtMW_GAS_mw_gas_Property =
                CxvPropertyDeclaration.Register(nameof(_txtMW_GAS_mw_gas), typeof(MMPipe_Result_GrdPro_ViewModel.grdProperty_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.MW_GAS.@x" });

            public object _txtMW_GAS_mw_gas
            {
                get { return this.GetValue(_txtMW_GAS_mw_gas_Property); }
            }
            // txtMW_LIQ_mw_liq (variable - grid) -------------------------------
            public static readonly CxvPropertyDeclaration _txtMW_LIQ_mw_liq_Property =
                CxvPropertyDeclaration.Register(nameof(_txtMW_LIQ_mw_liq), typeof(MMPipe_Result_GrdPro_ViewModel.grdProperty_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.MW_LIQ.@x" });

            public object _txtMW_LIQ_mw_liq
            {
                get { return this.GetValue(_txtMW_LIQ_mw_liq_Property); }
            }
            // txtRHO_GAS_rho_gas (variable - grid) -------------------------------
            public static readonly CxvPropertyDeclaration _txtRHO_GAS_rho_gas_Property =
                CxvPropertyDeclaration.Register(nameof(_txtRHO_GAS_rho_gas), typeof(MMPipe_Result_GrdPro_ViewModel.grdProperty_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@RHOGASoutp.@x" });

            /// <summary>
            /// Reads RHOGASoutp at x.
            /// </summary>
            public object _txtRHO_GAS_rho_gas
            {
                get { return this.GetValue(_txtRHO_GAS_rho_gas_Property); }
            }
            // txtH_LIQ_h_liq (variable - grid) -------------------------------
            public static readonly CxvPropertyDeclaration _txtH_LIQ_h_liq_Property =
                CxvPropertyDeclaration.Register(nameof(_txtH_LIQ_h_liq), typeof(MMPipe_Result_GrdPro_ViewModel.grdProperty_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@HLIQoutp.@x" });

            /// <summary>
            /// Reads HLIQoutp at x.
            /// </summary>
            public object _txtH_LIQ_h_liq
            {
                get { return this.GetValue(_txtH_LIQ_h_liq_Property); }
            }
            // txtH_GAS_h_gas (variable - grid) -------------------------------
            public static readonly CxvPropertyDeclaration _txtH_GAS_h_gas_Property =
                CxvPropertyDeclaration.Register(nameof(_txtH_GAS_h_gas), typeof(MMPipe_Result_GrdPro_ViewModel.grdProperty_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@HGASoutp.@x" });

            /// <summary>
            /// Reads HGASoutp at x.
            /// </summary>
            public object _txtH_GAS_h_gas
            {
                get { return this.GetValue(_txtH_GAS_h_gas_Property); }
            }
            // txtH_MIX_h_mix (variable - grid) -------------------------------
            public static readonly CxvPropertyDeclaration _txtH_MIX_h_mix_Property =
                CxvPropertyDeclaration.Register(nameof(_txtH_MIX_h_mix), typeof(MMPipe_Result_GrdPro_ViewModel.grdProperty_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@HMIXoutp.@x" });

            /// <summary>
            /// Reads HMIXoutp at x.
            /// </summary>
            public object _txtH_MIX_h_mix
            {
                get { return this.GetValue(_txtH_MIX_h_mix_Property); }
            }
            // txtOIL_VISC_oil_visc (variable - grid) -------------------------------
            public static readonly CxvPropertyDeclaration _txtOIL_VISC_oil_visc_Property =
                CxvPropertyDeclaration.Register(nameof(_txtOIL_VISC_oil_visc), typeof(MMPipe_Result_GrdPro_ViewModel.grdProperty_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@OILVISCoutp.@x" });

            /// <summary>
            /// Reads OILVISCoutp at x.
            /// </summary>
            public object _txtOIL_VISC_oil_visc
            {
                get { return this.GetValue(_txtOIL_VISC_oil_visc_Property); }
            }
            // txtSONVEL_sonvel (variable - grid) -------------------------------
            public static readonly CxvPropertyDeclaration txtSONVEL_sonvel_Property =
                CxvPropertyDeclaration.Register(nameof(txtSONVEL_sonvel), typeof(MMPipe_Result_GrdPro_ViewModel.grdProperty_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@SONVELoutp.@x" });

            public object txtSONVEL_sonvel
            {
                // Resolved per row like the other columns. If the parent's SONVELoutp is renamed,
                // the "@SONVELoutp" string here must change with it.
                get { return this.GetValue(txtSONVEL_sonvel_Property); }
            }
        }
    }
}

/*
 * Exposes a set of output results on a tab page, each read by a data path. Fourteen properties
 * read values straight from the main data's Output node. A second set of fourteen "lbtu"
 * properties point back at those properties by name. The grid property builds rows from the
 * children of PRESoutp and calls each row's index y. Each row's item template reads the y-th entry
 * of fourteen of the same properties, plus two more outputs taken straight from main.Output. Every
 * property is read-only and reads its value from its registration.
 */
using System.Data;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using CxsViewModel = BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;

namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipeline
{
    /// <summary>
	/// View-Model for the Pipeline_Result_Proper page
	/// </summary>
	public class MMPipeline_Result_Proper_ViewModel : MMTabPageViewModel
	{
		#region Properties

		public static readonly CxvPropertyDeclaration PRESoutp_Property =
		CxsViewModel.CxvPropertyDeclaration.Register(
			"PRESoutp",
			typeof(MMPipeline_Result_Proper_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.Output.PRES_OUT"
			}
		);
		/// <summary>
		/// The getter passes the static declaration above to GetValue and has no setter, so this
		/// class offers the value read-only. The same getter pattern repeats for every property
		/// below.
		/// </summary>
		public object PRESoutp { get { return this.GetValue(PRESoutp_Property); }}

		public static readonly CxvPropertyDeclaration TEMPoutp_Property =
		CxsViewModel.CxvPropertyDeclaration.Register(
			"TEMPoutp",
			typeof(MMPipeline_Result_Proper_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.Output.TEMP_OUT"
			}
		);
		public object TEMPoutp { get { return this.GetValue(TEMPoutp_Property); }}

		/// <summary>
		/// SURFTENoutp reads SURFTEN. Both lbtuSurften_surften and the row column
		/// txtSurften_display read their values through this property.
		/// </summary>
		public static readonly CxvPropertyDeclaration SURFTENoutp_Property =
		CxsViewModel.CxvPropertyDeclaration.Register(
			"SURFTENoutp",
			typeof(MMPipeline_Result_Proper_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.Output.SURFTEN"
			}
		);
		public object SURFTENoutp { get { return this.GetValue(SURFTENoutp_Property); }}

		/// <summary>
		/// VISCOSITYoutp reads VISCOSITY. lbtuLiquid_Viscosity_viscosity and the row column
		/// txtLiquid_Viscosity_display both read it.
		/// </summary>
		public static readonly CxvPropertyDeclaration VISCOSITYoutp_Property =
		CxsViewModel.CxvPropertyDeclaration.Register(
			"VISCOSITYoutp",
			typeof(MMPipeline_Result_Proper_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.Output.VISCOSITY"
			}
		);
		public object VISCOSITYoutp { get { return this.GetValue(VISCOSITYoutp_Property); }}

		/// <summary>
		/// KINVISCoutp reads KINVISC. The properties that point at it are lbtuGas_Viscosity_kinvisc
		/// and the row column txtGas_Viscosity_display.
		/// </summary>
		public static readonly CxvPropertyDeclaration KINVISCoutp_Property =
		CxsViewModel.CxvPropertyDeclaration.Register(
			"KINVISCoutp",
			typeof(MMPipeline_Result_Proper_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.Output.KINVISC"
			}
		);
		public object KINVISCoutp { get { return this.GetValue(KINVISCoutp_Property); }}

		/// <summary>
		/// RHOLIQoutp reads RHO_LIQ. The liquid and gas densities are separate registrations, so
		/// each can be re-pathed without affecting the other.
		/// </summary>
		public static readonly CxvPropertyDeclaration RHOLIQoutp_Property =
		CxsViewModel.CxvPropertyDeclaration.Register(
			"RHOLIQoutp",
			typeof(MMPipeline_Result_Proper_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.Output.RHO_LIQ"
			}
		);
		public object RHOLIQoutp { get { return this.GetValue(RHOLIQoutp_Property); }}

		/// <summary>
		/// RHOGASoutp reads RHO_GAS. lbtuGas_Density_rho_gas and txtGas_Density_display both read
		/// their values through it.
		/// </summary>
		public static readonly CxvPropertyDeclaration RHOGASoutp_Property =
		CxsViewModel.CxvPropertyDeclaration.Register(
			"RHOGASoutp",
			typeof(MMPipeline_Result_Proper_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.Output.RHO_GAS"
			}
		);
		public object RHOGASoutp { get { return this.GetValue(RHOGASoutp_Property); }}

		/// <summary>
		/// MWLIQoutp reads MW_LIQ. Its two readers are lbtuLiquid_MW_mw_liq and
		/// txtLiquid_MW_display.
		/// </summary>
		public static readonly CxvPropertyDeclaration MWLIQoutp_Property =
		CxsViewModel.CxvPropertyDeclaration.Register(
			"MWLIQoutp",
			typeof(MMPipeline_Result_Proper_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.Output.MW_LIQ"
			}
		);
		public object MWLIQoutp { get { return this.GetValue(MWLIQoutp_Property); }}

		/// <summary>
		/// MWGASoutp reads MW_GAS. Its two readers are lbtuGas_MW_mw_gas and txtGas_MW_display.
		/// </summary>
		public static readonly CxvPropertyDeclaration MWGASoutp_Property =
		CxsViewModel.CxvPropertyDeclaration.Register(
			"MWGASoutp",
			typeof(MMPipeline_Result_Proper_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.Output.MW_GAS"
			}
		);
		public object MWGASoutp { get { return this.GetValue(MWGASoutp_Property); }}

		/// <summary>
		/// HLIQoutp reads H_LIQ. It feeds lbtuLiquid_Enthalphy_h_liq and the row column
		/// txtLiquid_Enthalphy_display.
		/// </summary>
		public static readonly CxvPropertyDeclaration HLIQoutp_Property =
		CxsViewModel.CxvPropertyDeclaration.Register(
			"HLIQoutp",
			typeof(MMPipeline_Result_Proper_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.Output.H_LIQ"
			}
		);
		public object HLIQoutp { get { return this.GetValue(HLIQoutp_Property); }}

		/// <summary>
		/// HGASoutp reads H_GAS. It feeds lbtuGas_Enthalphy_h_gas and txtGas_Enthalphy_display.
		/// </summary>
		public static readonly CxvPropertyDeclaration HGASoutp_Property =
		CxsViewModel.CxvPropertyDeclaration.Register(
			"HGASoutp",
			typeof(MMPipeline_Result_Proper_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.Output.H_GAS"
			}
		);
		public object HGASoutp { get { return this.GetValue(HGASoutp_Property); }}

		/// <summary>
		/// HMIXoutp reads H_MIX. It feeds lbtuMixture_Enthalphy_h_mix and
		/// txtMixture_Enthalphy_display.
		/// </summary>
		public static readonly CxvPropertyDeclaration HMIXoutp_Property =
		CxsViewModel.CxvPropertyDeclaration.Register(
			"HMIXoutp",
			typeof(MMPipeline_Result_Proper_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.Output.H_MIX"
			}
		);
		public object HMIXoutp { get { return this.GetValue(HMIXoutp_Property); }}

		/// <summary>
		/// OILVISCoutp reads OIL_VISC. It feeds lbtuOil_Viscosity_oil_visc and
		/// txtOil_Viscosity_display.
		/// </summary>
		public static readonly CxvPropertyDeclaration OILVISCoutp_Property =
		CxsViewModel.CxvPropertyDeclaration.Register(
			"OILVISCoutp",
			typeof(MMPipeline_Result_Proper_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.Output.OIL_VISC"
			}
		);
		public object OILVISCoutp { get { return this.GetValue(OILVISCoutp_Property); }}

		/// <summary>
		/// SONVELoutp reads SONVEL. It is the last of the fourteen properties that read from
		/// main.Output, and it feeds lbtuSonic_Velocity_sonvel and txtSonic_Velocity_display.
		/// </summary>
		public static readonly CxvPropertyDeclaration SONVELoutp_Property =
		CxsViewModel.CxvPropertyDeclaration.Register(
			"SONVELoutp",
			typeof(MMPipeline_Result_Proper_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.Output.SONVEL"
			}
		);
		public object SONVELoutp { get { return this.GetValue(SONVELoutp_Property); }}

		public static readonly CxvPropertyDeclaration lbtuGas_Density_rho_gas_Property =
		CxsViewModel.CxvPropertyDeclaration.Register(
			"lbtuGas_Density_rho_gas",
			typeof(MMPipeline_Result_Proper_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@RHOGASoutp"
			}
		);
		public object lbtuGas_Density_rho_gas { get { return this.GetValue(lbtuGas_Density_rho_gas_Property); }}

		public static readonly CxvPropertyDeclaration lbtuLiquid_Density_rho_liq_Property =
		CxsViewModel.CxvPropertyDeclaration.Register(
			"lbtuLiquid_Density_rho_liq",
			typeof(MMPipeline_Result_Proper_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@RHOLIQoutp"
			}
		);
		public object lbtuLiquid_Density_rho_liq { get { return this.GetValue(lbtuLiquid_Density_rho_liq_Property); }}

		/// <summary>
		/// This label reads the same value as SONVELoutp, which is also read for each row as
		/// txtSonic_Velocity_display.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuSonic_Velocity_sonvel_Property =
		CxsViewModel.CxvPropertyDeclaration.Register(
			"lbtuSonic_Velocity_sonvel",
			typeof(MMPipeline_Result_Proper_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@SONVELoutp"
			}
		);
		public object lbtuSonic_Velocity_sonvel { get { return this.GetValue(lbtuSonic_Velocity_sonvel_Property); }}

		public static readonly CxvPropertyDeclaration lbtuOil_Viscosity_oil_visc_Property =
		CxsViewModel.CxvPropertyDeclaration.Register(
			"lbtuOil_Viscosity_oil_visc",
			typeof(MMPipeline_Result_Proper_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@OILVISCoutp"
			}
		);
		public object lbtuOil_Viscosity_oil_visc { get { return this.GetValue(lbtuOil_Viscosity_oil_visc_Property); }}

		public static readonly CxvPropertyDeclaration lbtuMixture_Enthalphy_h_mix_Property =
		CxsViewModel.CxvPropertyDeclaration.Register(
			"lbtuMixture_Enthalphy_h_mix",
			typeof(MMPipeline_Result_Proper_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@HMIXoutp"
			}
		);
		public object lbtuMixture_Enthalphy_h_mix { get { return this.GetValue(lbtuMixture_Enthalphy_h_mix_Property); }}

		public static readonly CxvPropertyDeclaration lbtuGas_Enthalphy_h_gas_Property =
		CxsViewModel.CxvPropertyDeclaration.Register(
			"lbtuGas_Enthalphy_h_gas",
			typeof(MMPipeline_Result_Proper_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@HGASoutp"
			}
		);
		public object lbtuGas_Enthalphy_h_gas { get { return this.GetValue(lbtuGas_Enthalphy_h_gas_Property); }}

		public static readonly CxvPropertyDeclaration lbtuLiquid_Enthalphy_h_liq_Property =
		CxsViewModel.CxvPropertyDeclaration.Register(
			"lbtuLiquid_Enthalphy_h_liq",
			typeof(MMPipeline_Result_Proper_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@HLIQoutp"
			}
		);
		public object lbtuLiquid_Enthalphy_h_liq { get { return this.GetValue(lbtuLiquid_Enthalphy_h_liq_Property); }}

		public static readonly CxvPropertyDeclaration lbtuGas_MW_mw_gas_Property =
		CxsViewModel.CxvPropertyDeclaration.Register(
			"lbtuGas_MW_mw_gas",
			typeof(MMPipeline_Result_Proper_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@MWGASoutp"
			}
		);
		public object lbtuGas_MW_mw_gas { get { return this.GetValue(lbtuGas_MW_mw_gas_Property); }}

		public static readonly CxvPropertyDeclaration lbtuLiquid_MW_mw_liq_Property =
		CxsViewModel.CxvPropertyDeclaration.Register(
			"lbtuLiquid_MW_mw_liq",
			typeof(MMPipeline_Result_Proper_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@MWLIQoutp"
			}
		);
		public object lbtuLiquid_MW_mw_liq { get { return this.GetValue(lbtuLiquid_MW_mw_liq_Property); }}

		public static readonly CxvPropertyDeclaration lbtuGas_Viscosity_kinvisc_Property =
		CxsViewModel.CxvPropertyDeclaration.Register(
			"lbtuGas_Viscosity_kinvisc",
			typeof(MMPipeline_Result_Proper_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@KINVISCoutp"
			}
		);
		public object lbtuGas_Viscosity_kinvisc { get { return this.GetValue(lbtuGas_Viscosity_kinvisc_Property); }}

		public static readonly CxvPropertyDeclaration lbtuLiquid_Viscosity_viscosity_Property =
		CxsViewModel.CxvPropertyDeclaration.Register(
			"lbtuLiquid_Viscosity_viscosity",
			typeof(MMPipeline_Result_Proper_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@VISCOSITYoutp"
			}
		);
		public object lbtuLiquid_Viscosity_viscosity { get { return this.GetValue(lbtuLiquid_Viscosity_viscosity_Property); }}

		public static readonly CxvPropertyDeclaration lbtuSurften_surften_Property =
		CxsViewModel.CxvPropertyDeclaration.Register(
			"lbtuSurften_surften",
			typeof(MMPipeline_Result_Proper_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@SURFTENoutp"
			}
		);
		public object lbtuSurften_surften { get { return this.GetValue(lbtuSurften_surften_Property); }}

		public static readonly CxvPropertyDeclaration lbtuTemp_Out_temp_out_Property =
		CxsViewModel.CxvPropertyDeclaration.Register(
			"lbtuTemp_Out_temp_out",
			typeof(MMPipeline_Result_Proper_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@TEMPoutp"
			}
		);
		public object lbtuTemp_Out_temp_out { get { return this.GetValue(lbtuTemp_Out_temp_out_Property); }}

		/// <summary>
		/// This label reads PRESoutp, the same property the grid uses as its index basis.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuPres_Out_pres_out_Property =
		CxsViewModel.CxvPropertyDeclaration.Register(
			"lbtuPres_Out_pres_out",
			typeof(MMPipeline_Result_Proper_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@PRESoutp"
			}
		);
		public object lbtuPres_Out_pres_out { get { return this.GetValue(lbtuPres_Out_pres_out_Property); }}

		public static readonly CxvPropertyDeclaration grdPropertyGrid_GridData_Property =
		CxsViewModel.CxvPropertyDeclaration.Register(
			"grdPropertyGrid_GridData",
			typeof(MMPipeline_Result_Proper_ViewModel),
			new CxvVectorProperty
			{
				ItemType = typeof(grdPropertyGrid_GridData_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis
				{
					DataPath = "@PRESoutp",
					Name = "y",
					UseChildId = true
				}
			}
		);
		/// <summary>
		/// The getter returns whatever GetValue gives for the vector declaration. Row values come
		/// from the item template, not from this class.
		/// </summary>
		public object grdPropertyGrid_GridData { get { return this.GetValue(grdPropertyGrid_GridData_Property); }}


		#endregion Properties

		#region Methods

		/// <summary>
		/// Item Template class
		/// </summary>
		public class grdPropertyGrid_GridData_ItemTemplate : MMViewModel
		{
			#region Properties

			public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property =
			CxsViewModel.CxvPropertyDeclaration.Register(
				"MMLBUText2_var1",
				typeof(grdPropertyGrid_GridData_ItemTemplate),
				new CxvVariableProperty
				{
					DataPath = "@TEMPoutp.@y"
				}
			);
			public object MMLBUText2_var1 { get { return this.GetValue(MMLBUText2_var1_Property); }}

			/// <summary>
			/// This column reads PRESoutp at key y. Because PRESoutp is also the index source, its
			/// key always matches the row being built.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property =
			CxsViewModel.CxvPropertyDeclaration.Register(
				"MMLBUText1_var1",
				typeof(grdPropertyGrid_GridData_ItemTemplate),
				new CxvVariableProperty
				{
					DataPath = "@PRESoutp.@y"
				}
			);
			public object MMLBUText1_var1 { get { return this.GetValue(MMLBUText1_var1_Property); }}

			/// <summary>
			/// This column reads SONVELoutp at the row's y, the same per-row step as the other
			/// outer-property columns.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtSonic_Velocity_display_Property =
			CxsViewModel.CxvPropertyDeclaration.Register(
				"txtSonic_Velocity_display",
				typeof(grdPropertyGrid_GridData_ItemTemplate),
				new CxvVariableProperty
				{
					DataPath = "@SONVELoutp.@y"
				}
			);
			public object txtSonic_Velocity_display { get { return this.GetValue(txtSonic_Velocity_display_Property); }}

			public static readonly CxvPropertyDeclaration txtOil_Viscosity_display_Property =
			CxsViewModel.CxvPropertyDeclaration.Register(
				"txtOil_Viscosity_display",
				typeof(grdPropertyGrid_GridData_ItemTemplate),
				new CxvVariableProperty
				{
					DataPath = "@OILVISCoutp.@y"
				}
			);
			public object txtOil_Viscosity_display { get { return this.GetValue(txtOil_Viscosity_display_Property); }}

			/// <summary>
			/// This column reads HMIXoutp at key y, so it depends on H_MIX having an entry for each
			/// key that PRESoutp provides.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtMixture_Enthalphy_display_Property =
			CxsViewModel.CxvPropertyDeclaration.Register(
				"txtMixture_Enthalphy_display",
				typeof(grdPropertyGrid_GridData_ItemTemplate),
				new CxvVariableProperty
				{
					DataPath = "@HMIXoutp.@y"
				}
			);
			public object txtMixture_Enthalphy_display { get { return this.GetValue(txtMixture_Enthalphy_display_Property); }}

			public static readonly CxvPropertyDeclaration txtGas_Enthalphy_display_Property =
			CxsViewModel.CxvPropertyDeclaration.Register(
				"txtGas_Enthalphy_display",
				typeof(grdPropertyGrid_GridData_ItemTemplate),
				new CxvVariableProperty
				{
					DataPath = "@HGASoutp.@y"
				}
			);
			public object txtGas_Enthalphy_display { get { return this.GetValue(txtGas_Enthalphy_display_Property); }}

			public static readonly CxvPropertyDeclaration txtLiquid_Enthalphy_display_Property =
			CxsViewModel.CxvPropertyDeclaration.Register(
				"txtLiquid_Enthalphy_display",
				typeof(grdPropertyGrid_GridData_ItemTemplate),
				new CxvVariableProperty
				{
					DataPath = "@HLIQoutp.@y"
				}
			);
			public object txtLiquid_Enthalphy_display { get { return this.GetValue(txtLiquid_Enthalphy_display_Property); }}

			/// <summary>
			/// This column reads MWGASoutp at key y.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtGas_MW_display_Property =
			CxsViewModel.CxvPropertyDeclaration.Register(
				"txtGas_MW_display",
				typeof(grdPropertyGrid_GridData_ItemTemplate),
				new CxvVariableProperty
				{
					DataPath = "@MWGASoutp.@y"
				}
			);
			public object txtGas_MW_display { get { return this.GetValue(txtGas_MW_display_Property); }}

			public static readonly CxvPropertyDeclaration txtLiquid_MW_display_Property =
			CxsViewModel.CxvPropertyDeclaration.Register(
				"txtLiquid_MW_display",
				typeof(grdPropertyGrid_GridData_ItemTemplate),
				new CxvVariableProperty
				{
					DataPath = "@MWLIQoutp.@y"
				}
			);
			public object txtLiquid_MW_display { get { return this.GetValue(txtLiquid_MW_display_Property); }}

			/// <summary>
			/// This column reads RHOGASoutp at key y, which is the per-row counterpart of
			/// lbtuGas_Density_rho_gas.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtGas_Density_display_Property =
			CxsViewModel.CxvPropertyDeclaration.Register(
				"txtGas_Density_display",
				typeof(grdPropertyGrid_GridData_ItemTemplate),
				new CxvVariableProperty
				{
					DataPath = "@RHOGASoutp.@y"
				}
			);
			public object txtGas_Density_display { get { return this.GetValue(txtGas_Density_display_Property); }}

			public static readonly CxvPropertyDeclaration txtLiquid_Density_display_Property =
			CxsViewModel.CxvPropertyDeclaration.Register(
				"txtLiquid_Density_display",
				typeof(grdPropertyGrid_GridData_ItemTemplate),
				new CxvVariableProperty
				{
					DataPath = "@RHOLIQoutp.@y"
				}
			);
			public object txtLiquid_Density_display { get { return this.GetValue(txtLiquid_Density_display_Property); }}

			/// <summary>
			/// This column reads KINVISCoutp at key y, matching lbtuGas_Viscosity_kinvisc.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtGas_Viscosity_display_Property =
			CxsViewModel.CxvPropertyDeclaration.Register(
				"txtGas_Viscosity_display",
				typeof(grdPropertyGrid_GridData_ItemTemplate),
				new CxvVariableProperty
				{
					DataPath = "@KINVISCoutp.@y"
				}
			);
			public object txtGas_Viscosity_display { get { return this.GetValue(txtGas_Viscosity_display_Property); }}

			public static readonly CxvPropertyDeclaration txtLiquid_Viscosity_display_Property =
			CxsViewModel.CxvPropertyDeclaration.Register(
				"txtLiquid_Viscosity_display",
				typeof(grdPropertyGrid_GridData_ItemTemplate),
				new CxvVariableProperty
				{
					DataPath = "@VISCOSITYoutp.@y"
				}
			);
			public object txtLiquid_Viscosity_display { get { return this.GetValue(txtLiquid_Viscosity_display_Property); }}

			/// <summary>
			/// This column reads SURFTENoutp at key y. It is the last column that goes through an
			/// outer-view-model property.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtSurften_display_Property =
			CxsViewModel.CxvPropertyDeclaration.Register(
				"txtSurften_display",
				typeof(grdPropertyGrid_GridData_ItemTemplate),
				new CxvVariableProperty
				{
					DataPath = "@SURFTENoutp.@y"
				}
			);
			public object txtSurften_display { get { return this.GetValue(txtSurften_display_Property); }}

			public static readonly CxvPropertyDeclaration txtLLratio_display_Property =
			CxsViewModel.CxvPropertyDeclaration.Register(
				"txtLLratio_display",
				typeof(grdPropertyGrid_GridData_ItemTemplate),
				new CxvVariableProperty
				{
					DataPath = "@main.Output.LL_RATIO.@y"
				}
			);
			public object txtLLratio_display { get { return this.GetValue(txtLLratio_display_Property); }}

			/// <summary>
			/// LFRAC is read the same direct way as LL_RATIO, indexed by the y key that PRESoutp's
			/// children provide.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtLfrac_display_Property =
			CxsViewModel.CxvPropertyDeclaration.Register(
				"txtLfrac_display",
				typeof(grdPropertyGrid_GridData_ItemTemplate),
				new CxvVariableProperty
				{
					DataPath = "@main.Output.LFRAC.@y"
				}
			);
			/// <summary>
			/// This is the last getter. Like every getter in the template, it reads the row's own
			/// value through GetValue and cannot change it.
			/// </summary>
			public object txtLfrac_display { get { return this.GetValue(txtLfrac_display_Property); }}
            #endregion Properties
        }
        #endregion Methods
    }
}

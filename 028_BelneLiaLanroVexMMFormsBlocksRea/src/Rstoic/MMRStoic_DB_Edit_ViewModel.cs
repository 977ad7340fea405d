/*
 * Defines a tab page and its view model for editing the stoichiometry of one reaction, chosen by
 * reaction number. The reaction-number list writes its selection into the parameter property for
 * RXNNO, and almost every other data path contains @RXNNO so that it points at that reaction's
 * nodes under @main.Input. The reactant and product grids build their rows from the children of
 * COEF and COEF1 for the reaction, and each row template resolves its own paths through its row
 * index. Most controls are enabled either by a non-blank RXNNO or by a flag under CC Nodes. The
 * page class only names the view model type and loads its markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rstoic
{
	public class MMRStoic_DB_Edit_ViewModel : MMTabPageViewModel
	{
		#region Commands

		/// <summary>
		/// Backing field for the close command, created on first use.
		/// </summary>
		private ICommand _cmdClose_Command;

		public ICommand cmdClose_Command
		{
			get
			{
				// The command is built once and cached, so every later read of the property
				// returns the same instance.
				if ( _cmdClose_Command == null )
					_cmdClose_Command = new CxvDelegateCommand<object>( cmdClose_CommandExecute );
				return _cmdClose_Command;
			}
		}

		#endregion

		#region Properties

		public static readonly CxvPropertyDeclaration _menuReacNo_reacno_sel_Property = CxvPropertyDeclaration.Register( "_menuReacNo_reacno_sel", typeof( MMRStoic_DB_Edit_ViewModel ), new CxvParameterProperty { Parameter = "RXNNO" } );
		public object _menuReacNo_reacno_sel => GetValue( _menuReacNo_reacno_sel_Property );

		public static readonly CxvPropertyDeclaration _menuReacNo_reacno_lis_Property = CxvPropertyDeclaration.Register( "_menuReacNo_reacno_lis", typeof( MMRStoic_DB_Edit_ViewModel ), new CxvAdvCollectionProperty { DataPath = "@main.Input.COEF", SelectedItemBinding = "_menuReacNo_reacno_sel.Value", CreateNewPrompt = "Reaction No.:", CreateNewPromptResourceKey = "MMRStoic_DB_Edit_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Reaction_No__", CompletePaths = { "RXNRSC", "RXNREA", "RXNPSC", "RXNPRO", "RXNCON", "RXNCEX" } } );
		public object _menuReacNo_reacno_lis => GetValue( _menuReacNo_reacno_lis_Property );

		/// <summary>
		/// Two-option map over the variable OPT_EXT_CONV for the current reaction: option 1 stores
		/// EXTENT and option 2 stores CONVERSION. It is disabled while RXNNO is blank.
		/// </summary>
		public static readonly CxvPropertyDeclaration ogrProdGen_MultiMap_Property = CxvPropertyDeclaration.Register(
			"ogrProdGen_MultiMap", typeof( MMRStoic_DB_Edit_ViewModel ), new CxvMultiMapProperty
			{
				Variables =
					{
						new CxvMultiMapVariable { Name = "ogrProdGen_extconv", DataPath = "@main.Input.OPT_EXT_CONV.@RXNNO" }
					},
				Options =
					{
						new CxvMultiMapOption
						{
							Display = "Molar extent:", DisplayResourceKey = "MMRStoic_DB_Edit_ViewModel__CxvMultiMapOption_Display_Molar_extent_", Value = "ogrProdGen_MultiMapOption_1",
							Values = { new CxvMultiMapValue { Variable = "ogrProdGen_extconv", Value = "EXTENT" } }
						},
						new CxvMultiMapOption
						{
							Display = "Fractional conversion:", DisplayResourceKey = "MMRStoic_DB_Edit_ViewModel__CxvMultiMapOption_Display_Fractional_conversion_", Value = "ogrProdGen_MultiMapOption_2",
							Values = { new CxvMultiMapValue { Variable = "ogrProdGen_extconv", Value = "CONVERSION" } }
						}
					},
				IsEnabledCondition = new CxvLogicalTest { Parameter = "RXNNO", Operator = CxvLogicalOperator.IsNotBlank }
			}
		);
		public object ogrProdGen_MultiMap => GetValue( ogrProdGen_MultiMap_Property );

		/// <summary>
		/// Extent value for the current reaction. Its enablement comes from the data at CC
		/// Nodes.EXTENT for that reaction, not from a test on RXNNO.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuExtent_extent_Property = CxvPropertyDeclaration.Register(
			"lbtuExtent_extent", typeof( MMRStoic_DB_Edit_ViewModel ), new CxvVariableProperty
			{
				DataPath = "@main.Input.EXTENT.@RXNNO",
				IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.EXTENT.@RXNNO" }
			}
		);
		public object lbtuExtent_extent => GetValue( lbtuExtent_extent_Property );

		/// <summary>
		/// Conversion value for the current reaction, enabled by the CC Nodes.CONVER flag; it
		/// follows the same pattern as the extent field.
		/// </summary>
		public static readonly CxvPropertyDeclaration txtConv_conv_Property = CxvPropertyDeclaration.Register(
			"txtConv_conv", typeof( MMRStoic_DB_Edit_ViewModel ), new CxvVariableProperty
			{
				DataPath = "@main.Input.CONV.@RXNNO",
				IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CONVER.@RXNNO" }
			}
		);
		public object txtConv_conv => GetValue( txtConv_conv_Property );

		public static readonly CxvPropertyDeclaration grdReac_GridData_Property = CxvPropertyDeclaration.Register(
			"grdReac_GridData", typeof( MMRStoic_DB_Edit_ViewModel ), new CxvVectorProperty
			{
				ItemType = typeof( grdReac_GridData_ItemTemplate ),
				IndexBasis = new CxvChildCountIndexBasis { Name = "_x_reac", DataPath = "@main.Input.COEF.@RXNNO", UseChildId = true, ProxyRow = true }
			}
		);
		public class grdReac_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration compReac_Component_Property = CxvPropertyDeclaration.Register(
				"compReac_Component", typeof( grdReac_GridData_ItemTemplate ), new CxvComponentSubstrmProperty { StoicDataPath = "@main.Input.COEF.@RXNNO.@_x_reac" }
			);
			public object compReac_Component => GetValue( compReac_Component_Property );

			public static readonly CxvPropertyDeclaration compReac_location_Property = CxvPropertyDeclaration.Register(
				"compReac_location", typeof( grdReac_GridData_ItemTemplate ), new CxvVariableProperty
				{
					ExposeAs = CxvVariableTypeCode.LocationType, DataPath = "@_x_reac",
					IsEnabledCondition = new CxvLogicalTest { Parameter = "RXNNO", Operator = CxvLogicalOperator.IsNotBlank }
				}
			);
			public object compReac_location => GetValue( compReac_location_Property );

			/// <summary>
			/// The coefficient is read and written at #0 under the row's COEF entry. It is enabled
			/// only when a reaction number is selected.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtReacCoef_coef_Property = CxvPropertyDeclaration.Register(
				"txtReacCoef_coef", typeof( grdReac_GridData_ItemTemplate ), new CxvVariableProperty
				{
					DataPath = "@main.Input.COEF.@RXNNO.@_x_reac.#0",
					IsEnabledCondition = new CxvLogicalTest { Parameter = "RXNNO", Operator = CxvLogicalOperator.IsNotBlank }
				}
			);
			public object txtReacCoef_coef => GetValue( txtReacCoef_coef_Property );
		}
		public object grdReac_GridData => GetValue( grdReac_GridData_Property );

		/// <summary>
		/// Product grid that mirrors the reactant grid, but built on COEF1 with the row index
		/// _x_prod.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdProd_GridData_Property = CxvPropertyDeclaration.Register(
			"grdProd_GridData", typeof( MMRStoic_DB_Edit_ViewModel ), new CxvVectorProperty
			{
				ItemType = typeof( grdProd_GridData_ItemTemplate ),
				IndexBasis = new CxvChildCountIndexBasis { Name = "_x_prod", DataPath = "@main.Input.COEF1.@RXNNO", UseChildId = true, ProxyRow = true }
			}
		);
		public class grdProd_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration txtProdCoef_coef1_Property = CxvPropertyDeclaration.Register(
				"txtProdCoef_coef1", typeof( grdProd_GridData_ItemTemplate ), new CxvVariableProperty
				{
					DataPath = "@main.Input.COEF1.@RXNNO.@_x_prod.#0",
					IsEnabledCondition = new CxvLogicalTest { Parameter = "RXNNO", Operator = CxvLogicalOperator.IsNotBlank }
				}
			);
			public object txtProdCoef_coef1 => GetValue( txtProdCoef_coef1_Property );
			/// <summary>
			/// This property and compProd_Component below are registered with the same
			/// StoicDataPath, so both reflect the same product component node for the row.
			/// </summary>
			public static readonly CxvPropertyDeclaration _compProd_comp_ss_Property = CxvPropertyDeclaration.Register(
				"_compProd_comp_ss", typeof( grdProd_GridData_ItemTemplate ), new CxvComponentSubstrmProperty { StoicDataPath = "@main.Input.COEF1.@RXNNO.@_x_prod" }
			);
			public object _compProd_comp_ss => GetValue( _compProd_comp_ss_Property );
			public static readonly CxvPropertyDeclaration compProd_Component_Property = CxvPropertyDeclaration.Register(
				"compProd_Component", typeof( grdProd_GridData_ItemTemplate ), new CxvComponentSubstrmProperty { StoicDataPath = "@main.Input.COEF1.@RXNNO.@_x_prod" }
			);
			public object compProd_Component => GetValue( compProd_Component_Property );
			public static readonly CxvPropertyDeclaration compProd_location_Property = CxvPropertyDeclaration.Register(
				"compProd_location", typeof( grdProd_GridData_ItemTemplate ), new CxvVariableProperty
				{
					ExposeAs = CxvVariableTypeCode.LocationType, DataPath = "@_x_prod",
					IsEnabledCondition = new CxvLogicalTest { Parameter = "RXNNO", Operator = CxvLogicalOperator.IsNotBlank }
				}
			);
			public object compProd_location => GetValue( compProd_location_Property );
		}
		public object grdProd_GridData => GetValue( grdProd_GridData_Property );

		/// <summary>
		/// Key component for the reaction. The component comes from KEY_CID and the substream from
		/// KEY_SSID, both indexed by RXNNO.
		/// </summary>
		public static readonly CxvPropertyDeclaration OfComponent_Property = CxvPropertyDeclaration.Register( "OfComponent", typeof( MMRStoic_DB_Edit_ViewModel ), new CxvComponentSubstrmProperty { StoicDataPath = "@main.Input.KEY_CID.@RXNNO", SubstreamDataPath = "@main.Input.KEY_SSID.@RXNNO" } );
		public object OfComponent => GetValue( OfComponent_Property );

		/// <summary>
		/// Logical value that is true when CC Nodes.CONVER for the current reaction equals 1.
		/// </summary>
		public static readonly CxvPropertyDeclaration OfComponentEnable_Property = CxvPropertyDeclaration.Register( "OfComponentEnable", typeof( MMRStoic_DB_Edit_ViewModel ), new CxvLogicalProperty { DataPath = "@main.CC Nodes.CONVER.@RXNNO", Operator = CxvLogicalOperator.EqualTo, Value = 1 } );
		public object OfComponentEnable => GetValue( OfComponentEnable_Property );

		/// <summary>
		/// Uses exactly the same component and substream paths as OfComponent, so the two names
		/// show the same key component data.
		/// </summary>
		public static readonly CxvPropertyDeclaration compKeyComp_Component_Property = CxvPropertyDeclaration.Register( "compKeyComp_Component", typeof( MMRStoic_DB_Edit_ViewModel ), new CxvComponentSubstrmProperty { StoicDataPath = "@main.Input.KEY_CID.@RXNNO", SubstreamDataPath = "@main.Input.KEY_SSID.@RXNNO" } );
		public object compKeyComp_Component => GetValue( compKeyComp_Component_Property );

		#endregion

		#region Methods

		/// <summary>
		/// Bound through cmdClose_Command; the parameter is ignored and the form is closed.
		/// </summary>
		private void cmdClose_CommandExecute( object parameter )
		{
			CloseForm();
		}

		/// <summary>
		/// Only forwards to the base implementation; no extra handling of sub-property changes is
		/// done here.
		/// </summary>
		protected override void OnSubPropertyDataChanged( CxvPropertyDeclaration pd, string subPropertyName )
		{
			base.OnSubPropertyDataChanged( pd, subPropertyName );
		}

		#endregion
	}


	[System.Runtime.InteropServices.ProgId( "MMRstoic.MMRStoic_DB_Edit" )]
	public partial class MMRStoic_DB_Edit : MMTabPage
	{
		#region Constructors

		/// <summary>
		/// ViewModelType is assigned before InitializeComponent, so it is already set while the
		/// page's markup content is loaded.
		/// </summary>
		public MMRStoic_DB_Edit()
		{
			ViewModelType = typeof( MMRStoic_DB_Edit_ViewModel );

			InitializeComponent();
		}
		#endregion
	}
}

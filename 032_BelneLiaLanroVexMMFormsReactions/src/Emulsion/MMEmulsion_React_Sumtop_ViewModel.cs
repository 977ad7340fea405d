/*
 * Backs the emulsion reaction summary top page with the same bindings as
 * MMEmulsion_React_Summar_ViewModel, but with no Done command and no event handlers. Four scalar
 * properties read whole variables under @main.Input, and a grid yields one row per child of
 * @main.Input.EMRTYPE. Each getter only calls GetValue on a static CxvPropertyDeclaration, so the
 * framework base classes hold and resolve every value.
 */
using System;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Emulsion
{
	public class MMEmulsion_React_Sumtop_ViewModel: MMTabPageViewModel
	{
		#region Data Repository


		#endregion


		#region ICommands


		#endregion


		#region Properties


		public Object lbtuSPrex_var1 {
			get {
				return GetValue(lbtuSPrex_var1_Property);
			}
		}public static readonly CxvPropertyDeclaration lbtuSPrex_var1_Property = CxvPropertyDeclaration.Register(
			"lbtuSPrex_var1",
			typeof(MMEmulsion_React_Sumtop_ViewModel),
			new CxvVariableProperty() {
				DataPath = @"@main.Input.EMPRE_EXP",
			});
		public Object lbtuSActen_var1 {
			get {
				return GetValue(lbtuSActen_var1_Property);
			}
		}public static readonly CxvPropertyDeclaration lbtuSActen_var1_Property = CxvPropertyDeclaration.Register(
			"lbtuSActen_var1",
			typeof(MMEmulsion_React_Sumtop_ViewModel),
			new CxvVariableProperty() {
				DataPath = @"@main.Input.EMACT_ENERGY",
			});
		public Object lbtuSActvol_var1 {
			get {
				return GetValue(lbtuSActvol_var1_Property);
			}
		}public static readonly CxvPropertyDeclaration lbtuSActvol_var1_Property = CxvPropertyDeclaration.Register(
			"lbtuSActvol_var1",
			typeof(MMEmulsion_React_Sumtop_ViewModel),
			new CxvVariableProperty() {
				DataPath = @"@main.Input.EMACT_VOL",
			});
		/// <summary>
		/// REF_TEMP here is the unindexed variable; txtRefT_var1 in the row template reads
		/// REF_TEMP.@Reactype from the same tree.
		/// </summary>
		public Object lbtuRefTemp_var1 {
			get {
				return GetValue(lbtuRefTemp_var1_Property);
			}
		}public static readonly CxvPropertyDeclaration lbtuRefTemp_var1_Property = CxvPropertyDeclaration.Register(
			"lbtuRefTemp_var1",
			typeof(MMEmulsion_React_Sumtop_ViewModel),
			new CxvVariableProperty() {
				DataPath = @"@main.Input.REF_TEMP",
			});
		public Object grdRxnSum_GridData {
			get {
				return GetValue(grdRxnSum_GridData_Property);
			}
		}public static readonly CxvPropertyDeclaration grdRxnSum_GridData_Property = CxvPropertyDeclaration.Register(
			"grdRxnSum_GridData",
			typeof(MMEmulsion_React_Sumtop_ViewModel),
			new CxvVectorProperty() {
				ItemType = typeof(grdRxnSum_GridData_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis() {
					DataPath = @"@main.Input.EMRTYPE",
					UseChildId = true,
					ProxyRow = false,
                    Name = "Reactype"
                },
				AllowCollectionChange = false,
			});
		


		#endregion


		#region Event Handlers


		#endregion


		#region Constructors

		public class grdRxnSum_GridData_ItemTemplate: MMViewModel
		{
			/// <summary>
			/// The six value columns come first and set neither IsCalculated nor IsReadOnly; the
			/// four identity columns after them (reaction type, phase and both components) are
			/// flagged read-only and not calculated.
			/// </summary>
			public Object txtSPrex_var1 {
				get {
					return GetValue(txtSPrex_var1_Property);
				}
			}public static readonly CxvPropertyDeclaration txtSPrex_var1_Property = CxvPropertyDeclaration.Register(
				"txtSPrex_var1",
				typeof(grdRxnSum_GridData_ItemTemplate),
				new CxvVariableProperty() {
					DataPath = @"@main.Input.EMPRE_EXP.@Reactype",
				});
			public Object txtSActen_var1 {
				get {
					return GetValue(txtSActen_var1_Property);
				}
			}public static readonly CxvPropertyDeclaration txtSActen_var1_Property = CxvPropertyDeclaration.Register(
				"txtSActen_var1",
				typeof(grdRxnSum_GridData_ItemTemplate),
				new CxvVariableProperty() {
					DataPath = @"@main.Input.EMACT_ENERGY.@Reactype",
				});
			public Object txtSActvol_var1 {
				get {
					return GetValue(txtSActvol_var1_Property);
				}
			}public static readonly CxvPropertyDeclaration txtSActvol_var1_Property = CxvPropertyDeclaration.Register(
				"txtSActvol_var1",
				typeof(grdRxnSum_GridData_ItemTemplate),
				new CxvVariableProperty() {
					DataPath = @"@main.Input.EMACT_VOL.@Reactype",
				});
			public Object txtSEffic_var1 {
				get {
					return GetValue(txtSEffic_var1_Property);
				}
			}public static readonly CxvPropertyDeclaration txtSEffic_var1_Property = CxvPropertyDeclaration.Register(
				"txtSEffic_var1",
				typeof(grdRxnSum_GridData_ItemTemplate),
				new CxvVariableProperty() {
					DataPath = @"@main.Input.EFFIC.@Reactype",
				});
			public Object txtSNRad_var1 {
				get {
					return GetValue(txtSNRad_var1_Property);
				}
			}public static readonly CxvPropertyDeclaration txtSNRad_var1_Property = CxvPropertyDeclaration.Register(
				"txtSNRad_var1",
				typeof(grdRxnSum_GridData_ItemTemplate),
				new CxvVariableProperty() {
					DataPath = @"@main.Input.NRADS.@Reactype",
				});
			public Object txtRefT_var1 {
				get {
					return GetValue(txtRefT_var1_Property);
				}
			}public static readonly CxvPropertyDeclaration txtRefT_var1_Property = CxvPropertyDeclaration.Register(
				"txtRefT_var1",
				typeof(grdRxnSum_GridData_ItemTemplate),
				new CxvVariableProperty() {
					DataPath = @"@main.Input.REF_TEMP.@Reactype",
				});
			public Object txtReacType_var1 {
				get {
					return GetValue(txtReacType_var1_Property);
				}
			}public static readonly CxvPropertyDeclaration txtReacType_var1_Property = CxvPropertyDeclaration.Register(
				"txtReacType_var1",
				typeof(grdRxnSum_GridData_ItemTemplate),
				new CxvVariableProperty() {
					DataPath = @"@main.Input.EMRTYPE.@Reactype",
					IsCalculated = false,
					IsReadOnly = true,
				});
			public Object txtPhase_var1 {
				get {
					return GetValue(txtPhase_var1_Property);
				}
			}public static readonly CxvPropertyDeclaration txtPhase_var1_Property = CxvPropertyDeclaration.Register(
				"txtPhase_var1",
				typeof(grdRxnSum_GridData_ItemTemplate),
				new CxvVariableProperty() {
					DataPath = @"@Main.Input.EMPHASE.@Reactype",
					IsCalculated = false,
					IsReadOnly = true,
				});
			public Object txtComp1_var1 {
				get {
					return GetValue(txtComp1_var1_Property);
				}
			}public static readonly CxvPropertyDeclaration txtComp1_var1_Property = CxvPropertyDeclaration.Register(
				"txtComp1_var1",
				typeof(grdRxnSum_GridData_ItemTemplate),
				new CxvVariableProperty() {
					DataPath = @"@main.Input.CID1.@Reactype",
					IsCalculated = false,
					IsReadOnly = true,
				});
			public Object txtComp2_var1 {
				get {
					return GetValue(txtComp2_var1_Property);
				}
			}public static readonly CxvPropertyDeclaration txtComp2_var1_Property = CxvPropertyDeclaration.Register(
				"txtComp2_var1",
				typeof(grdRxnSum_GridData_ItemTemplate),
				new CxvVariableProperty() {
					DataPath = @"@main.Input.CID2.@Reactype",
					IsCalculated = false,
					IsReadOnly = true,
				});
			


			/// <summary>
			/// No per-row setup; the grid builds instances from the ItemType registration.
			/// </summary>
			public grdRxnSum_GridData_ItemTemplate() {
			}
		}
		/// <summary>
		/// Only the base constructor runs; the static declarations are initialised once for the
		/// type, before first use.
		/// </summary>
		public MMEmulsion_React_Sumtop_ViewModel()
		: base () {
		}
		


				
		#endregion


	}
}

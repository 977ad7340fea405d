/*
 * Backs the emulsion reaction summary page. Four scalar properties bind to whole variables under
 * @main.Input, and a grid property yields one row view model per child of @main.Input.EMRTYPE;
 * each row binds the same kind of inputs, narrowed by the @Reactype index. Every getter only calls
 * GetValue on a static CxvPropertyDeclaration, so the framework base classes hold and resolve the
 * values, not fields here. The one command, Done, closes the form.
 */
using System;
using System.Windows.Input;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Emulsion
{
	public class MMEmulsion_React_Summar_ViewModel: MMTabPageViewModel
	{
		#region Data Repository


		#endregion


		#region ICommands


		/// <summary>
		/// Backing field for the lazily built command; it stays null until cmdDone_Command is first
		/// read.
		/// </summary>
		private ICommand _cmdDone_Command;
		public ICommand cmdDone_Command {
			get {
				// The command is created on first access and the same instance is returned
				// afterwards, so bindings that read the property more than once share one command.
				if (_cmdDone_Command == null) {
					_cmdDone_Command = new CxvDelegateCommand<Object>(cmdDone_CommandExecute);
				}
				return _cmdDone_Command;
			}
		}


		#endregion


		#region Properties


		public Object lbtuSPrex_var1 {
			get {
				return GetValue(lbtuSPrex_var1_Property);
			}
		}public static readonly CxvPropertyDeclaration lbtuSPrex_var1_Property = CxvPropertyDeclaration.Register(
			"lbtuSPrex_var1",
			typeof(MMEmulsion_React_Summar_ViewModel),
			new CxvVariableProperty() {
				DataPath = @"@main.Input.EMPRE_EXP",
			});
		public Object lbtuRefTemp_var1 {
			get {
				return GetValue(lbtuRefTemp_var1_Property);
			}
		}public static readonly CxvPropertyDeclaration lbtuRefTemp_var1_Property = CxvPropertyDeclaration.Register(
			"lbtuRefTemp_var1",
			typeof(MMEmulsion_React_Summar_ViewModel),
			new CxvVariableProperty() {
				DataPath = @"@main.Input.REF_TEMP",
			});
		public Object lbtuSActvol_var1 {
			get {
				return GetValue(lbtuSActvol_var1_Property);
			}
		}public static readonly CxvPropertyDeclaration lbtuSActvol_var1_Property = CxvPropertyDeclaration.Register(
			"lbtuSActvol_var1",
			typeof(MMEmulsion_React_Summar_ViewModel),
			new CxvVariableProperty() {
				DataPath = @"@main.Input.EMACT_VOL",
			});
		public Object lbtuSActen_var1 {
			get {
				return GetValue(lbtuSActen_var1_Property);
			}
		}public static readonly CxvPropertyDeclaration lbtuSActen_var1_Property = CxvPropertyDeclaration.Register(
			"lbtuSActen_var1",
			typeof(MMEmulsion_React_Summar_ViewModel),
			new CxvVariableProperty() {
				DataPath = @"@main.Input.EMACT_ENERGY",
			});
		public Object grdRxnSum_GridData {
			get {
				return GetValue(grdRxnSum_GridData_Property);
			}
		}public static readonly CxvPropertyDeclaration grdRxnSum_GridData_Property = CxvPropertyDeclaration.Register(
			"grdRxnSum_GridData",
			typeof(MMEmulsion_React_Summar_ViewModel),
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


		/// <summary>
		/// Bound through cmdDone_Command; the parameter is ignored, and the page is closed by
		/// CloseForm from the base class.
		/// </summary>
		private void cmdDone_CommandExecute(Object parameter) {
			CloseForm();
		}


		#endregion


		#region Constructors

		public class grdRxnSum_GridData_ItemTemplate: MMViewModel
		{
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
			/// <summary>
			/// The four identity columns (both components, phase and reaction type) are marked
			/// read-only and not calculated; the six value columns above them set neither flag.
			/// </summary>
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
			


			/// <summary>
			/// Empty constructor; rows are created through the grid's vector property, which names
			/// this type as its ItemType.
			/// </summary>
			public grdRxnSum_GridData_ItemTemplate() {
			}
		}
		/// <summary>
		/// Only the base constructor runs; all property declarations are static and registered once
		/// for the type.
		/// </summary>
		public MMEmulsion_React_Summar_ViewModel()
		: base () {
		}
		


				
		#endregion


	}
}

/*
 * Backs a tab page that edits two parameter lists: integers under IVALUE_LISTT and reals under
 * RVALUE_LISTT. It also binds the counts NINTT and NREALT, two more counts (NIWRKT, NWRKT) and a
 * compact TUBE_DP_PDRP value. Each grid's rows are generated from the child count of its list, and
 * every row is a grdParamArray_GridData_ItemTemplate. When either count's Value changes,
 * ChangeGridVisibility picks which grid to show through the ParamArrayIntVisible and
 * ParamArrayRealVisible parameters. It then locks or unlocks cells of the other list around the
 * smaller count.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex;
using BelneLia.LanroVex.MMControls;
using System;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx {
	public class MMHeatx_Subr_Pdrop_ViewModel : MMTabPageViewModel {
		public static readonly CxvPropertyDeclaration MMFrame5_state_Property = CxvPropertyDeclaration.Register(nameof(MMFrame5_state), typeof(MMHeatx_Subr_Pdrop_ViewModel), new CxvGroupBoxProperty {
			IsEnabledCondition = new CxvLogicalTest {
				DataPath = "@main.CC Nodes.PDSUB2",
			},
		}
	);

		public object MMFrame5_state {
			get => this.GetValue(MMFrame5_state_Property);
		}
		public static readonly CxvPropertyDeclaration MMSpinBox2_NREAL_Property = CxvPropertyDeclaration.Register(nameof(MMSpinBox2_NREAL), typeof(MMHeatx_Subr_Pdrop_ViewModel), new CxvVariableProperty {
			DataPath = "@main.Input.NREALT",
			}
		);

		public object MMSpinBox2_NREAL {
			get => this.GetValue(MMSpinBox2_NREAL_Property);
		}
		public static readonly CxvPropertyDeclaration MMSpinBox1_NINT_Property = CxvPropertyDeclaration.Register(nameof(MMSpinBox1_NINT), typeof(MMHeatx_Subr_Pdrop_ViewModel), new CxvVariableProperty {
			DataPath = "@main.Input.NINTT",
			}
		);

		public object MMSpinBox1_NINT {
			get => this.GetValue(MMSpinBox1_NINT_Property);
		}

		public static readonly CxvPropertyDeclaration MMFrame2_state_Property = CxvPropertyDeclaration.Register(nameof(MMFrame2_state), typeof(MMHeatx_Subr_Pdrop_ViewModel), new CxvGroupBoxProperty {
			IsEnabledCondition = new CxvLogicalTest {
				DataPath = "@main.CC Nodes.PDSUB2",
			},
		}
	);

		public object MMFrame2_state {
			get => this.GetValue(MMFrame2_state_Property);
		}
		public static readonly CxvPropertyDeclaration MMSpinBox4_NIWORK_Property = CxvPropertyDeclaration.Register(nameof(MMSpinBox4_NIWORK), typeof(MMHeatx_Subr_Pdrop_ViewModel), new CxvVariableProperty {
			DataPath = "@main.Input.NIWRKT",
			}
		);

		public object MMSpinBox4_NIWORK {
			get => this.GetValue(MMSpinBox4_NIWORK_Property);
		}
		public static readonly CxvPropertyDeclaration MMSpinBox3_NWORK_Property = CxvPropertyDeclaration.Register(nameof(MMSpinBox3_NWORK), typeof(MMHeatx_Subr_Pdrop_ViewModel), new CxvVariableProperty {
			DataPath = "@main.Input.NWRKT",
			}
		);

		public object MMSpinBox3_NWORK {
			get => this.GetValue(MMSpinBox3_NWORK_Property);
		}

		public static readonly CxvPropertyDeclaration lbtuSubModel_USRMODEL_Property = CxvPropertyDeclaration.Register(nameof(lbtuSubModel_USRMODEL), typeof(MMHeatx_Subr_Pdrop_ViewModel), new CxvVariableProperty {
			DataPath = "@main.Input.TUBE_DP_PDRP",
			DisplayedCase = CxsDisplayedCase.Compact,
			}
		);

		public object lbtuSubModel_USRMODEL {
			get => this.GetValue(lbtuSubModel_USRMODEL_Property);
		}

		public static readonly CxvPropertyDeclaration MMFrame4_state_Property = CxvPropertyDeclaration.Register(nameof(MMFrame4_state), typeof(MMHeatx_Subr_Pdrop_ViewModel), new CxvGroupBoxProperty {
			IsEnabledCondition = new CxvLogicalTest {
				DataPath = "@main.CC Nodes.PDSUB2",
			},
		}
	);

		public object MMFrame4_state {
			get => this.GetValue(MMFrame4_state_Property);
		}
		public static readonly CxvPropertyDeclaration grdParamArray_Int_GridData_Property = CxvPropertyDeclaration.Register(nameof(grdParamArray_Int_GridData), typeof(MMHeatx_Subr_Pdrop_ViewModel), new CxvVectorProperty {
			ItemType = typeof(grdParamArray_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis {
				Name = "Row",
				DataPath = "@main.Input.IVALUE_LISTT",
				UseChildId = true,
				ProxyRow = false,
			},
		});

		public object grdParamArray_Int_GridData {
			get => this.GetValue(grdParamArray_Int_GridData_Property);
		}
		public static readonly CxvPropertyDeclaration grdParamArray_Real_GridData_Property = CxvPropertyDeclaration.Register(nameof(grdParamArray_Real_GridData), typeof(MMHeatx_Subr_Pdrop_ViewModel), new CxvVectorProperty {
			ItemType = typeof(grdParamArray_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis {
				Name = "Row",
				DataPath = "@main.Input.RVALUE_LISTT",
				UseChildId = true,
				ProxyRow = false,
			},
		}
	);

		public object grdParamArray_Real_GridData {
			get => this.GetValue(grdParamArray_Real_GridData_Property);
		}

		/// <summary>
		/// True only while parameter ParamArrayIntVisible equals "1". ChangeGridVisibility writes
		/// "1" or "0" here and always writes the opposite value to ParamArrayRealVisible.
		/// </summary>
		public static CxvPropertyDeclaration grdParamArray_Int_Visible_Property = CxvPropertyDeclaration.Register(nameof(grdParamArray_Int_Visible), typeof(MMHeatx_Subr_Pdrop_ViewModel), new CxvLogicalProperty {
			Tests = {
				new CxvLogicalTest {
					Parameter = "ParamArrayIntVisible",
					Operator = CxvLogicalOperator.Equals,
					Value = "1",
				},
			},
			Value = true,
		});

		public object grdParamArray_Int_Visible {
			get => this.GetValue(grdParamArray_Int_Visible_Property);
		}
		public static CxvPropertyDeclaration grdParamArray_Real_Visible_Property = CxvPropertyDeclaration.Register(nameof(grdParamArray_Real_Visible), typeof(MMHeatx_Subr_Pdrop_ViewModel), new CxvLogicalProperty {
			Tests = {
				new CxvLogicalTest {
					Parameter = "ParamArrayRealVisible",
					Operator = CxvLogicalOperator.Equals,
					Value = "1",
				},
			},
			Value = true,
		});

		public object grdParamArray_Real_Visible {
			get => this.GetValue(grdParamArray_Real_Visible_Property);
		}

		/// <summary>
		/// Reacts only to the Value sub-property of the NINT and NREAL spin boxes. Every change,
		/// whether handled here or not, is then passed to the base.
		/// </summary>
		protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName) {
			if (pd.Name == nameof(MMSpinBox1_NINT) || pd.Name == nameof(MMSpinBox2_NREAL)) {
				if (subPropertyName == "Value") {
					ChangeGridVisibility();
				}
			}
			base.OnSubPropertyDataChanged(pd, subPropertyName);
		}

		/// <summary>
		/// Reads both counts as nullable integers and the two grid vectors. If any of the four is
		/// null, nothing is changed and both visibility parameters keep their previous values.
		/// </summary>
		private void ChangeGridVisibility() {
			int? nintValue = CxsConverter.ValueToInt32((this.MMSpinBox1_NINT as CxvVariableData).Value);
			int? nrealValue = CxsConverter.ValueToInt32((this.MMSpinBox2_NREAL as CxvVariableData).Value);
			var intList = this.grdParamArray_Int_GridData as CxvVectorPropertyData;
			var realList = this.grdParamArray_Real_GridData as CxvVectorPropertyData;

			if (nintValue != null && nrealValue != null
				&& intList != null && realList != null) {
				// Equal counts take this branch: the integer grid is shown, the first loop covers
				// every counted row, and the second loop runs zero times.
				if (nintValue.Value >= nrealValue.Value) {
					this.ResolveUpdateParameter("ParamArrayIntVisible", "1");
					this.ResolveUpdateParameter("ParamArrayRealVisible", "0");
					// In the integer grid's rows, the real cell stays editable below NREAL and is
					// locked from NREAL up to NINT. With NINT 5 and NREAL 3, rows 0–2 get
					// UnsetReadOnly with IsCalculated null, and rows 3–4 become read-only with
					// IsCalculated false. Indices at or past intList.Count are skipped, so counts
					// larger than the list are tolerated.
					for (int i = 0; i < nrealValue.Value; i++) {
						if (i < intList.Count) {
							if (intList[i] is grdParamArray_GridData_ItemTemplate cxvProperty) {
								(cxvProperty.txtReal_rvaluelist as CxvVariableData).UnsetReadOnly();
								(cxvProperty.txtReal_rvaluelist as CxvVariableData).IsCalculated = null;
							}
						}
					}
					for (int i = nrealValue.Value; i < nintValue.Value; i++) {
						if (i < intList.Count) {
							if (intList[i] is grdParamArray_GridData_ItemTemplate cxvProperty) {
								(cxvProperty.txtReal_rvaluelist as CxvVariableData).IsReadOnly = true;
								(cxvProperty.txtReal_rvaluelist as CxvVariableData).IsCalculated = false;
							}
						}
					}
				}
				else {
					// Mirror case, where NREAL is larger: the real grid is shown. In its rows the
					// integer cell stays editable below NINT and is locked from NINT up to NREAL.
					this.ResolveUpdateParameter("ParamArrayIntVisible", "0");
					this.ResolveUpdateParameter("ParamArrayRealVisible", "1");
					for (int i = 0; i < nintValue.Value; i++) {
						if (i < realList.Count) {
							if (realList[i] is grdParamArray_GridData_ItemTemplate cxvProperty) {
								(cxvProperty.snpInteger_valuelist as CxvVariableData).UnsetReadOnly();
								(cxvProperty.snpInteger_valuelist as CxvVariableData).IsCalculated = null;
							}
						}
					}
					for (int i = nintValue.Value; i < nrealValue.Value; i++) {
						if (i < realList.Count) {
							if (realList[i] is grdParamArray_GridData_ItemTemplate cxvProperty) {
								(cxvProperty.snpInteger_valuelist as CxvVariableData).IsReadOnly = true;
								(cxvProperty.snpInteger_valuelist as CxvVariableData).IsCalculated = false;
							}
						}
					}
				}
			}
		}
		public class grdParamArray_GridData_ItemTemplate :MMViewModel {
			public grdParamArray_GridData_ItemTemplate()
			{
				// Turned off for every row as it is constructed.
				this.NotifyUpdates = false;
			}
			/// <summary>
			/// Starts with IsCalculated false. ChangeGridVisibility later clears this to null on
			/// unlocked rows or sets it back to false on locked ones.
			/// </summary>
			public static readonly CxvPropertyDeclaration snpInteger_valuelist_Property = CxvPropertyDeclaration.Register(nameof(snpInteger_valuelist), typeof(MMHeatx_Subr_Pdrop_ViewModel.grdParamArray_GridData_ItemTemplate), new CxvVariableProperty {
				DataPath = "@main.Input.IVALUE_LISTT.@Row",
				IsCalculated = false,
				}
			);

			public object snpInteger_valuelist {
				get => this.GetValue(snpInteger_valuelist_Property);
			}
			public static readonly CxvPropertyDeclaration txtReal_rvaluelist_Property = CxvPropertyDeclaration.Register(nameof(txtReal_rvaluelist), typeof(MMHeatx_Subr_Pdrop_ViewModel.grdParamArray_GridData_ItemTemplate), new CxvVariableProperty {
				DataPath = "@main.Input.RVALUE_LISTT.@Row",
				IsCalculated = false,
				}
			);

			public object txtReal_rvaluelist {
				get => this.GetValue(txtReal_rvaluelist_Property);
			}
			/// <summary>
			/// Shows the Row parameter through CxvIndexToRowConverter and is read-only.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtRowNo_RowNo_Property = CxvPropertyDeclaration.Register(nameof(txtRowNo_RowNo), typeof(MMHeatx_Subr_Pdrop_ViewModel.grdParamArray_GridData_ItemTemplate), new CxvParameterProperty {
				Parameter = "Row",
				IsReadOnly = true,
				Converter = typeof(BelneLia.CydaRa.CxsViewModel.Converters.CxvIndexToRowConverter),
				}
			);

			public object txtRowNo_RowNo {
				get => this.GetValue(txtRowNo_RowNo_Property);
			}
		}

	}

	[System.Runtime.InteropServices.ProgId("MMHeatx.MMHeatx_Subr_Pdrop")]
	public partial class MMHeatx_Subr_Pdrop : MMTabPage {
		/// <summary>
		/// Sets the view model type first, then builds the XAML-defined content.
		/// </summary>
		public MMHeatx_Subr_Pdrop() {
			this.ViewModelType = typeof(MMHeatx_Subr_Pdrop_ViewModel);
			this.InitializeComponent();
		}

	}
}

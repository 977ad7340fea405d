/*
 * Declares the view model for a results tab with one grid that has one row for each child of
 * @main.Output.INIT_VAL. Each row reads the INIT_VAL, ESTVALUE, STAND_DEV, CI_LOWER, CI_UPPER and
 * VAR_UNIT2 nodes at the same @y and offers a status combo box mapped to LINE3.@y. On a row's
 * initial update, OnUpdateData reads a flag from LINE1 and stores a localized bound label in the
 * read-only Status parameter.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using System;

namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Data_Fit.Regression
{
	public class MMDataFit_Result_Manipu_ViewModel : MMTabPageViewModel
	{
		public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// Uses the same node as txtInitVal_display but is exposed as Id, so the column gives
			/// the row's Id instead of the value.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtNo_display_Property = CxvPropertyDeclaration.Register("txtNo_display", typeof(MMDataFit_Result_Manipu_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.Id,
				DataPath = "@main.Output.INIT_VAL.@y"
			});

			public static readonly CxvPropertyDeclaration txtCiUpper_display_Property = CxvPropertyDeclaration.Register("txtCiUpper_display", typeof(MMDataFit_Result_Manipu_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Output.CI_UPPER.@y"
			});

			public static readonly CxvPropertyDeclaration txtCiLower_display_Property = CxvPropertyDeclaration.Register("txtCiLower_display", typeof(MMDataFit_Result_Manipu_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Output.CI_LOWER.@y"
			});

			public static readonly CxvPropertyDeclaration txtUnit_display_Property = CxvPropertyDeclaration.Register("txtUnit_display", typeof(MMDataFit_Result_Manipu_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Output.VAR_UNIT2.@y"
			});

			public static readonly CxvPropertyDeclaration txtStandDev_display_Property = CxvPropertyDeclaration.Register("txtStandDev_display", typeof(MMDataFit_Result_Manipu_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Output.STAND_DEV.@y"
			});

			public static readonly CxvPropertyDeclaration txtEstValue_display_Property = CxvPropertyDeclaration.Register("txtEstValue_display", typeof(MMDataFit_Result_Manipu_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Output.ESTVALUE.@y"
			});

			public static readonly CxvPropertyDeclaration txtInitVal_display_Property = CxvPropertyDeclaration.Register("txtInitVal_display", typeof(MMDataFit_Result_Manipu_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Output.INIT_VAL.@y"
			});

			/// <summary>
			/// Read-only parameter with no data path; its content is set only through
			/// ResolveUpdateParameter in OnUpdateData.
			/// </summary>
			public static readonly CxvPropertyDeclaration Status_Property = CxvPropertyDeclaration.Register("Status", typeof(MMDataFit_Result_Manipu_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvParameterProperty
			{
				Parameter = "Status",
				IsReadOnly = true
			});

			/// <summary>
			/// Maps combo options to values of cboStatus_var1 at LINE3.@y: Upper bound pairs with
			/// U, Lower bound pairs with L, and the first option sets no Value at all.
			/// </summary>
			public static readonly CxvPropertyDeclaration cboStatus_MultiMap_Property = CxvPropertyDeclaration.Register("cboStatus_MultiMap", typeof(MMDataFit_Result_Manipu_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvMultiMapProperty
			{
				Variables = 
				{
					new CxvMultiMapVariable
					{
						Name = "cboStatus_var1",
						DataPath = "@main.Output.LINE3.@y"
					}
				},
				Options = 
				{
					new CxvMultiMapOption
					{
						// Entry with an empty display, no resource key and no Value, giving a
						// blank choice.
						Display = "",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "cboStatus_var1"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Upper bound",
						DisplayResourceKey = "MMDataFit_Result_Manipu_ViewModel__CxvMultiMapOption_Display_Upper_bound",
						Value = "cboStatus_MultiMapOption_2",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "cboStatus_var1",
								Value = "U"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Lower bound",
						DisplayResourceKey = "MMDataFit_Result_Manipu_ViewModel__CxvMultiMapOption_Display_Lower_bound",
						Value = "cboStatus_MultiMapOption_3",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "cboStatus_var1",
								Value = "L"
							}
						}
					}
				}
			});

			public object txtNo_display
			{
				get
				{
					return GetValue(txtNo_display_Property);
				}
			}

			public object txtCiUpper_display
			{
				get
				{
					return GetValue(txtCiUpper_display_Property);
				}
			}

			public object txtCiLower_display
			{
				get
				{
					return GetValue(txtCiLower_display_Property);
				}
			}

			public object txtUnit_display
			{
				get
				{
					return GetValue(txtUnit_display_Property);
				}
			}

			public object txtStandDev_display
			{
				get
				{
					return GetValue(txtStandDev_display_Property);
				}
			}

			public object txtEstValue_display
			{
				get
				{
					return GetValue(txtEstValue_display_Property);
				}
			}

			public object txtInitVal_display
			{
				get
				{
					return GetValue(txtInitVal_display_Property);
				}
			}

			public object Status
			{
				get
				{
					return GetValue(Status_Property);
				}
			}

			/// <summary>
			/// Status is resolved only when IsInitialUpdate is true; later updates do not reset it.
			/// </summary>
			protected override void OnUpdateData()
			{
				base.OnUpdateData();
				if (base.IsInitialUpdate)
				{
					// Reads the value of LINE1 for this row, with @dsetid and @y expanded from the
					// row's context.
					string strPath = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Output.LINE1.@dsetid.@y", "value"));
					// Ordinal comparison is case-sensitive. U or L match, while u, l, a null
					// string (string.Compare orders null before U) or any other text falls through
					// to the empty status.
					if (string.Compare(strPath, "U", StringComparison.Ordinal) == 0)
					{
						// Uses the same Resources entry that the Upper bound option's
						// DisplayResourceKey names, so Status carries the option's localized
						// label.
						base.ResolveUpdateParameter("Status", Resources.MMDataFit_Result_Manipu_ViewModel__CxvMultiMapOption_Display_Upper_bound);
						return;
					}
					if (string.Compare(strPath, "L", StringComparison.Ordinal) == 0)
					{
						base.ResolveUpdateParameter("Status", Resources.MMDataFit_Result_Manipu_ViewModel__CxvMultiMapOption_Display_Lower_bound);
						return;
					}
					base.ResolveUpdateParameter("Status", "");
				}
			}

			public object cboStatus_MultiMap
			{
				get
				{
					return GetValue(cboStatus_MultiMap_Property);
				}
			}
		}

		public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMDataFit_Result_Manipu_ViewModel), new CxvVectorProperty
		{
			ItemType = typeof(MMDataFit_Result_Manipu_ViewModel.MMScrollArea1_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis
			{
				Name = "y",
				DataPath = "@main.Output.INIT_VAL",
				UseChildId = true
			}
		});

		public object MMScrollArea1_GridData
		{
			get
			{
				return GetValue(MMScrollArea1_GridData_Property);
			}
		}
	}
}

/*
 * Feeds three output tables to a tab page, along with a three-way selection bound to an input
 * value and two commands. Each table follows the same pattern. A variable property is bound to an
 * output data path. An outer vector has one row for each child of that variable's first child. A
 * nested item template then walks the variable's own children, so each cell reads the variable at
 * child z and then at child y. All values are read through GetValue with the registered
 * declarations; the only instance state is the two cached commands.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.TernaryMap
{
	public class MMAnalysis_ProfileTer_DB_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Null until the cmdPlotwiz_Command getter first runs; it holds the command after that.
		/// </summary>
		private ICommand _cmdPlotwiz_Command;

		private ICommand _cmdClose_Command;

		public static readonly CxvPropertyDeclaration AZEoutp_Property = CxvPropertyDeclaration.Register("AZEoutp", typeof(MMAnalysis_ProfileTer_DB_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.Prop Data.AZET"
		});

		/// <summary>
		/// The row count is the child count of AZEoutp's first child (#0), and each row's index is
		/// published as y, so rows follow that first child alone. For example, if AZEoutp has 3
		/// children with 4 children each, this gives 4 rows.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMScrollArea2_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea2_GridData", typeof(MMAnalysis_ProfileTer_DB_ViewModel), new CxvVectorProperty
		{
			ItemType = typeof(MMScrollArea2_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis
			{
				Name = "y",
				DataPath = "@AZEoutp.#0",
				UseChildId = true
			}
		});

		public static readonly CxvPropertyDeclaration TIEoutp_Property = CxvPropertyDeclaration.Register("TIEoutp", typeof(MMAnalysis_ProfileTer_DB_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.Prop Data.TIEN"
		});

		/// <summary>
		/// Same layout as MMScrollArea2_GridData, but over TIEoutp: one row for each child of
		/// TIEoutp's first child.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMAnalysis_ProfileTer_DB_ViewModel), new CxvVectorProperty
		{
			ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis
			{
				Name = "y",
				DataPath = "@TIEoutp.#0",
				UseChildId = true
			}
		});

		public static readonly CxvPropertyDeclaration ogresult_MultiMap_Property = CxvPropertyDeclaration.Register("ogresult_MultiMap", typeof(MMAnalysis_ProfileTer_DB_ViewModel), new CxvMultiMapProperty
		{
			Variables = 
			{
				new CxvMultiMapVariable
				{
					Name = "ogresult_selec",
					DataPath = "@main.Input.SELEC"
				}
			},
			Options = 
			{
				new CxvMultiMapOption
				{
					Display = "Phase envelope",
					DisplayResourceKey = "MMAnalysis_ProfileTer_DB_ViewModel__CxvMultiMapOption_Display_Phase_envelope",
					Value = "ogresult_MultiMapOption_1",
					Values = 
					{
						new CxvMultiMapValue
						{
							// This option corresponds to SELEC holding TERMAP; the next two
							// correspond to TIE and AZE.
							Variable = "ogresult_selec",
							Value = "TERMAP"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Equilibrium compositions",
					DisplayResourceKey = "MMAnalysis_ProfileTer_DB_ViewModel__CxvMultiMapOption_Display_Equilibrium_compositions",
					Value = "ogresult_MultiMapOption_2",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "ogresult_selec",
							Value = "TIE"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Azeotrope",
					DisplayResourceKey = "MMAnalysis_ProfileTer_DB_ViewModel__CxvMultiMapOption_Display_Azeotrope",
					Value = "ogresult_MultiMapOption_3",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "ogresult_selec",
							Value = "AZE"
						}
					}
				}
			}
		});

		public static readonly CxvPropertyDeclaration TERNoutp_Property = CxvPropertyDeclaration.Register("TERNoutp", typeof(MMAnalysis_ProfileTer_DB_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.Prop Data.TERN"
		});

		/// <summary>
		/// One row for each child of TERNoutp's first child, with the row index published as y.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdResults_GridData_Property = CxvPropertyDeclaration.Register("grdResults_GridData", typeof(MMAnalysis_ProfileTer_DB_ViewModel), new CxvVectorProperty
		{
			ItemType = typeof(grdResults_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis
			{
				Name = "y",
				DataPath = "@TERNoutp.#0",
				UseChildId = true
			}
		});

		public ICommand cmdPlotwiz_Command
		{
			get
			{
				// The command is built once on first read and then reused, so every read of the
				// property returns the same instance.
				if (this._cmdPlotwiz_Command == null)
				{
					this._cmdPlotwiz_Command = new CxvDelegateCommand<object>(new Action<object>(this.cmdPlotwiz_CommandExecute));
				}
				return this._cmdPlotwiz_Command;
			}
		}

		public ICommand cmdClose_Command
		{
			get
			{
				if (this._cmdClose_Command == null)
				{
					// Built lazily and cached, in the same way as cmdPlotwiz_Command.
					this._cmdClose_Command = new CxvDelegateCommand<object>(new Action<object>(this.cmdClose_CommandExecute));
				}
				return this._cmdClose_Command;
			}
		}

		/// <summary>
		/// None of these properties has a setter; values reach the view from the data paths through
		/// GetValue.
		/// </summary>
		public object AZEoutp
		{
			get
			{
				return this.GetValue(MMAnalysis_ProfileTer_DB_ViewModel.AZEoutp_Property);
			}
		}

		public object MMScrollArea2_GridData
		{
			get
			{
				return this.GetValue(MMAnalysis_ProfileTer_DB_ViewModel.MMScrollArea2_GridData_Property);
			}
		}

		public object TIEoutp
		{
			get
			{
				return this.GetValue(MMAnalysis_ProfileTer_DB_ViewModel.TIEoutp_Property);
			}
		}

		public object MMScrollArea1_GridData
		{
			get
			{
				return this.GetValue(MMAnalysis_ProfileTer_DB_ViewModel.MMScrollArea1_GridData_Property);
			}
		}

		public object ogresult_MultiMap
		{
			get
			{
				return this.GetValue(MMAnalysis_ProfileTer_DB_ViewModel.ogresult_MultiMap_Property);
			}
		}

		public object TERNoutp
		{
			get
			{
				return this.GetValue(MMAnalysis_ProfileTer_DB_ViewModel.TERNoutp_Property);
			}
		}

		public object grdResults_GridData
		{
			get
			{
				return this.GetValue(MMAnalysis_ProfileTer_DB_ViewModel.grdResults_GridData_Property);
			}
		}

		private void cmdPlotwiz_CommandExecute(object parameter)
		{
		}

		private void cmdClose_CommandExecute(object parameter)
		{
			// Closes the hosting form through the base class; the command parameter is ignored.
			base.CloseForm();
		}

		/// <summary>
		/// Item for one row of MMScrollArea2_GridData; its inner vector supplies that row's
		/// columns.
		/// </summary>
		public class MMScrollArea2_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// The column count is the child count of AZEoutp itself, published as z. Together with
			/// the row's y, this addresses one cell. If AZEoutp has 3 children, every row gets 3
			/// columns, whatever the row count.
			/// </summary>
			public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(MMScrollArea2_GridData_ItemTemplate), new CxvVectorProperty
			{
				ItemType = typeof(MMScrollArea2_GridData_ItemTemplate_inner_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis
				{
					Name = "z",
					DataPath = "@AZEoutp",
					UseChildId = true
				}
			});

			public object inner
			{
				get
				{
					return this.GetValue(MMAnalysis_ProfileTer_DB_ViewModel.MMScrollArea2_GridData_ItemTemplate.inner_Property);
				}
			}
		}

		/// <summary>
		/// Row item of MMScrollArea1_GridData; its columns are the children of TIEoutp.
		/// </summary>
		public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// One inner item for each child of TIEoutp, indexed as z.
			/// </summary>
			public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVectorProperty
			{
				ItemType = typeof(MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis
				{
					Name = "z",
					DataPath = "@TIEoutp",
					UseChildId = true
				}
			});

			public object inner
			{
				get
				{
					return this.GetValue(MMAnalysis_ProfileTer_DB_ViewModel.MMScrollArea1_GridData_ItemTemplate.inner_Property);
				}
			}
		}

		/// <summary>
		/// Row item of grdResults_GridData; its columns are the children of TERNoutp.
		/// </summary>
		public class grdResults_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// One inner item for each child of TERNoutp, indexed as z.
			/// </summary>
			public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdResults_GridData_ItemTemplate), new CxvVectorProperty
			{
				ItemType = typeof(grdResults_GridData_ItemTemplate_inner_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis
				{
					Name = "z",
					DataPath = "@TERNoutp",
					UseChildId = true
				}
			});

			public object inner
			{
				get
				{
					return this.GetValue(MMAnalysis_ProfileTer_DB_ViewModel.grdResults_GridData_ItemTemplate.inner_Property);
				}
			}
		}

		public class MMScrollArea2_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// Reads one cell: child z of AZEoutp, then child y of that. Here y comes from the
			/// enclosing row and z from this inner item. With y = 2 and z = 1, it reads child 2 of
			/// AZEoutp's child 1.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox11_var1_Property = CxvPropertyDeclaration.Register("MMTextBox11_var1", typeof(MMAnalysis_ProfileTer_DB_ViewModel.MMScrollArea2_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@AZEoutp.@z.@y"
			});

			public object MMTextBox11_var1
			{
				get
				{
					return this.GetValue(MMAnalysis_ProfileTer_DB_ViewModel.MMScrollArea2_GridData_ItemTemplate_inner_ItemTemplate.MMTextBox11_var1_Property);
				}
			}
		}

		public class MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// Same two-step cell lookup over TIEoutp: child z, then child y.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox7_var1_Property = CxvPropertyDeclaration.Register("MMTextBox7_var1", typeof(MMAnalysis_ProfileTer_DB_ViewModel.MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@TIEoutp.@z.@y"
			});

			public object MMTextBox7_var1
			{
				get
				{
					return this.GetValue(MMAnalysis_ProfileTer_DB_ViewModel.MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate.MMTextBox7_var1_Property);
				}
			}
		}

		public class grdResults_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// Same two-step cell lookup over TERNoutp: child z, then child y.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMAnalysis_ProfileTer_DB_ViewModel.grdResults_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@TERNoutp.@z.@y"
			});

			public object MMTextBox4_var1
			{
				get
				{
					return this.GetValue(MMAnalysis_ProfileTer_DB_ViewModel.grdResults_GridData_ItemTemplate_inner_ItemTemplate.MMTextBox4_var1_Property);
				}
			}
		}
	}
}

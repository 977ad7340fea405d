namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	using System.Resources;
	using System.Windows;
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.LanroVex.MMControls;


	/// <summary>
	/// View model for the optional pumparound and decanter stage results page.
	/// </summary>
	public class MMRadfrac_NQResu_PADecStgOpt_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Identifies the <see cref="fraPa_state"/> dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraPa_state_Property =
			CxvPropertyDeclaration.Register(nameof(fraPa_state),
			typeof(MMRadfrac_NQResu_PADecStgOpt_ViewModel),
			new CxvGroupBoxProperty()
			{
				IsEnabledCondition = new CxvLogicalTest()
				{
					DataPath = "@main.Output.NQPASTOS"
				}
			});
		/// <summary>
		/// Get property fraPa_state.
		/// </summary>
		public object fraPa_state
		{
			// The optional page tests NQPASTOS instead of NQPASTGS, so it is enabled by a
			// different result set from the main page.
			get
			{
				return this.GetValue(MMRadfrac_NQResu_PADecStgOpt_ViewModel.fraPa_state_Property);
			}
		}
		/// <summary>
		/// Identifies the <see cref="grdPA_GridData"/> dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdPA_GridData_Property =
			CxvPropertyDeclaration.Register(nameof(grdPA_GridData),
			typeof(MMRadfrac_NQResu_PADecStgOpt_ViewModel),
			new CxvVectorProperty()
			{
				IndexBasis = new CxvChildCountIndexBasis()
				{
					Name = "y",
					DataPath = "@main.Output.NQPASTOS.@id",
					UseChildId = true
				},
				ItemType = typeof(grdPA_GridData_ItemTemplate)
			});
		/// <summary>
		/// Get property grdPA_GridData.
		/// </summary>
		public object grdPA_GridData
		{
			// There is no case selector here. Rows are the children of NQPASTOS.@id themselves,
			// keyed by child id, so the path has one level fewer than the padcase-based page.
			get
			{
				// Cell paths in the item template must use the same "y" index name and the
				// NQPASTOS.@id prefix, or the cells will not resolve.
				return this.GetValue(MMRadfrac_NQResu_PADecStgOpt_ViewModel.grdPA_GridData_Property);
			}
		}
		/// <summary>
		/// Identifies the <see cref="fraDec_state"/> dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraDec_state_Property =
			CxvPropertyDeclaration.Register(nameof(fraDec_state),
			typeof(MMRadfrac_NQResu_PADecStgOpt_ViewModel),
			new CxvGroupBoxProperty()
			{
				IsEnabledCondition = new CxvLogicalTest()
				{
					DataPath = "@main.Output.NQDCSTO"
				}
			});
		/// <summary>
		/// Get property fraDec_state.
		/// </summary>
		public object fraDec_state
		{
			// The decanter section is enabled from NQDCSTO, independently of the pumparound frame.
			get
			{
				return this.GetValue(MMRadfrac_NQResu_PADecStgOpt_ViewModel.fraDec_state_Property);
			}
		}
		/// <summary>
		/// Identifies the <see cref="grdDec_GridData"/> dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdDec_GridData_Property =
			CxvPropertyDeclaration.Register(nameof(grdDec_GridData),
			typeof(MMRadfrac_NQResu_PADecStgOpt_ViewModel),
			new CxvVectorProperty()
			{
				IndexBasis = new CxvChildCountIndexBasis()
				{
					Name = "y",
					DataPath = "@main.Output.NQDCSTO.@id",
					UseChildId = true
				},
				ItemType = typeof(grdDec_GridData_ItemTemplate)
			});
		/// <summary>
		/// Get property grdDec_GridData.
		/// </summary>
		public object grdDec_GridData
		{
			// Rows are taken straight from NQDCSTO.@id children with no case level, matching the
			// pumparound grid on this page.
			get
			{
				return this.GetValue(MMRadfrac_NQResu_PADecStgOpt_ViewModel.grdDec_GridData_Property);
			}
		}


		/// <summary>
		/// Item view model for the rows of <see cref="MMRadfrac_NQResu_PADecStgOpt_ViewModel.grdPA_GridData"/>.
		/// </summary>
		public class grdPA_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// Initializes a new instance of the <see cref="grdPA_GridData_ItemTemplate"/> class.
			/// </summary>
			public grdPA_GridData_ItemTemplate()
			{
			}

			/// <summary>
			/// Identifies the <see cref="MMTextBox1_0_var1"/> dependency property.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox1_0_var1_Property =
				CxvPropertyDeclaration.Register(nameof(MMTextBox1_0_var1),
				typeof(MMRadfrac_NQResu_PADecStgOpt_ViewModel.grdPA_GridData_ItemTemplate),
				new CxvVariableProperty()
				{
					ExposeAs = CxvVariableTypeCode.EV,
					DataPath = "@main.Output.NQPASTOS.@id.@y"
				});
			/// <summary>
			/// Get property MMTextBox1_0_var1.
			/// </summary>
			public object MMTextBox1_0_var1
			{
				get
				{
					// This is the EV-exposed view of the same NQPASTOS node that MMTextBox2_var1
					// shows.
					return this.GetValue(MMRadfrac_NQResu_PADecStgOpt_ViewModel.grdPA_GridData_ItemTemplate.MMTextBox1_0_var1_Property);
				}
			}
			/// <summary>
			/// Identifies the <see cref="MMTextBox2_var1"/> dependency property.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property =
				CxvPropertyDeclaration.Register(nameof(MMTextBox2_var1),
				typeof(MMRadfrac_NQResu_PADecStgOpt_ViewModel.grdPA_GridData_ItemTemplate),
				new CxvVariableProperty()
				{
					DataPath = "@main.Output.NQPASTOS.@id.@y"
				});
			/// <summary>
			/// Get property MMTextBox2_var1.
			/// </summary>
			public object MMTextBox2_var1
			{
				get
				{
					return this.GetValue(MMRadfrac_NQResu_PADecStgOpt_ViewModel.grdPA_GridData_ItemTemplate.MMTextBox2_var1_Property);
				}
			}
			/// <summary>
			/// Identifies the <see cref="MMTextBox3_var1"/> dependency property.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property =
				CxvPropertyDeclaration.Register(nameof(MMTextBox3_var1),
				typeof(MMRadfrac_NQResu_PADecStgOpt_ViewModel.grdPA_GridData_ItemTemplate),
				new CxvVariableProperty()
				{
					DataPath = "@main.Output.NQPASTOD.@id.@y"
				});
			/// <summary>
			/// Get property MMTextBox3_var1.
			/// </summary>
			public object MMTextBox3_var1
			{
				// This cell reads the companion node NQPASTOD, keyed by the stage ids of NQPASTOS.
				// Stages missing from NQPASTOD show blank rather than dropping the row.
				get
				{
					return this.GetValue(MMRadfrac_NQResu_PADecStgOpt_ViewModel.grdPA_GridData_ItemTemplate.MMTextBox3_var1_Property);
				}
			}
		}

		/// <summary>
		/// Item view model for the rows of <see cref="MMRadfrac_NQResu_PADecStgOpt_ViewModel.grdDec_GridData"/>.
		/// </summary>
		public class grdDec_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// Initializes a new instance of the <see cref="grdDec_GridData_ItemTemplate"/> class.
			/// </summary>
			public grdDec_GridData_ItemTemplate()
			{
			}

			/// <summary>
			/// Identifies the <see cref="MMTextBox4_0_var1"/> dependency property.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox4_0_var1_Property =
				CxvPropertyDeclaration.Register(nameof(MMTextBox4_0_var1),
				typeof(MMRadfrac_NQResu_PADecStgOpt_ViewModel.grdDec_GridData_ItemTemplate),
				new CxvVariableProperty()
				{
					ExposeAs = CxvVariableTypeCode.EV,
					DataPath = "@main.Output.NQDCSTO.@id.@y"
				});
			/// <summary>
			/// Get property MMTextBox4_0_var1.
			/// </summary>
			public object MMTextBox4_0_var1
			{
				// This is the EV-exposed form of the NQDCSTO stage value. MMTextBox5_var1 reads
				// the same path without it.
				get
				{
					return this.GetValue(MMRadfrac_NQResu_PADecStgOpt_ViewModel.grdDec_GridData_ItemTemplate.MMTextBox4_0_var1_Property);
				}
			}
			/// <summary>
			/// Identifies the <see cref="MMTextBox5_var1"/> dependency property.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property =
				CxvPropertyDeclaration.Register(nameof(MMTextBox5_var1),
				typeof(MMRadfrac_NQResu_PADecStgOpt_ViewModel.grdDec_GridData_ItemTemplate),
				new CxvVariableProperty()
				{
					DataPath = "@main.Output.NQDCSTO.@id.@y"
				});
			/// <summary>
			/// Get property MMTextBox5_var1.
			/// </summary>
			public object MMTextBox5_var1
			{
				get
				{
					return this.GetValue(MMRadfrac_NQResu_PADecStgOpt_ViewModel.grdDec_GridData_ItemTemplate.MMTextBox5_var1_Property);
				}
			}
		}
	}
}

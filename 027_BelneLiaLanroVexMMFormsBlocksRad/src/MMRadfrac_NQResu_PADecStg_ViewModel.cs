namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	using System.Resources;
	using System.Windows;
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.LanroVex.MMControls;


	/// <summary>
	/// View model backing <see cref="MMRadfrac_NQResu_PADecStg"/>.
	/// </summary>
	public class MMRadfrac_NQResu_PADecStg_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Identifies the <see cref="fraPA_state"/> dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraPA_state_Property =
			CxvPropertyDeclaration.Register(nameof(fraPA_state),
			typeof(MMRadfrac_NQResu_PADecStg_ViewModel),
			new CxvGroupBoxProperty()
			{
				IsEnabledCondition = new CxvLogicalTest()
				{
					DataPath = "@main.Output.NQPASTGS"
				}
			});
		/// <summary>
		/// Get property fraPA_state.
		/// </summary>
		public object fraPA_state
		{
			get
			{
				// The frame is enabled only while the NQPASTGS output node tests true, so the
				// section stays greyed out until the solver has written pumparound results.
				return this.GetValue(MMRadfrac_NQResu_PADecStg_ViewModel.fraPA_state_Property);
			}
		}
		/// <summary>
		/// Identifies the <see cref="MMAdvCombo1_var2"/> dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property =
			CxvPropertyDeclaration.Register(nameof(MMAdvCombo1_var2),
			typeof(MMRadfrac_NQResu_PADecStg_ViewModel),
			new CxvParameterProperty()
			{
				Parameter = "padcase"
			});
		/// <summary>
		/// Get property MMAdvCombo1_var2.
		/// </summary>
		public object MMAdvCombo1_var2
		{
			// This holds the "padcase" parameter that the pumparound grid and its cells use in
			// their data paths. Combo 1 writes it through the binding string
			// "MMAdvCombo1_var2.Value", so renaming this property breaks the case selection
			// without any compile error.
			get
			{
				return this.GetValue(MMRadfrac_NQResu_PADecStg_ViewModel.MMAdvCombo1_var2_Property);
			}
		}
		/// <summary>
		/// Identifies the <see cref="MMAdvCombo1_var1"/> dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property =
			CxvPropertyDeclaration.Register(nameof(MMAdvCombo1_var1),
			typeof(MMRadfrac_NQResu_PADecStg_ViewModel),
			new CxvAdvCollectionProperty()
			{
				DataPath = "@main.Output.NQPASTGS.@id",
				SelectedItemBinding = "MMAdvCombo1_var2.Value",
				CreateNewPrompt = "Case no.:",
				CreateNewPromptResourceKey = "MMRadfrac_NQResu_PADecStg_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Case_no__"
			});
		/// <summary>
		/// Get property MMAdvCombo1_var1.
		/// </summary>
		public object MMAdvCombo1_var1
		{
			// The choices are the child ids under NQPASTGS.@id. The selection is written back to
			// the padcase parameter, so changing the case re-keys every pumparound row.
			get
			{
				return this.GetValue(MMRadfrac_NQResu_PADecStg_ViewModel.MMAdvCombo1_var1_Property);
			}
		}
		/// <summary>
		/// Identifies the <see cref="grdPA_GridData"/> dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdPA_GridData_Property =
			CxvPropertyDeclaration.Register(nameof(grdPA_GridData),
			typeof(MMRadfrac_NQResu_PADecStg_ViewModel),
			new CxvVectorProperty()
			{
				IndexBasis = new CxvChildCountIndexBasis()
				{
					Name = "y",
					DataPath = "@main.Output.NQPASTGS.@id.@padcase",
					UseChildId = true
				},
				ItemType = typeof(grdPA_GridData_ItemTemplate)
			});
		/// <summary>
		/// Get property grdPA_GridData.
		/// </summary>
		public object grdPA_GridData
		{
			// There is one row per child of NQPASTGS.@id.@padcase for the selected case.
			// UseChildId makes "y" take each child's own id rather than a 0-based position, so
			// stage numbers with gaps still line up with the cell paths. If no case is selected or
			// the case has no children, the grid is empty.
			get
			{
				return this.GetValue(MMRadfrac_NQResu_PADecStg_ViewModel.grdPA_GridData_Property);
			}
		}
		/// <summary>
		/// Identifies the <see cref="fraDec_state"/> dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraDec_state_Property =
			CxvPropertyDeclaration.Register(nameof(fraDec_state),
			typeof(MMRadfrac_NQResu_PADecStg_ViewModel),
			new CxvGroupBoxProperty()
			{
				IsEnabledCondition = new CxvLogicalTest()
				{
					DataPath = "@main.Output.NQDCSTG"
				}
			});
		/// <summary>
		/// Get property fraDec_state.
		/// </summary>
		public object fraDec_state
		{
			// The decanter frame is gated on its own node, NQDCSTG, so one section can be enabled
			// while the other is not.
			get
			{
				return this.GetValue(MMRadfrac_NQResu_PADecStg_ViewModel.fraDec_state_Property);
			}
		}
		/// <summary>
		/// Identifies the <see cref="MMAdvCombo2_var1"/> dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMAdvCombo2_var1_Property =
			CxvPropertyDeclaration.Register(nameof(MMAdvCombo2_var1),
			typeof(MMRadfrac_NQResu_PADecStg_ViewModel),
			new CxvAdvCollectionProperty()
			{
				DataPath = "@main.Output.NQDCSTG.@id",
				SelectedItemBinding = "MMAdvCombo2_var2.Value",
				CreateNewPrompt = "Case no.:",
				CreateNewPromptResourceKey = "MMRadfrac_NQResu_PADecStg_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Case_no___1"
			});
		/// <summary>
		/// Get property MMAdvCombo2_var1.
		/// </summary>
		public object MMAdvCombo2_var1
		{
			// This combo mirrors combo 1 but binds to MMAdvCombo2_var2, which writes "padcase2".
			// It needs a different resource key because both prompts read "Case no.:" and the two
			// keys must stay distinct.
			get
			{
				return this.GetValue(MMRadfrac_NQResu_PADecStg_ViewModel.MMAdvCombo2_var1_Property);
			}
		}
		/// <summary>
		/// Identifies the <see cref="grdDec_GridData"/> dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdDec_GridData_Property =
			CxvPropertyDeclaration.Register(nameof(grdDec_GridData),
			typeof(MMRadfrac_NQResu_PADecStg_ViewModel),
			new CxvVectorProperty()
			{
				IndexBasis = new CxvChildCountIndexBasis()
				{
					Name = "y",
					DataPath = "@main.Output.NQDCSTG.@id.@padcase2",
					UseChildId = true
				},
				ItemType = typeof(grdDec_GridData_ItemTemplate)
			});
		/// <summary>
		/// Get property grdDec_GridData.
		/// </summary>
		public object grdDec_GridData
		{
			// Rows come from children of NQDCSTG.@id.@padcase2, keyed by child id. No row source
			// from a second output node is used here, so the grid lists only stages present under
			// NQDCSTG.
			get
			{
				return this.GetValue(MMRadfrac_NQResu_PADecStg_ViewModel.grdDec_GridData_Property);
			}
		}
		/// <summary>
		/// Identifies the <see cref="MMAdvCombo2_var2"/> dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMAdvCombo2_var2_Property =
			CxvPropertyDeclaration.Register(nameof(MMAdvCombo2_var2),
			typeof(MMRadfrac_NQResu_PADecStg_ViewModel),
			new CxvParameterProperty()
			{
				Parameter = "padcase2"
			});
		/// <summary>
		/// Get property MMAdvCombo2_var2.
		/// </summary>
		public object MMAdvCombo2_var2
		{
			// This parameter is deliberately separate from "padcase", so the decanter case can be
			// chosen independently of the pumparound case. Sharing one parameter would make the
			// two selectors drive each other.
			get
			{
				return this.GetValue(MMRadfrac_NQResu_PADecStg_ViewModel.MMAdvCombo2_var2_Property);
			}
		}


		/// <summary>
		/// Item view model for the rows of <see cref="MMRadfrac_NQResu_PADecStg_ViewModel.grdPA_GridData"/>.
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
			/// Identifies the <see cref="MMTextBox3_var1"/> dependency property.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property =
				CxvPropertyDeclaration.Register(nameof(MMTextBox3_var1),
				typeof(MMRadfrac_NQResu_PADecStg_ViewModel.grdPA_GridData_ItemTemplate),
				new CxvVariableProperty()
				{
					DataPath = "@main.Output.NQPASTGD.@id.@padcase.@y"
				});
			/// <summary>
			/// Get property MMTextBox3_var1.
			/// </summary>
			public object MMTextBox3_var1
			{
				// This cell reads NQPASTGD, not NQPASTGS, using the same id, case and stage keys.
				// A row therefore exists only if NQPASTGS has that stage, and this cell can be
				// blank when NQPASTGD lacks it.
				get
				{
					return this.GetValue(MMRadfrac_NQResu_PADecStg_ViewModel.grdPA_GridData_ItemTemplate.MMTextBox3_var1_Property);
				}
			}
			/// <summary>
			/// Identifies the <see cref="MMTextBox2_var1"/> dependency property.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property =
				CxvPropertyDeclaration.Register(nameof(MMTextBox2_var1),
				typeof(MMRadfrac_NQResu_PADecStg_ViewModel.grdPA_GridData_ItemTemplate),
				new CxvVariableProperty()
				{
					DataPath = "@main.Output.NQPASTGS.@id.@padcase.@y"
				});
			/// <summary>
			/// Get property MMTextBox2_var1.
			/// </summary>
			public object MMTextBox2_var1
			{
				// The path is the same as MMTextBox1_0_var1, but the value is not exposed as EV.
				// The two cells show the same node in different forms.
				get
				{
					return this.GetValue(MMRadfrac_NQResu_PADecStg_ViewModel.grdPA_GridData_ItemTemplate.MMTextBox2_var1_Property);
				}
			}
			/// <summary>
			/// Identifies the <see cref="MMTextBox1_0_var1"/> dependency property.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox1_0_var1_Property =
				CxvPropertyDeclaration.Register(nameof(MMTextBox1_0_var1),
				typeof(MMRadfrac_NQResu_PADecStg_ViewModel.grdPA_GridData_ItemTemplate),
				new CxvVariableProperty()
				{
					ExposeAs = CxvVariableTypeCode.EV,
					DataPath = "@main.Output.NQPASTGS.@id.@padcase.@y"
				});
			/// <summary>
			/// Get property MMTextBox1_0_var1.
			/// </summary>
			public object MMTextBox1_0_var1
			{
				// ExposeAs EV is the only difference from MMTextBox2_var1. Removing it makes the
				// two columns identical.
				get
				{
					return this.GetValue(MMRadfrac_NQResu_PADecStg_ViewModel.grdPA_GridData_ItemTemplate.MMTextBox1_0_var1_Property);
				}
			}
		}

		/// <summary>
		/// Item view model for the rows of <see cref="MMRadfrac_NQResu_PADecStg_ViewModel.grdDec_GridData"/>.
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
			/// Identifies the <see cref="MMTextBox5_var1"/> dependency property.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property =
				CxvPropertyDeclaration.Register(nameof(MMTextBox5_var1),
				typeof(MMRadfrac_NQResu_PADecStg_ViewModel.grdDec_GridData_ItemTemplate),
				new CxvVariableProperty()
				{
					DataPath = "@main.Output.NQDCSTG.@id.@padcase2.@y"
				});
			/// <summary>
			/// Get property MMTextBox5_var1.
			/// </summary>
			public object MMTextBox5_var1
			{
				// This cell reads the value of stage "y" for the decanter case chosen in combo 2.
				get
				{
					return this.GetValue(MMRadfrac_NQResu_PADecStg_ViewModel.grdDec_GridData_ItemTemplate.MMTextBox5_var1_Property);
				}
			}
			/// <summary>
			/// Identifies the <see cref="MMTextBox4_0_var1"/> dependency property.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox4_0_var1_Property =
				CxvPropertyDeclaration.Register(nameof(MMTextBox4_0_var1),
				typeof(MMRadfrac_NQResu_PADecStg_ViewModel.grdDec_GridData_ItemTemplate),
				new CxvVariableProperty()
				{
					ExposeAs = CxvVariableTypeCode.EV,
					DataPath = "@main.Output.NQDCSTG.@id.@padcase2.@y"
				});
			/// <summary>
			/// Get property MMTextBox4_0_var1.
			/// </summary>
			public object MMTextBox4_0_var1
			{
				// This is the EV-exposed form of the same node MMTextBox5_var1 reads. Keep the two
				// paths in step.
				get
				{
					return this.GetValue(MMRadfrac_NQResu_PADecStg_ViewModel.grdDec_GridData_ItemTemplate.MMTextBox4_0_var1_Property);
				}
			}
		}
	}
}

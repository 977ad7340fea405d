/*
 * Exposes read-only values for the emulsion particle tab page, which sets this class as its
 * ViewModelType. Each public getter passes a static CxvPropertyDeclaration to GetValue. The static
 * constructor registers every declaration, each tied to a data path under @main.Input, before any
 * instance exists. The grid property yields rows of the nested item template. Its paths add an
 * @Emulsif step that names the index basis declared on the grid.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Emulsion
{
	public class MMEmulsion_Partic_Part_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Getters return whatever GetValue yields as object, with no cast or conversion. No setter
		/// is declared, so this class itself offers no write path.
		/// </summary>
		public object lbtuArea_var1
		{
			get
			{
				return this.GetValue(MMEmulsion_Partic_Part_ViewModel.lbtuArea_var1_Property);
			}
		}

		public object lbtuCmc_var1
		{
			get
			{
				return this.GetValue(MMEmulsion_Partic_Part_ViewModel.lbtuCmc_var1_Property);
			}
		}

		/// <summary>
		/// Row data for the emulsifier grid; each row is a grdEmulsif_GridData_ItemTemplate below.
		/// </summary>
		public object grdEmulsif_GridData
		{
			get
			{
				return this.GetValue(MMEmulsion_Partic_Part_ViewModel.grdEmulsif_GridData_Property);
			}
		}

		public object lbtuAggno_var1
		{
			get
			{
				return this.GetValue(MMEmulsion_Partic_Part_ViewModel.lbtuAggno_var1_Property);
			}
		}

		public object lbtuCritcl_var1
		{
			get
			{
				return this.GetValue(MMEmulsion_Partic_Part_ViewModel.lbtuCritcl_var1_Property);
			}
		}

		/// <summary>
		/// The k0 and Ea getters pair up by path prefix: Abspartk0/AbspartEa read
		/// APPRE_EXP/APACT_ENERGY, Absmick0/AbsmicEa read AMPRE_EXP/AMACT_ENERGY, and
		/// Despartk0/DespartEa read DPPRE_EXP/DPACT_ENERGY.
		/// </summary>
		public object lbtuAbspartk0_var1
		{
			get
			{
				return this.GetValue(MMEmulsion_Partic_Part_ViewModel.lbtuAbspartk0_var1_Property);
			}
		}

		public object lbtuAbsmick0_var1
		{
			get
			{
				return this.GetValue(MMEmulsion_Partic_Part_ViewModel.lbtuAbsmick0_var1_Property);
			}
		}

		public object lbtuDespartk0_var1
		{
			get
			{
				return this.GetValue(MMEmulsion_Partic_Part_ViewModel.lbtuDespartk0_var1_Property);
			}
		}

		public object lbtuDespartEa_var1
		{
			get
			{
				return this.GetValue(MMEmulsion_Partic_Part_ViewModel.lbtuDespartEa_var1_Property);
			}
		}

		public object lbtuAbsmicEa_var1
		{
			get
			{
				return this.GetValue(MMEmulsion_Partic_Part_ViewModel.lbtuAbsmicEa_var1_Property);
			}
		}

		public object lbtuAbspartEa_var1
		{
			get
			{
				return this.GetValue(MMEmulsion_Partic_Part_ViewModel.lbtuAbspartEa_var1_Property);
			}
		}

		public MMEmulsion_Partic_Part_ViewModel()
		{
		}

		/// <summary>
		/// Runs once, before the first instance or static member use, so the readonly fields read
		/// by the getters are set by then. A declaration field added below but not assigned here
		/// stays null, and its getter would then pass null to GetValue.
		/// </summary>
		static MMEmulsion_Partic_Part_ViewModel()
		{
			// Whole-node bindings: AREA and CMC_CONC are the same roots the grid rows read one
			// child at a time.
			MMEmulsion_Partic_Part_ViewModel.lbtuArea_var1_Property = CxvPropertyDeclaration.Register("lbtuArea_var1", typeof(MMEmulsion_Partic_Part_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.AREA"
			});
			MMEmulsion_Partic_Part_ViewModel.lbtuCmc_var1_Property = CxvPropertyDeclaration.Register("lbtuCmc_var1", typeof(MMEmulsion_Partic_Part_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.CMC_CONC"
			});
			// Rows are counted from the children of CMC_CONC, not AREA, with UseChildId set and
			// the name Emulsif. Rows then address AREA and EMULSIFIER through that same name, so
			// those nodes are read by CMC_CONC's child ids.
			MMEmulsion_Partic_Part_ViewModel.grdEmulsif_GridData_Property = CxvPropertyDeclaration.Register("grdEmulsif_GridData", typeof(MMEmulsion_Partic_Part_ViewModel), new CxvVectorProperty
			{
				ItemType = typeof(MMEmulsion_Partic_Part_ViewModel.grdEmulsif_GridData_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis
				{
					DataPath = "@main.Input.CMC_CONC",
					UseChildId = true,
					Name = "Emulsif"
				}
			});
			MMEmulsion_Partic_Part_ViewModel.lbtuAggno_var1_Property = CxvPropertyDeclaration.Register("lbtuAggno_var1", typeof(MMEmulsion_Partic_Part_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.AGGREGATION"
			});
			MMEmulsion_Partic_Part_ViewModel.lbtuCritcl_var1_Property = CxvPropertyDeclaration.Register("lbtuCritcl_var1", typeof(MMEmulsion_Partic_Part_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.CRITICAL_CL"
			});
			MMEmulsion_Partic_Part_ViewModel.lbtuAbspartk0_var1_Property = CxvPropertyDeclaration.Register("lbtuAbspartk0_var1", typeof(MMEmulsion_Partic_Part_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.APPRE_EXP"
			});
			MMEmulsion_Partic_Part_ViewModel.lbtuAbsmick0_var1_Property = CxvPropertyDeclaration.Register("lbtuAbsmick0_var1", typeof(MMEmulsion_Partic_Part_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.AMPRE_EXP"
			});
			MMEmulsion_Partic_Part_ViewModel.lbtuDespartk0_var1_Property = CxvPropertyDeclaration.Register("lbtuDespartk0_var1", typeof(MMEmulsion_Partic_Part_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.DPPRE_EXP"
			});
			MMEmulsion_Partic_Part_ViewModel.lbtuDespartEa_var1_Property = CxvPropertyDeclaration.Register("lbtuDespartEa_var1", typeof(MMEmulsion_Partic_Part_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.DPACT_ENERGY"
			});
			MMEmulsion_Partic_Part_ViewModel.lbtuAbsmicEa_var1_Property = CxvPropertyDeclaration.Register("lbtuAbsmicEa_var1", typeof(MMEmulsion_Partic_Part_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.AMACT_ENERGY"
			});
			MMEmulsion_Partic_Part_ViewModel.lbtuAbspartEa_var1_Property = CxvPropertyDeclaration.Register("lbtuAbspartEa_var1", typeof(MMEmulsion_Partic_Part_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.APACT_ENERGY"
			});
		}

		public static readonly CxvPropertyDeclaration lbtuArea_var1_Property;

		public static readonly CxvPropertyDeclaration lbtuCmc_var1_Property;

		public static readonly CxvPropertyDeclaration grdEmulsif_GridData_Property;

		public static readonly CxvPropertyDeclaration lbtuAggno_var1_Property;

		public static readonly CxvPropertyDeclaration lbtuCritcl_var1_Property;

		public static readonly CxvPropertyDeclaration lbtuAbspartk0_var1_Property;

		public static readonly CxvPropertyDeclaration lbtuAbsmick0_var1_Property;

		public static readonly CxvPropertyDeclaration lbtuDespartk0_var1_Property;

		public static readonly CxvPropertyDeclaration lbtuDespartEa_var1_Property;

		public static readonly CxvPropertyDeclaration lbtuAbsmicEa_var1_Property;

		public static readonly CxvPropertyDeclaration lbtuAbspartEa_var1_Property;

		/// <summary>
		/// One row of grdEmulsif. Unlike in the outer class, its declarations are static field
		/// initializers, which run in textual order when this type is first used.
		/// </summary>
		public class grdEmulsif_GridData_ItemTemplate : MMViewModel
		{
			public object txtArea_var1
			{
				get
				{
					return this.GetValue(MMEmulsion_Partic_Part_ViewModel.grdEmulsif_GridData_ItemTemplate.txtArea_var1_Property);
				}
			}

			public object txtCmc_var1
			{
				get
				{
					return this.GetValue(MMEmulsion_Partic_Part_ViewModel.grdEmulsif_GridData_ItemTemplate.txtCmc_var1_Property);
				}
			}

			public object cboEmulId_var1
			{
				get
				{
					return this.GetValue(MMEmulsion_Partic_Part_ViewModel.grdEmulsif_GridData_ItemTemplate.cboEmulId_var1_Property);
				}
			}

			public object cboEmulId_var2
			{
				get
				{
					return this.GetValue(MMEmulsion_Partic_Part_ViewModel.grdEmulsif_GridData_ItemTemplate.cboEmulId_var2_Property);
				}
			}

			public grdEmulsif_GridData_ItemTemplate()
			{
			}

			/// <summary>
			/// The .@Emulsif step refers to the index basis named Emulsif on
			/// grdEmulsif_GridData_Property, selecting the current row's child.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtArea_var1_Property = CxvPropertyDeclaration.Register("txtArea_var1", typeof(MMEmulsion_Partic_Part_ViewModel.grdEmulsif_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Input.AREA.@Emulsif"
			});

			public static readonly CxvPropertyDeclaration txtCmc_var1_Property = CxvPropertyDeclaration.Register("txtCmc_var1", typeof(MMEmulsion_Partic_Part_ViewModel.grdEmulsif_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Input.CMC_CONC.@Emulsif"
			});

			/// <summary>
			/// Both combo values are exposed as strings. var1 reads the AREA child and lists the
			/// EMULSIFIER child as an extra path, while var2 reads the EMULSIFIER child alone.
			/// </summary>
			public static readonly CxvPropertyDeclaration cboEmulId_var1_Property = CxvPropertyDeclaration.Register("cboEmulId_var1", typeof(MMEmulsion_Partic_Part_ViewModel.grdEmulsif_GridData_ItemTemplate), new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.CxVariableTypeString,
				DataPath = "@main.Input.AREA.@Emulsif",
				ExtraDataPaths = 
				{
					"@main.Input.EMULSIFIER.@Emulsif"
				}
			});

			public static readonly CxvPropertyDeclaration cboEmulId_var2_Property = CxvPropertyDeclaration.Register("cboEmulId_var2", typeof(MMEmulsion_Partic_Part_ViewModel.grdEmulsif_GridData_ItemTemplate), new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.CxVariableTypeString,
				DataPath = "@main.Input.EMULSIFIER.@Emulsif"
			});
		}
	}
}

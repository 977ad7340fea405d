/*
 * Backs a result tab page whose view model exposes read-only values, each registered against an
 * output data path, plus one grid. The same Stage parameter feeds both frmzonep_Stage and
 * MMMenuButton1_var2. MMMenuButton1_var1 is a collection over the ABVSRG2 output, and its selected
 * item is bound by name to MMMenuButton1_var2.Value. grdZone_GridData is a vector of
 * grdZone_GridData_ItemTemplate rows whose index basis is named x over ABVSRG2 under the stage,
 * and each row reads output columns through paths ending in @Stage.@x. The MMMCompr_Result_Wheelc
 * page sets this view model type in its constructor.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System;
using System.Runtime.InteropServices;
namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr
{
	/// <summary>
	/// Every public property here is a getter that returns GetValue for the declaration of the same
	/// name, so the declarations set in the static constructor decide what each one yields.
	/// </summary>
	public class MMMCompr_Result_Wheelc_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Assigned only in the static constructor, which runs before any instance is created or
		/// any static member is touched, so all six declarations are in place before a getter can
		/// read them.
		/// </summary>
		public static readonly CxvPropertyDeclaration frmzonep_Stage_Property;

		public static readonly CxvPropertyDeclaration MMMenuButton1_var2_Property;

		public static readonly CxvPropertyDeclaration MMMenuButton1_var1_Property;

		public static readonly CxvPropertyDeclaration lbtuU_1_var1_Property;

		public static readonly CxvPropertyDeclaration lbtuSFC_1_var1_Property;

		public static readonly CxvPropertyDeclaration grdZone_GridData_Property;

		public object frmzonep_Stage
		{
			get
			{
				return GetValue(frmzonep_Stage_Property);
			}
		}

		public object MMMenuButton1_var2
		{
			get
			{
				return GetValue(MMMenuButton1_var2_Property);
			}
		}

		public object MMMenuButton1_var1
		{
			get
			{
				return GetValue(MMMenuButton1_var1_Property);
			}
		}

		public object lbtuU_1_var1
		{
			get
			{
				return GetValue(lbtuU_1_var1_Property);
			}
		}

		public object lbtuSFC_1_var1
		{
			get
			{
				return GetValue(lbtuSFC_1_var1_Property);
			}
		}

		public object grdZone_GridData
		{
			get
			{
				return GetValue(grdZone_GridData_Property);
			}
		}

		static MMMCompr_Result_Wheelc_ViewModel()
		{
			// frmzonep_Stage and MMMenuButton1_var2 are both declared over the same Stage
			// parameter, so the two names rest on one parameter.
			frmzonep_Stage_Property = CxvPropertyDeclaration.Register("frmzonep_Stage", typeof(MMMCompr_Result_Wheelc_ViewModel), (CxvPropertyBase)new CxvParameterProperty
			{
				Parameter = "Stage"
			});
			MMMenuButton1_var2_Property = CxvPropertyDeclaration.Register("MMMenuButton1_var2", typeof(MMMCompr_Result_Wheelc_ViewModel), (CxvPropertyBase)new CxvParameterProperty
			{
				Parameter = "Stage"
			});
			// The selected item is linked through the string MMMenuButton1_var2.Value to the
			// Stage-parameter property above. Renaming MMMenuButton1_var2 without changing this
			// string would break that link, and the compiler would not catch it.
			MMMenuButton1_var1_Property = CxvPropertyDeclaration.Register("MMMenuButton1_var1", typeof(MMMCompr_Result_Wheelc_ViewModel), (CxvPropertyBase)new CxvAdvCollectionProperty
			{
				DataPath = "@main.Output.ABVSRG2",
				SelectedItemBinding = "MMMenuButton1_var2.Value",
				CreateNewPrompt = "Stage:",
				CreateNewPromptResourceKey = "MMMCompr_Result_Wheelc_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stage_"
			});
			// S_SONICV2 here, and SH_SPEED2 just below, are bound to the bare node path with no
			// @Stage or @x segment, unlike the grid columns that read the same outputs.
			lbtuU_1_var1_Property = CxvPropertyDeclaration.Register("lbtuU_1_var1", typeof(MMMCompr_Result_Wheelc_ViewModel), (CxvPropertyBase)new CxvVariableProperty
			{
				DataPath = "@main.Output.S_SONICV2"
			});
			lbtuSFC_1_var1_Property = CxvPropertyDeclaration.Register("lbtuSFC_1_var1", typeof(MMMCompr_Result_Wheelc_ViewModel), (CxvPropertyBase)new CxvVariableProperty
			{
				DataPath = "@main.Output.SH_SPEED2"
			});
			// The grid declaration is built in separate statements instead of one initializer, but
			// it ends in the same Register call with a name, an owner type and a vector
			// descriptor.
			string name = "grdZone_GridData";
			Type typeFromHandle = typeof(MMMCompr_Result_Wheelc_ViewModel);
			CxvVectorProperty cxvVectorProperty = new CxvVectorProperty();
			cxvVectorProperty.ItemType = typeof(grdZone_GridData_ItemTemplate);
			// The basis points at ABVSRG2 under the selected stage and is named x, the same name
			// the item template uses in its @x path segment. Changing one without the other would
			// leave the row paths out of step with the basis.
			CxvChildCountIndexBasis indexBasis = new CxvChildCountIndexBasis
			{
				DataPath = "@main.Output.ABVSRG2.@Stage",
				UseChildId = true,
				Name = "x"
			};
			cxvVectorProperty.IndexBasis = (CxvIndexBasisBase)indexBasis;
			grdZone_GridData_Property = CxvPropertyDeclaration.Register(name, typeFromHandle, (CxvPropertyBase)cxvVectorProperty);
		}

		public MMMCompr_Result_Wheelc_ViewModel()
		{
		}

		public class grdZone_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(grdZone_GridData_ItemTemplate), (CxvPropertyBase)new CxvVariableProperty
			{
				DataPath = "@main.Output.IN_MACH.@Stage.@x"
			});

			public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(grdZone_GridData_ItemTemplate), (CxvPropertyBase)new CxvVariableProperty
			{
				DataPath = "@main.Output.TIP_MACH.@Stage.@x"
			});

			public static readonly CxvPropertyDeclaration txtWTEMP_var1_Property = CxvPropertyDeclaration.Register("txtWTEMP_var1", typeof(grdZone_GridData_ItemTemplate), (CxvPropertyBase)new CxvVariableProperty
			{
				DataPath = "@main.Output.FLOW_COF.@Stage.@x"
			});

			public static readonly CxvPropertyDeclaration txtDELT_var1_Property = CxvPropertyDeclaration.Register("txtDELT_var1", typeof(grdZone_GridData_ItemTemplate), (CxvPropertyBase)new CxvVariableProperty
			{
				DataPath = "@main.Output.HEAD_COF.@Stage.@x"
			});

			public static readonly CxvPropertyDeclaration txtSTMP_1_var1_Property = CxvPropertyDeclaration.Register("txtSTMP_1_var1", typeof(grdZone_GridData_ItemTemplate), (CxvPropertyBase)new CxvVariableProperty
			{
				DataPath = "@main.Output.BELSWL2.@Stage.@x"
			});

			public static readonly CxvPropertyDeclaration txtSFC_1_var1_Property = CxvPropertyDeclaration.Register("txtSFC_1_var1", typeof(grdZone_GridData_ItemTemplate), (CxvPropertyBase)new CxvVariableProperty
			{
				DataPath = "@main.Output.SH_SPEED2.@Stage.@x"
			});

			public static readonly CxvPropertyDeclaration txtTFC_1_var1_Property = CxvPropertyDeclaration.Register("txtTFC_1_var1", typeof(grdZone_GridData_ItemTemplate), (CxvPropertyBase)new CxvVariableProperty
			{
				DataPath = "@main.Output.SP_SPEED2.@Stage.@x"
			});

			public static readonly CxvPropertyDeclaration txtU_1_var1_Property = CxvPropertyDeclaration.Register("txtU_1_var1", typeof(grdZone_GridData_ItemTemplate), (CxvPropertyBase)new CxvVariableProperty
			{
				DataPath = "@main.Output.S_SONICV2.@Stage.@x"
			});

			public static readonly CxvPropertyDeclaration txtArea_1_var1_Property = CxvPropertyDeclaration.Register("txtArea_1_var1", typeof(grdZone_GridData_ItemTemplate), (CxvPropertyBase)new CxvVariableProperty
			{
				DataPath = "@main.Output.SP_DIAM.@Stage.@x"
			});

			/// <summary>
			/// txtSZONE_5_var1 and MMTextBox2_var1 share one path. They differ only in that
			/// MMTextBox2_var1 sets ExposeAs to Input.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtSZONE_5_var1_Property = CxvPropertyDeclaration.Register("txtSZONE_5_var1", typeof(grdZone_GridData_ItemTemplate), (CxvPropertyBase)new CxvVariableProperty
			{
				DataPath = "@main.Output.ABVSRG2.@Stage.@x"
			});

			public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(grdZone_GridData_ItemTemplate), (CxvPropertyBase)new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.Input,
				DataPath = "@main.Output.ABVSRG2.@Stage.@x"
			});

			public object MMTextBox1_var1
			{
				get
				{
					return GetValue(MMTextBox1_var1_Property);
				}
			}

			public object MMTextBox4_var1
			{
				get
				{
					return GetValue(MMTextBox4_var1_Property);
				}
			}

			public object txtWTEMP_var1
			{
				get
				{
					return GetValue(txtWTEMP_var1_Property);
				}
			}

			public object txtDELT_var1
			{
				get
				{
					return GetValue(txtDELT_var1_Property);
				}
			}

			public object txtSTMP_1_var1
			{
				get
				{
					return GetValue(txtSTMP_1_var1_Property);
				}
			}

			public object txtSFC_1_var1
			{
				get
				{
					return GetValue(txtSFC_1_var1_Property);
				}
			}

			public object txtTFC_1_var1
			{
				get
				{
					return GetValue(txtTFC_1_var1_Property);
				}
			}

			public object txtU_1_var1
			{
				get
				{
					return GetValue(txtU_1_var1_Property);
				}
			}

			public object txtArea_1_var1
			{
				get
				{
					return GetValue(txtArea_1_var1_Property);
				}
			}

			public object txtSZONE_5_var1
			{
				get
				{
					return GetValue(txtSZONE_5_var1_Property);
				}
			}

			public object MMTextBox2_var1
			{
				get
				{
					return GetValue(MMTextBox2_var1_Property);
				}
			}

			public grdZone_GridData_ItemTemplate()
			{
			}
		}
	}
	[ProgId("MMMCompr.MMMCompr_Result_Wheelc")]
	public partial class MMMCompr_Result_Wheelc : MMTabPage
	{
		public MMMCompr_Result_Wheelc()
		{
			// ViewModelType is assigned before InitializeComponent, so the view model type is
			// already set when the generated component setup runs.
			ViewModelType = typeof(MMMCompr_Result_Wheelc_ViewModel);
			InitializeComponent();
		}
	}
}

/*
 * Builds a tab page for reporting sections. A two-option choice sets SECT_SPEC to fractional or
 * actual distances, and each mode has its own group box, shown only while its CC node test holds.
 * Each group holds a grid whose rows follow the children of one input vector, FRAC_START or
 * SECT_START. Each row's view model reads the same child from the matching START, END and NINTVL
 * vectors through the index name y.
 */
using System.Runtime.InteropServices;
using System.Windows;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;


namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug
{
	[ProgId("MMRplug.MMRplug_Report_Section")]
	public partial class MMRplug_Report_Section : MMTabPage
	{
		public MMRplug_Report_Section()
		{
			ViewModelType = typeof(MMRplug_Report_Section_ViewModel);
			InitializeComponent();
		}
	}

	public class MMRplug_Report_Section_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration optProfOption_MultiMap_Property = CxvPropertyDeclaration.Register("optProfOption_MultiMap", typeof(MMRplug_Report_Section_ViewModel), 
			new CxvMultiMapProperty() {
				Variables = {
					new CxvMultiMapVariable {
						// The Variable field of each CxvMultiMapValue below refers to this Name.
						Name = "optProfOption_SECT_SPEC",
						DataPath = "@main.Input.SECT_SPEC"
					}
				},
				Options = {
					new CxvMultiMapOption {
						Display = "Specify section boundaries in terms of  fractional distance from inlet",
						DisplayResourceKey = "MMRplug_Report_Section_ViewModel__CxvMultiMapOption_Display_Specify_section_boundaries_in_terms_of__",
						Value = "optProfOption_MultiMapOption_1",
						Values = {
							new CxvMultiMapValue {
								Variable = "optProfOption_SECT_SPEC",
								Value = "FRACTION"
							}
						}
					},
					new CxvMultiMapOption {
						Display = "Specify section boundaries in terms of the actual distance from inlet",
						DisplayResourceKey = "MMRplug_Report_Section_ViewModel__CxvMultiMapOption_Display_Specify_section_boundaries_in_terms_of_t",
						Value = "optProfOption_MultiMapOption_2",
						Values = {
							new CxvMultiMapValue {
								Variable = "optProfOption_SECT_SPEC",
								Value = "ACTUAL"
							}
						}
					}
				}
			});
		public object optProfOption_MultiMap
		{
			get { return GetValue(optProfOption_MultiMap_Property); }
		}

		public static readonly CxvPropertyDeclaration frmFracSect_state_Property = CxvPropertyDeclaration.Register("frmFracSect_state", typeof(MMRplug_Report_Section_ViewModel), 
			new CxvGroupBoxProperty {
				IsVisibleCondition = new CxvLogicalTest {
					DataPath = "@main.CC Nodes.CCFRAC"
				}
			});
		public object frmFracSect_state
		{
			get { return GetValue(frmFracSect_state_Property); }
		}

		public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMRplug_Report_Section_ViewModel), 
			new CxvVectorProperty {
				ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis {
					DataPath = "@main.Input.FRAC_START",
					UseChildId = true,
					Name = "y"
				}
			});
		public object MMScrollArea1_GridData
		{
			get { return GetValue(MMScrollArea1_GridData_Property); }
		}

		/// <summary>
		/// One instance per row; all four of its properties resolve against the same y, so start,
		/// end and interval count stay aligned within a row.
		/// </summary>
		public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
			public static readonly CxvPropertyDeclaration MMTextBox2_frac_end_Property = CxvPropertyDeclaration.Register("MMTextBox2_frac_end", typeof(MMScrollArea1_GridData_ItemTemplate), 
				new CxvVariableProperty {
					DataPath = "@main.Input.FRAC_END.@y"
				});
						public object MMTextBox2_frac_end
			{
				get { return GetValue(MMTextBox2_frac_end_Property); }
			}

			public static readonly CxvPropertyDeclaration MMTextBox1_frac_start_Property = CxvPropertyDeclaration.Register("MMTextBox1_frac_start", typeof(MMScrollArea1_GridData_ItemTemplate), 
				new CxvVariableProperty {
					DataPath = "@main.Input.FRAC_START.@y"
				});
						public object MMTextBox1_frac_start
			{
				get { return GetValue(MMTextBox1_frac_start_Property); }
			}

			public static readonly CxvPropertyDeclaration MMSpinBox2_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox2_var1", typeof(MMScrollArea1_GridData_ItemTemplate), 
				new CxvVariableProperty {
					DataPath = "@main.Input.FRAC_NINTVL.@y"
				});
						public object MMSpinBox2_var1
			{
				get { return GetValue(MMSpinBox2_var1_Property); }
			}

			/// <summary>
			/// Binds the same element as MMTextBox1_frac_start but exposes it as VarSingle, so one
			/// value feeds two controls with different exposure.
			/// </summary>
			public static readonly CxvPropertyDeclaration spnPRES_STAGE1_0_var1_Property = CxvPropertyDeclaration.Register("spnPRES_STAGE1_0_var1", typeof(MMScrollArea1_GridData_ItemTemplate), 
				new CxvVariableProperty {
					ExposeAs = CxvVariableTypeCode.VarSingle,
					DataPath = "@main.Input.FRAC_START.@y"
				});
						public object spnPRES_STAGE1_0_var1
			{
				get { return GetValue(spnPRES_STAGE1_0_var1_Property); }
			}
		}

		public static readonly CxvPropertyDeclaration fraProf_Sec_state_Property = CxvPropertyDeclaration.Register("fraProf_Sec_state", typeof(MMRplug_Report_Section_ViewModel), 
			new CxvGroupBoxProperty {
				IsVisibleCondition = new CxvLogicalTest {
					DataPath = "@main.CC Nodes.CCACTUAL"
				}
			});
		public object fraProf_Sec_state
		{
			get { return GetValue(fraProf_Sec_state_Property); }
		}

		/// <summary>
		/// Binds the whole SECT_START vector, unlike the per-row SECT_START.@y bindings in the grid
		/// template below.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuSectStart_START_Property = CxvPropertyDeclaration.Register("lbtuSectStart_START", typeof(MMRplug_Report_Section_ViewModel), 
			new CxvVariableProperty {
				DataPath = "@main.Input.SECT_START"
			});
		public object lbtuSectStart_START
		{
			get { return GetValue(lbtuSectStart_START_Property); }
		}

		public static readonly CxvPropertyDeclaration lbtuSectEnd_END_Property = CxvPropertyDeclaration.Register("lbtuSectEnd_END", typeof(MMRplug_Report_Section_ViewModel), 
			new CxvVariableProperty {
				DataPath = "@main.Input.SECT_END"
			});
		public object lbtuSectEnd_END
		{
			get { return GetValue(lbtuSectEnd_END_Property); }
		}

		public static readonly CxvPropertyDeclaration grdPressure_Drop_GridData_Property = CxvPropertyDeclaration.Register("grdPressure_Drop_GridData", typeof(MMRplug_Report_Section_ViewModel), 
			new CxvVectorProperty {
				ItemType = typeof(grdPressure_Drop_GridData_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis {
					DataPath = "@main.Input.SECT_START",
					UseChildId = true,
					Name = "y"
				}
			});
		public object grdPressure_Drop_GridData
		{
			get { return GetValue(grdPressure_Drop_GridData_Property); }
		}

		public class grdPressure_Drop_GridData_ItemTemplate : MMViewModel
        {
			/// <summary>
			/// Same element as txtSectStart_sect_start, exposed as VarSingle, mirroring
			/// spnPRES_STAGE1_0_var1 in the first grid.
			/// </summary>
			public static readonly CxvPropertyDeclaration spnPRES_STAGE1_1_var1_Property = CxvPropertyDeclaration.Register("spnPRES_STAGE1_1_var1", typeof(grdPressure_Drop_GridData_ItemTemplate), 
				new CxvVariableProperty {
					ExposeAs = CxvVariableTypeCode.VarSingle,
					DataPath = "@main.Input.SECT_START.@y"
				});
						public object spnPRES_STAGE1_1_var1
			{
				get { return GetValue(spnPRES_STAGE1_1_var1_Property); }
			}

			/// <summary>
			/// Interval count for the row, read at the same y as the section start.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox1_var1", typeof(grdPressure_Drop_GridData_ItemTemplate), 
				new CxvVariableProperty {
					DataPath = "@main.Input.SECT_NINTVL.@y"
				});
						public object MMSpinBox1_var1
			{
				get { return GetValue(MMSpinBox1_var1_Property); }
			}

			public static readonly CxvPropertyDeclaration txtSectStart_sect_start_Property = CxvPropertyDeclaration.Register("txtSectStart_sect_start", typeof(grdPressure_Drop_GridData_ItemTemplate), 
				new CxvVariableProperty {
					DataPath = "@main.Input.SECT_START.@y"
				});
						public object txtSectStart_sect_start
			{
				get { return GetValue(txtSectStart_sect_start_Property); }
			}

			/// <summary>
			/// SECT_END is read at the row's SECT_START child id, keeping end and start paired in
			/// each row.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtSectEnd_sect_end_Property = CxvPropertyDeclaration.Register("txtSectEnd_sect_end", typeof(grdPressure_Drop_GridData_ItemTemplate), 
				new CxvVariableProperty {
					DataPath = "@main.Input.SECT_END.@y"
				});
						public object txtSectEnd_sect_end
			{
				get { return GetValue(txtSectEnd_sect_end_Property); }
			}
		}
	}
}

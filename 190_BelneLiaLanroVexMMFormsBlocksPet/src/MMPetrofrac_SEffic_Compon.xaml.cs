/*
 * Declares the view model for a tab page, ties each bound value to a data path under @main, and
 * has the page's constructor point at that view model type. Each value is registered once as a
 * static CxvPropertyDeclaration and read back through a GetValue getter of matching name, so the
 * two members of each pair must stay in step. Two nested item templates describe grid rows, and
 * the outer vector properties choose the template and index basis for each grid. Item paths end in
 * .@id.@y, and y is also the Name each vector's index basis declares.
 */
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
	public class MMPetrofrac_SEffic_Compon_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Row template for grdPressure_Drop_GridData; all its paths end in .@id.@y, so they differ
		/// between rows only through the y index that the grid's IndexBasis supplies.
		/// </summary>
		public class grdPressure_Drop_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration spnPRES_STAGE2_var1_Property = CxvPropertyDeclaration.Register("spnPRES_STAGE2_var1", typeof(grdPressure_Drop_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Input.STR_TE2_STG2.@id.@y"
			});

			public static readonly CxvPropertyDeclaration spnPRES_STAGE1_0_var1_Property = CxvPropertyDeclaration.Register("spnPRES_STAGE1_0_var1", typeof(grdPressure_Drop_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Input.STR_TE2_STG1.@id.@y"
			});

			public static readonly CxvPropertyDeclaration txtPDROP_SECNO_var1_Property = CxvPropertyDeclaration.Register("txtPDROP_SECNO_var1", typeof(grdPressure_Drop_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Input.STR_TE2_SEC.@id.@y"
			});

			/// <summary>
			/// Shares its DataPath with spnPRES_STAGE1_0_var1 but sets ExposeAs to Boolean, so the
			/// same stored value is surfaced a second way; editing one path without the other makes
			/// the pair read different data.
			/// </summary>
			public static readonly CxvPropertyDeclaration spnPRES_STAGE1_1_var1_Property = CxvPropertyDeclaration.Register("spnPRES_STAGE1_1_var1", typeof(grdPressure_Drop_GridData_ItemTemplate), new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.Boolean,
				DataPath = "@main.Input.STR_TE2_STG1.@id.@y"
			});

			/// <summary>
			/// Each option's Values entry names the variable declared under Variables, so the
			/// option keyed MMComboBox4_MultiMapOption_2 (Display Liquid) writes LIQUID to the
			/// STR_TE2_TYPE path of its row; a Variable string that does not match a declared Name
			/// would point nowhere.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMComboBox4_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox4_MultiMap", typeof(grdPressure_Drop_GridData_ItemTemplate), new CxvMultiMapProperty
			{
				Variables = 
				{
					new CxvMultiMapVariable
					{
						Name = "MMComboBox4_var1",
						DataPath = "@main.Input.STR_TE2_TYPE.@id.@y"
					}
				},
				Options = 
				{
					new CxvMultiMapOption
					{
						Display = "Vapor",
						DisplayResourceKey = "MMPetrofrac_SEffic_Compon_ViewModel__CxvMultiMapOption_Display_Vapor",
						Value = "MMComboBox4_MultiMapOption_1",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "MMComboBox4_var1",
								Value = "VAPOR"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Liquid",
						DisplayResourceKey = "MMPetrofrac_SEffic_Compon_ViewModel__CxvMultiMapOption_Display_Liquid",
						Value = "MMComboBox4_MultiMapOption_2",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "MMComboBox4_var1",
								Value = "LIQUID"
							}
						}
					}
				}
			});

			public object spnPRES_STAGE2_var1 => GetValue(spnPRES_STAGE2_var1_Property);

			public object spnPRES_STAGE1_0_var1 => GetValue(spnPRES_STAGE1_0_var1_Property);

			public object txtPDROP_SECNO_var1 => GetValue(txtPDROP_SECNO_var1_Property);

			public object spnPRES_STAGE1_1_var1 => GetValue(spnPRES_STAGE1_1_var1_Property);

			public object MMComboBox4_MultiMap => GetValue(MMComboBox4_MultiMap_Property);
		}

		/// <summary>
		/// Row template for grdThStage_GridData; both members bind STR_TE_EFF, one as stored and
		/// one with ExposeAs Boolean, mirroring the paired stage members of the pressure-drop
		/// template.
		/// </summary>
		public class grdThStage_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration txtTHSTAGE_EFF_var1_Property = CxvPropertyDeclaration.Register("txtTHSTAGE_EFF_var1", typeof(grdThStage_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Input.STR_TE_EFF.@id.@y"
			});

			public static readonly CxvPropertyDeclaration spnTHSTAGE_EFF_var1_Property = CxvPropertyDeclaration.Register("spnTHSTAGE_EFF_var1", typeof(grdThStage_GridData_ItemTemplate), new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.Boolean,
				DataPath = "@main.Input.STR_TE_EFF.@id.@y"
			});

			public object txtTHSTAGE_EFF_var1 => GetValue(txtTHSTAGE_EFF_var1_Property);

			public object spnTHSTAGE_EFF_var1 => GetValue(spnTHSTAGE_EFF_var1_Property);
		}

		/// <summary>
		/// The group box's visibility follows a logical test on the GSTEFFSEC node under CC Nodes;
		/// that path contains a space and must be kept exactly as written.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraSecEff_state_Property = CxvPropertyDeclaration.Register("fraSecEff_state", typeof(MMPetrofrac_SEffic_Compon_ViewModel), new CxvGroupBoxProperty
		{
			IsVisibleCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.GSTEFFSEC.@id"
			}
		});

		/// <summary>
		/// ItemType selects the row template, and the index basis is taken from STR_TE2_STG1 alone,
		/// so the STG2, SEC and TYPE paths in each row are read at the y values that STG1 yields.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdPressure_Drop_GridData_Property = CxvPropertyDeclaration.Register("grdPressure_Drop_GridData", typeof(MMPetrofrac_SEffic_Compon_ViewModel), new CxvVectorProperty
		{
			ItemType = typeof(grdPressure_Drop_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis
			{
				DataPath = "@main.Input.STR_TE2_STG1.@id",
				UseChildId = false,
				Name = "y"
			}
		});

		public static readonly CxvPropertyDeclaration MMFrame1_state_Property = CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMPetrofrac_SEffic_Compon_ViewModel), new CxvGroupBoxProperty
		{
			IsVisibleCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.GSTEFSTG1.@id"
			}
		});

		public static readonly CxvPropertyDeclaration cboTHEFF_1_MultiMap_Property = CxvPropertyDeclaration.Register("cboTHEFF_1_MultiMap", typeof(MMPetrofrac_SEffic_Compon_ViewModel), new CxvMultiMapProperty
		{
			Variables = 
			{
				new CxvMultiMapVariable
				{
					Name = "cboTHEFF_1_THERMEFF1",
					DataPath = "@main.Input.THERM_EFF1"
				}
			},
			Options = 
			{
				new CxvMultiMapOption
				{
					Display = "None",
					DisplayResourceKey = "MMPetrofrac_SEffic_Compon_ViewModel__CxvMultiMapOption_Display_None",
					Value = "cboTHEFF_1_MultiMapOption_1",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "cboTHEFF_1_THERMEFF1",
							Value = "NONE"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Vapor efficiencies",
					DisplayResourceKey = "MMPetrofrac_SEffic_Compon_ViewModel__CxvMultiMapOption_Display_Vapor_efficiencies",
					Value = "cboTHEFF_1_MultiMapOption_2",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "cboTHEFF_1_THERMEFF1",
							Value = "VAPOR"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Liquid efficiencies",
					DisplayResourceKey = "MMPetrofrac_SEffic_Compon_ViewModel__CxvMultiMapOption_Display_Liquid_efficiencies",
					Value = "cboTHEFF_1_MultiMapOption_3",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "cboTHEFF_1_THERMEFF1",
							Value = "LIQUID"
						}
					}
				}
			}
		});

		/// <summary>
		/// Adds an IsEnabledCondition on GSTEFFSTG, which the pressure-drop grid lacks, and takes
		/// its index basis from STR_TE_EFF, the same node its item template binds.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdThStage_GridData_Property = CxvPropertyDeclaration.Register("grdThStage_GridData", typeof(MMPetrofrac_SEffic_Compon_ViewModel), new CxvVectorProperty
		{
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.GSTEFFSTG.@id"
			},
			ItemType = typeof(grdThStage_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis
			{
				DataPath = "@main.Input.STR_TE_EFF.@id",
				UseChildId = false,
				Name = "y"
			}
		});

		/// <summary>
		/// Getters return object, so consumers bind or cast without a compile-time type; each
		/// forwards to GetValue with the declaration of matching name.
		/// </summary>
		public object fraSecEff_state => GetValue(fraSecEff_state_Property);

		public object grdPressure_Drop_GridData => GetValue(grdPressure_Drop_GridData_Property);

		public object MMFrame1_state => GetValue(MMFrame1_state_Property);

		public object cboTHEFF_1_MultiMap => GetValue(cboTHEFF_1_MultiMap_Property);

		public object grdThStage_GridData => GetValue(grdThStage_GridData_Property);

		/// <summary>
		/// The constructor adds no state; everything the view model exposes comes from the static
		/// registrations above.
		/// </summary>
		public MMPetrofrac_SEffic_Compon_ViewModel()
		{
		}
	}
	[ProgId("MMPetrofrac.MMPetrofrac_SEffic_Compon")]
	public partial class MMPetrofrac_SEffic_Compon : MMTabPage
	{
		public MMPetrofrac_SEffic_Compon()
		{
			// Assigned before InitializeComponent so the view model type is already set when the
			// page's components are created.
			base.ViewModelType = typeof(MMPetrofrac_SEffic_Compon_ViewModel);
			InitializeComponent();
		}
	}
}

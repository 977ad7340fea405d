/*
 * Defines a report-settings tab page and its view model, which binds controls to input data paths.
 * The constructor assigns the view-model type and then loads the markup. The view model registers
 * static declarations: three option maps that turn a chosen option into a fixed value on an input
 * node, a frame enabled by a logical test, and a grid. The grid's rows are indexed over the
 * children of one input node and use a nested row template. Every property getter just calls
 * GetValue with its declaration, so all values pass through those declarations rather than through
 * instance fields.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
	[ProgId("MMMultifrac.MMMultifrac_Report_Profil")]
	public partial class MMMultifrac_Report_Profil
	{
		public MMMultifrac_Report_Profil()
		   
		{
			// The view-model type is assigned before InitializeComponent, so it is already in
			// place while the markup is loaded and bound.
			this.ViewModelType = typeof(MMMultifrac_Report_Profil_ViewModel);
			this.InitializeComponent();
		}
	}
	// Defined for viewmodel
	public class MMMultifrac_Report_Profil_ViewModel : MMTabPageViewModel
	{
		#region Template_Class
        public class grdPhase_GridData_ItemTemplate : MMViewModel
        {
		#region Properties
        /// <summary>
        /// Read-only. The value comes from GetValue with the matching declaration below; these
        /// getters add no logic of their own.
        /// </summary>
        public object spnINC_TRAY2_var1 
        {
            get
            {
                return GetValue(spnINC_TRAY2_var1_Property);
            }
        }
        public object spnINC_TRAY1_var1 
        {
            get
            {
                return GetValue(spnINC_TRAY1_var1_Property);
            }
        }
        public object MMSpinBox1_var1 
        {
            get
            {
                return GetValue(MMSpinBox1_var1_Property);
            }
        }
		#endregion
		#region PropertyDeclarations
		public static readonly CxvPropertyDeclaration spnINC_TRAY2_var1_Property =
            CxvPropertyDeclaration.Register("spnINC_TRAY2_var1", typeof(grdPhase_GridData_ItemTemplate),new CxvVariableProperty()
			{
				DataPath="@main.Input.INC_TRAY2.@y"
				,IsEnabledCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.INCLTR"
				}
			});
		public static readonly CxvPropertyDeclaration spnINC_TRAY1_var1_Property =
            CxvPropertyDeclaration.Register("spnINC_TRAY1_var1", typeof(grdPhase_GridData_ItemTemplate),new CxvVariableProperty()
			{
				DataPath="@main.Input.INC_TRAY1.@y"
				,IsEnabledCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.INCLTR"
				}
			});
		/// <summary>
		/// Reads INCL_COL itself at the row's y index. This is the same node whose children the
		/// grid's index basis runs over.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property =
            CxvPropertyDeclaration.Register("MMSpinBox1_var1", typeof(grdPhase_GridData_ItemTemplate),new CxvVariableProperty()
			{
				DataPath="@main.Input.INCL_COL.@y"
				,IsEnabledCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.INCLTR"
				}
			});
		#endregion
        }
		#endregion
		#region Properties
		/// <summary>
		/// Each getter below returns the value held by its declaration in the next region. None of
		/// them has a setter.
		/// </summary>
		public object ogrTRAY_OPTION_MultiMap 
		{
			get
			{
				return GetValue(ogrTRAY_OPTION_MultiMap_Property);
			}
		}
		public object cboFORMAT_MultiMap 
		{
			get
			{
				return GetValue(cboFORMAT_MultiMap_Property);
			}
		}
		public object cboORDER_MultiMap 
		{
			get
			{
				return GetValue(cboORDER_MultiMap_Property);
			}
		}
		public object cboTR_WIDE_MultiMap 
		{
			get
			{
				return GetValue(cboTR_WIDE_MultiMap_Property);
			}
		}
		public object MMFrame1_state 
		{
			get
			{
				return GetValue(MMFrame1_state_Property);
			}
		}
		public object grdPhase_GridData 
		{
            get
            {
                return GetValue(grdPhase_GridData_Property);
            }
        }
		#endregion
		#region PropertyDeclarations
		public static readonly CxvPropertyDeclaration ogrTRAY_OPTION_MultiMap_Property =
			CxvPropertyDeclaration.Register("ogrTRAY_OPTION_MultiMap", typeof(MMMultifrac_Report_Profil_ViewModel),new CxvMultiMapProperty()
			{
				Variables = {
					new CxvMultiMapVariable()
					{
						// Each option's Values entry refers to this Name through its Variable
						// field, so renaming it means changing every entry that uses it.
						Name="ogrTRAY_OPTION_TRAY_OPTION"
						,DataPath="@main.Input.TRAY_OPTION"
					}
				}
				,Options = {
					new CxvMultiMapOption()
					{
						Display = "Stages having a feed, product, heater, maximum or minimum flow and adjoining stages"
						,DisplayResourceKey = "MMMultifrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Stages_having_a_feed__product__heater"
						,Value = "ogrTRAY_OPTION_MultiMapOption_1"
						,Values = {
							new CxvMultiMapValue()
							{
								Variable="ogrTRAY_OPTION_TRAY_OPTION",Value="BRIEF"
							}
						}
					},new CxvMultiMapOption()
					{
						Display = "All stages"
						,DisplayResourceKey = "MMMultifrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_All_stages"
						,Value = "ogrTRAY_OPTION_MultiMapOption_2"
						,Values = {
							new CxvMultiMapValue()
							{
								Variable="ogrTRAY_OPTION_TRAY_OPTION",Value="ALL-TRAYS"
							}
						}
					},new CxvMultiMapOption()
					{
						Display = "User-specified stages"
						,DisplayResourceKey = "MMMultifrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_User_specified_stages"
						,Value = "ogrTRAY_OPTION_MultiMapOption_3"
						,Values = {
							new CxvMultiMapValue()
							{
								Variable="ogrTRAY_OPTION_TRAY_OPTION",Value="INCL-TRAYS"
							}
						}
					}
				}
			});
		public static readonly CxvPropertyDeclaration cboFORMAT_MultiMap_Property =
			CxvPropertyDeclaration.Register("cboFORMAT_MultiMap", typeof(MMMultifrac_Report_Profil_ViewModel),new CxvMultiMapProperty()
			{
				Variables = {
					new CxvMultiMapVariable()
					{
						Name="cboFORMAT_display"
						,DataPath="@main.Input.FORMAT"
					}
				}
				,Options = {
					new CxvMultiMapOption()
					{
						Display = "Stagewise profiles for each property"
						,DisplayResourceKey = "MMMultifrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Stagewise_profiles_for_each_property"
						,Value = "cboFORMAT_MultiMapOption_1"
						,Values = {
							new CxvMultiMapValue()
							{
								Variable="cboFORMAT_display",Value="PROFILE"
							}
						}
					},new CxvMultiMapOption()
					{
						Display = "Property reports for individual stages"
						,DisplayResourceKey = "MMMultifrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Property_reports_for_individual_stage"
						,Value = "cboFORMAT_MultiMapOption_2"
						,Values = {
							new CxvMultiMapValue()
							{
								Variable="cboFORMAT_display",Value="STAGE"
							}
						}
					},new CxvMultiMapOption()
					{
						Display = "Both stagewise profiles and stage reports"
						,DisplayResourceKey = "MMMultifrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Both_stagewise_profiles_and_stage_rep"
						,Value = "cboFORMAT_MultiMapOption_3"
						,Values = {
							new CxvMultiMapValue()
							{
								Variable="cboFORMAT_display",Value="COMBINED"
							}
						}
					}
				}
			});
		public static readonly CxvPropertyDeclaration cboORDER_MultiMap_Property =
			CxvPropertyDeclaration.Register("cboORDER_MultiMap", typeof(MMMultifrac_Report_Profil_ViewModel),new CxvMultiMapProperty()
			{
				Variables = {
					new CxvMultiMapVariable()
					{
						Name="cboORDER_display"
						,DataPath="@main.Input.ORDER"
					}
				}
				,Options = {
					new CxvMultiMapOption()
					{
						Display = "Number the stages from top to bottom"
						,DisplayResourceKey = "MMMultifrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Number_the_stages_from_top_to_bottom"
						,Value = "cboORDER_MultiMapOption_1"
						,Values = {
							new CxvMultiMapValue()
							{
								Variable="cboORDER_display",Value="TOP-DOWN"
							}
						}
					},new CxvMultiMapOption()
					{
						Display = "Number the stages from bottom to top"
						,DisplayResourceKey = "MMMultifrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Number_the_stages_from_bottom_to_top"
						,Value = "cboORDER_MultiMapOption_2"
						,Values = {
							new CxvMultiMapValue()
							{
								Variable="cboORDER_display",Value="BOTTOM-UP"
							}
						}
					}
				}
			});
		public static readonly CxvPropertyDeclaration cboTR_WIDE_MultiMap_Property =
			CxvPropertyDeclaration.Register("cboTR_WIDE_MultiMap", typeof(MMMultifrac_Report_Profil_ViewModel),new CxvMultiMapProperty()
			{
				Variables = {
					new CxvMultiMapVariable()
					{
						Name="cboTR_WIDE_display"
						,DataPath="@main.Input.TR_WIDE"
					}
				}
				,Options = {
					new CxvMultiMapOption()
					{
						Display = "Standard (80 characters)"
						,DisplayResourceKey = "MMMultifrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Standard__80_columns_"
						,Value = "cboTR_WIDE_MultiMapOption_1"
						,Values = {
							new CxvMultiMapValue()
							{
								Variable="cboTR_WIDE_display",Value="NO"
							}
						}
					},new CxvMultiMapOption()
					{
						Display = "Wide (132 characters)"
						,DisplayResourceKey = "MMMultifrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Wide__132_columns_"
						,Value = "cboTR_WIDE_MultiMapOption_2"
						,Values = {
							new CxvMultiMapValue()
							{
								Variable="cboTR_WIDE_display",Value="YES"
							}
						}
					}
				}
			});
		/// <summary>
		/// The group box has no data path, only an enabled condition. That condition is the same
		/// INCLTR test that gates the grid row spin boxes.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMFrame1_state_Property =
			CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMMultifrac_Report_Profil_ViewModel),new CxvGroupBoxProperty()
			{
				IsEnabledCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.INCLTR"
				}
			});
		public static readonly CxvPropertyDeclaration grdPhase_GridData_Property =
		    CxvPropertyDeclaration.Register("grdPhase_GridData", typeof(MMMultifrac_Report_Profil_ViewModel), new CxvVectorProperty()
		    {
		        IndexBasis = new CxvChildCountIndexBasis()
		        {
		            Name = "y",
		            DataPath = "@main.Input.INCL_COL",
		            UseChildId = true
		        },
		        ItemType = typeof(grdPhase_GridData_ItemTemplate)
		    });
		#endregion
	}
}

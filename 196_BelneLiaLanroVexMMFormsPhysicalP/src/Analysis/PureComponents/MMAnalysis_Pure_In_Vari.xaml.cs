/*
 * Declares the view model for a tab page that edits two parallel input groups: one under the
 * T-prefixed Input nodes and one under the P-prefixed nodes. Each group has a two-option multimap
 * that writes "LIST" or "RANGE" to its VARVALUE node. Each group also has a vector property that
 * yields one row per child of its LIST node, plus lower, upper, point-count and increment fields
 * and a unit label. Enabling is driven by CC Nodes: TLISTCC/PLISTCC gate the grids and
 * TRANGECC/PRANGECC gate the range fields. The nested page class sets ViewModelType to this type
 * before it loads its XAML.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Automation;
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.PureComponents
{
	public class MMAnalysis_Pure_In_Vari_ViewModel : MMTabPageViewModel
	{
		public class grdList_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration txtList_var1_Property = CxvPropertyDeclaration.Register(
				"txtList_var1", typeof(MMAnalysis_Pure_In_Vari_ViewModel.grdList_GridData_ItemTemplate), 
				new CxvVariableProperty { DataPath = "@main.Input.TLIST.@x" });

			public object txtList_var1
			{
				get
				{
					return GetValue(txtList_var1_Property);
				}
			}
		}

		/// <summary>
		/// Row view model for MMScrollArea1_GridData. It works like the TLIST row but reads PLIST
		/// children through the same "x" index name declared by MMScrollArea1_GridData.
		/// </summary>
		public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register(
				"MMTextBox1_var1", typeof(MMAnalysis_Pure_In_Vari_ViewModel.MMScrollArea1_GridData_ItemTemplate), 
				new CxvVariableProperty { DataPath = "@main.Input.PLIST.@x" });

			public object MMTextBox1_var1
			{
				get
				{
					return GetValue(MMTextBox1_var1_Property);
				}
			}
		}

		/// <summary>
		/// Declares the T group's mode selector with a single mapped variable bound to TVARVALUE.
		/// Choosing option 1 writes "LIST" and option 2 writes "RANGE". Both the option Value
		/// strings and the written values must match what the bound control and the CC node logic
		/// expect.
		/// </summary>
		public static readonly CxvPropertyDeclaration ogrTemp_MultiMap_Property = CxvPropertyDeclaration.Register(
			"ogrTemp_MultiMap", typeof(MMAnalysis_Pure_In_Vari_ViewModel), 
			new CxvMultiMapProperty
			{
				Variables = { new CxvMultiMapVariable { Name = "ogrTemp_tvarvalue", DataPath = "@main.Input.TVARVALUE" } },
				Options = 
				{
					new CxvMultiMapOption { Display = "List of values", DisplayResourceKey = "MMAnalysis_Pure_In_Vari_ViewModel__CxvMultiMapOption_Display_List_of_values", Value = "ogrTemp_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "ogrTemp_tvarvalue", Value = "LIST" } } },
					new CxvMultiMapOption { Display = "Overall range", DisplayResourceKey = "MMAnalysis_Pure_In_Vari_ViewModel__CxvMultiMapOption_Display_Overall_range", Value = "ogrTemp_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "ogrTemp_tvarvalue", Value = "RANGE" } } }
				}
			});

		/// <summary>
		/// Builds one grdList_GridData_ItemTemplate per child of TLIST, exposing the position as
		/// "x" and using child ids as indices. The whole grid is enabled only while TLISTCC tests
		/// true.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdList_GridData_Property = CxvPropertyDeclaration.Register(
			"grdList_GridData", typeof(MMAnalysis_Pure_In_Vari_ViewModel), 
			new CxvVectorProperty
			{
				ItemType = typeof(MMAnalysis_Pure_In_Vari_ViewModel.grdList_GridData_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis { Name = "x", DataPath = "@main.Input.TLIST", UseChildId = true },
				IsEnabledCondition = new CxvLogicalTest 
				{ 
					DataPath = "@main.CC Nodes.TLISTCC" 
				}
			});

		/// <summary>
		/// Exposes TUNITLABEL as a unit name list rather than a plain value, so the bound control
		/// can offer unit choices.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboTUnit_0_tunitlabel_Property = CxvPropertyDeclaration.Register(
			"cboTUnit_0_tunitlabel", typeof(MMAnalysis_Pure_In_Vari_ViewModel), 
			new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.UnitNameList,
				DataPath = "@main.Input.TUNITLABEL"
			});

		/// <summary>
		/// This declaration and the next three all use TRANGECC as their enabling condition, so
		/// lower, upper, number of points and increment switch on and off together. Changing the
		/// condition on only one of them would split the range inputs.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText2_tlower_Property = CxvPropertyDeclaration.Register(
			"MMLBUText2_tlower", typeof(MMAnalysis_Pure_In_Vari_ViewModel), 
			new CxvVariableProperty
			{
				DataPath = "@main.Input.TLOWER",
				IsEnabledCondition = new CxvLogicalTest 
				{ 
					DataPath = "@main.CC Nodes.TRANGECC" 
				}
			});

		public static readonly CxvPropertyDeclaration MMLBUText1_tupper_Property = CxvPropertyDeclaration.Register(
			"MMLBUText1_tupper", typeof(MMAnalysis_Pure_In_Vari_ViewModel), 
			new CxvVariableProperty
			{
				DataPath = "@main.Input.TUPPER",
				IsEnabledCondition = new CxvLogicalTest 
				{ 
					DataPath = "@main.CC Nodes.TRANGECC" 
				}
			});

		/// <summary>
		/// The point-count field has no IsEnabledCondition of its own beyond TRANGECC; any limit on
		/// its value comes from the bound control or the data node, not from this declaration.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMSpinBox1_tnpoint_Property = CxvPropertyDeclaration.Register(
			"MMSpinBox1_tnpoint", typeof(MMAnalysis_Pure_In_Vari_ViewModel), 
			new CxvVariableProperty
			{
				DataPath = "@main.Input.TNPOINT",
				IsEnabledCondition = new CxvLogicalTest 
				{ 
					DataPath = "@main.CC Nodes.TRANGECC" 
				}
			});

		public static readonly CxvPropertyDeclaration MMLBUText3_tincr_Property = CxvPropertyDeclaration.Register(
			"MMLBUText3_tincr", typeof(MMAnalysis_Pure_In_Vari_ViewModel), 
			new CxvVariableProperty
			{
				DataPath = "@main.Input.TINCR",
				IsEnabledCondition = new CxvLogicalTest 
				{ 
					DataPath = "@main.CC Nodes.TRANGECC" 
				}
			});

		/// <summary>
		/// Declares the P group's mode selector, mirroring the T group's but bound to PVARVALUE.
		/// Its resource keys end in "_1", which keeps them distinct from the T group's keys even
		/// though the display text is the same.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property = CxvPropertyDeclaration.Register(
			"MMOptionGroup1_MultiMap", typeof(MMAnalysis_Pure_In_Vari_ViewModel), 
			new CxvMultiMapProperty
			{
				Variables = { new CxvMultiMapVariable { Name = "MMOptionGroup1_pvarvalue", DataPath = "@main.Input.PVARVALUE" } },
				Options = 
				{
					new CxvMultiMapOption { Display = "List of values", DisplayResourceKey = "MMAnalysis_Pure_In_Vari_ViewModel__CxvMultiMapOption_Display_List_of_values_1", Value = "MMOptionGroup1_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMOptionGroup1_pvarvalue", Value = "LIST" } } },
					new CxvMultiMapOption { Display = "Overall range", DisplayResourceKey = "MMAnalysis_Pure_In_Vari_ViewModel__CxvMultiMapOption_Display_Overall_range_1", Value = "MMOptionGroup1_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMOptionGroup1_pvarvalue", Value = "RANGE" } } }
				}
			});

		/// <summary>
		/// This declaration and the next three share PRANGECC as their enabling condition. They are
		/// declared in the order increment, points, upper, lower, the reverse of the T group, which
		/// does not affect how each one resolves.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText6_pincr_Property = CxvPropertyDeclaration.Register(
			"MMLBUText6_pincr", typeof(MMAnalysis_Pure_In_Vari_ViewModel), 
			new CxvVariableProperty
			{
				DataPath = "@main.Input.PINCR",
				IsEnabledCondition = new CxvLogicalTest 
				{ 
					DataPath = "@main.CC Nodes.PRANGECC" 
				}
			});

		public static readonly CxvPropertyDeclaration MMSpinBox2_pnpoint_Property = CxvPropertyDeclaration.Register(
			"MMSpinBox2_pnpoint", typeof(MMAnalysis_Pure_In_Vari_ViewModel), 
			new CxvVariableProperty
			{
				DataPath = "@main.Input.PNPOINT",
				IsEnabledCondition = new CxvLogicalTest 
				{ 
					DataPath = "@main.CC Nodes.PRANGECC" 
				}
			});

		public static readonly CxvPropertyDeclaration MMLBUText5_pupper_Property = CxvPropertyDeclaration.Register(
			"MMLBUText5_pupper", typeof(MMAnalysis_Pure_In_Vari_ViewModel), 
			new CxvVariableProperty
			{
				DataPath = "@main.Input.PUPPER",
				IsEnabledCondition = new CxvLogicalTest 
				{ 
					DataPath = "@main.CC Nodes.PRANGECC" 
				}
			});

		public static readonly CxvPropertyDeclaration MMLBUText4_plower_Property = CxvPropertyDeclaration.Register(
			"MMLBUText4_plower", typeof(MMAnalysis_Pure_In_Vari_ViewModel), 
			new CxvVariableProperty
			{
				DataPath = "@main.Input.PLOWER",
				IsEnabledCondition = new CxvLogicalTest 
				{ 
					DataPath = "@main.CC Nodes.PRANGECC" 
				}
			});

		/// <summary>
		/// Exposes PUNITLABEL as a unit name list in the same way that TUNITLABEL is exposed for
		/// the T group.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboTUnit_1_punitlabel_Property = CxvPropertyDeclaration.Register(
			"cboTUnit_1_punitlabel", typeof(MMAnalysis_Pure_In_Vari_ViewModel), 
			new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.UnitNameList,
				DataPath = "@main.Input.PUNITLABEL"
			});

		/// <summary>
		/// Builds one MMScrollArea1_GridData_ItemTemplate per child of PLIST under the index name
		/// "x". The grid is enabled only while PLISTCC tests true.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register(
			"MMScrollArea1_GridData", typeof(MMAnalysis_Pure_In_Vari_ViewModel), 
			new CxvVectorProperty
			{
				ItemType = typeof(MMAnalysis_Pure_In_Vari_ViewModel.MMScrollArea1_GridData_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis { Name = "x", DataPath = "@main.Input.PLIST", UseChildId = true },
				IsEnabledCondition = new CxvLogicalTest 
				{ 
					DataPath = "@main.CC Nodes.PLISTCC" 
				}
			});

		/// <summary>
		/// Each instance property from here on is read-only and returns GetValue for its matching
		/// static declaration, so adding a new field needs both a Register call and a getter using
		/// the same name string.
		/// </summary>
		public object ogrTemp_MultiMap
		{
			get
			{
				return GetValue(ogrTemp_MultiMap_Property);
			}
		}

		public object grdList_GridData
		{
			get
			{
				return GetValue(grdList_GridData_Property);
			}
		}

		public object cboTUnit_0_tunitlabel
		{
			get
			{
				return GetValue(cboTUnit_0_tunitlabel_Property);
			}
		}

		public object MMLBUText2_tlower
		{
			get
			{
				return GetValue(MMLBUText2_tlower_Property);
			}
		}

		public object MMLBUText1_tupper
		{
			get
			{
				return GetValue(MMLBUText1_tupper_Property);
			}
		}

		public object MMSpinBox1_tnpoint
		{
			get
			{
				return GetValue(MMSpinBox1_tnpoint_Property);
			}
		}

		public object MMLBUText3_tincr
		{
			get
			{
				return GetValue(MMLBUText3_tincr_Property);
			}
		}

		public object MMOptionGroup1_MultiMap
		{
			get
			{
				return GetValue(MMOptionGroup1_MultiMap_Property);
			}
		}

		public object MMLBUText6_pincr
		{
			get
			{
				return GetValue(MMLBUText6_pincr_Property);
			}
		}

		public object MMSpinBox2_pnpoint
		{
			get
			{
				return GetValue(MMSpinBox2_pnpoint_Property);
			}
		}

		public object MMLBUText5_pupper
		{
			get
			{
				return GetValue(MMLBUText5_pupper_Property);
			}
		}

		public object MMLBUText4_plower
		{
			get
			{
				return GetValue(MMLBUText4_plower_Property);
			}
		}

		public object cboTUnit_1_punitlabel
		{
			get
			{
				return GetValue(cboTUnit_1_punitlabel_Property);
			}
		}

		public object MMScrollArea1_GridData
		{
			get
			{
				return GetValue(MMScrollArea1_GridData_Property);
			}
		}
	}

	[ProgId("MMAnalysis_Pure.MMAnalysis_Pure_In_Vari")]
	public partial class MMAnalysis_Pure_In_Vari : MMTabPage
	{
		/// <summary>
		/// Sets ViewModelType to the view model declared above before InitializeComponent loads the
		/// page's markup.
		/// </summary>
		public MMAnalysis_Pure_In_Vari()
		{
			this.ViewModelType = typeof(MMAnalysis_Pure_In_Vari_ViewModel);
			this.InitializeComponent();
		}
	}
}

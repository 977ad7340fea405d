/*
 * Shows the Utility-Sum output section on a tab page through a view model made only of read-only
 * properties bound to data paths. Each property pairs a static declaration, registered with a path
 * such as @main.Utility-Sum.Output.DUTY, with a getter that passes that declaration to GetValue,
 * so no value is held in fields here. Page-level properties name whole output variables. The
 * nested row template appends .@x to the same variables, and the grid property turns it into a
 * vector whose index basis, named x, is drawn from UTIL_TYPE. The tab page only names its view
 * model type and then loads its markup.
 */
using System;
using BelneLia.CydaRa;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.Localization;
using BelneLia.CydaRa.CxsViewModel;
using System.Linq.Expressions;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Results_Summary.Utility_Sum
{
	/// <summary>
	/// View model for the tab. Every property here is resolved by GetValue from its declaration, so
	/// adding a value means registering a declaration with a path and adding a matching getter.
	/// Each declaration passes the class that holds it as its owner type: this class for page-level
	/// properties and the nested template for row properties.
	/// </summary>
	public class MMUtil_Summary_Sum_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Row template used as the item type of grdUtlSum_GridData. Every path in it ends in .@x,
		/// the name the grid's index basis declares, so each instance reads one indexed entry of
		/// each output variable rather than the whole variable.
		/// </summary>
		public class grdUtlSum_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// The registered name equals the property name below, and the owner type is this
			/// template. Every declaration in this file keeps name, owner and getter in step, so a
			/// rename must change all three.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox22_var1_Property = CxvPropertyDeclaration.Register("MMTextBox22_var1", typeof (grdUtlSum_GridData_ItemTemplate), new CxvVariableProperty {DataPath = @"@main.Utility-Sum.Output.BLKCO2RATE.@x"});
			/// <summary>
			/// No setter is declared, so this value can only be read through the view model; the
			/// same holds for every property in this file.
			/// </summary>
			public object MMTextBox22_var1
			{
				get
				{
					return GetValue(MMTextBox22_var1_Property);
				}
			}
			/// <summary>
			/// Row-level reading of EMFACTOR; page-level MMLBUText14_var1 binds the same variable
			/// without the index.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox21_var1_Property = CxvPropertyDeclaration.Register("MMTextBox21_var1", typeof (grdUtlSum_GridData_ItemTemplate), new CxvVariableProperty {DataPath = @"@main.Utility-Sum.Output.EMFACTOR.@x"});
			public object MMTextBox21_var1
			{
				get
				{
					return GetValue(MMTextBox21_var1_Property);
				}
			}
			public static readonly CxvPropertyDeclaration MMTextBox20_var1_Property = CxvPropertyDeclaration.Register("MMTextBox20_var1", typeof (grdUtlSum_GridData_ItemTemplate), new CxvVariableProperty {DataPath = @"@main.Utility-Sum.Output.EMEFFICIENCY.@x"});
			public object MMTextBox20_var1
			{
				get
				{
					return GetValue(MMTextBox20_var1_Property);
				}
			}
			/// <summary>
			/// ENTH_OUT pairs with page-level MMLBUText12_var1 and ENTH_IN below with
			/// MMLBUText13_var1. The numbers in the two sets of names do not line up, so match them
			/// by DataPath.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox17_var1_Property = CxvPropertyDeclaration.Register("MMTextBox17_var1", typeof (grdUtlSum_GridData_ItemTemplate), new CxvVariableProperty {DataPath = @"@main.Utility-Sum.Output.ENTH_OUT.@x"});
			public object MMTextBox17_var1
			{
				get
				{
					return GetValue(MMTextBox17_var1_Property);
				}
			}
			public static readonly CxvPropertyDeclaration MMTextBox16_var1_Property = CxvPropertyDeclaration.Register("MMTextBox16_var1", typeof (grdUtlSum_GridData_ItemTemplate), new CxvVariableProperty {DataPath = @"@main.Utility-Sum.Output.ENTH_IN.@x"});
			public object MMTextBox16_var1
			{
				get
				{
					return GetValue(MMTextBox16_var1_Property);
				}
			}
			/// <summary>
			/// Binds UTIL_TYPE at the row index with ExposeAs set to Name, while MMTextBox14_var1
			/// binds the same path with no ExposeAs, so a row offers this variable in two forms.
			/// UTIL_TYPE is also the data path of the grid's index basis.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox15_var1_Property = CxvPropertyDeclaration.Register("MMTextBox15_var1", typeof (grdUtlSum_GridData_ItemTemplate), new CxvVariableProperty {ExposeAs = CxvVariableTypeCode.Name, DataPath = @"@main.Utility-Sum.Output.UTIL_TYPE.@x"});
			public object MMTextBox15_var1
			{
				get
				{
					return GetValue(MMTextBox15_var1_Property);
				}
			}
			/// <summary>
			/// Same path as MMTextBox15_var1, left at the default exposure. If the UTIL_TYPE path
			/// changes, update both row properties and the grid's index basis together.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox14_var1_Property = CxvPropertyDeclaration.Register("MMTextBox14_var1", typeof (grdUtlSum_GridData_ItemTemplate), new CxvVariableProperty {DataPath = @"@main.Utility-Sum.Output.UTIL_TYPE.@x"});
			public object MMTextBox14_var1
			{
				get
				{
					return GetValue(MMTextBox14_var1_Property);
				}
			}
			/// <summary>
			/// VFRAC, like IN_VF in MMTextBox5_var1, is read only per row; no page-level property
			/// binds either variable.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property = CxvPropertyDeclaration.Register("MMTextBox6_var1", typeof (grdUtlSum_GridData_ItemTemplate), new CxvVariableProperty {DataPath = @"@main.Utility-Sum.Output.VFRAC.@x"});
			public object MMTextBox6_var1
			{
				get
				{
					return GetValue(MMTextBox6_var1_Property);
				}
			}
			public static readonly CxvPropertyDeclaration MMTextBox13_var1_Property = CxvPropertyDeclaration.Register("MMTextBox13_var1", typeof (grdUtlSum_GridData_ItemTemplate), new CxvVariableProperty {DataPath = @"@main.Utility-Sum.Output.OUT_TEMP.@x"});
			public object MMTextBox13_var1
			{
				get
				{
					return GetValue(MMTextBox13_var1_Property);
				}
			}
			public static readonly CxvPropertyDeclaration MMTextBox12_var1_Property = CxvPropertyDeclaration.Register("MMTextBox12_var1", typeof (grdUtlSum_GridData_ItemTemplate), new CxvVariableProperty {DataPath = @"@main.Utility-Sum.Output.IN_TEMP.@x"});
			public object MMTextBox12_var1
			{
				get
				{
					return GetValue(MMTextBox12_var1_Property);
				}
			}
			/// <summary>
			/// TRATE pairs with page-level MMLBUText7_var1, and DUTY below with MMLBUText6_var1.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox11_var1_Property = CxvPropertyDeclaration.Register("MMTextBox11_var1", typeof (grdUtlSum_GridData_ItemTemplate), new CxvVariableProperty {DataPath = @"@main.Utility-Sum.Output.TRATE.@x"});
			public object MMTextBox11_var1
			{
				get
				{
					return GetValue(MMTextBox11_var1_Property);
				}
			}
			public static readonly CxvPropertyDeclaration MMTextBox10_var1_Property = CxvPropertyDeclaration.Register("MMTextBox10_var1", typeof (grdUtlSum_GridData_ItemTemplate), new CxvVariableProperty {DataPath = @"@main.Utility-Sum.Output.DUTY.@x"});
			public object MMTextBox10_var1
			{
				get
				{
					return GetValue(MMTextBox10_var1_Property);
				}
			}
			public static readonly CxvPropertyDeclaration MMTextBox9_var1_Property = CxvPropertyDeclaration.Register("MMTextBox9_var1", typeof (grdUtlSum_GridData_ItemTemplate), new CxvVariableProperty {DataPath = @"@main.Utility-Sum.Output.HCOOL.@x"});
			public object MMTextBox9_var1
			{
				get
				{
					return GetValue(MMTextBox9_var1_Property);
				}
			}
			public static readonly CxvPropertyDeclaration MMTextBox8_var1_Property = CxvPropertyDeclaration.Register("MMTextBox8_var1", typeof (grdUtlSum_GridData_ItemTemplate), new CxvVariableProperty {DataPath = @"@main.Utility-Sum.Output.OUT_PRES.@x"});
			public object MMTextBox8_var1
			{
				get
				{
					return GetValue(MMTextBox8_var1_Property);
				}
			}
			/// <summary>
			/// IN_PRES pairs with page-level MMLBUText10_var1, and OUT_PRES above with
			/// MMLBUText11_var1.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox7_var1_Property = CxvPropertyDeclaration.Register("MMTextBox7_var1", typeof (grdUtlSum_GridData_ItemTemplate), new CxvVariableProperty {DataPath = @"@main.Utility-Sum.Output.IN_PRES.@x"});
			public object MMTextBox7_var1
			{
				get
				{
					return GetValue(MMTextBox7_var1_Property);
				}
			}
			public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property = CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof (grdUtlSum_GridData_ItemTemplate), new CxvVariableProperty {DataPath = @"@main.Utility-Sum.Output.IN_VF.@x"});
			public object MMTextBox5_var1
			{
				get
				{
					return GetValue(MMTextBox5_var1_Property);
				}
			}
			/// <summary>
			/// ENERGY_PRICE pairs with page-level MMLBUText3_var1 and ELEC_PRICE below with
			/// MMLBUText2_var1.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof (grdUtlSum_GridData_ItemTemplate), new CxvVariableProperty {DataPath = @"@main.Utility-Sum.Output.ENERGY_PRICE.@x"});
			public object MMTextBox4_var1
			{
				get
				{
					return GetValue(MMTextBox4_var1_Property);
				}
			}
			public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof (grdUtlSum_GridData_ItemTemplate), new CxvVariableProperty {DataPath = @"@main.Utility-Sum.Output.ELEC_PRICE.@x"});
			public object MMTextBox3_var1
			{
				get
				{
					return GetValue(MMTextBox3_var1_Property);
				}
			}
			public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof (grdUtlSum_GridData_ItemTemplate), new CxvVariableProperty {DataPath = @"@main.Utility-Sum.Output.PPRICE.@x"});
			public object MMTextBox2_var1
			{
				get
				{
					return GetValue(MMTextBox2_var1_Property);
				}
			}
			/// <summary>
			/// TCOST pairs with page-level MMLBUText4_var1.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof (grdUtlSum_GridData_ItemTemplate), new CxvVariableProperty {DataPath = @"@main.Utility-Sum.Output.TCOST.@x"});
			public object MMTextBox1_var1
			{
				get
				{
					return GetValue(MMTextBox1_var1_Property);
				}
			}
			/// <summary>
			/// Like MMTextBox18_var1 below, this row value is exposed as String. These are the only
			/// two declarations using that code; MMTextBox15_var1 uses Name and the other row
			/// properties give no ExposeAs.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox19_var1_Property = CxvPropertyDeclaration.Register("MMTextBox19_var1", typeof (grdUtlSum_GridData_ItemTemplate), new CxvVariableProperty {DataPath = @"@main.Utility-Sum.Output.EMFUELTYPE.@x", ExposeAs = CxvVariableTypeCode.String});
			public object MMTextBox19_var1
			{
				get
				{
					return GetValue(MMTextBox19_var1_Property);
				}
			}
			public static readonly CxvPropertyDeclaration MMTextBox18_var1_Property = CxvPropertyDeclaration.Register("MMTextBox18_var1", typeof (grdUtlSum_GridData_ItemTemplate), new CxvVariableProperty {DataPath = @"@main.Utility-Sum.Output.EMDATASOURCE.@x", ExposeAs = CxvVariableTypeCode.String});
			public object MMTextBox18_var1
			{
				get
				{
					return GetValue(MMTextBox18_var1_Property);
				}
			}
		}

		/// <summary>
		/// Page-level properties start here. Their paths stop at the variable name with no .@x, so
		/// each reads the output variable as a whole rather than one row's entry. They are
		/// registered on MMUtil_Summary_Sum_ViewModel, not on the row template.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText15_var1_Property = CxvPropertyDeclaration.Register("MMLBUText15_var1", typeof (MMUtil_Summary_Sum_ViewModel), new CxvVariableProperty {DataPath = @"@main.Utility-Sum.Output.BLKCO2RATE"});
		public object MMLBUText15_var1
		{
			get
			{
				return GetValue(MMLBUText15_var1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMLBUText14_var1_Property = CxvPropertyDeclaration.Register("MMLBUText14_var1", typeof (MMUtil_Summary_Sum_ViewModel), new CxvVariableProperty {DataPath = @"@main.Utility-Sum.Output.EMFACTOR"});
		public object MMLBUText14_var1
		{
			get
			{
				return GetValue(MMLBUText14_var1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMLBUText13_var1_Property = CxvPropertyDeclaration.Register("MMLBUText13_var1", typeof (MMUtil_Summary_Sum_ViewModel), new CxvVariableProperty {DataPath = @"@main.Utility-Sum.Output.ENTH_IN"});
		public object MMLBUText13_var1
		{
			get
			{
				return GetValue(MMLBUText13_var1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMLBUText12_var1_Property = CxvPropertyDeclaration.Register("MMLBUText12_var1", typeof (MMUtil_Summary_Sum_ViewModel), new CxvVariableProperty {DataPath = @"@main.Utility-Sum.Output.ENTH_OUT"});
		public object MMLBUText12_var1
		{
			get
			{
				return GetValue(MMLBUText12_var1_Property);
			}
		}
		/// <summary>
		/// Reads PPRICE, which row property MMTextBox2_var1 reads per index. Only the DataPath
		/// links the two sets.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof (MMUtil_Summary_Sum_ViewModel), new CxvVariableProperty {DataPath = @"@main.Utility-Sum.Output.PPRICE"});
		public object MMLBUText1_var1
		{
			get
			{
				return GetValue(MMLBUText1_var1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMLBUText11_var1_Property = CxvPropertyDeclaration.Register("MMLBUText11_var1", typeof (MMUtil_Summary_Sum_ViewModel), new CxvVariableProperty {DataPath = @"@main.Utility-Sum.Output.OUT_PRES"});
		public object MMLBUText11_var1
		{
			get
			{
				return GetValue(MMLBUText11_var1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property = CxvPropertyDeclaration.Register("MMLBUText10_var1", typeof (MMUtil_Summary_Sum_ViewModel), new CxvVariableProperty {DataPath = @"@main.Utility-Sum.Output.IN_PRES"});
		public object MMLBUText10_var1
		{
			get
			{
				return GetValue(MMLBUText10_var1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property = CxvPropertyDeclaration.Register("MMLBUText9_var1", typeof (MMUtil_Summary_Sum_ViewModel), new CxvVariableProperty {DataPath = @"@main.Utility-Sum.Output.OUT_TEMP"});
		public object MMLBUText9_var1
		{
			get
			{
				return GetValue(MMLBUText9_var1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property = CxvPropertyDeclaration.Register("MMLBUText8_var1", typeof (MMUtil_Summary_Sum_ViewModel), new CxvVariableProperty {DataPath = @"@main.Utility-Sum.Output.IN_TEMP"});
		public object MMLBUText8_var1
		{
			get
			{
				return GetValue(MMLBUText8_var1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof (MMUtil_Summary_Sum_ViewModel), new CxvVariableProperty {DataPath = @"@main.Utility-Sum.Output.TRATE"});
		public object MMLBUText7_var1
		{
			get
			{
				return GetValue(MMLBUText7_var1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof (MMUtil_Summary_Sum_ViewModel), new CxvVariableProperty {DataPath = @"@main.Utility-Sum.Output.DUTY"});
		public object MMLBUText6_var1
		{
			get
			{
				return GetValue(MMLBUText6_var1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof (MMUtil_Summary_Sum_ViewModel), new CxvVariableProperty {DataPath = @"@main.Utility-Sum.Output.HCOOL"});
		public object MMLBUText5_var1
		{
			get
			{
				return GetValue(MMLBUText5_var1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof (MMUtil_Summary_Sum_ViewModel), new CxvVariableProperty {DataPath = @"@main.Utility-Sum.Output.TCOST"});
		public object MMLBUText4_var1
		{
			get
			{
				return GetValue(MMLBUText4_var1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof (MMUtil_Summary_Sum_ViewModel), new CxvVariableProperty {DataPath = @"@main.Utility-Sum.Output.ENERGY_PRICE"});
		public object MMLBUText3_var1
		{
			get
			{
				return GetValue(MMLBUText3_var1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof (MMUtil_Summary_Sum_ViewModel), new CxvVariableProperty {DataPath = @"@main.Utility-Sum.Output.ELEC_PRICE"});
		public object MMLBUText2_var1
		{
			get
			{
				return GetValue(MMLBUText2_var1_Property);
			}
		}
		/// <summary>
		/// Grid source: a vector property whose items are grdUtlSum_GridData_ItemTemplate
		/// instances. Its index basis is named x, matching the .@x ending of every row path, takes
		/// UTIL_TYPE as its data path and sets UseChildId to true. Renaming x here means changing
		/// the ending of every row path to match.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdUtlSum_GridData_Property = CxvPropertyDeclaration.Register("grdUtlSum_GridData", typeof (MMUtil_Summary_Sum_ViewModel), new CxvVectorProperty {ItemType = typeof(grdUtlSum_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis {Name = @"x", DataPath = @"@main.Utility-Sum.Output.UTIL_TYPE", UseChildId = true}});
		/// <summary>
		/// Holds no list of its own; GetValue resolves the vector from the declaration above on
		/// each read.
		/// </summary>
		public object grdUtlSum_GridData
		{
			get
			{
				return GetValue(grdUtlSum_GridData_Property);
			}
		}
	}

	///	<summary>
	///	Interaction logic for MMUtil_Summary_Sum.xaml
	///	</summary>
	[System.Runtime.InteropServices.ProgId("MMUtil_Sum.MMUtil_Summary_Sum")]
	public partial class MMUtil_Summary_Sum : MMTabPage
	{
		/// <summary>
		/// The page itself sets only the view model type; every bound value comes through
		/// MMUtil_Summary_Sum_ViewModel.
		/// </summary>
		public MMUtil_Summary_Sum()
		{
			// Assigned before InitializeComponent so the view model type is already set when the
			// markup loads; keep this order when editing.
			ViewModelType = typeof (MMUtil_Summary_Sum_ViewModel);
			InitializeComponent();
		}
	}
}

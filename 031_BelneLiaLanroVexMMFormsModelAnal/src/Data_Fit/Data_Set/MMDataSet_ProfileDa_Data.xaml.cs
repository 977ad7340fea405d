/*
 * Binds a two-level grid of profile values to the input data for one tab page. The page-level list
 * gives one row per index y, taken from @main.Input.VALUE. Each row holds a nested list of cells
 * indexed by x from @main.Input.FVN_VARIABLE, so a cell's path @main.Input.VALUE.@y.@x combines
 * both indices. Each row also carries a three-way use choice and a time value, and the page
 * exposes units and a unit label. The page class names this view model type and then loads its
 * markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.MMForms;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows.Threading;
using BelneLia.LanroVex.Localization;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Data_Fit.Data_Set
{
    public class MMDataSet_ProfileDa_Data_ViewModel : MMTabPageViewModel
    {

		public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMDataSet_ProfileDa_Data_ViewModel),
			new CxvVectorProperty
			{
				ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis
				{
					Name = "y",
					DataPath = "@main.Input.VALUE",
					UseChildId = true
				}
			}
		);

		public static readonly CxvPropertyDeclaration Units_Property = CxvPropertyDeclaration.Register("Units", typeof(MMDataSet_ProfileDa_Data_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.Input.UNITS"
			}
		);

		public static readonly CxvPropertyDeclaration UnitLabel_Property = CxvPropertyDeclaration.Register("UnitLabel", typeof(MMDataSet_ProfileDa_Data_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.Input.UNITLABEL"
			}
		);

		/// <summary>
		/// Each getter only reads through GetValue with its matching declaration. None of these
		/// properties has a setter, so they are read-only from C#.
		/// </summary>
		public object MMScrollArea1_GridData {
			get {
				return this.GetValue(MMScrollArea1_GridData_Property);
			}
		}
		public object Units {
			get {
				return this.GetValue(Units_Property);
			}
		}
		public object UnitLabel {
			get {
				return this.GetValue(UnitLabel_Property);
			}
		}
		public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(MMScrollArea1_GridData_ItemTemplate),
				new CxvVectorProperty
				{
					ItemType = typeof(MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate),
					IndexBasis = new CxvChildCountIndexBasis
					{
						Name = "x",
						DataPath = "@main.Input.FVN_VARIABLE",
						UseChildId = true,
						ProxyRow = false
					}
				}
			);

			public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMScrollArea1_GridData_ItemTemplate),
				new CxvMultiMapProperty
				{
					Variables = 
					{
						new CxvMultiMapVariable
						{
							Name = "Use_var",
							DataPath = "@main.Input.USE.@y"
						}
					},
					Options = 
					{
						new CxvMultiMapOption
						{
							Display = "Data",
							DisplayResourceKey = "MMDataSet_ProfilDa_ViewModel__CxvMultiMapOption_Display_Data",
							Value = "UseVar_MultiMapOption_1",
							Values = 
							{
								new CxvMultiMapValue
								{
									Variable = "Use_var",
									Value = "DATA"
								}
							}
						},
						new CxvMultiMapOption
						{
							Display = "Std-Dev",
							DisplayResourceKey = "MMDataSet_ProfilDa_ViewModel__CxvMultiMapOption_Display_StdDev",
							Value = "UseVar_MultiMapOption_2",
							Values = 
							{
								new CxvMultiMapValue
								{
									Variable = "Use_var",
									Value = "STD-DEV"
								}
							}
						},
						new CxvMultiMapOption
						{
							Display = "Ignore",
							DisplayResourceKey = "MMDataSet_ProfilDa_ViewModel__CxvMultiMapOption_Display_Ignore",
							Value = "UseVar_MultiMapOption_3",
							Values = 
							{
								new CxvMultiMapValue
								{
									Variable = "Use_var",
									Value = "IGNORE"
								}
							}
						}
					}
				}
			);

			public static readonly CxvPropertyDeclaration Units_var_Property = CxvPropertyDeclaration.Register("Units_var", typeof(MMScrollArea1_GridData_ItemTemplate),
				new CxvVariableProperty
				{
					DataPath = "@main.Input.TIME.@y"
				}
			);

			public object inner {
				get {
					return this.GetValue(inner_Property);
				}
			}
			public object MMLBUText1_var1 {
				get {
					return this.GetValue(MMLBUText1_var1_Property);
				}
			}
			public object Units_var {
				get {
					return this.GetValue(Units_var_Property);
				}
			}
		}
		public class MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration txtValue_var1_Property = CxvPropertyDeclaration.Register("txtValue_var1", typeof(MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate),
				new CxvVariableProperty
				{
					DataPath = "@main.Input.VALUE.@y.@x"
				}
			);

			/// <summary>
			/// Shows the current x index itself rather than stored data. It is read-only and not
			/// calculated, so the cell displays which FVN_VARIABLE child it belongs to.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtFvn_var1_Property = CxvPropertyDeclaration.Register("txtFvn_var1", typeof(MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate),
				new CxvParameterProperty
				{
					Parameter = "x",
					IsCalculated = false,
					IsReadOnly = true
				}
			);

			public object txtValue_var1 {
				get {
					return this.GetValue(txtValue_var1_Property);
				}
			}
			public object txtFvn_var1 {
				get {
					return this.GetValue(txtFvn_var1_Property);
				}
			}
		}
	}
    /// <summary>
    /// Interaction logic for MMDataSet_ProfileDa_Data.xaml
    /// </summary>
    [ProgId("MMDataSet.MMDataSet_ProfileDa_Data")]
    public partial class MMDataSet_ProfileDa_Data : MMTabPage
    {
        public MMDataSet_ProfileDa_Data()
        {
            // ViewModelType is assigned before InitializeComponent, so the type is already set
            // while the markup loads.
            this.ViewModelType = typeof(MMDataSet_ProfileDa_Data_ViewModel);
			this.InitializeComponent();
        }
    }
}

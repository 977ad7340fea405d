/*
 * Supplies the data for a result tab that shows a chain-size distribution in one of two views,
 * picked from a combo box. The combo's selected item is bound through AdvCboView_var1 to the
 * CSDView parameter. Each of the two group boxes is visible only when CSDView equals one exact
 * view name, so at most one grid shows at a time. Both grids get one row per child of
 * @main.Output.POLCSDX. The composite grid pairs each X entry with the POLCSDY entry that has the
 * same row id. The site-based grid adds a nested column vector over the children of POLCSDYS and
 * reads each cell from POLCSDYS.@Col.@Row. LabelConverter formats column header text.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization.Properties;
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Composite.Presentation.Commands;
using System.Windows.Data;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
	public class MMRCSTR_Result_Distrib_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Holds the CSDView parameter that the combo writes through SelectedItemBinding
		/// "AdvCboView_var1.Value" and that both visibility tests read.
		/// </summary>
		public static readonly CxvPropertyDeclaration AdvCboView_var1_Property = CxvPropertyDeclaration.Register("AdvCboView_var1", typeof(MMRCSTR_Result_Distrib_ViewModel), new CxvParameterProperty{Parameter = "CSDView"});
		/// <summary>
		/// Each Display text must stay identical to the Value string of one visibility test below,
		/// or that choice shows no frame. DisplayResourceKey supplies the localized label shown for
		/// each item.
		/// </summary>
		public static readonly CxvPropertyDeclaration AdvCboView_AdvCollection_Property = CxvPropertyDeclaration.Register("AdvCboView_AdvCollection", typeof(MMRCSTR_Result_Distrib_ViewModel), new CxvAdvCollectionProperty{UseItemsCollection = new bool?(true),Items = {new CxvAdvCollectionItem{Display = "Composite Chain Size",DisplayResourceKey = "MMRCSTR_Result_Distrib_ViewModel__CxvAdvCollectionItem_Display_Composite_Chain_Size"},new CxvAdvCollectionItem{Display = "Site-based Chain Size",DisplayResourceKey = "MMRCSTR_Result_Distrib_ViewModel__CxvAdvCollectionItem_Display_Site_based_Chain_Size"}},SelectedItemBinding = "AdvCboView_var1.Value",CreateNewPrompt = "View:",CreateNewPromptResourceKey = "MMRCSTR_Result_Distrib_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_"});
		public static readonly CxvPropertyDeclaration grdcomposite_GridData_Property = CxvPropertyDeclaration.Register("grdcomposite_GridData", typeof(MMRCSTR_Result_Distrib_ViewModel), new CxvVectorProperty{ItemType = typeof(grdcomposite_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis{Name = "Row", DataPath = "@main.Output.POLCSDX", UseChildId = true}});
		/// <summary>
		/// Uses the same POLCSDX row basis as the composite grid, so both views list the same X
		/// values; the columns come from the nested inner vector.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdSitebased_GridData_Property = CxvPropertyDeclaration.Register("grdSitebased_GridData", typeof(MMRCSTR_Result_Distrib_ViewModel), new CxvVectorProperty{ItemType = typeof(grdSitebased_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis{Name = "Row", DataPath = "@main.Output.POLCSDX", UseChildId = true}});
		/// <summary>
		/// For example, CSDView = "Site-based Chain Size" makes this test true and the composite
		/// test false, so only this frame appears.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraDistrSite_state_Property = CxvPropertyDeclaration.Register("fraDistrSite_state", typeof(MMRCSTR_Result_Distrib_ViewModel), new CxvGroupBoxProperty{IsVisibleCondition = new CxvLogicalTest{Operator = CxvLogicalOperator.IsEqual, Value = "Site-based Chain Size", Parameter = "CSDView"}});
		public static readonly CxvPropertyDeclaration fradistr_state_Property = CxvPropertyDeclaration.Register("fradistr_state", typeof(MMRCSTR_Result_Distrib_ViewModel), new CxvGroupBoxProperty{IsVisibleCondition = new CxvLogicalTest{Operator = CxvLogicalOperator.IsEqual, Value = "Composite Chain Size", Parameter = "CSDView"}});

		public object AdvCboView_var1 => GetValue(AdvCboView_var1_Property);
		public object AdvCboView_AdvCollection => GetValue(AdvCboView_AdvCollection_Property);
		public object grdcomposite_GridData => GetValue(grdcomposite_GridData_Property);
		public object grdSitebased_GridData => GetValue(grdSitebased_GridData_Property);
		public object fraDistrSite_state => GetValue(fraDistrSite_state_Property);
		public object fradistr_state => GetValue(fradistr_state_Property);

		public class grdcomposite_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration _MMTextBox3_X_axis_Property = CxvPropertyDeclaration.Register("_MMTextBox3_X_axis", typeof(grdcomposite_GridData_ItemTemplate), new CxvVariableProperty{DataPath = "@main.Output.POLCSDX.@Row"});
			public static readonly CxvPropertyDeclaration _MMTextBox2_Y_axis_Property = CxvPropertyDeclaration.Register("_MMTextBox2_Y_axis", typeof(grdcomposite_GridData_ItemTemplate), new CxvVariableProperty{DataPath = "@main.Output.POLCSDY.@Row"});

			public object _MMTextBox3_X_axis => GetValue(_MMTextBox3_X_axis_Property);
			public object _MMTextBox2_Y_axis => GetValue(_MMTextBox2_Y_axis_Property);
		}
		public class grdSitebased_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration _MMTextBox1_X_axis_Property = CxvPropertyDeclaration.Register("_MMTextBox1_X_axis", typeof(grdSitebased_GridData_ItemTemplate), new CxvVariableProperty{DataPath = "@main.Output.POLCSDX.@Row"});
			/// <summary>
			/// Gives one column per child of POLCSDYS, named Col. Each inner item resolves the
			/// outer Row together with its own Col.
			/// </summary>
			public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdSitebased_GridData_ItemTemplate), new CxvVectorProperty{ItemType = typeof(grdSitebased_GridData_ItemTemplate_inner_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis{Name = "Col", DataPath = "@main.Output.POLCSDYS", UseChildId = true}});

			public object _MMTextBox1_X_axis => GetValue(_MMTextBox1_X_axis_Property);
			public object inner => GetValue(inner_Property);
		}
		public class grdSitebased_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// Exposes the Col value itself, which is the site child's id, so the column can be
			/// labelled with it.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtCSDYSite_YSites_Property = CxvPropertyDeclaration.Register("txtCSDYSite_YSites", typeof(grdSitebased_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty{Parameter = "Col"});
			/// <summary>
			/// Looks up the site first and then the X row inside that site, so POLCSDYS holds one
			/// vector per site keyed by the same row ids as POLCSDX.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox4_YSites_Property = CxvPropertyDeclaration.Register("MMTextBox4_YSites", typeof(grdSitebased_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty{DataPath = "@main.Output.POLCSDYS.@Col.@Row"});

			public object txtCSDYSite_YSites => GetValue(txtCSDYSite_YSites_Property);
			public object MMTextBox4_YSites => GetValue(MMTextBox4_YSites_Property);
		}
		public class MMRCSTR_Result_Distrib_LabelConverter : IValueConverter
		{
			/// <summary>
			/// Returns null for a null value, leaving the header empty. Any other value is
			/// converted with ToString and inserted into the localized prefix format; for example,
			/// a Col of 2 fills the format's placeholder with "2".
			/// </summary>
			public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
			{
				if (value is null)
					return null;
				return string.Format(Resources.MMRCSTR_Result_Distrib_ViewModel__ColumnHeader_LabelPrefix, value.ToString());
			}
			public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
			{
				// Binding is one-way only, so converting a header back is refused.
				throw new NotSupportedException();
			}
		}
		/// <summary>
		/// The converter keeps no state, so getting a new instance on every read gives the same
		/// output.
		/// </summary>
		public static MMRCSTR_Result_Distrib_LabelConverter LabelConverter => new MMRCSTR_Result_Distrib_LabelConverter();
	}
}

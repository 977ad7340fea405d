/*
 * Builds a view model for an entrainment grid over the children of "@main.Input.LIQUID1", indexed
 * by a basis named "yentrain". It also holds one property read from the parameter "STID". Both
 * static declarations are set in the static constructor, the parameter property first and then the
 * grid's vector property. Each grid row uses the nested template, whose two properties share the
 * path ending in "@yentrain".
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Resources;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Decanter {
	public class MMDecanter_Input_Entrai_ViewModel : MMTabPageViewModel {
		public class grdSolid_Frac_GridData_ItemTemplate : MMViewModel {
			/// <summary>
			/// This item property is exposed as a Float with CxsDisplayedCase.Name. txtLiquid1_var1
			/// reads the same path with default settings.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMDecanter_Input_Entrai_ViewModel.grdSolid_Frac_GridData_ItemTemplate), new CxvVariableProperty(){ ExposeAs = CxvVariableTypeCode.Float, DataPath = "@main.Input.LIQUID1.@yentrain", DisplayedCase = CxsDisplayedCase.Name });
			public object MMTextBox1_var1 {
				get { return GetValue(MMDecanter_Input_Entrai_ViewModel.grdSolid_Frac_GridData_ItemTemplate.MMTextBox1_var1_Property); }
			}
			public static readonly CxvPropertyDeclaration txtLiquid1_var1_Property = CxvPropertyDeclaration.Register("txtLiquid1_var1", typeof(MMDecanter_Input_Entrai_ViewModel.grdSolid_Frac_GridData_ItemTemplate), new CxvVariableProperty(){ DataPath = "@main.Input.LIQUID1.@yentrain" });
			public object txtLiquid1_var1 {
				get { return GetValue(MMDecanter_Input_Entrai_ViewModel.grdSolid_Frac_GridData_ItemTemplate.txtLiquid1_var1_Property); }
			}
		}
		/// <summary>
		/// Declared without an initializer and assigned in the static constructor. The getter below
		/// relies on that constructor having run, which the language ensures before the type is
		/// first used.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraSolid_Frac_STID_Property;
		public object fraSolid_Frac_STID {
			get { return GetValue(MMDecanter_Input_Entrai_ViewModel.fraSolid_Frac_STID_Property); }
		}
		public static readonly CxvPropertyDeclaration grdSolid_Frac_GridData_Property;
		static MMDecanter_Input_Entrai_ViewModel() {
			fraSolid_Frac_STID_Property = CxvPropertyDeclaration.Register("fraSolid_Frac_STID", typeof(MMDecanter_Input_Entrai_ViewModel), new CxvParameterProperty() { Parameter = "STID" });
			// UseChildId is set as in the EFFIC grid. The basis is named "yentrain" on the next
			// line to match the "@yentrain" segment of the item paths.
			CxvChildCountIndexBasis indexBasis = new CxvChildCountIndexBasis() { DataPath = "@main.Input.LIQUID1", UseChildId = true };
			((CxvIndexBasisBase)indexBasis).Name = "yentrain";
			grdSolid_Frac_GridData_Property = CxvPropertyDeclaration.Register("grdSolid_Frac_GridData", typeof(MMDecanter_Input_Entrai_ViewModel), new CxvVectorProperty() { ItemType = typeof(MMDecanter_Input_Entrai_ViewModel.grdSolid_Frac_GridData_ItemTemplate), IndexBasis = indexBasis });
		}
		public object grdSolid_Frac_GridData {
			get { return GetValue(MMDecanter_Input_Entrai_ViewModel.grdSolid_Frac_GridData_Property); }
		}
	}
}

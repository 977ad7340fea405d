/*
 * Binds five input-level data nodes under "@main.Input" to slider controls. One node is bound to a
 * single slider property. The other four are bound as the top and bottom values of two double
 * sliders.
 */
using System.Windows;

using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Calculator
{
	public class MMCalcul_Blocko_Diagno_ViewModel : MMTabPageViewModel
	{
		//Default placeholders for Dependency Properties on View/Control

		public object sldProperty_var1
		{
			get { return GetValue(sldProperty_var1_Property); }
		}
		public static readonly CxvPropertyDeclaration sldProperty_var1_Property = CxvPropertyDeclaration.Register("sldProperty_var1", typeof(MMCalcul_Blocko_Diagno_ViewModel)
				, new CxvVariableProperty { DataPath = "@main.Input.PROP_LEVEL" }
		);

		public object MMDblSlider1_top
		{
			get { return GetValue(MMDblSlider1_top_Property); }
		}
		/// <summary>
		/// The top value of the first double slider reads TERM_LEVEL, and its bottom value reads
		/// SIM_LEVEL.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMDblSlider1_top_Property = CxvPropertyDeclaration.Register("MMDblSlider1_top", typeof(MMCalcul_Blocko_Diagno_ViewModel)
				, new CxvVariableProperty { DataPath = "@main.Input.TERM_LEVEL" }
		);

		public object MMDblSlider1_btm
		{
			get { return GetValue(MMDblSlider1_btm_Property); }
		}
		/// <summary>
		/// If the DataPaths of the top and bottom entries are swapped, the bound control shows the
		/// two nodes the other way round.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMDblSlider1_btm_Property = CxvPropertyDeclaration.Register("MMDblSlider1_btm", typeof(MMCalcul_Blocko_Diagno_ViewModel)
				, new CxvVariableProperty { DataPath = "@main.Input.SIM_LEVEL" }
		);

		public object MMDblSlider2_top
		{
			get { return GetValue(MMDblSlider2_top_Property); }
		}
		/// <summary>
		/// The second double slider follows the same pattern: TVAR_LEVEL on top and VAR_LEVEL at
		/// the bottom.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMDblSlider2_top_Property = CxvPropertyDeclaration.Register("MMDblSlider2_top", typeof(MMCalcul_Blocko_Diagno_ViewModel)
				, new CxvVariableProperty { DataPath = "@main.Input.TVAR_LEVEL" }
		);

		public object MMDblSlider2_btm
		{
			get { return GetValue(MMDblSlider2_btm_Property); }
		}
		public static readonly CxvPropertyDeclaration MMDblSlider2_btm_Property = CxvPropertyDeclaration.Register("MMDblSlider2_btm", typeof(MMCalcul_Blocko_Diagno_ViewModel)
				, new CxvVariableProperty { DataPath = "@main.Input.VAR_LEVEL" }
		);
	}
}

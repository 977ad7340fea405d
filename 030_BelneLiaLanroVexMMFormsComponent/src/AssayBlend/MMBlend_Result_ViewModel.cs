/*
 * Backs a tabbed result template with four properties bound to @main.Output nodes and four tab
 * items, one for each property. Each tab item lists in AccessibleDataPaths the registered name of
 * one property, prefixed with @. Tabs tab0 to tab3 pair with ACCLENDS, ACCPSEUDO, ACCCURVE and
 * ACCBLEND, in that order.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Components.AssayBlend
{
	public class MMBlend_Result_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Property names differ from the nodes they read: ACCLENDS reads TLVCONC, ACCPSEUDO reads
		/// COMPID, ACCCURVE reads DIST_RATIO and ACCBLEND reads COMPFRAC. The tab items refer to
		/// the property names, not to the node names.
		/// </summary>
		public static readonly CxvPropertyDeclaration ACCLENDS_Property = CxvPropertyDeclaration.Register("ACCLENDS", typeof(MMBlend_Result_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Output.TLVCONC"
		});
		public object ACCLENDS
		{
			get
			{
				return this.GetValue(ACCLENDS_Property);
			}
		}
		public static readonly CxvPropertyDeclaration ACCPSEUDO_Property = CxvPropertyDeclaration.Register("ACCPSEUDO", typeof(MMBlend_Result_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Output.COMPID"
		});
		public object ACCPSEUDO
		{
			get
			{
				return this.GetValue(ACCPSEUDO_Property);
			}
		}
		public static readonly CxvPropertyDeclaration ACCCURVE_Property = CxvPropertyDeclaration.Register("ACCCURVE", typeof(MMBlend_Result_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Output.DIST_RATIO"
		});
		public object ACCCURVE
		{
			get
			{
				return this.GetValue(ACCCURVE_Property);
			}
		}
		/// <summary>
		/// Reads the same COMPFRAC node that MMBlend_Result_Blend_ViewModel iterates row by row.
		/// </summary>
		public static readonly CxvPropertyDeclaration ACCBLEND_Property = CxvPropertyDeclaration.Register("ACCBLEND", typeof(MMBlend_Result_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Output.COMPFRAC"
		});
		public object ACCBLEND
		{
			get
			{
				return this.GetValue(ACCBLEND_Property);
			}
		}
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMBlend_Result_ViewModel), new CxvTabItemProperty()
		{
			AccessibleDataPaths = 
			{
				"@ACCLENDS"
			}
		});
		public object tab0_var
		{
			get
			{
				return this.GetValue(tab0_var_Property);
			}
		}
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMBlend_Result_ViewModel), new CxvTabItemProperty()
		{
			AccessibleDataPaths = 
			{
				"@ACCPSEUDO"
			}
		});
		public object tab1_var
		{
			get
			{
				return this.GetValue(tab1_var_Property);
			}
		}
		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMBlend_Result_ViewModel), new CxvTabItemProperty()
		{
			AccessibleDataPaths = 
			{
				"@ACCCURVE"
			}
		});
		public object tab2_var
		{
			get
			{
				return this.GetValue(tab2_var_Property);
			}
		}
		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMBlend_Result_ViewModel), new CxvTabItemProperty()
		{
			AccessibleDataPaths = 
			{
				"@ACCBLEND"
			}
		});
		public object tab3_var
		{
			get
			{
				return this.GetValue(tab3_var_Property);
			}
		}
		public MMBlend_Result_ViewModel() : base()
		{
		}
	}
}

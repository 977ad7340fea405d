/*
 * Exposes the blend mixture input form's data as read-only properties. Each property is registered
 * once as a static declaration that ties its name to a path under @main.Input, and its getter
 * reads the value back through GetValue with that declaration. The composition grid is a vector
 * whose rows follow the children of BASIS_FRAC, and each row is a nested item view model whose
 * paths end in @y, the index the grid names. Three checkbox properties each map a boolean to one
 * of two option strings.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Components.AssayBlend
{
	public class MMBlend_Mixtur_Spec_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Binds to the whole BASIS_FRAC node; the grid declared below iterates over the children
		/// of this same node.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText1_BASIS_FRAC_Property = CxvPropertyDeclaration.Register("MMLBUText1_BASIS_FRAC", typeof(MMBlend_Mixtur_Spec_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Input.BASIS_FRAC"
		});
		public object MMLBUText1_BASIS_FRAC
		{
			get
			{
				return this.GetValue(MMLBUText1_BASIS_FRAC_Property);
			}
		}
		public static readonly CxvPropertyDeclaration grdBlendComposition_GridData_Property = CxvPropertyDeclaration.Register("grdBlendComposition_GridData", typeof(MMBlend_Mixtur_Spec_ViewModel), new CxvVectorProperty()
		{
			ItemType = typeof(grdBlendComposition_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis()
			{
				Name = "y",
				DataPath = "@main.Input.BASIS_FRAC",
				UseChildId = true
			}
		});
		public object grdBlendComposition_GridData
		{
			get
			{
				return this.GetValue(grdBlendComposition_GridData_Property);
			}
		}
		/// <summary>
		/// True maps to the string VACLV at OPT_VACLV and false to NOVACLV, so a checked box stores
		/// VACLV. The two boxes below pair D1160/NOD1160 and D86/NOD86 the same way.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkVacuum_var1_Property = CxvPropertyDeclaration.Register("chkVacuum_var1", typeof(MMBlend_Mixtur_Spec_ViewModel), new CxvBooleanProperty()
		{
			DataPath = "@main.Input.OPT_VACLV",
			TrueValue = "VACLV",
			FalseValue = "NOVACLV"
		});
		public object chkVacuum_var1
		{
			get
			{
				return this.GetValue(chkVacuum_var1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration chkASTM_D1160_OPT_D1160_Property = CxvPropertyDeclaration.Register("chkASTM_D1160_OPT_D1160", typeof(MMBlend_Mixtur_Spec_ViewModel), new CxvBooleanProperty()
		{
			DataPath = "@main.Input.OPT_D1160",
			TrueValue = "D1160",
			FalseValue = "NOD1160"
		});
		public object chkASTM_D1160_OPT_D1160
		{
			get
			{
				return this.GetValue(chkASTM_D1160_OPT_D1160_Property);
			}
		}
		public static readonly CxvPropertyDeclaration chkASTM_D86_OPT_D86_Property = CxvPropertyDeclaration.Register("chkASTM_D86_OPT_D86", typeof(MMBlend_Mixtur_Spec_ViewModel), new CxvBooleanProperty()
		{
			DataPath = "@main.Input.OPT_D86",
			TrueValue = "D86",
			FalseValue = "NOD86"
		});
		public object chkASTM_D86_OPT_D86
		{
			get
			{
				return this.GetValue(chkASTM_D86_OPT_D86_Property);
			}
		}
		public MMBlend_Mixtur_Spec_ViewModel() : base()
		{
		}
		public class grdBlendComposition_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration txtPct_Basis_Frac_Property = CxvPropertyDeclaration.Register("txtPct_Basis_Frac", typeof(grdBlendComposition_GridData_ItemTemplate), new CxvVariableProperty()
			{
				DataPath = "@main.Input.BASIS_FRAC.@y"
			});
			public object txtPct_Basis_Frac
			{
				get
				{
					return this.GetValue(txtPct_Basis_Frac_Property);
				}
			}
			/// <summary>
			/// Reads the same BASIS_FRAC.@y child as txtPct_Basis_Frac and differs from it only in
			/// ExposeAs = IdSelect, so the combo box and the percent box of a row share one node.
			/// </summary>
			public static readonly CxvPropertyDeclaration cboAID_AID_Property = CxvPropertyDeclaration.Register("cboAID_AID", typeof(grdBlendComposition_GridData_ItemTemplate), new CxvVariableProperty()
			{
				ExposeAs = CxvVariableTypeCode.IdSelect,
				DataPath = "@main.Input.BASIS_FRAC.@y"
			});
			public object cboAID_AID
			{
				get
				{
					return this.GetValue(cboAID_AID_Property);
				}
			}
			public grdBlendComposition_GridData_ItemTemplate() : base()
			{
			}
		}
	}
}

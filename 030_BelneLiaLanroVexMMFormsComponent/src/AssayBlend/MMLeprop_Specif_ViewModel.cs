/*
 * Backs the property-specification tab template with a strPID parameter, four values under
 * @main.CC Nodes and one tab item. The tab item splits the four values by registered name into
 * entered paths (UNLEPPBAS, UNLEPROP) and complete paths (AAAAA, CPLEPROP). Only on the first data
 * update are two update parameters resolved, and this happens after the base update has run.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Components.AssayBlend
{
	public class MMLeprop_Specif_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Takes its value from the parameter named strPID instead of from a data path.
		/// </summary>
		public static readonly CxvPropertyDeclaration strPID_Property = CxvPropertyDeclaration.Register("strPID", typeof(MMLeprop_Specif_ViewModel), new CxvParameterProperty()
		{
			Parameter = "strPID"
		});
		public object strPID
		{
			get
			{
				return this.GetValue(strPID_Property);
			}
		}
		public static readonly CxvPropertyDeclaration UNLEPROP_Property = CxvPropertyDeclaration.Register("UNLEPROP", typeof(MMLeprop_Specif_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.CC Nodes.UNLEPROP"
		});
		public object UNLEPROP
		{
			get
			{
				return this.GetValue(UNLEPROP_Property);
			}
		}
		public static readonly CxvPropertyDeclaration UNLEPPBAS_Property = CxvPropertyDeclaration.Register("UNLEPPBAS", typeof(MMLeprop_Specif_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.CC Nodes.UNLEPPBAS"
		});
		public object UNLEPPBAS
		{
			get
			{
				return this.GetValue(UNLEPPBAS_Property);
			}
		}
		public static readonly CxvPropertyDeclaration CPLEPROP_Property = CxvPropertyDeclaration.Register("CPLEPROP", typeof(MMLeprop_Specif_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.CC Nodes.CPLEPROP"
		});
		public object CPLEPROP
		{
			get
			{
				return this.GetValue(CPLEPROP_Property);
			}
		}
		public static readonly CxvPropertyDeclaration AAAAA_Property = CxvPropertyDeclaration.Register("AAAAA", typeof(MMLeprop_Specif_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.CC Nodes.AAAAA"
		});
		public object AAAAA
		{
			get
			{
				return this.GetValue(AAAAA_Property);
			}
		}
		/// <summary>
		/// Each entry is a registered property name prefixed with @, so changing a name passed to
		/// Register means changing the matching entry here.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMLeprop_Specif_ViewModel), new CxvTabItemProperty()
		{
			EnteredDataPaths = 
			{
				"@UNLEPPBAS",
				"@UNLEPROP"
			},
			CompleteDataPaths = 
			{
				"@AAAAA",
				"@CPLEPROP"
			}
		});
		public object tab0_var
		{
			get
			{
				return this.GetValue(tab0_var_Property);
			}
		}
		/// <summary>
		/// The base update runs first, and IsInitialUpdate is checked after it returns; later
		/// updates skip both ResolveUpdateParameter calls.
		/// </summary>
		protected override void OnUpdateData()
		{
			base.OnUpdateData();
			if (base.IsInitialUpdate)
			{
				// Sets NotNeedName and NotNeedType to the same value, NotNull, and does so only
				// while IsInitialUpdate is true.
				base.ResolveUpdateParameter("NotNeedName", "NotNull");
				base.ResolveUpdateParameter("NotNeedType", "NotNull");
			}
		}
		public MMLeprop_Specif_ViewModel() : base()
		{
		}
	}
}

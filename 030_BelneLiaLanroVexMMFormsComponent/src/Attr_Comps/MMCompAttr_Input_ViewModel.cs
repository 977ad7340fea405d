namespace BelneLia.LanroVex.MMForms.Components.Attr_Comps
{
	using System.Data;
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.LanroVex.MMControls;

	/// <summary>
	/// View model for the attribute input panel
	/// </summary>
	public class MMCompAttr_Input_ViewModel : MMTabPageViewModel
	{
		#region Fields.
		/// <summary>Dependent property for global</summary>
		public static readonly CxvPropertyDeclaration global_Property = CxvPropertyDeclaration.Register("global", typeof (MMCompAttr_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.MAIN" });

		/// <summary>
		/// Only the tab declaration below reads this; it marks tab0 as entered when this node has
		/// data.
		/// </summary>
		public static readonly CxvPropertyDeclaration entspec_Property = CxvPropertyDeclaration.Register("entspec", typeof (MMCompAttr_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTSPEC" });

		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof (MMCompAttr_Input_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@global" }, EnteredDataPaths = { "@entspec" } });

		/// <summary>
		/// Gets global object
		/// </summary>
		public object global
		{
			get { return this.GetValue(global_Property); }
		}

		/// <summary>
		/// Gets entspec object
		/// </summary>
		public object entspec
		{
			get { return this.GetValue(entspec_Property); }
		}

		/// <summary>
		/// Gets tab0_var object
		/// </summary>
		public object tab0_var
		{
			get { return this.GetValue(tab0_var_Property); }
		}

		#endregion
		
		#region Methods.
		/// <summary>
		/// Called when the form data needs updating.
		/// </summary>
		protected override void OnUpdateData()
		{
			// Always call the base class.
			base.OnUpdateData();

			//on the first time update， resolve the update parameter
			if (this.IsInitialUpdate)
			{
				// Resolved only on the first update; later updates keep the values from this call.
				this.ResolveUpdateParameter("NotNeedName", "NotNull");
				this.ResolveUpdateParameter("NotNeedType", "NotNull");
			}
		}
		#endregion
	}
}

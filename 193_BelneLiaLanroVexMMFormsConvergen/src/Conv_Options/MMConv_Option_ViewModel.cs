/*
 * Declares the view model for the convergence options tab host. Three variable properties bind
 * deflt, deflt2 and deflt3 to DEFLT, DEFLT2 and DEFLT3 under @main.CC Nodes. Three tab item
 * properties each list one of those names as an entered data path, pairing tab0 with deflt, tab1
 * with deflt2 and tab2 with deflt3. On the first update only, it also resolves two update
 * parameters after the base update has run.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Convergence.Conv_Options
{
	public class MMConv_Option_ViewModel : MMControls.MMTabPageViewModel
	{
		/// <summary>
		/// The path is one literal string, including the space in CC Nodes; deflt2 and deflt3
		/// follow the same pattern with DEFLT2 and DEFLT3.
		/// </summary>
		public static readonly CxvPropertyDeclaration deflt_Property =

            CxvPropertyDeclaration.Register(
                 name : "deflt",
                 ownerType : typeof(MMConv_Option_ViewModel),
                 metadata : new CxvVariableProperty()
                 {
					DataPath = "@main.CC Nodes.DEFLT" }
				);
		public object deflt
		{
			get { return this.GetValue(deflt_Property); }
		}

		public static readonly CxvPropertyDeclaration deflt2_Property =

            CxvPropertyDeclaration.Register(
                 name : "deflt2",
                 ownerType : typeof(MMConv_Option_ViewModel),
                 metadata : new CxvVariableProperty()
                 {
					DataPath = "@main.CC Nodes.DEFLT2" }
				);
		public object deflt2
		{
			get { return this.GetValue(deflt2_Property); }
		}

		public static readonly CxvPropertyDeclaration deflt3_Property =

            CxvPropertyDeclaration.Register(
                 name : "deflt3",
                 ownerType : typeof(MMConv_Option_ViewModel),
                 metadata : new CxvVariableProperty()
                 {
					DataPath = "@main.CC Nodes.DEFLT3" }
				);
		public object deflt3
		{
			get { return this.GetValue(deflt3_Property); }
		}

		public static readonly CxvPropertyDeclaration tab0_var_Property =

            CxvPropertyDeclaration.Register(
                 name : "tab0_var",
                 ownerType : typeof(MMConv_Option_ViewModel),
                 metadata : new CxvTabItemProperty()
                 {
					EnteredDataPaths ={ "@deflt" } }
				);
		public object tab0_var
		{
			get { return this.GetValue(tab0_var_Property); }
		}

		public static readonly CxvPropertyDeclaration tab1_var_Property =

            CxvPropertyDeclaration.Register(
                 name : "tab1_var",
                 ownerType : typeof(MMConv_Option_ViewModel),
                 metadata : new CxvTabItemProperty()
                 {
					EnteredDataPaths ={ "@deflt2" } }
				);
		public object tab1_var
		{
			get { return this.GetValue(tab1_var_Property); }
		}

		public static readonly CxvPropertyDeclaration tab2_var_Property =

            CxvPropertyDeclaration.Register(
                 name : "tab2_var",
                 ownerType : typeof(MMConv_Option_ViewModel),
                 metadata : new CxvTabItemProperty()
                 {
					EnteredDataPaths ={ "@deflt3" } }
				);
		public object tab2_var
		{
			get { return this.GetValue(tab2_var_Property); }
		}

		// Executes when this object is updated
		protected override void OnUpdateData()
		{
			// The base update runs before the initial-update check below.
			base.OnUpdateData();
			// Both parameters are resolved only on the first update; later updates skip them.
			if (this.IsInitialUpdate)
			{
				this.ResolveUpdateParameter ("NotNeedName", "NotNull");
				this.ResolveUpdateParameter ("NotNeedType", "NotNull");
			}
		}
	}
}

/*
 * Backs a basic tab page with three read-only properties, each registered once on the type and
 * read through GetValue. One comes from the "mode" parameter, one is bound to the data path
 * "@main.CC Nodes.ENTNSL1", and the tab-item property lists that variable as "@entnsl1". All of
 * the state lives in the base view model's property store.
 */
namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    public class MMEOConv_NSLBas_ViewModel : MMTabPageViewModel
    {
		
                 public object mode
         {
             get { return GetValue(mode_Property); }
         }
		/// <summary>
		/// Gets its value from the named "mode" parameter, not from a data path.
		/// </summary>
		public static readonly CxvPropertyDeclaration mode_Property =
            CxvPropertyDeclaration.Register("mode", typeof(MMEOConv_NSLBas_ViewModel), new CxvParameterProperty
            {
                
                Parameter = @"mode",
                
            });
		
                 public object entnsl1
         {
             get { return GetValue(entnsl1_Property); }
         }
		/// <summary>
		/// The data path contains a space ("CC Nodes"), so any change to the path must keep the
		/// segment exactly as written.
		/// </summary>
		public static readonly CxvPropertyDeclaration entnsl1_Property =
            CxvPropertyDeclaration.Register("entnsl1", typeof(MMEOConv_NSLBas_ViewModel), new CxvVariableProperty
            {
                
                DataPath = @"@main.CC Nodes.ENTNSL1",
                
            });
		
                 public object tab0_var
         {
             get { return GetValue(tab0_var_Property); }
         }
		public static readonly CxvPropertyDeclaration tab0_var_Property =
            CxvPropertyDeclaration.Register("tab0_var", typeof(MMEOConv_NSLBas_ViewModel), new CxvTabItemProperty
            {
                
                EnteredDataPaths = { @"@entnsl1" },
                
            });

        
    }
}

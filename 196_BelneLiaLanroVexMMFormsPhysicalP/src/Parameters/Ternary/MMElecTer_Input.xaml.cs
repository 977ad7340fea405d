/*
 * Pairs a tab template form with its view model: the form registers the view model type before
 * loading its markup, and the view model binds param to the @main.CC Nodes.MAIN node and feeds
 * that property to the tab item. On the first data update only, after the base update has run, it
 * resolves the parameter NotNeedType to NotNull.
 */
using System.Windows.Markup;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Ternary
{
    public class MMElecTer_Input_ViewModel : MMTabPageViewModel
    {
		#region "Generated properties"

        public object param
		{
			get
			{
				return GetValue(param_Property);
			}
		}
		
		public object tab0_var
		{
			get
			{
				return GetValue(tab0_var_Property);
			}
		}
		
		#endregion	// Generated properties


        public static readonly CxvPropertyDeclaration param_Property = CxvPropertyDeclaration.Register("param", typeof(MMElecTer_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.MAIN" });

        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMElecTer_Input_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@param" } });

        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            if (IsInitialUpdate)
            {
                ResolveUpdateParameter("NotNeedType", "NotNull");
            }
        }

    }

    
    [System.Runtime.InteropServices.ProgIdAttribute("MMElecTer.MMElecTer_Input")]
	public partial class MMElecTer_Input : MMTabTemplate
    {

		public MMElecTer_Input()
		{
            // ViewModelType is set before InitializeComponent, so the type is already assigned
            // while the markup loads.
            ViewModelType =typeof (MMElecTer_Input_ViewModel);

            this.InitializeComponent();
		}
	}
}

/*
 * Defines a tab page and its view model. The page names its view model type before loading its
 * XAML. The view model registers a variable bound to the data path @main.CC Nodes.MAIN and a tab
 * item whose complete data paths point to that variable. Both are read back through GetValue.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.CO_Package
{
    [ProgId("MMCOPackage.MMCOPackage_Input")]
    public partial class MMCOPackage_Input : MMTabTemplate
    {
        public MMCOPackage_Input()
        {
            this.ViewModelType = typeof(MMCOPackage_Input_ViewModel);

            InitializeComponent();

        }
    }
    
    public class MMCOPackage_Input_ViewModel : MMTabPageViewModel
    {

        public readonly static CxvPropertyDeclaration spec_Property = CxvPropertyDeclaration.Register("spec", typeof(MMCOPackage_Input_ViewModel), 
new CxvVariableProperty
{
	DataPath = "@main.CC Nodes.MAIN",
});

		

        public readonly static CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMCOPackage_Input_ViewModel), 
new CxvTabItemProperty
{
	CompleteDataPaths = { "@spec" },
});

		

        public object spec
		{ 
		    get
		    {
		        return this.GetValue(spec_Property); 
			}
		}
        
		public object tab0_var
		{ 
		    get
		    {
		        return this.GetValue(tab0_var_Property); 
			}
		}
	        
		protected override void OnUpdateData()
		{
			base.OnUpdateData();
				// Parameter resolution runs only on the first update, after the base update. Later
				// updates only call the base.
				if (this.IsInitialUpdate)
				{
					this.ResolveUpdateParameter("NotNeedType", "NotNull");
				}		    
		}
    }
}

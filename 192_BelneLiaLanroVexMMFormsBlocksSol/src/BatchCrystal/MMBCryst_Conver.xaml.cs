/*
 * Binds one tab of the BatchCrystal forms to a single value. The view model declares the ENTCNV
 * node under @main.CC Nodes, plus a tab-item property whose entered-data list refers to it. The
 * page class then hands that view model type to its base before loading its markup.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.BatchCrystal
{
    public partial class MMBCryst_Conver_ViewModel : MMTabPageViewModel
    {

		// Register tab0_var as a property
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
				"tab0_var",
				typeof(MMBCryst_Conver_ViewModel),
				new CxvTabItemProperty()
				{
					EnteredDataPaths = { "@entcnv" }
				});

		// Register entcnv as a property
		public static readonly CxvPropertyDeclaration entcnv_Property = CxvPropertyDeclaration.Register(
				"entcnv",
				typeof(MMBCryst_Conver_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = "@main.CC Nodes.ENTCNV"
				});

		public object entcnv
			{
				get { return this.GetValue(entcnv_Property); }
			}

		public object tab0_var
			{
				get { return this.GetValue(tab0_var_Property); }
			}

	}


    [System.Runtime.InteropServices.ProgId("MMBCryst.MMBCryst_Conver")]
    public partial class MMBCryst_Conver : MMTabTemplate
    {
        
        public MMBCryst_Conver()
        {
          // Assigned before InitializeComponent, so the view model type is already set when the
          // markup is loaded.
          this.ViewModelType = typeof(MMBCryst_Conver_ViewModel);
          InitializeComponent();
        }
        
    }

}

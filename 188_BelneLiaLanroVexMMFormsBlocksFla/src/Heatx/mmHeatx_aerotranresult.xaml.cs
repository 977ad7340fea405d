/*
 * Provides a heat-exchanger result tab. Its view model registers properties that read values from
 * the block's output data paths, and the tab control creates that view model by type. Each
 * tabN_var entry names the registered properties it refers to by their @-prefixed names: tabs 0 to
 * 4 name odp1, tab 5 names the two fan values, and tabs 6 to 8 name EDRVer. On each data update,
 * the view model reads one node flag and shows or collapses EDR content through EDRVisible.
 */
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using System.Windows;
using BelneLia.CydaRa;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
	/// <summary>
	/// The data properties are read-only, and each getter fetches the current value for its
	/// declaration through GetValue.
	/// </summary>
	public class MMHeatx_Aerotranresult_ViewModel : MMTabPageViewModel
	{
        /// <summary>
        /// Backing field for EDRVisible. It starts as Visible, the zero value of Visibility, until
        /// OnUpdateData runs.
        /// </summary>
        private Visibility _EDRVisible;
        public static readonly CxvPropertyDeclaration EDRVer_Property = CxvPropertyDeclaration.Register("EDRVer",
         typeof(MMHeatx_Aerotranresult_ViewModel), 
             new CxvVariableProperty 
             {
                 DataPath = "@main.Output.EDRBLK.5" 
             });		
		public object EDRVer
		{
			get { return GetValue(EDRVer_Property); }
		}

		public static readonly CxvPropertyDeclaration odp1_Property = CxvPropertyDeclaration.Register("odp1",
         typeof(MMHeatx_Aerotranresult_ViewModel), 
             new CxvVariableProperty 
             {
                 DataPath = "@main.Output.EDRBLK.2" 
             });		
		public object odp1
		{
			get { return GetValue(odp1_Property); }
		}

		public static readonly CxvPropertyDeclaration fan3_Property = CxvPropertyDeclaration.Register("fan3",
         typeof(MMHeatx_Aerotranresult_ViewModel), 
             new CxvVariableProperty 
             {
                 DataPath = "@main.Output.F-BRAKE-PWR" 
             });		
		public object fan3
		{
			get { return GetValue(fan3_Property); }
		}

		public static readonly CxvPropertyDeclaration fan32_Property = CxvPropertyDeclaration.Register("fan32",
         typeof(MMHeatx_Aerotranresult_ViewModel), 
             new CxvVariableProperty 
             {
                 DataPath = "@main.Output.F-BRAKE-AIRIN" 
             });		
		public object fan32
		{
			get { return GetValue(fan32_Property); }
		}

		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var",
			typeof(MMHeatx_Aerotranresult_ViewModel),
			new CxvTabItemProperty { AccessibleDataPaths = { "@odp1"} });
		public object tab0_var
		{
			get { return GetValue(tab0_var_Property); }
		}

		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var",
			typeof(MMHeatx_Aerotranresult_ViewModel),
			new CxvTabItemProperty { AccessibleDataPaths = { "@odp1"} });
		public object tab1_var
		{
			get { return GetValue(tab1_var_Property); }
		}

		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var",
			typeof(MMHeatx_Aerotranresult_ViewModel),
			new CxvTabItemProperty { AccessibleDataPaths = { "@odp1"} });
		public object tab2_var
		{
			get { return GetValue(tab2_var_Property); }
		}

		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var",
			typeof(MMHeatx_Aerotranresult_ViewModel),
			new CxvTabItemProperty { AccessibleDataPaths = { "@odp1"} });
		public object tab3_var
		{
			get { return GetValue(tab3_var_Property); }
		}

		public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var",
			typeof(MMHeatx_Aerotranresult_ViewModel),
			new CxvTabItemProperty { AccessibleDataPaths = { "@odp1"} });
		public object tab4_var
		{
			get { return GetValue(tab4_var_Property); }
		}

		/// <summary>
		/// Tab 5 names both fan outputs.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register("tab5_var",
			typeof(MMHeatx_Aerotranresult_ViewModel),
			new CxvTabItemProperty { AccessibleDataPaths = { "@fan3", "@fan32"} });
		public object tab5_var
		{
			get { return GetValue(tab5_var_Property); }
		}

		public static readonly CxvPropertyDeclaration tab6_var_Property = CxvPropertyDeclaration.Register("tab6_var",
			typeof(MMHeatx_Aerotranresult_ViewModel),
			new CxvTabItemProperty { AccessibleDataPaths = { "@EDRVer"} });
		public object tab6_var
		{
			get { return GetValue(tab6_var_Property); }
		}

		public static readonly CxvPropertyDeclaration tab7_var_Property = CxvPropertyDeclaration.Register("tab7_var",
			typeof(MMHeatx_Aerotranresult_ViewModel),
			new CxvTabItemProperty { AccessibleDataPaths = { "@EDRVer"} });
		public object tab7_var
		{
			get { return GetValue(tab7_var_Property); }
		}

		public static readonly CxvPropertyDeclaration tab8_var_Property = CxvPropertyDeclaration.Register("tab8_var",
			typeof(MMHeatx_Aerotranresult_ViewModel),
			new CxvTabItemProperty { AccessibleDataPaths = { "@EDRVer"} });
		public object tab8_var
		{
			get { return GetValue(tab8_var_Property); }
		}

        /// <summary>
        /// Only an explicit false from the node value collapses the EDR content. A true value, or a
        /// null result when there is no boolean, leaves it visible.
        /// </summary>
        protected override void OnUpdateData()
        {
            var isValid = ExpandDataPathAndGet("@main.CC Nodes.EDR27", "value").ValueToBoolean();
            if (isValid != null && isValid.Value == false)
            {
                EDRVisible = Visibility.Collapsed;
            }
            else
            {
                EDRVisible = Visibility.Visible;
            }
        }

        public Visibility EDRVisible
        {
            get
            {
                return _EDRVisible;
            }
            set
            {
                _EDRVisible = value;
                // Raises the change notification so that bindings on EDRVisible refresh after each
                // update.
                OnPropertyChanged("EDRVisible");
            }
        }
        
    }

	[ProgId("MMHeatx.MMHeatx_Aerotranresult")]
	public partial class MMHeatx_Aerotranresult : MMTabTemplate
	{
		/// <summary>
		/// ProgId gives the class a COM identifier. ViewModelType is set before InitializeComponent
		/// so that the type is already in place while the XAML loads.
		/// </summary>
		public MMHeatx_Aerotranresult()
		{
			ViewModelType = typeof(MMHeatx_Aerotranresult_ViewModel);
			InitializeComponent();
		}
	}
}

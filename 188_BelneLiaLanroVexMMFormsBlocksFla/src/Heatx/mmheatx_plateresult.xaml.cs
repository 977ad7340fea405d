/*
 * Builds a tab template whose view model exposes one variable property, Plate, bound to
 * @main.Output.EDRBLK.3, plus five tab item properties that each list @Plate as an accessible data
 * path. The view derives from MMTabTemplate rather than MMTabPage. Its constructor sets the view
 * model type before InitializeComponent loads the XAML.
 */
using System.Windows;
using System.Windows.Controls;

// CXS
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.WpfControls.Engineering;
using BelneLia.LanroVex.Localization;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    /// <summary>
    /// Interaction logic for MMHeatx_plateresult.xaml
    /// </summary>
    [ProgId("MMHeatx.MMHeatx_plateresult")]
    public partial class MMHeatx_Plateresult : MMTabTemplate
    {
        public MMHeatx_Plateresult()
        {
            ViewModelType = typeof(MMHeatx_Plateresult_ViewModel) ;
            InitializeComponent();
        }
    }

	public class MMHeatx_Plateresult_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration Plate_Property = CxvPropertyDeclaration.Register("Plate", typeof(MMHeatx_Plateresult_ViewModel),
			new CxvVariableProperty()
			{
				DataPath = "@main.Output.EDRBLK.3",
			});

		public object Plate
		{
			get { return GetValue(MMHeatx_Plateresult_ViewModel.Plate_Property); }
		}
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMHeatx_Plateresult_ViewModel),
			new CxvTabItemProperty()
			{
				AccessibleDataPaths = { "@Plate" }
				});
		/// <summary>
		/// Like every property in this view model, this one is read-only and gets its value from
		/// the base GetValue for the matching declaration.
		/// </summary>
		public object tab0_var
		{
			get { return GetValue(MMHeatx_Plateresult_ViewModel.tab0_var_Property); }
		}

		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMHeatx_Plateresult_ViewModel),
			new CxvTabItemProperty() {
				AccessibleDataPaths = { "@Plate" }
				});
		public object tab1_var
		{
			get { return GetValue(MMHeatx_Plateresult_ViewModel.tab1_var_Property); }
		}

		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMHeatx_Plateresult_ViewModel),
			new CxvTabItemProperty() {
				AccessibleDataPaths = { "@Plate" }
				});
		public object tab2_var
		{
			get { return GetValue(MMHeatx_Plateresult_ViewModel.tab2_var_Property); }
		}

		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMHeatx_Plateresult_ViewModel),
			new CxvTabItemProperty() {
				AccessibleDataPaths = { "@Plate" }
				});
		public object tab3_var
		{
			get { return GetValue(MMHeatx_Plateresult_ViewModel.tab3_var_Property); }
		}

		public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMHeatx_Plateresult_ViewModel),
			new CxvTabItemProperty() {
				AccessibleDataPaths = { "@Plate" }
				});
		public object tab4_var
		{
			get { return GetValue(MMHeatx_Plateresult_ViewModel.tab4_var_Property); }
		}

		public MMHeatx_Plateresult_ViewModel()
		{
		}
	}
}

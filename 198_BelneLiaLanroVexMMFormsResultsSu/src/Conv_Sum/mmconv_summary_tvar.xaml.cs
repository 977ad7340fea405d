/*
 * Code-behind for a tab page showing one grid row per child of the TVAR-SUMMARY ERR output. Its
 * constructor names MMConv_Summary_Tvar_ViewModel as the view model type, then loads the XAML.
 */
using System.Windows;
using Microsoft.Practices.Unity;
using BelneLia.Engineering.GridControls;
using BelneLia.LanroVex.MMControls;
using System.Windows.Controls.Primitives;
using System.Windows.Controls;
using System.Windows.Markup;
using BelneLia.CydaRa.CxsViewModel;


namespace BelneLia.LanroVex.MMForms.Results_Summary.Conv_Sum {
	/// <summary>
	/// Interaction logic for mmconv_summary_tvar.xaml
	/// </summary>
	[System.Runtime.InteropServices.ProgIdAttribute("MMConv_Sum.MMConv_Summary_Tvar")]
	public partial class MMConv_Summary_Tvar : BelneLia.LanroVex.MMControls.MMTabPage {     

		
		/// <summary>
		/// Constructor
		/// </summary>
		public MMConv_Summary_Tvar() {
			// Set ahead of InitializeComponent, in the same order as the CO2 summary view.
			this.ViewModelType = typeof(MMConv_Summary_Tvar_ViewModel);
			this.InitializeComponent();
		}



	}
}

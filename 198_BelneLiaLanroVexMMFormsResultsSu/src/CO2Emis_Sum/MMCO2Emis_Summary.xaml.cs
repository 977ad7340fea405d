/*
 * Code-behind for a tab view. Its constructor names MMCO2Emis_Summary_ViewModel, whose only
 * property exposes the hier_id parameter, as the view model type and then loads the XAML.
 */
using System.Windows;
using Microsoft.Practices.Unity;
using BelneLia.Engineering.GridControls;
using System.Windows.Controls.Primitives;
using BelneLia.LanroVex.MMControls;
using System.Windows.Markup;
using BelneLia.CydaRa.CxsViewModel;


namespace BelneLia.LanroVex.MMForms.Results_Summary.CO2Emis_Sum {
	/// <summary>
	/// Interaction logic for MMCO2Emis_Summary.xaml
	/// </summary>
	[System.Runtime.InteropServices.ProgIdAttribute("MMCO2Emis_Sum.MMCO2Emis_Summary")]
	public partial class MMCO2Emis_Summary : BelneLia.LanroVex.MMControls.MMTabTemplate {     

		
		/// <summary>
		/// Constructor
		/// </summary>
		public MMCO2Emis_Summary() {
			// Assigned before InitializeComponent, so the type is already set while the markup is
			// built.
			this.ViewModelType = typeof(MMCO2Emis_Summary_ViewModel);
			this.InitializeComponent();
		}



	}
}

/*
 * Code-behind for MMfabfl_Result_Summar, exposed under a COM ProgId. Its constructor records which
 * view model class backs the form and then builds the XAML content.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Fabfl
{
    using System.Windows;
    using System.Windows.Controls;
    using Markup = System.Windows.Markup;
    using System.Windows.Media.Animation;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;


	/// <summary>
	/// Interaction logic for mmfabfl_result_summar.xaml
	/// </summary>
	[System.Runtime.InteropServices.ProgId("MMFabfl.MMfabfl_Result_Summar")]
    public partial class MMfabfl_Result_Summar
    {
		public MMfabfl_Result_Summar()
		{
            // Setting this before InitializeComponent means the view model type is already known
            // while the markup is being loaded.
            this.ViewModelType = typeof(MMfabfl_Result_Summar_ViewModel);

			this.InitializeComponent();
        }
    }
}

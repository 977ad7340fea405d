/*
 * Code-behind for a tab page: it names MMSegbase_React_React_ViewModel as the view model type,
 * then loads the XAML layout, and its ProgId attribute gives it a COM programmatic id.
 */
namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Segmentbas
{
	using System.Runtime.InteropServices;
	using System.Windows;
	using System.Windows.Controls;

	using BelneLia.LanroVex.MMControls;
	using BelneLia.LanroVex.Localization.Properties;

	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.CydaRa.CxsViewModel.ViewData;

    [ProgId("MMSegbase.MMSegbase_React_React")]
    public partial class MMSegbase_React_React : MMTabPage
    {
		/// <summary>
        /// Initializes a new instance of the <see cref="MMSegbase_React_React"/> class.
        /// </summary>
        public MMSegbase_React_React()
        {
            // The view model type is assigned before InitializeComponent runs.
            ViewModelType = typeof(MMSegbase_React_React_ViewModel);
			this.InitializeComponent();
        }
	}
}

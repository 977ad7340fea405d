/*
 * Code-behind for a tab page that pairs its XAML layout with MMUser2_PChar_Option_ViewModel,
 * setting the view-model type before InitializeComponent builds the XAML content.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.User.User2
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using System.Runtime.InteropServices;

    using BelneLia.LanroVex.MMControls;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.Localization;

	[System.Runtime.InteropServices.ProgId("MMUser2.MMUser2_PChar_Option")]
	public partial class MMUser2_PChar_Option : MMControls.MMTabPage
	{
		public MMUser2_PChar_Option()
		{
            base.ViewModelType = typeof(MMUser2_PChar_Option_ViewModel);
			this.InitializeComponent();
		}

	}
}

/*
 * Code-behind for a tab page that binds its XAML layout to MMUser2_PChar_Subrou_ViewModel, setting
 * the view-model type before InitializeComponent builds the page's markup.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.User.User2
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using System.Runtime.InteropServices;

    using BelneLia.LanroVex.MMControls;
    using BelneLia.CydaRa.CxsViewModel;

	[System.Runtime.InteropServices.ProgId("MMUser2.MMUser2_PChar_Subrou")]
	public partial class MMUser2_PChar_Subrou : MMControls.MMTabPage
	{
		public MMUser2_PChar_Subrou()
		{
            base.ViewModelType = typeof(MMUser2_PChar_Subrou_ViewModel);
			this.InitializeComponent();
		}

	}
}

/*
 * Code-behind for a tab page that ties its XAML layout to MMUser2_PChar_Prop_ViewModel, setting
 * the view-model type before InitializeComponent builds the markup.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.User.User2
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using System.Runtime.InteropServices;

    using BelneLia.LanroVex.MMControls;
    using BelneLia.CydaRa.CxsViewModel;

	[System.Runtime.InteropServices.ProgId("MMUser2.MMUser2_PChar_Prop")]
	public partial class MMUser2_PChar_Prop : MMControls.MMTabPage
	{
		public MMUser2_PChar_Prop()
		{
            base.ViewModelType = typeof(MMUser2_PChar_Prop_ViewModel);
			this.InitializeComponent();
		}

	}
}

/*
 * Tab page control whose constructor sets ViewModelType to MMZieglerna_React_Sumtop_ViewModel
 * before InitializeComponent, so the type is already set while the XAML-generated setup runs.
 */
namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Zieglernatta
{
	using System.Windows;
	using System.Windows.Controls;

	[System.Runtime.InteropServices.ProgId("MMZieglerna.MMZieglerna_React_Sumtop")]
	public partial class MMZieglerna_React_Sumtop : BelneLia.LanroVex.MMControls.MMTabPage
	{
		public MMZieglerna_React_Sumtop()
		{
			this.ViewModelType = typeof(BelneLia.LanroVex.MMForms.Reactions.Reactions.Zieglernatta.MMZieglerna_React_Sumtop_ViewModel);
			this.InitializeComponent();
		}
	}
}

/*
 * Code-behind for a tab page. Its constructor sets the page's view model type to
 * MMBobyqa_Result_Iterat_ViewModel, then calls InitializeComponent to build the XAML-defined
 * content.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Bobyqa
{	// ProgId must match ProgId of form's controller
	[System.Runtime.InteropServices.ProgId( "MMBobyqa.MMBobyqa_Result_Iterat" )]
	public partial class MMBobyqa_Result_Iterat : MMTabPage
	{
		public MMBobyqa_Result_Iterat()
			: base()
		{
			base.ViewModelType = typeof( MMBobyqa_Result_Iterat_ViewModel );
			InitializeComponent();
		}
	}
}

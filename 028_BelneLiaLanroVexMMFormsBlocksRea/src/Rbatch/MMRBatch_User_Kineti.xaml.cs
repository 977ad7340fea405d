/*
 * Tab page code-behind that sets MMRBatch_User_Kineti_ViewModel as its view model before loading
 * its markup. That view model, which switches between the two grids based on the counts, is
 * declared alongside MMRBatch_User_Heat.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using Microsoft.Practices.Composite.Presentation.Commands;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch
{
	/// <summary>
	/// Interaction logic for MMRBatch_User_Kineti.xaml
	/// </summary>
	[ProgId("MMRbatch.MMRBatch_User_Kineti")]
	public partial class MMRBatch_User_Kineti : MMTabPage
	{
		public MMRBatch_User_Kineti()
		{
			this.ViewModelType = typeof(MMRBatch_User_Kineti_ViewModel);
			this.InitializeComponent();
		}
	}
}

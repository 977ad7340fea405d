/*
 * Code-behind for a tab page that names MMFreerad_React_Option_ViewModel as its view-model type
 * and then loads the XAML markup for the page.
 */
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Freeradical
{
    using System.Runtime.CompilerServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Runtime.InteropServices;
	/// <summary>
	/// Interaction logic for MMFreerad_React_Option.xaml
	/// </summary>
	[ProgId("MMFreerad.MMFreerad_React_Option")]
	public partial class MMFreerad_React_Option : MMTabPage
	{
		public MMFreerad_React_Option()
		{
			// The view-model type is set before InitializeComponent runs.
			this.ViewModelType = typeof(MMFreerad_React_Option_ViewModel);
			this.InitializeComponent();
		}
    }
}

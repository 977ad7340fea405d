/*
 * Code-behind that creates the tab's view model, loads the XAML content and then binds the view
 * model as DataContext.
 */
using System.Windows;
using System.Windows.Controls;
using System.Xml.Serialization;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using Microsoft.Practices.Composite.Presentation.Commands;


namespace BelneLia.LanroVex.MMForms.Blocks.User.ZENVORA
{
	public partial class Frac_streams : System.Windows.Controls.UserControl
	{
		protected Frac_streams_ViewModel ViewModel { get; private set; }
		
		public Frac_streams()
		{
			this.ViewModel = new Frac_streams_ViewModel();
			InitializeComponent();
			// Set after InitializeComponent, so the loaded markup's bindings pick up this
			// instance.
			this.DataContext = ViewModel;
		}
	}
}

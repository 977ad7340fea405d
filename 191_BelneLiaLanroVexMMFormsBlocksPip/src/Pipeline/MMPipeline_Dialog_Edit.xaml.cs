/*
 * Constructs the pipeline edit tab page by naming its view model type and then loading its XAML
 * layout.
 */
using System.Windows;
using System.Windows.Threading;
using Microsoft.Win32;
using System.Resources;
using System.Runtime.ExceptionServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;


namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipeline
{
	/// <summary>
	/// Interaction logic for MMPipeline_Dialog_Edit.xaml
	/// </summary>
	public partial class MMPipeline_Dialog_Edit : MMTabPage
	{	
		/// <summary>
		/// Construtor del Dialog
		/// </summary>
		public MMPipeline_Dialog_Edit()
		{
			ViewModelType = typeof(MMPipeline_Dialog_Edit_ViewModel);
			// Loads the XAML resource and assigns each named control field through Connect; any
			// later call returns early.
			InitializeComponent();			
		}
	}
}

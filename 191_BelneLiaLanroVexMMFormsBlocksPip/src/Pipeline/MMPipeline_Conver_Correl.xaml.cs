/*
 * Hosts the correlation tab of the pipeline convergence dialog: the constructor names
 * MMPipeline_Conver_Correl_ViewModel as its view model type, then loads the XAML layout.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipeline
{
    /// <summary>
    ///  MMPipeline Correl Control for dialog Convergence 
    /// </summary>
    [ProgId("MMPipeline.MMPipeline_Conver_Correl")]
    public partial class MMPipeline_Conver_Correl : MMTabPage
	{
 		#region " Public constructors "
		public MMPipeline_Conver_Correl()
		{
            this.ViewModelType = typeof(MMPipeline_Conver_Correl_ViewModel);
			InitializeComponent();
		}
 		#endregion
	}
}

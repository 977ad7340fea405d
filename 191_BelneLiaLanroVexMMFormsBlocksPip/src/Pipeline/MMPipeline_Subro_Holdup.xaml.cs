/*
 * Code-behind for a pipeline tab page, exposed to COM under its ProgId, which names
 * MMPipeline_Subro_Holdup_ViewModel as its view model type and then loads its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
 

namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipeline
{
    using System.Runtime.InteropServices;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Interaction logic for MMPipeline_Subro_Holdup.xaml
    /// </summary>
    [ProgId("MMPipeline.MMPipeline_Subro_Holdup")]
    public partial class MMPipeline_Subro_Holdup : MMTabPage
    {
        public MMPipeline_Subro_Holdup()
        {
            this.ViewModelType = typeof(MMPipeline_Subro_Holdup_ViewModel);
            InitializeComponent();
        }

    }
}

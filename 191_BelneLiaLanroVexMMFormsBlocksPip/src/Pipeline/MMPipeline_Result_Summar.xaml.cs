/*
 * Code-behind for a tab page: the constructor names MMPipeline_Result_Summar_ViewModel as its view
 * model type, then loads the XAML-defined content.
 */
using System.Collections.Concurrent;
using System.CodeDom.Compiler;
using System.Windows;
using System.Xml.Serialization;
using System.Windows.Markup;

using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipeline
{
    /// <summary>
    /// Interaction logic for MMPipeline_Result_Summar.xaml
    /// </summary>
    [ProgId("MMPipeline.MMPipeline_Result_Summar")]
    public partial class MMPipeline_Result_Summar : MMTabPage
    {
        public MMPipeline_Result_Summar()
        {
            // This is assigned before InitializeComponent, so the type is already set while the
            // markup loads.
            ViewModelType = typeof(MMPipeline_Result_Summar_ViewModel);
            InitializeComponent();
        }
    }
}

// Stand-in for MMUtil.dll's DCGetASCDDistil, the engine's native export that hands out the distillation synthesis
// engine: it hands out the ASCDDISTILLib stand-in's engine (one per process, as the engine's is), which reads the
// components and Margules parameters from the property data file.
using BelneLia.LanroVex.ASCDDISTILLib;

namespace BelneLia.LanroVex.MMForms.PlotForms
{
    public partial class MMConSep_TernaryPlot_ViewModel
    {
        private static readonly DistilEngine ascdDistil = new DistilEngine();

        public static void DCGetASCDDistil(out IDistil DistilAnalysis)
        {
            DistilAnalysis = ascdDistil;
        }
    }
}

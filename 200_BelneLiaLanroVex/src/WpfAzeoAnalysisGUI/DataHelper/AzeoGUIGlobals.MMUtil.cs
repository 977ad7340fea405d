// Stand-in for MMUtil.dll's DCGetSpDistilAnalysis, the engine's native export that hands out the distillation analysis
// application: it hands out the DISTILLATIONANALYSISLib stand-in's application (one per process, as the engine's is),
// which reads the components and Margules parameters from the property data file it is initialised from.
using BelneLia.LanroVex.DISTILLATIONANALYSISLib;

namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI.DataHelper
{
    public partial class AzeoGUIGlobals
    {
        private static readonly DistillationApp spDistilAnalysis = new DistillationAppClass();

        public static void DCGetSpDistilAnalysis(out DistillationApp DistilAnalysis)
        {
            DistilAnalysis = spDistilAnalysis;
        }
    }
}

/*
 * Summary results screen state: a graph-mode flag and a time unit string.
 */
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep.UnitProcedure
{
    public class SummaryResultsScreenState : ScreenState
    {
        public bool IsGraphMode { get; set; }

        public string TimeUnit { get; set; }
    }
}

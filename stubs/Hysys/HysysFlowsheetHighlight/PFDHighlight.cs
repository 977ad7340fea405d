// Stand-in for the simulator's flowsheet highlight service (HYSYS's process flow diagram overlay, which the dashboards
// reach through BelneLia.Engineering.FlowsheetOverlay.IPFDHighlight; the flowsheet itself belongs to the native engine,
// which does not run here). It draws nothing: per flowsheet it keeps the block colours, the risk flag and the legend it
// was asked to show, and clears them on request. The main flowsheet is always open; a flowsheet named in a call opens.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using BelneLia.Engineering.FlowsheetOverlay;

namespace HysysFlowsheet
{
    /// <summary>What one flowsheet shows: its blocks' colours (none when cleared), whether they are risk colours, its legend and its kind.</summary>
    public class FlowsheetOverlayState
    {
        public IDictionary<string, Color> Colors { get; internal set; } = new Dictionary<string, Color>();
        public bool IsRisk { get; internal set; }
        public bool LegendShown { get; internal set; }
        public bool LegendIsRisk { get; internal set; }
    }

    public class PFDHighlight : IPFDHighlight
    {
        public const string MainFlowsheet = "Main";

        private readonly Dictionary<string, FlowsheetOverlayState> flowsheets = new Dictionary<string, FlowsheetOverlayState> { { MainFlowsheet, new FlowsheetOverlayState() } };

        public IDictionary<string, FlowsheetOverlayState> Flowsheets { get { return flowsheets; } }

        public void Highlight(string flowsheetName, bool isRisk, IDictionary<string, Color> colors, object collection, IFlyover flyover)
        {
            FlowsheetOverlayState state = Open(flowsheetName);
            // The dashboard refills its colour table on every read, so the flowsheet keeps a copy.
            state.Colors = colors == null ? new Dictionary<string, Color>() : colors.ToDictionary(c => c.Key, c => c.Value);
            state.IsRisk = isRisk;
        }

        public void AddHighlights(bool isRisk, IDictionary<string, Color> colors, object collection, IFlyover flyover)
        {
            foreach (string name in flowsheets.Keys.ToList())
            {
                Highlight(name, isRisk, colors, collection, flyover);
            }
        }

        public void ClearHighlights()
        {
            foreach (FlowsheetOverlayState state in flowsheets.Values)
            {
                state.Colors = new Dictionary<string, Color>();
                state.IsRisk = false;
            }
        }

        public void Legend(string flowsheetName, bool isRisk)
        {
            FlowsheetOverlayState state = Open(flowsheetName);
            state.LegendShown = true;
            state.LegendIsRisk = isRisk;
        }

        public void AddLegends()
        {
            // Each flowsheet's legend is of the kind of the colours it shows.
            foreach (FlowsheetOverlayState state in flowsheets.Values)
            {
                state.LegendShown = true;
                state.LegendIsRisk = state.IsRisk;
            }
        }

        public void ClearLegends()
        {
            foreach (FlowsheetOverlayState state in flowsheets.Values)
            {
                state.LegendShown = false;
            }
        }

        private FlowsheetOverlayState Open(string flowsheetName)
        {
            string name = string.IsNullOrEmpty(flowsheetName) ? MainFlowsheet : flowsheetName;
            FlowsheetOverlayState state;
            if (!flowsheets.TryGetValue(name, out state))
            {
                state = new FlowsheetOverlayState();
                flowsheets.Add(name, state);
            }
            return state;
        }
    }
}

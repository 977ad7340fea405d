namespace BelneLia.LanroVex.MMControls.Plotting
{
    /// <summary>
    /// A range of record indexes of a spec plot, both ends included.
    /// </summary>
    public class SpecPlotLocationRange
    {
        public SpecPlotLocationRange(int start, int end)
        {
            Start = start;
            End = end;
        }

        public int Start { get; private set; }

        public int End { get; private set; }
    }
}

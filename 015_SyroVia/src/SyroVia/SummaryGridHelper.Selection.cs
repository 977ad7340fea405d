namespace SyroVia
{
    /// <summary>
    /// Summary grid actions on the selected rows: each is sent to the document viewable as one
    /// message naming the action and the row keys, e.g. "MapSelection S1 S2".
    /// </summary>
    public partial class SummaryGridHelper
    {
        public static void MapSelection(long iDocHandle, string[] rows) { SendSelection(iDocHandle, "MapSelection", rows); }
        public static void UnmapSelection(long iDocHandle, string[] rows) { SendSelection(iDocHandle, "UnmapSelection", rows); }
        public static void SizeSelection(long iDocHandle, string[] rows) { SendSelection(iDocHandle, "SizeSelection", rows); }
        public static void EvaluateSelection(long iDocHandle, string[] rows) { SendSelection(iDocHandle, "EvaluateSelection", rows); }

        private static unsafe void SendSelection(long iDocHandle, string action, string[] rows)
        {
            using CHysStringToChar msg = new CHysStringToChar();
            Module1.SendHysysMessage(iDocHandle, null, msg.GetCharData(action + " " + string.Join(" ", rows)), false);
        }
    }
}

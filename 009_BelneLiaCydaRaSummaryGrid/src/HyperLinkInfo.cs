/*
 * Pairs a hyperlink's display text with a detail tab name; Comparer sorts hyperlinks by this text.
 */
namespace BelneLia.CydaRa.SummaryGrid
{
    class HyperLinkInfo
    {
        public HyperLinkInfo(string text, string detailTab)
        {
            Text = text;
            DetailTab = detailTab;
        }

        public string Text { get; set; }
        public string DetailTab { get; set; }
    }
}

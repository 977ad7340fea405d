/*
 * Holds a text and tooltip pair that is set once in the constructor and read through get-only
 * properties; the tooltip is empty when omitted.
 */
using System.Runtime.CompilerServices;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    public class ComboBoxItemWithTooltip
    {
        private string _text;
        private string _tooltip;

        public ComboBoxItemWithTooltip(string text, string tooltip = "")
        {
            _text = text;
            _tooltip = tooltip;
        }

        public string Text
        {
            get { return _text; }
        }

        public string Tooltip
        {
            get { return _tooltip; }
        }
    }

}

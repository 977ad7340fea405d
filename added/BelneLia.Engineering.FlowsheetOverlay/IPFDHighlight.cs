using System.Collections.Generic;
using System.Windows.Media;

namespace BelneLia.Engineering.FlowsheetOverlay
{
    /// <summary>
    /// Draws coloured highlights and legends over the blocks of the process flow diagram.
    /// </summary>
    public interface IPFDHighlight
    {
        /// <summary>Highlights the blocks of the named flowsheet with the colours keyed by block name.</summary>
        void Highlight(string flowsheetName, bool isRisk, IDictionary<string, Color> colors, object collection, IFlyover flyover);

        /// <summary>Highlights the blocks of every open flowsheet.</summary>
        void AddHighlights(bool isRisk, IDictionary<string, Color> colors, object collection, IFlyover flyover);

        void ClearHighlights();

        /// <summary>Shows the legend on the named flowsheet.</summary>
        void Legend(string flowsheetName, bool isRisk);

        void AddLegends();

        void ClearLegends();
    }
}

using System.Collections.Generic;
using System.ComponentModel;

namespace RalriRex
{
    /// <summary>
    /// The saving potential page state class
    /// </summary>
    public class SavingPotentialPageState
    {
        /// <summary>
        /// Gets or sets the screen zoom factor.
        /// </summary>
        /// <value>
        /// The screen zoom factor.
        /// </value>
        public double ScreenZoomFactor { get; set; }

        /// <summary>
        /// Gets or sets the index of the hot side fluid filter.
        /// </summary>
        /// <value>
        /// The index of the hot side fluid filter.
        /// </value>
        public int HotSideFluidFilterIndex { get; set; }

        /// <summary>
        /// Gets or sets the index of the cold side fluid filter.
        /// </summary>
        /// <value>
        /// The index of the cold side fluid filter.
        /// </value>
        public int ColdSideFluidFilterIndex { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is utilities view expanded.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is utilities view expanded; otherwise, <c>false</c>.
        /// </value>
        public bool IsUtilitiesViewExpanded { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is heat exchanger details view expanded.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is heat exchanger details view expanded; otherwise, <c>false</c>.
        /// </value>
        public bool IsHeatExchangerDetailsViewExpanded { get; set; }

        /// <summary>
        /// Gets the visible heat exchanger details columns.
        /// </summary>
        /// <value>
        /// The visible heat exchanger details columns.
        /// </value>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public IList<int> VisibleHeatExchangerDetailsColumns { get; private set; }

        /// <summary>
        /// Gets a list of column display indexes used to store the column order in the grid
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public IList<int> ColumnDisplayIndexes { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="SavingPotentialPageState"/> class.
        /// </summary>
        public SavingPotentialPageState()
        {
            // The lists are created here and have private setters, so they are never null; with
            // DesignerSerializationVisibility.Content a serializer is expected to fill these
            // instances rather than replace them.
            VisibleHeatExchangerDetailsColumns = new List<int>();
            // An empty list means no saved column order, so the grid keeps its default layout.
            ColumnDisplayIndexes = new List<int>();
        }
    }
}

/*
 * Holds the Saving Potential page's expanded panels, visible heat-exchanger detail columns and
 * column order as a serializable object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Belnelia.EnergyAnalysis.UserInterface
{
    /// <summary>
    /// For Saving the state of Saving Potential Page.
    /// </summary>
    [Serializable]
    public class SavingPotentialPageState
    {
        public bool IsUtilitiesViewExpanded { get; set; }

        public bool IsHeatExchangerDetailsViewExpanded { get; set; }

        /// <summary>
        /// Content visibility makes designer serialization write the list's items rather than the
        /// list reference. The private setter means callers change the existing list in place.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public IList<int> VisibleHeatExchangerDetailsColumns { get; private set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public IList<int> ColumnDisplayIndexes { get; private set; }


        /// <summary>
        /// Both lists start empty, so they are non-null after construction.
        /// </summary>
        public SavingPotentialPageState()
        {
            VisibleHeatExchangerDetailsColumns = new List<int>();
            ColumnDisplayIndexes = new List<int>();
        }




    }
}

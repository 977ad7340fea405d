/*
 * Declares a results view model for batch separation composition profiles. It holds mole and mass
 * unit label strings for liquid, L1, L2 and vapor phases, a time-based set of the same labels, and
 * a collection of strings for operating step ids, on top of what the base class provides.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.UnmanagedWrapper;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    public partial class MMBatchSep_AdsProfileResults_Composition_ViewModel : BatchSepResultsViewModel
    {
        /// <summary>
        /// Every label field starts as an empty string rather than null, so it can be read before
        /// it is assigned.
        /// </summary>
        private String _LabelLiquidMoleUnits = "";
        private String _LabelL1MoleUnits = "";
        private String _LabelL1MassUnits = "";
        private String _LabelL2MoleUnits = "";
        private String _LabelL2MassUnits = "";
        private String _LabelLiquidMassUnits = "";
        private String _LabelVaporMoleUnits = "";
        private String _LabelVaporMassUnits = "";
        /// <summary>
        /// The Time-prefixed labels repeat the same phase and mole-or-mass pairs as the fields
        /// above.
        /// </summary>
        private String _LabelTimeLiquidMoleUnits = "";
        private String _LabelTimeLiquidMassUnits = "";
        private String _LabelTimeVaporMoleUnits = "";
        private String _LabelTimeVaporMassUnits = "";
        private String _LabelTimeL1MoleUnits = "";
        private String _LabelTimeL1MassUnits = "";
        private String _LabelTimeL2MoleUnits = "";
        private String _LabelTimeL2MassUnits = "";

        /// <summary>
        /// Created with the object, so it is never null and starts with no items.
        /// </summary>
        private Collection<String> _operatingStepIditems = new Collection<string>();


        /// <summary>
        /// Adds no setup beyond the base constructor.
        /// </summary>
        public MMBatchSep_AdsProfileResults_Composition_ViewModel()
            : base()
        {
        }
    }
}

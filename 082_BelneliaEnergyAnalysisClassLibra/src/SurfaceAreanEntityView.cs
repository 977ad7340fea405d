using System;
using System.Collections.ObjectModel;

namespace Belnelia.EnergyAnalysis.ClassLibrary
{
    /// <summary>
    /// Data of one exchanger of a retrofit design (modify, add or relocate), as read from the energy analyser.
    /// </summary>
    [Serializable]
    public class SurfaceAreanEntity : SurfaceAreanBaseEntity
    {
        public double RequiredArea { get; set; }

        public double NewArea { get; set; }

        public double ExtraCapitalCost { get; set; }

        /// <summary>How far the exchanger's area may still change; 0 when it is fixed.</summary>
        public double DegreeOfFreedom { get; set; }

        public int DesignIndex { get; set; }

        public double ExtraShell { get; set; }

        public double DesignLoad { get; set; }

        /// <summary>Position of the exchanger in the design's exchanger list.</summary>
        public int Indexer { get; set; }

        public double MaxExtraArea { get; set; }

        public double MinimumApproachTemperature { get; set; }

        /// <summary>Hot and cold side minimum approach temperatures.</summary>
        public Temperature DeltaMinimumTemperature { get; set; }

        /// <summary>Sends an edited maximum extra area to the analyser (value, exchanger index, design index, name).</summary>
        [field: NonSerialized]
        public Action<double, int, int, string> MaxExtraAreaChangeEvent { get; set; }

        /// <summary>Sends an edited minimum approach temperature to the analyser (value, exchanger index, design index, name).</summary>
        [field: NonSerialized]
        public Action<double, int, int, string> MinimumApproachTemperatureChangeEvent { get; set; }
    }

    /// <summary>
    /// Grid row of a retrofit design's surface area page: one exchanger of a scenario.
    /// </summary>
    [Serializable]
    public class SurfaceAreanEntityView : SurfaceAreanBaseView
    {
        public SurfaceAreanEntityView(SurfaceAreanEntity entity)
            : base(entity)
        {
        }

        private SurfaceAreanEntity Entity
        {
            get { return (SurfaceAreanEntity)HXDataEntity; }
        }

        public int DesignIndex { get; set; }

        /// <summary>"New" or "Relocated" for an exchanger the design adds or moves; null otherwise.</summary>
        public string HeatExchangerType { get; set; }

        public double ExtraCapitalCost
        {
            get { return Entity.ExtraCapitalCost; }
        }

        /// <summary>The new area as the analyser gave it, before any edit on the page.</summary>
        public double OriginalNewAea
        {
            get { return Entity.NewArea; }
        }

        public bool HasDegreeOfFreedom
        {
            get { return Entity.DegreeOfFreedom > 0; }
        }

        public double NewArea
        {
            get { return Entity.NewArea; }
        }

        /// <summary>Gives the row the actions that send its edited maximum extra area and minimum approach temperature.</summary>
        public void RegesterEvent(Action<double, int, int, string> maxExtraAreaChange, Action<double, int, int, string> minimumApproachTemperatureChange)
        {
            Entity.MaxExtraAreaChangeEvent = maxExtraAreaChange;
            Entity.MinimumApproachTemperatureChangeEvent = minimumApproachTemperatureChange;
        }
    }

    [Serializable]
    public class SurfaceAreanEntityViewCollection : ObservableCollection<SurfaceAreanEntityView>
    {
    }
}

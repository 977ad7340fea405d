/*
 * A PhysicalProperty whose display name, unit row and three ADS names are given in the constructor
 * instead of being looked up, and which always reports itself valid and never forced to a single
 * value. Its substream, phase and component lists still come from the base lookups on the engine
 * name. Each of those lists can be narrowed by its own predicate, and a null predicate leaves that
 * list unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport
{
    /// <summary>
    /// Contains engine/ADS info
    /// </summary>
    public class StateConditionProperty : PhysicalProperty , IAdsNativeProperty
    {
        private readonly int _unitRow;
        private readonly string _displayName;
        private readonly Func<string, bool> _substreamTypeFunc;
        private readonly Func<string, bool> _phaseFunc;
        private readonly Func<string, bool> _componentFunc;

        public string AdsStreamPropertyName { get; private set; }
        public string AdsSubstreamPropertyName { get; private set; }
        public string AdsPhasePropertyName { get; private set; }


        /// <summary>
        /// PropertyTyper.StateConditionProperty
        /// </summary>
        public override StreamPropertyType PropertyType
        {
            get { return StreamPropertyType.StateConditionProperty; }
        }

        /// <summary>
        /// Basically just DisplayName
        /// </summary>
        public override string DisplayName
        {
            get { return _displayName; }
        }

        /// <summary>
        /// Skips the base check that the engine name exists, so validity does not depend on the
        /// engine.
        /// </summary>
        public override bool IsValid => true;


        public override bool IsForcedToDisplayAsSingleValue => false;

        /// <summary>
        /// Fixed row from the constructor replaces the base per-call unit-row query.
        /// </summary>
        public override int UnitRow => _unitRow;

        public override IEnumerable<string> AllowedSubstreams  
        {
            get
            {
                var allSubstreams = base.AllowedSubstreams;
                if (_substreamTypeFunc != null)
                    return allSubstreams.Where(x => _substreamTypeFunc(ResultContext.GetValidSubstreamType(x)));

                return allSubstreams;
            }
        }

        public override IEnumerable<string> AllowedPhases
        {
            get
            {
                var allPhases = base.AllowedPhases;
                if (_phaseFunc != null)
                    return allPhases.Where(x => _phaseFunc(x));

                return allPhases;
            }
        }

        public override IEnumerable<string> AllowedComponents
        {
            get
            {
                var allComponents = base.AllowedComponents;
                if (_componentFunc != null)
                    return allComponents.Where(x => _componentFunc(x));

                return allComponents;
            }
        }

        public StateConditionProperty(string engineName, int unitRow, string displayName, string adsStreamPropertyName, string adsSubstreamPropertyName, string adsPhasePropertyName, Func<string, bool> substreamTypeFunc = null, Func<string, bool> phaseFunc = null, Func<string, bool> componentFunc = null) : 
            base(engineName, null, null)
        {
            _unitRow = unitRow;
            _displayName = displayName;
            AdsStreamPropertyName = adsStreamPropertyName;
            AdsSubstreamPropertyName = adsSubstreamPropertyName;
            AdsPhasePropertyName = adsPhasePropertyName;
            
            _substreamTypeFunc = substreamTypeFunc;
            _phaseFunc = phaseFunc;
            _componentFunc = componentFunc;
        }
    }
}

/*
 * A report property whose engine name, display name, unit row and three ADS names are fixed by the
 * constructor rather than looked up. Most option flags are constant false and most option lists
 * empty. The one switch, isComponentBased, turns on both the component list (all of
 * ResultContext.AllComponents) and summing. Substreams come from ResultContext.ValidSubstreams,
 * optionally narrowed by a predicate over each substream's type.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport
{
    public class BatchProperty : IStreamProperty, IAdsNativeProperty
    {
        private readonly String _engineName;
        private readonly String _displayName;
        private readonly Int32 _unitRow;

        private readonly Boolean _isComponentBased;
        /// <summary>
        /// Optional predicate over a substream type; null keeps every valid substream.
        /// </summary>
        private readonly Func<String, Boolean> _substreamTypeFunc;

        public string AdsStreamPropertyName { get; private set; }
        public string AdsSubstreamPropertyName { get; private set; }
        public string AdsPhasePropertyName { get; private set; }


        public StreamPropertyType PropertyType
        {
            get { return StreamPropertyType.BatchProperty; }
        }

        public String EngineName
        {
            get { return _engineName; }
        }

        public virtual String DisplayName
        {
            get { return _displayName; }
        }

        public String UserPropertySetName
        {
            // Always null, whatever was passed to the constructor.
            get { return null; }
        }

        public virtual Int32 UnitRow
        {
            get { return _unitRow; }
        }

        /// <summary>
        /// Zero-length array shared by the empty Allowed* getters, so no new array is built per
        /// call.
        /// </summary>
        private static readonly IEnumerable<String> EmptyStringEnumerable = new String[0];

        public virtual IEnumerable<String> AllowedComponents
        {
            get
            {
                // Without the component flag no components are offered, matching IsSumAllowed
                // below, which reads the same flag.
                if (!_isComponentBased) { return EmptyStringEnumerable; }
                return ResultContext.AllComponents;
            }
        }

        

        public virtual IEnumerable<String> AllowedSubstreams
        {
            get
            {
                var allSubstreams = ResultContext.ValidSubstreams;
                if (_substreamTypeFunc != null)
                    return allSubstreams.Where(x => _substreamTypeFunc(ResultContext.GetValidSubstreamType(x)));

                return allSubstreams;
            }
        }

        public virtual IEnumerable<String> AllowedPhases { get { return EmptyStringEnumerable; } }

        public virtual IEnumerable<String> AllowedBasis { get { return EmptyStringEnumerable; } }

        public virtual IEnumerable<String> AllowedBaseComponents { get { return EmptyStringEnumerable; } }

        /// <summary>
        /// Iterator with only yield break, so every call yields an empty sequence.
        /// </summary>
        public virtual IEnumerable<Double> BuiltinLiquidVolumeOrWeightPercents { get { yield break; } }

        public virtual Boolean IsTemperatureAllowed => false;

        public virtual Boolean IsPressureAllowed => false;

        public virtual Boolean IsLiquidVolumeOrWeightPercentAllowed => false;

        public virtual Boolean IsNormalizationAllowed => false;

        public virtual Boolean IsPpmPpbAllowed => false;

        public virtual Boolean IsSumAllowed => _isComponentBased;

        public virtual Boolean IsValid => true;

        public virtual Boolean IsForcedToDisplayAsSingleValue => false;

        public virtual Boolean IsAdsEngineNameAffectedByComponents => false;


        /// <summary>
        /// No argument is null-checked; with the defaults the property is not component-based and
        /// substreams are unfiltered.
        /// </summary>
        public BatchProperty(String engineName, Int32 unitRow, String displayName, string adsStreamPropertyName, string adsSubstreamPropertyName, string adsPhasePropertyName, Boolean isComponentBased = false, Func<String, Boolean> substreamTypeFunc = null)
        {
            _engineName = engineName;
            _unitRow = unitRow;
            _displayName = displayName;
            AdsStreamPropertyName = adsStreamPropertyName;
            AdsSubstreamPropertyName = adsSubstreamPropertyName;
            AdsPhasePropertyName = adsPhasePropertyName;
            _isComponentBased = isComponentBased;
            _substreamTypeFunc = substreamTypeFunc;
        }
    }
}

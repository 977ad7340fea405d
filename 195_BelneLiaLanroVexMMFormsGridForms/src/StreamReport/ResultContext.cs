/*
 * Caches per-model lookups fetched from WrapperProxy in static fields that are filled on first
 * read and cleared together by Reset. The cached values are the component lists, the substreams
 * and their types, the component groups and whether batch properties exist. Derived values such as
 * ConventionalComponents, HasTotalSubstream, HasNCSubstream, MixedSubstream and the substream-type
 * dictionary are computed from the cached lists. Until Reset is called, every reader keeps the
 * answers from the first fetch. GetValidSubstreams filters the cached substreams by the types
 * WrapperProxy allows for one property.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport
{
    public static class ResultContext
    {
        /// <summary>
        /// SubstreamTotal is a substream name and SubstreamTypeTotal is a substream type. Both are
        /// "ALL", so GetSubstreamType maps the name ALL straight to the type ALL.
        /// </summary>
        public const string SubstreamTotal = "ALL";
        public const string SubstreamTypeTotal = "ALL";
        public const string SubstreamTypeMixed = "MIXED";
        public const string SubstreamTypeCisolid = "CISOLID";
        public const string SubstreamTypeNC = "NC";

        private static ReadOnlyCollection<string> _ncComponents;
        private static ReadOnlyCollection<string> _allComponents;
        private static ReadOnlyCollection<string> _conventionalComponents;
        private static ReadOnlyCollection<string> _validSubstreams;
        private static Dictionary<string, string> _substreamDict;
        private static ReadOnlyCollection<string> _validComponentGroups;

        private static string _totalSubstream;
        private static string _mixedSubstream;

        /// <summary>
        /// These are nullable so that null means not yet computed, which is distinct from a
        /// computed false.
        /// </summary>
        private static bool? _hasTotalSubstream;
        private static bool? _hasNCSubstream;
        private static bool? _hasBatchProperties;

        public static bool HasTotalSubstream
        {
            get
            {
                if (_hasTotalSubstream == null)
                {
                    // True when any valid substream has type ALL. It is false when there are no
                    // valid substreams.
                    _hasTotalSubstream = ValidSubstreams.Any(x => string.Equals(GetValidSubstreamType(x), SubstreamTypeTotal, StringComparison.OrdinalIgnoreCase));
                }

                // The field was assigned just above, so GetValueOrDefault never falls back here.
                return _hasTotalSubstream.GetValueOrDefault();
            }
        }

        public static bool HasNCSubstream
        {
            get
            {
                if (_hasNCSubstream == null)
                {
                    _hasNCSubstream = ValidSubstreams.Any(x =>
                                                          string.Equals(GetValidSubstreamType(x), SubstreamTypeNC, StringComparison.OrdinalIgnoreCase));
                }

                return _hasNCSubstream.GetValueOrDefault();
            }
        }

        public static bool HasBatchProperties
        {
            get
            {
                if (_hasBatchProperties == null)
                {
                    _hasBatchProperties = WrapperProxy.HasBatchProperties();
                }

                return _hasBatchProperties.GetValueOrDefault();
            }
        }

        public static string TotalSubstream
        {
            get
            {
                if (_totalSubstream == null)
                {
                    // Matches the substream name against ALL, not its type. If no substream
                    // matches, the field stays null and the check above repeats the search on
                    // every read. MixedSubstream behaves the same way.
                    _totalSubstream = ValidSubstreams.FirstOrDefault(x => string.Equals(x, SubstreamTotal, StringComparison.OrdinalIgnoreCase));
                }

                return _totalSubstream;
            }
        }

        public static string MixedSubstream
        {
            get
            {
                if (_mixedSubstream == null)
                {
                    _mixedSubstream = ValidSubstreams.FirstOrDefault(x => string.Equals(GetValidSubstreamType(x), SubstreamTypeMixed, StringComparison.OrdinalIgnoreCase));
                }

                return _mixedSubstream;
            }
        }

        public static ReadOnlyCollection<string> NCComponents
        {
            get
            {
                if (_ncComponents == null)
                {
                    _ncComponents = new ReadOnlyCollection<string>(WrapperProxy.GetNCComponents().ToListAnyway());
                }

                return _ncComponents;
            }
        }

        public static ReadOnlyCollection<string> AllComponents
        {
            get
            {
                if (_allComponents == null)
                {
                    _allComponents = new ReadOnlyCollection<string>(WrapperProxy.GetComponents().ToListAnyway());
                }

                return _allComponents;
            }
        }

        public static IEnumerable<string> ConventionalComponents
        {
            get
            {
                if (_conventionalComponents == null)
                {
                    // With no NC components, the all-components collection is reused as it is.
                    // Otherwise Except removes every NC name and also drops duplicate names, since
                    // Except returns distinct elements.
                    if (NCComponents.Count == 0)
                    {
                        _conventionalComponents = AllComponents;
                    }
                    else
                    {
                        _conventionalComponents =
                            new ReadOnlyCollection<string>(AllComponents.Except(NCComponents).ToList());
                    }
                }

                return _conventionalComponents;
            }
        }

        public static ReadOnlyCollection<string> ValidSubstreams
        {
            get
            {
                if (_validSubstreams == null)
                {
                    _validSubstreams = new ReadOnlyCollection<string>(WrapperProxy.GetValidSubstreams().ToListAnyway());
                }

                return _validSubstreams;
            }
        }
        
        public static ReadOnlyCollection<string> ValidComponentGroups
        {
            get
            {
                if (_validComponentGroups == null)
                {
                    _validComponentGroups = new ReadOnlyCollection<string>(WrapperProxy.GetComponentGroups().ToListAnyway());
                }

                return _validComponentGroups;
            }
        }

        public static IEnumerable<string> GetValidSubstreams(string engineName)
        {
            // The method is an iterator, so this check and the WrapperProxy call run only when the
            // result is first enumerated, not when the method is called.
            if (engineName == null)
            {
                throw new ArgumentNullException("engineName");
            }

            IList<string> types = WrapperProxy.GetPropertyAllowedSubstreamTypes(engineName).ToListAnyway();
            // An empty allowed-types list yields nothing. Example: allowed types [MIXED], with
            // substreams MIXED of type MIXED and ALL of type ALL, yields only MIXED.
            if (types.Any())
            {
                foreach (string item in ValidSubstreams)
                {
                    string substreamType = GetValidSubstreamType(item);
                    if (!string.IsNullOrEmpty(substreamType) && types.Contains(substreamType))
                    {
                        yield return item;
                    }
                }
            }
        }

        public static string GetValidSubstreamType(string validSubstream)
        {
            // The dictionary is built once from ValidSubstreams and uses the default
            // case-sensitive comparer. A name that differs only in case from a valid substream
            // therefore returns null, and a null argument makes ContainsKey throw.
            if (_substreamDict == null)
            {
                _substreamDict = new Dictionary<string, string>();
                foreach (var s in ValidSubstreams)
                {
                    _substreamDict[s] = GetSubstreamType(s);
                }
            }
            if (_substreamDict.ContainsKey(validSubstream))
            {
                return _substreamDict[validSubstream];
            }
            return null;
        }

        /// <summary>
        /// Clears every cache, including the derived ones, so none of them is kept from data that
        /// came before the reset. The next read of each property fetches again from WrapperProxy.
        /// </summary>
        public static void Reset()
        {
            _validComponentGroups = null;
            _ncComponents = null;
            _allComponents = null;
            _conventionalComponents = null;
            _validSubstreams = null;
            _substreamDict = null;

            _totalSubstream = null;
            _mixedSubstream = null;

            _hasTotalSubstream = null;
            _hasNCSubstream = null;
            _hasBatchProperties = null;
        }

        /// <summary>
        /// Passes straight through to WrapperProxy with no caching, so Reset does not affect it.
        /// </summary>
        public static IEnumerable<UnmanagedWrapper.StreamPropertyData> SearchProperties(string searchText, bool onlyPureComponentProperties, bool excludesPetroleumCorrelations)
        {
            return WrapperProxy.SearchProperties(searchText, onlyPureComponentProperties, excludesPetroleumCorrelations);
        }

        /// <summary>
        /// The ALL name is answered here without asking WrapperProxy, and every other name is
        /// looked up there.
        /// </summary>
        private static string GetSubstreamType(string substream)
        {
            if (string.Equals(substream, SubstreamTotal, StringComparison.OrdinalIgnoreCase))
            {
                return SubstreamTypeTotal;
            }

            return WrapperProxy.GetSubstreamType(substream);
        }
    }
}

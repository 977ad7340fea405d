/*
 * Converts the crusher's stored selection-function and breakage-function codes (SEL_FUN and
 * BREAK_FUN under @main.Input) to display names and back, and lists the display names of the codes
 * each option list offers. Each getter clears or creates a property watch, reads the data through
 * it, and re-attaches its handler only if the reads recorded dependencies. When the data changes,
 * the handler raises PropertyChanged for both the value and the options property of that function.
 * Unload detaches the two option-list watches. OnUpdateData refreshes the comboboxes and may
 * rewrite one subdistribution option before calling the base update.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;

#region "Import classes"

using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;

using BelneLia.LanroVex.MMControls;

#endregion

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Crusher
{
    public partial class MMCrusher_Input_Specif_ViewModel : MMTabPageViewModel
    {





        /// <summary>
        /// Set by the Display_SelFun getter only when the stored code maps to a display name, so an
        /// empty or unmapped code leaves the earlier name in place.
        /// </summary>
        private string SelectedSelFun { get; set; }

        private string SelectedBreakFun { get; set; }

        public string Display_SelFun
        {
            get
            {
                // The handler is detached before the watch is cleared and reused, so re-attaching
                // it at the end of the getter never subscribes it twice.
                if (_watch_SelFunVal != null)
                {
                    _watch_SelFunVal.PropertyDependencyChanged -= _watch_SelFun_PropertyDependencyChanged;
                }

                if (_watch_SelFunVal != null)
                {
                    _watch_SelFunVal.Clear();
                }
                else
                {
                    _watch_SelFunVal = new CxvPropertyWatch();
                }

                string _path = "@main.Input.SEL_FUN";

                // Reading through the watch records this path as a dependency of the property.
                string value = CxsConverter.ValueToString(ExpandDataPathAndGet(_path, "value", null, _watch_SelFunVal));

                // get the display value
                CxsConverter.ValueToStringCollection(ExpandDataPathAndGet(_path, "option_list", null, _watch_SelFunVal));
                // Stays null, and is returned as null, when the stored code is empty or has no
                // entry in the map.
                string displayValue = null;

                // The code is upper-cased with the current culture before lookup, so a stored
                // "xyz" is looked up as "XYZ" and only matches an upper-case key.
                if (!string.IsNullOrEmpty(value) && _selfunvalueDisplayMaps
                    .TryGetValue(value.ToUpper(CultureInfo.CurrentCulture), out displayValue))
                {
                    SelectedSelFun = displayValue;
                }

                // A watch that recorded nothing is dropped to null, and the next read creates a
                // fresh one.
                if (!_watch_SelFunVal.IsEmpty)
                {
                    _watch_SelFunVal.PropertyDependencyChanged += _watch_SelFun_PropertyDependencyChanged;
                }
                else
                {
                    _watch_SelFunVal = null;
                }
                return displayValue;
            }
            set
            {
                // A null display name clears the stored code instead of being looked up.
                if (value == null)
                {
                    ExpandDataPathAndSet("@main.Input.SEL_FUN", "value", null); return;
                }

                // This is a reverse lookup by display name. With no match, FirstOrDefault yields a
                // default pair whose Key is null, so nothing is written. If two codes share a
                // display name, the first in the map's order wins.
                KeyValuePair<string, string> fieldValuePair = _selfunvalueDisplayMaps.FirstOrDefault(p => p.Value == value);

                if (!string.IsNullOrEmpty(fieldValuePair.Key))
                {
                    ExpandDataPathAndSet("@main.Input.SEL_FUN", "value", fieldValuePair.Key);
                }
            }
        }

        /// <summary>
        /// Works like Display_SelFun, but for BREAK_FUN, with its own watch, map and handler.
        /// </summary>
        public string Display_BreakFun
        {
            get
            {
                if (_watch_BreFunVal != null)
                {
                    _watch_BreFunVal.PropertyDependencyChanged -= _watch_BreFun_PropertyDependencyChanged;
                }

                if (_watch_BreFunVal != null)
                {
                    _watch_BreFunVal.Clear();
                }
                else
                {
                    _watch_BreFunVal = new CxvPropertyWatch();
                }

                string _path = "@main.Input.BREAK_FUN";

                string value = CxsConverter.ValueToString(ExpandDataPathAndGet(_path, "value", null, _watch_BreFunVal));

                // get the display value
                CxsConverter.ValueToStringCollection(ExpandDataPathAndGet(_path, "option_list", null, _watch_BreFunVal));
                string displayValue = null;

                // The stored code is upper-cased before lookup here too. Its map is the breakage
                // map.
                if (!string.IsNullOrEmpty(value) && _breakfunvalueDisplayMaps
                    .TryGetValue(value.ToUpper(CultureInfo.CurrentCulture), out displayValue))
                {
                    SelectedBreakFun = displayValue;
                }

                if (!_watch_BreFunVal.IsEmpty)
                {
                    _watch_BreFunVal.PropertyDependencyChanged += _watch_BreFun_PropertyDependencyChanged;
                }
                else
                {
                    _watch_BreFunVal = null;
                }
                return displayValue;
            }
            set
            {
                if (value == null)
                {
                    ExpandDataPathAndSet("@main.Input.BREAK_FUN", "value", null); return;
                }

                KeyValuePair<string, string> fieldValuePair = _breakfunvalueDisplayMaps.FirstOrDefault(p => p.Value == value);

                if (!string.IsNullOrEmpty(fieldValuePair.Key))
                {
                    ExpandDataPathAndSet("@main.Input.BREAK_FUN", "value", fieldValuePair.Key);
                }
            }
        }

        /// <summary>
        /// The list follows the map's enumeration order, not the order of option_list. Codes in
        /// option_list that are missing from the map are left out. The result is null when the
        /// option list converts to null.
        /// </summary>
        public IEnumerable DisplayOptions_SelFun
        {
            get
            {
                if (_watch_SelFun != null)
                {
                    _watch_SelFun.PropertyDependencyChanged -=
                        _watch_SelFun_PropertyDependencyChanged;
                }

                if (_watch_SelFun != null)
                {
                    _watch_SelFun.Clear();
                }
                else
                {
                    _watch_SelFun = new CxvPropertyWatch();
                }

                Collection<string> fieldValues = CxsConverter.ValueToStringCollection(ExpandDataPathAndGet("@main.Input.SEL_FUN", "option_list", null, _watch_SelFun));

                List<string> displayValues = null;

                if (fieldValues != null)
                {
                    displayValues = new List<string>();

                    foreach (var vdm in _selfunvalueDisplayMaps)
                    {
                        // The match is ordinal and ignores case, so "xyz" in option_list matches
                        // key "XYZ".
                        int count = fieldValues.Count(p => string.Compare(p, vdm.Key, StringComparison.OrdinalIgnoreCase) == 0);

                        if (count > 0)
                        {
                            displayValues.Add(vdm.Value);
                        }
                    }
                }

                if (!_watch_SelFun.IsEmpty)
                {
                    _watch_SelFun.PropertyDependencyChanged += _watch_SelFun_PropertyDependencyChanged;
                }
                else
                {
                    _watch_SelFun = null;
                }
                return displayValues;
            }
        }

        /// <summary>
        /// The value watch and the options watch for SEL_FUN both use this handler. It notifies
        /// both properties because a change to that data can affect either one.
        /// </summary>
        void _watch_SelFun_PropertyDependencyChanged(object sender, EventArgs e)
        {
            OnPropertyChanged("Display_SelFun");
            OnPropertyChanged("DisplayOptions_SelFun");
        }

        /// <summary>
        /// Built the same way as DisplayOptions_SelFun, from BREAK_FUN's option_list and the
        /// breakage map.
        /// </summary>
        public IEnumerable DisplayOptions_BreakFun
        {
            get
            {
                if (_watch_BreFun != null)
                {
                    _watch_BreFun.PropertyDependencyChanged -=
                        _watch_BreFun_PropertyDependencyChanged;
                }

                if (_watch_BreFun != null)
                {
                    _watch_BreFun.Clear();
                }
                else
                {
                    _watch_BreFun = new CxvPropertyWatch();
                }

                Collection<string> fieldValues = CxsConverter.ValueToStringCollection(ExpandDataPathAndGet("@main.Input.BREAK_FUN", "option_list", null, _watch_BreFun));

                List<string> displayValues = null;

                if (fieldValues != null)
                {
                    displayValues = new List<string>();

                    foreach (var vdm in _breakfunvalueDisplayMaps)
                    {
                        // The comparison ignores case here, as it does for the selection-function
                        // options.
                        int count = fieldValues.Count(p => string.Compare(p, vdm.Key, StringComparison.OrdinalIgnoreCase) == 0);

                        if (count > 0)
                        {
                            displayValues.Add(vdm.Value);
                        }
                    }
                }

                if (!_watch_BreFun.IsEmpty)
                {
                    _watch_BreFun.PropertyDependencyChanged += _watch_BreFun_PropertyDependencyChanged;
                }
                else
                {
                    _watch_BreFun = null;
                }
                return displayValues;
            }
        }

        /// <summary>
        /// The BREAK_FUN value watch and options watch share this handler.
        /// </summary>
        void _watch_BreFun_PropertyDependencyChanged(object sender, EventArgs e)
        {
            OnPropertyChanged("Display_BreakFun");
            OnPropertyChanged("DisplayOptions_BreakFun");
        }

        /// <summary>
        /// The base unload runs first. Then the two option-list watches are detached and released,
        /// so they no longer raise notifications for this view model.
        /// </summary>
        public override void Unload()
        {
            base.Unload();

            if (_watch_SelFun != null)
            {
                _watch_SelFun.PropertyDependencyChanged -=
                    _watch_SelFun_PropertyDependencyChanged;
                _watch_SelFun = null;
            }

            if (_watch_BreFun != null)
            {
                _watch_BreFun.PropertyDependencyChanged -=
                    _watch_BreFun_PropertyDependencyChanged;
                _watch_BreFun = null;
            }
        }

        protected override void OnUpdateData()
        {
            // The comboboxes are refreshed before the subdistribution check below reads and writes
            // the data.
            UpdateComboboxes();

            // Update Subdist 2 with valid values RRS,LOGNMAL, NORMAL if Subdist2 is MGGS
            if (CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OPT_SUBPSD", "value")) == "OVERALL")
            {
                // The whole chain only runs when OPT_SUBPSD is exactly "OVERALL" and SPEC_OVOPT
                // for subdistribution 2 is exactly "MGGS". All comparisons here are ordinal and
                // case-sensitive.
                if (CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SPEC_OVOPT.@SUBDISTID2", "value")) == "MGGS")
                {
                    // Despite its name, this is the single distribution-function code for
                    // subdistribution 2, and it picks the replacement option. Example: with
                    // "OVERALL", "MGGS" and "LOG-NORMAL", SPEC_OVOPT becomes "D63GMV".
                    string fieldValues = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OV_DISTFUN.@SUBDISTID2", "value"));

                    if (fieldValues == "RRSB")
                    {
                        ExpandDataPathAndSet("@main.Input.SPEC_OVOPT.@SUBDISTID2", "value", "D63RRSB");
                        // After each write the data cache is refreshed, so later reads see the new
                        // option. A code other than the three listed causes no write and no
                        // refresh.
                        ResolvedCxsProvider.UpdateDataCache();
                    }
                    else
                        if (fieldValues == "LOG-NORMAL")
                        {
                            ExpandDataPathAndSet("@main.Input.SPEC_OVOPT.@SUBDISTID2", "value", "D63GMV");
                            ResolvedCxsProvider.UpdateDataCache();
                        }
                        else
                            if (fieldValues == "NORMAL")
                            {
                                ExpandDataPathAndSet("@main.Input.SPEC_OVOPT.@SUBDISTID2", "value", "D63SV");
                                ResolvedCxsProvider.UpdateDataCache();
                            }
                }
            }


            // Call base
            base.OnUpdateData();
        }
        /// <summary>
        /// Creates one delegate instance on first use and caches it. The same instance can then be
        /// both added to and removed from events, whereas a fresh lambda on each access would not
        /// match on removal.
        /// </summary>
        private EventHandler varOptDependencies_PropertyDependencyChangedHandler
        {
            get
            {
                if (_varOptDependencies_PropertyDependencyChangedHandler == null)
                {
                    _varOptDependencies_PropertyDependencyChangedHandler =
                        (e, p) =>
                        {
                            // The comboboxes are only rebuilt while _needUpdateCombos is set.
                            // Otherwise dependency changes are ignored here.
                            if (_needUpdateCombos)
                            {
                                UpdateComboboxes();
                            }
                        };
                }

                return _varOptDependencies_PropertyDependencyChangedHandler;
            }
        }
    }
}

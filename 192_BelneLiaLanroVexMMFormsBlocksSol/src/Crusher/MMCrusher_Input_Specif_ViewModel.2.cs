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
        public object MMLBUText_OverallDist12_var1
        {
            get { return GetValue(MMLBUText_OverallDist12_var1_Property); }
        }

        public object MMLBUText_OverallDist12_label_display
        {
            get { return GetValue(MMLBUText_OverallDist12_label_display_Property); }
        }

        public object MMLBUText_OverallDist13_var1
        {
            get { return GetValue(MMLBUText_OverallDist13_var1_Property); }
        }

        public object MMLBUText_OverallDist13_label_display
        {
            get { return GetValue(MMLBUText_OverallDist13_label_display_Property); }
        }

        public object MMLBUText_OverallDist14_var1
        {
            get { return GetValue(MMLBUText_OverallDist14_var1_Property); }
        }

        public object MMLBUText_OverallDist14_label_display
        {
            get { return GetValue(MMLBUText_OverallDist14_label_display_Property); }
        }

        public object MMLBUText_OverallDist15_var1
        {
            get { return GetValue(MMLBUText_OverallDist15_var1_Property); }
        }

        public object MMLBUText_OverallDist15_label_display
        {
            get { return GetValue(MMLBUText_OverallDist15_label_display_Property); }
        }

        public object MMLBUText_OverallDist16_var1
        {
            get { return GetValue(MMLBUText_OverallDist16_var1_Property); }
        }

        public object MMLBUText_OverallDist16_label_display
        {
            get { return GetValue(MMLBUText_OverallDist16_label_display_Property); }
        }

        public object MMLBUText_OverallDist17_var1
        {
            get { return GetValue(MMLBUText_OverallDist17_var1_Property); }
        }

        public object MMLBUText_OverallDist17_label_display
        {
            get { return GetValue(MMLBUText_OverallDist17_label_display_Property); }
        }

        public object MMLBUText_OverallDist18_var1
        {
            get { return GetValue(MMLBUText_OverallDist18_var1_Property); }
        }

        public object MMLBUText_OverallDist18_label_display
        {
            get { return GetValue(MMLBUText_OverallDist18_label_display_Property); }
        }

        public object MMOvLocalmesh_state
        {
            get { return GetValue(MMOvLocalmesh_state_Property); }
        }

        public object grdOvLocalmesh_GridData
        {
            get { return GetValue(grdOvLocalmesh_GridData_Property); }
        }

        public object fraOvltab_state
        {
            get { return GetValue(fraOvltab_state_Property); }
        }

        public object grdSubAttrOvlTab_GridData
        {
            get { return GetValue(grdSubAttrOvlTab_GridData_Property); }
        }

        public object fraPSD_state1
        {
            get { return GetValue(fraPSD_state1_Property); }
        }

        public object txtDistID_var1
        {
            get { return GetValue(txtDistID_var1_Property); }
        }




        public object cboSpecOpt_MultiMap
        {
            get { return GetValue(cboSpecOpt_MultiMap_Property); }
        }



        public object MMComboBoxSubDist_MultiMap
        {
            get { return GetValue(MMComboBoxSubDist_MultiMap_Property); }
        }

        public object fraFracSub_state
        {
            get { return GetValue(fraFracSub_state_Property); }
        }

        public object MMScrollArea1_GridData
        {
            get { return GetValue(MMScrollArea1_GridData_Property); }
        }

        public object lbtuTotalSub_var1
        {
            get { return GetValue(lbtuTotalSub_var1_Property); }
        }

        public object MMLBUText_SubDist1_var1
        {
            get { return GetValue(MMLBUText_SubDist1_var1_Property); }
        }

        public object MMLBUText_SubDist1_label_display
        {
            get { return GetValue(MMLBUText_SubDist1_label_display_Property); }
        }

        public object MMLBUText_SubDist2_var1
        {
            get { return GetValue(MMLBUText_SubDist2_var1_Property); }
        }

        public object MMLBUText_SubDist2_label_display
        {
            get { return GetValue(MMLBUText_SubDist2_label_display_Property); }
        }

        public object MMLBUText_SubDist3_var1
        {
            get { return GetValue(MMLBUText_SubDist3_var1_Property); }
        }

        public object MMLBUText_SubDist3_label_display
        {
            get { return GetValue(MMLBUText_SubDist3_label_display_Property); }
        }

        public object MMLBUText_SubDist4_var1
        {
            get { return GetValue(MMLBUText_SubDist4_var1_Property); }
        }

        public object MMLBUText_SubDist4_label_display
        {
            get { return GetValue(MMLBUText_SubDist4_label_display_Property); }
        }

        public object MMLBUText_SubDist5_var1
        {
            get { return GetValue(MMLBUText_SubDist5_var1_Property); }
        }

        public object MMLBUText_SubDist5_label_display
        {
            get { return GetValue(MMLBUText_SubDist5_label_display_Property); }
        }

        public object MMLBUText_SubDist6_var1
        {
            get { return GetValue(MMLBUText_SubDist6_var1_Property); }
        }

        public object MMLBUText_SubDist6_label_display
        {
            get { return GetValue(MMLBUText_SubDist6_label_display_Property); }
        }

        public object MMLBUText_SubDist7_var1
        {
            get { return GetValue(MMLBUText_SubDist7_var1_Property); }
        }

        public object MMLBUText_SubDist7_label_display
        {
            get { return GetValue(MMLBUText_SubDist7_label_display_Property); }
        }

        public object MMLBUText_SubDist8_var1
        {
            get { return GetValue(MMLBUText_SubDist8_var1_Property); }
        }

        public object MMLBUText_SubDist8_label_display
        {
            get { return GetValue(MMLBUText_SubDist8_label_display_Property); }
        }

        public object MMSubLocalmesh_state
        {
            get { return GetValue(MMSubLocalmesh_state_Property); }
        }

        public object lbtuSubLocalmeshUnit_var1
        {
            get { return GetValue(lbtuSubLocalmeshUnit_var1_Property); }
        }

        public object grdSubLocalmesh_GridData
        {
            get { return GetValue(grdSubLocalmesh_GridData_Property); }
        }

        public object fraPSD_state
        {
            get { return GetValue(fraPSD_state_Property); }
        }

        public object grdSubAttr_GridData
        {
            get { return GetValue(grdSubAttr_GridData_Property); }
        }

        public object ogrMethod_MultiMap
        {
            get { return GetValue(ogrMethod_MultiMap_Property); }
        }

        public object MMComboBox1_MultiMap
        {
            get { return GetValue(MMComboBox1_MultiMap_Property); }
        }

        public object MMComboBox3_var1
        {
            get { return GetValue(MMComboBox3_var1_Property); }
        }

        public object MMComboBox4_var1
        {
            get { return GetValue(MMComboBox4_var1_Property); }
        }

        public object MMComboBox5_MultiMap
        {
            get { return GetValue(MMComboBox5_MultiMap_Property); }
        }

        public object MMComboBox6_MultiMap
        {
            get { return GetValue(MMComboBox6_MultiMap_Property); }
        }

        public object MMComboBox6_label_state
        {
            get { return GetValue(MMComboBox6_label_state_Property); }
        }

        public object MMLBUText1_var1
        {
            get { return GetValue(MMLBUText1_var1_Property); }
        }

        public object MMLBUText1_label_state
        {
            get { return GetValue(MMLBUText1_label_state_Property); }
        }

        public object MMLBUText2_var1
        {
            get { return GetValue(MMLBUText2_var1_Property); }
        }

        public object MMLBUText2_label_state
        {
            get { return GetValue(MMLBUText2_label_state_Property); }
        }

        public object MMLBUText3_var1
        {
            get { return GetValue(MMLBUText3_var1_Property); }
        }

        public object MMLBUText3_label_state
        {
            get { return GetValue(MMLBUText3_label_state_Property); }
        }

        public object MMLBUText4_var1
        {
            get { return GetValue(MMLBUText4_var1_Property); }
        }

        public object chkFatigueEffect_var1
        {
            get { return GetValue(chkFatigueEffect_var1_Property); }
        }

        public object MMLBUText5_var1
        {
            get { return GetValue(MMLBUText5_var1_Property); }
        }

        public object MMLBUText5_label_state
        {
            get { return GetValue(MMLBUText5_label_state_Property); }
        }

        public object MMLBUText6_var1
        {
            get { return GetValue(MMLBUText6_var1_Property); }
        }

        public object MMLBUText7_var1
        {
            get { return GetValue(MMLBUText7_var1_Property); }
        }

        public object ogrMaxPower_MultiMap
        {
            get { return GetValue(ogrMaxPower_MultiMap_Property); }
        }

        public object MMLBUText8_var1
        {
            get { return GetValue(MMLBUText8_var1_Property); }
        }

        public object MMLBUText9_var1
        {
            get { return GetValue(MMLBUText9_var1_Property); }
        }

        public object MMLBUText10_var1
        {
            get { return GetValue(MMLBUText10_var1_Property); }
        }

        public object MMLBUText11_var1
        {
            get { return GetValue(MMLBUText11_var1_Property); }
        }

        public object MMLBUText11_label_state
        {
            get { return GetValue(MMLBUText11_label_state_Property); }
        }

        public object MMLBUText12_var1
        {
            get { return GetValue(MMLBUText12_var1_Property); }
        }

        public object MMLBUText12_label_state
        {
            get { return GetValue(MMLBUText12_label_state_Property); }
        }

        public object MMLBUText13_var1
        {
            get { return GetValue(MMLBUText13_var1_Property); }
        }

        public object MMLBUText13_label_state
        {
            get { return GetValue(MMLBUText13_label_state_Property); }
        }

        public object MMLBUText14_var1
        {
            get { return GetValue(MMLBUText14_var1_Property); }
        }

        public object MMLBUText14_label_state
        {
            get { return GetValue(MMLBUText14_label_state_Property); }
        }

        public object MMLBUText15_var1
        {
            get { return GetValue(MMLBUText15_var1_Property); }
        }

        public object MMLBUText15_label_state
        {
            get { return GetValue(MMLBUText15_label_state_Property); }
        }

        public object MMLBUText16_var1
        {
            get { return GetValue(MMLBUText16_var1_Property); }
        }

        public object MMLBUText16_label_state
        {
            get { return GetValue(MMLBUText16_label_state_Property); }
        }

        public object chkImpactVelDistr_var1
        {
            get { return GetValue(chkImpactVelDistr_var1_Property); }
        }

        public object ogrRotorRotational_MultiMap
        {
            get { return GetValue(ogrRotorRotational_MultiMap_Property); }
        }

        public object MMLBUText17_var1
        {
            get { return GetValue(MMLBUText17_var1_Property); }
        }

        public object MMLBUText18_var1
        {
            get { return GetValue(MMLBUText18_var1_Property); }
        }

        public object MMLBUText19_var1
        {
            get { return GetValue(MMLBUText19_var1_Property); }
        }

        public object MMLBUText19_label_state
        {
            get { return GetValue(MMLBUText19_label_state_Property); }
        }

        public object MMLBUText20_var1
        {
            get { return GetValue(MMLBUText20_var1_Property); }
        }

        public object MMLBUText20_label_state
        {
            get { return GetValue(MMLBUText20_label_state_Property); }
        }

        public object MMLBUText21_var1
        {
            get { return GetValue(MMLBUText21_var1_Property); }
        }

        public object MMLBUText21_label_state
        {
            get { return GetValue(MMLBUText21_label_state_Property); }
        }

        public object MMLBUText22_var1
        {
            get { return GetValue(MMLBUText22_var1_Property); }
        }

        public object MMLBUText22_label_state
        {
            get { return GetValue(MMLBUText22_label_state_Property); }
        }

        public object MMLBUText23_var1
        {
            get { return GetValue(MMLBUText23_var1_Property); }
        }

        public object MMLBUText23_label_state
        {
            get { return GetValue(MMLBUText23_label_state_Property); }
        }

        public object MMLBUText24_var1
        {
            get { return GetValue(MMLBUText24_var1_Property); }
        }

        public object MMLBUText24_label_state
        {
            get { return GetValue(MMLBUText24_label_state_Property); }
        }

        public object MMLBUText25_var1
        {
            get { return GetValue(MMLBUText25_var1_Property); }
        }

        public object MMLBUText25_label_state
        {
            get { return GetValue(MMLBUText25_label_state_Property); }
        }

        public object spnNstress_var1
        {
            get { return GetValue(spnNstress_var1_Property); }
        }

        public object spnNstress_label_state
        {
            get { return GetValue(spnNstress_label_state_Property); }
        }

        public object MMLBUText27_var1
        {
            get { return GetValue(MMLBUText27_var1_Property); }
        }

        public object MMLBUText27_label_state
        {
            get { return GetValue(MMLBUText27_label_state_Property); }
        }

        public object MMLBUText28_var1
        {
            get { return GetValue(MMLBUText28_var1_Property); }
        }

        public object MMLBUText28_label_state
        {
            get { return GetValue(MMLBUText28_label_state_Property); }
        }

        public object MMLBUText29_var1
        {
            get { return GetValue(MMLBUText29_var1_Property); }
        }

        public object MMLBUText30_var1
        {
            get { return GetValue(MMLBUText30_var1_Property); }
        }

        public object MMLBUText31_var1
        {
            get { return GetValue(MMLBUText31_var1_Property); }
        }

        public object MMLBUText31_label_state
        {
            get { return GetValue(MMLBUText31_label_state_Property); }
        }

        public object MMLBUText32_var1
        {
            get { return GetValue(MMLBUText32_var1_Property); }
        }

        public object MMLBUText32_label_state
        {
            get { return GetValue(MMLBUText32_label_state_Property); }
        }

        public object MMLBUText33_var1
        {
            get { return GetValue(MMLBUText33_var1_Property); }
        }

        public object MMLBUText33_label_state
        {
            get { return GetValue(MMLBUText33_label_state_Property); }
        }

        public object MMLBUText34_var1
        {
            get { return GetValue(MMLBUText34_var1_Property); }
        }

        public object MMLBUText35_var1
        {
            get { return GetValue(MMLBUText35_var1_Property); }
        }

        public object MMLBUText36_var1
        {
            get { return GetValue(MMLBUText36_var1_Property); }
        }

        public object MMLBUText37_var1
        {
            get { return GetValue(MMLBUText37_var1_Property); }
        }

        public object MMLBUText38_var1
        {
            get { return GetValue(MMLBUText38_var1_Property); }
        }

        public object MMLBUText38_label_state
        {
            get { return GetValue(MMLBUText38_label_state_Property); }
        }

        public object MMLBUText39_var1
        {
            get { return GetValue(MMLBUText39_var1_Property); }
        }

        public object MMLBUText39_label_state
        {
            get { return GetValue(MMLBUText39_label_state_Property); }
        }

        public object MMLBUText40_var1
        {
            get { return GetValue(MMLBUText40_var1_Property); }
        }

        public object MMLBUText41_var1
        {
            get { return GetValue(MMLBUText41_var1_Property); }
        }

        public object MMLBUText42_var1
        {
            get { return GetValue(MMLBUText42_var1_Property); }
        }

        public object MMLBUText42_label_state
        {
            get { return GetValue(MMLBUText42_label_state_Property); }
        }

        public object MMLBUText43_var1
        {
            get { return GetValue(MMLBUText43_var1_Property); }
        }

        public object MMLBUText43_label_state
        {
            get { return GetValue(MMLBUText43_label_state_Property); }
        }

        public object MMLBUText60_var1
        {
            get { return GetValue(MMLBUText60_var1_Property); }
        }

        public object MMLBUText60_label_state
        {
            get { return GetValue(MMLBUText60_label_state_Property); }
        }

        public object Distr_MultiMap
        {
            get { return GetValue(Distr_MultiMap_Property); }
        }

        public object MMFrame1_state
        {
            get { return GetValue(MMFrame1_state_Property); }
        }

        public object MMFrame2_state
        {
            get { return GetValue(MMFrame2_state_Property); }
        }

        public object MMFrame3_state
        {
            get { return GetValue(MMFrame3_state_Property); }
        }

        public object MMFrame12_state
        {
            get { return GetValue(MMFrame12_state_Property); }
        }

        public object MMFrame9_state
        {
            get { return GetValue(MMFrame9_state_Property); }
        }

        public object MMFrame11_state
        {
            get { return GetValue(MMFrame11_state_Property); }
        }

        public object MMFrame100_state
        {
            get { return GetValue(MMFrame100_state_Property); }
        }

        public object cboValidPh_MultiMap
        {
            get { return GetValue(cboValidPh_MultiMap_Property); }
        }

        private string SelectedSelFun { get; set; }

        private string SelectedBreakFun { get; set; }

        /// <summary>
        /// Two-way binding between the stored SEL_FUN code and its display name. Reading the value
        /// also re-arms the watch that raises change notifications for this property and for
        /// DisplayOptions_SelFun.
        /// </summary>
        public string Display_SelFun
        {
            get
            {
                // Detaches the handler before the watch is cleared and refilled. Without this,
                // each read would add one more subscription and the change notices would fire
                // several times.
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

                // Reading through the watch records "value" as a dependency, so a later change to
                // the stored code re-raises this property.
                string value = CxsConverter.ValueToString(ExpandDataPathAndGet(_path, "value", null, _watch_SelFunVal));

                // get the display value
                CxsConverter.ValueToStringCollection(ExpandDataPathAndGet(_path, "option_list", null, _watch_SelFunVal));
                string displayValue = null;

                // The lookup uses the code upper-cased in the current culture, so the map keys
                // must be upper-case. An empty code or an unmapped code returns null and leaves
                // SelectedSelFun at its last value.
                if (!string.IsNullOrEmpty(value) && _selfunvalueDisplayMaps
                    .TryGetValue(value.ToUpper(CultureInfo.CurrentCulture), out displayValue))
                {
                    SelectedSelFun = displayValue;
                }

                // Re-subscribes only when the read registered at least one dependency. Otherwise
                // the watch is dropped, and the next read creates a new one.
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
                // A null selection clears the stored code.
                if (value == null)
                {
                    ExpandDataPathAndSet("@main.Input.SEL_FUN", "value", null); return;
                }

                // Reverse lookup by display name. If no entry matches, FirstOrDefault gives a
                // default pair with a null key, and the write below is skipped, so an unknown name
                // changes nothing. If two codes share a display name, the first in map order wins.
                KeyValuePair<string, string> fieldValuePair = _selfunvalueDisplayMaps.FirstOrDefault(p => p.Value == value);

                if (!string.IsNullOrEmpty(fieldValuePair.Key))
                {
                    ExpandDataPathAndSet("@main.Input.SEL_FUN", "value", fieldValuePair.Key);
                }
            }
        }

        /// <summary>
        /// Mirrors Display_SelFun for the BREAK_FUN code, using _breakfunvalueDisplayMaps and its
        /// own watch.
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

                // Expects upper-case keys in _breakfunvalueDisplayMaps. When there is no match,
                // the result is null and SelectedBreakFun keeps its previous value.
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

                // An unknown display name yields a null key and no write.
                KeyValuePair<string, string> fieldValuePair = _breakfunvalueDisplayMaps.FirstOrDefault(p => p.Value == value);

                if (!string.IsNullOrEmpty(fieldValuePair.Key))
                {
                    ExpandDataPathAndSet("@main.Input.BREAK_FUN", "value", fieldValuePair.Key);
                }
            }
        }

        /// <summary>
        /// Lists display names for the SEL_FUN codes currently allowed by "option_list". A missing
        /// option list returns null, while a list with no known codes returns an empty list.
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

                    // Iterates the map rather than the option list, so the output follows map
                    // order. Allowed codes that have no map entry are silently left out.
                    foreach (var vdm in _selfunvalueDisplayMaps)
                    {
                        // Codes are matched ignoring case, in ordinal comparison, unlike the
                        // culture upper-casing used in Display_SelFun. Duplicates in the option
                        // list still add the name only once.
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
        /// Shared by both SEL_FUN watches. A change to either the value or the option list
        /// refreshes both the selected name and the option list.
        /// </summary>
        void _watch_SelFun_PropertyDependencyChanged(object sender, EventArgs e)
        {
            OnPropertyChanged("Display_SelFun");
            OnPropertyChanged("DisplayOptions_SelFun");
        }

        /// <summary>
        /// Same filtering as DisplayOptions_SelFun, applied to BREAK_FUN and
        /// _breakfunvalueDisplayMaps. The result is null when there is no option list.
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
        /// Raised by both BREAK_FUN watches, so it refreshes the selection and the options
        /// together.
        /// </summary>
        void _watch_BreFun_PropertyDependencyChanged(object sender, EventArgs e)
        {
            OnPropertyChanged("Display_BreakFun");
            OnPropertyChanged("DisplayOptions_BreakFun");
        }

        /// <summary>
        /// Detaches the option-list watches so that a dependency change after unload no longer
        /// raises notifications on this page.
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

        public object MMFrame6_state
        {
            get { return GetValue(MMFrame6_state_Property); }
        }

        public object lbMilldiam_display
        {
            get { return GetValue(lbMilldiam_display_Property); }
        }

        public object MMComboBox16_MultiMap
        {
            get { return GetValue(MMComboBox16_MultiMap_Property); }
        }

    public object MMComboBox17_MultiMap
        {
            get { return GetValue(MMComboBox17_MultiMap_Property); }
        }

        public object lbtu_PWDiam_LabelDisplay
        {
            get { return GetValue(lbtu_PWDiam_LabelDisplay_Property); }
        }

        public object lbtu_PWDiam_Display
        {
            get { return GetValue(lbtu_PWDiam_Display_Property); }
        }

        public object lbtu_PWD63_LabelDisplay
        {
            get { return GetValue(lbtu_PWD63_LabelDisplay_Property); }
        }

        public object lbtu_PWD63_Display
        {
            get { return GetValue(lbtu_PWD63_Display_Property); }
        }

        public object lbtu_PWGGSN_LabelDisplay
        {
            get { return GetValue(lbtu_PWGGSN_LabelDisplay_Property); }
        }

        public object lbtu_PWGGSN_Display
        {
            get { return GetValue(lbtu_PWGGSN_Display_Property); }
        }

        public object lbtu_PWD50_LabelDisplay
        {
            get { return GetValue(lbtu_PWD50_LabelDisplay_Property); }
        }

        public object lbtu_PWD50_Display
        {
            get { return GetValue(lbtu_PWD50_Display_Property); }
        }

        public object lbtu_PWRRSBN_LabelDisplay
        {
            get { return GetValue(lbtu_PWRRSBN_LabelDisplay_Property); }
        }

        public object lbtu_PWRRSBN_Display
        {
            get { return GetValue(lbtu_PWRRSBN_Display_Property); }
        }

        public object lbtu_PWEDER_LabelDisplay
        {
            get { return GetValue(lbtu_PWEDER_LabelDisplay_Property); }
        }

        public object lbtu_PWEDER_Display
        {
            get { return GetValue(lbtu_PWEDER_Display_Property); }
        }

        /// <summary>
        /// Runs the combo refresh first, then repairs the second overall sub-distribution spec
        /// option before the base update, so the base pass sees the corrected value. The repair
        /// happens only when the sub-PSD option is "OVERALL" and the second spec option is still
        /// "MGGS".
        /// </summary>
        protected override void OnUpdateData()
        {
            UpdateComboboxes();

            // Update Subdist 2 with valid values RRS,LOGNMAL, NORMAL if Subdist2 is MGGS
            if (CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OPT_SUBPSD", "value")) == "OVERALL")
            {
                // "MGGS" is the only spec option that gets rewritten here. Any other spec option,
                // or a distribution function other than the three below, is left as it is.
                if (CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SPEC_OVOPT.@SUBDISTID2", "value")) == "MGGS")
                {
                    // Despite its name, this holds one distribution function code, which picks the
                    // D63 spec variant that matches it.
                    string fieldValues = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OV_DISTFUN.@SUBDISTID2", "value"));

                    if (fieldValues == "RRSB")
                    {
                        // "RRSB" maps to "D63RRSB". The data cache is refreshed right after each
                        // write so that later reads in this pass and in the base update see the
                        // new option.
                        ExpandDataPathAndSet("@main.Input.SPEC_OVOPT.@SUBDISTID2", "value", "D63RRSB");
                        ResolvedCxsProvider.UpdateDataCache();
                    }
                    else
                        if (fieldValues == "LOG-NORMAL")
                        {
                            // "LOG-NORMAL" maps to "D63GMV".
                            ExpandDataPathAndSet("@main.Input.SPEC_OVOPT.@SUBDISTID2", "value", "D63GMV");
                            ResolvedCxsProvider.UpdateDataCache();
                        }
                        else
                            if (fieldValues == "NORMAL")
                            {
                                // "NORMAL" maps to "D63SV". The comparisons are exact and
                                // case-sensitive, so a code in different case falls through and
                                // nothing is written.
                                ExpandDataPathAndSet("@main.Input.SPEC_OVOPT.@SUBDISTID2", "value", "D63SV");
                                ResolvedCxsProvider.UpdateDataCache();
                            }
                }
            }


            // Call base
            base.OnUpdateData();
        }
        /// <summary>
        /// Builds the handler lazily and caches it, so every subscribe and unsubscribe uses the
        /// same delegate instance. A fresh lambda each time could not be detached with -=.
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
                            // Refreshes the combo boxes only while _needUpdateCombos is set;
                            // otherwise a dependency change does nothing here.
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

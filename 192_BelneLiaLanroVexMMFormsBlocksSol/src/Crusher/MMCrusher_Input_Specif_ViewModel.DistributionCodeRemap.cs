/*
 * Turns the two option-combo selections on the crusher input tab into one stored distribution
 * code, and writes that code into the data tree whenever it changes. Which pair of combos is read,
 * and which data path gets the code, depends on the value of the @main.Input.OPT_SUBPSD option.
 * Two flags shape the flow. The first turns the remapping off for good once a change arrives for
 * either of the _menSubstr selection properties. The second is held false while the new code is
 * written and the data cache is refreshed. The base handler always runs last, after any remapping.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel.ViewData;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Crusher
{
    public partial class MMCrusher_Input_Specif_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Gates the remapping of the combos. It starts true and is set false by the first change
        /// to _menSubstr_distall_sel or _menSubstr_distsub_sel. Nothing in this method sets it back
        /// to true, so from then on combo changes leave the stored codes alone.
        /// </summary>
        private bool _needUpdateVar = true;
        /// <summary>
        /// Starts true and is held false only while a new distribution code is written and the data
        /// cache is refreshed, then set back to true. This method never reads it, so it serves only
        /// as a signal to whatever runs during those two calls. If either call throws, the flag
        /// stays false.
        /// </summary>
        private bool _needUpdateCombos = true;


        /// <summary>
        /// Runs on every sub-property change of the view model. It first checks whether the change
        /// should switch off remapping. Then it picks a combo pair from the OPT_SUBPSD mode and
        /// builds a code from the two selected display items. That code is written only when it is
        /// non-empty and differs from the stored one. The base handler is always called at the end,
        /// whichever branch ran.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // This check runs before the remapping below. A change to either selection property
            // therefore disables remapping at once, even for the notification that is being
            // handled now.
            if (pd.Name == "_menSubstr_distall_sel" || pd.Name == "_menSubstr_distsub_sel")
            {
                // Once cleared, the guards further down never let either combo pair write a code
                // again.
                _needUpdateVar = false;
            }
            // The value is converted to a string and compared exactly with "SUBSID". Any other
            // value, including null or an empty string, falls to the else branch, which handles
            // the "All" combo pair and the SPEC_OVOPT path.
            if (CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OPT_SUBPSD", "value")) == "SUBSID")
            {
                // Only "Value" sub-property changes of the two cboSpecOpt combos are handled.
                // Other sub-properties, such as a change to the item list, do not trigger a remap.
                if ((pd.Name == "cboSpecOpt_var1" || pd.Name == "cboSpecOpt_var2") && (subPropertyName == "Value" && _needUpdateVar))
                {
                    // Both collection properties must really be CxvAdvCollectionPropertyData. A
                    // different type makes the as-cast return null, and reading SelectedItem below
                    // would then throw.
                    CxvAdvCollectionPropertyData cboSpecOpt_advCollection1Data = cboSpecOpt_AdvCollection1 as CxvAdvCollectionPropertyData;
                    CxvAdvCollectionPropertyData cboSpecOpt_advCollection2Data = cboSpecOpt_AdvCollection2 as CxvAdvCollectionPropertyData;
                    // Stays null when the pair of selections matches no mapping below. One example
                    // is the same item chosen in both combos, such as DIAM with DIAM. A null value
                    // means nothing is written.
                    string value1 = null;
                    // The first combo's item chooses the branch and the second combo's item
                    // chooses the code. Both are compared against the localized display strings,
                    // so these comparisons depend on the resource text matching the combo items
                    // exactly.
                    if (cboSpecOpt_advCollection1Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_DIAM)
                    {
                        // With DIAM first, only GGSN, D50 or D63 in the second combo give a code.
                        // Any other second item leaves value1 null.
                        if (cboSpecOpt_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GGSN)
                        {
                            value1 = "MGGS";
                        }
                        else if (cboSpecOpt_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
                        {
                            value1 = "MD50";
                        }
                        else if (cboSpecOpt_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
                        {
                            value1 = "MD63";
                        }
                    }
                    else if (cboSpecOpt_advCollection1Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
                    {
                        // With D63 first, the second combo may be any of the other seven display
                        // items. Every result starts with D63 except the DIAM case.
                        if (cboSpecOpt_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GGSN)
                        {
                            value1 = "D63GGS";
                        }
                        else if (cboSpecOpt_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
                        {
                            value1 = "D63D50";
                        }
                        else if (cboSpecOpt_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_DIAM)
                        {
                            // The mapping does not depend on order for this pair. DIAM then D63
                            // and D63 then DIAM both give MD63.
                            value1 = "MD63";
                        }
                        else if (cboSpecOpt_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_RRSBN)
                        {
                            value1 = "D63RRSB";
                        }
                        else if (cboSpecOpt_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_EDER)
                        {
                            value1 = "D63EDER";
                        }
                        else if (cboSpecOpt_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GMV)
                        {
                            value1 = "D63GMV";
                        }
                        else if (cboSpecOpt_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_SV)
                        {
                            value1 = "D63SV";
                        }
                    }
                    else if (cboSpecOpt_advCollection1Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GGSN)
                    {
                        // With GGSN first, only DIAM, D63 or D50 give a code. Each code matches
                        // the one produced when the two items are swapped, for example GGSN then
                        // D50 gives D50GGS, the same as D50 then GGSN.
                        if (cboSpecOpt_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_DIAM)
                        {
                            value1 = "MGGS";
                        }
                        else if (cboSpecOpt_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
                        {
                            value1 = "D63GGS";
                        }
                        else if (cboSpecOpt_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
                        {
                            value1 = "D50GGS";
                        }
                    }
                    else if (cboSpecOpt_advCollection1Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
                    {
                        // With D50 first, the full set of second items is accepted, mirroring the
                        // D63 branch. The exception is D63 itself, which gives D63D50, the same
                        // code as the reverse order.
                        if (cboSpecOpt_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_DIAM)
                        {
                            value1 = "MD50";
                        }
                        else if (cboSpecOpt_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
                        {
                            value1 = "D63D50";
                        }
                        else if (cboSpecOpt_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GGSN)
                        {
                            value1 = "D50GGS";
                        }
                        else if (cboSpecOpt_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_RRSBN)
                        {
                            value1 = "D50RRSB";
                        }
                        else if (cboSpecOpt_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_EDER)
                        {
                            value1 = "D50EDER";
                        }
                        else if (cboSpecOpt_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GMV)
                        {
                            value1 = "D50GMV";
                        }
                        else if (cboSpecOpt_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_SV)
                        {
                            value1 = "D50SV";
                        }
                    }
                    else if (cboSpecOpt_advCollection1Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_RRSBN)
                    {
                        // RRSBN, EDER, GMV and SV as the first item pair only with D63 or D50. For
                        // example, RRSBN then D50 gives D50RRSB, and RRSBN then GGSN leaves value1
                        // null.
                        if (cboSpecOpt_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
                        {
                            value1 = "D63RRSB";
                        }
                        else if (cboSpecOpt_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
                        {
                            value1 = "D50RRSB";
                        }
                    }
                    else if (cboSpecOpt_advCollection1Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_EDER)
                    {
                        if (cboSpecOpt_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
                        {
                            value1 = "D63EDER";
                        }
                        else if (cboSpecOpt_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
                        {
                            value1 = "D50EDER";
                        }
                    }
                    else if (cboSpecOpt_advCollection1Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GMV)
                    {
                        if (cboSpecOpt_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
                        {
                            value1 = "D63GMV";
                        }
                        else if (cboSpecOpt_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
                        {
                            value1 = "D50GMV";
                        }
                    }
                    else if (cboSpecOpt_advCollection1Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_SV)
                    {
                        if (cboSpecOpt_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
                        {
                            value1 = "D63SV";
                        }
                        else if (cboSpecOpt_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
                        {
                            value1 = "D50SV";
                        }
                    }
                    // Reads the code currently stored under SPEC_SUBOPT so that the new code can
                    // be compared with it before any write.
                    string _SUBDISTID = CxsConverter.ValueToString(this.ExpandDataPathAndGet(@"@main.Input.SPEC_SUBOPT.@SUBATTRID.@SUBDISTID", "value"));
                    // The write is skipped when no code was found or when the stored code already
                    // matches. For example, if the stored code is MD63 and the user re-selects
                    // DIAM with D63, nothing is written and the cache is not refreshed.
                    if (!string.IsNullOrEmpty(value1) && _SUBDISTID != value1)
                    {
                        // The flag is lowered before the write and raised after the cache refresh,
                        // so it covers both calls.
                        _needUpdateCombos = false;
                        this.ExpandDataPathAndSet(@"@main.Input.SPEC_SUBOPT.@SUBATTRID.@SUBDISTID", "value", value1);
                        // Refreshes the provider's cached data right after the write, so that the
                        // new code is seen through the cache as well.
                        this.ResolvedCxsProvider.UpdateDataCache();
                        // The flag is restored only on this path. An exception in the two calls
                        // above leaves it false.
                        _needUpdateCombos = true;
                    }
                }
            }
            else
            {
                // In any mode other than SUBSID, only the two "All" combos are handled here.
                // Changes to cboSpecOpt_var1 and cboSpecOpt_var2 are ignored in this branch.
                if (pd.Name == "cboSpecOptAll_var1" || pd.Name == "cboSpecOptAll_var2")
                {
                    // Uses the same guard as the SUBSID branch: only "Value" changes count, and
                    // only while remapping has not been switched off.
                    if (subPropertyName == "Value" && _needUpdateVar)
                    {
                        // The same type rule applies here. Both "All" collection properties must
                        // cast to CxvAdvCollectionPropertyData, or reading SelectedItem throws.
                        CxvAdvCollectionPropertyData cboSpecOptAll_advCollection1Data = cboSpecOptAll_AdvCollection1 as CxvAdvCollectionPropertyData;
                        CxvAdvCollectionPropertyData cboSpecOptAll_advCollection2Data = cboSpecOptAll_AdvCollection2 as CxvAdvCollectionPropertyData;
                        // Stays null for any unmatched pair, such as an item paired with itself,
                        // and then nothing is written.
                        string value1 = null;
                        // This table differs from the SUBSID one only in the DIAM branch. Here
                        // DIAM first also accepts RRSBN, EDER, GMV and SV, which map to their D63
                        // codes.
                        if (cboSpecOptAll_advCollection1Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_DIAM)
                        {
                            if (cboSpecOptAll_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GGSN)
                            {
                                value1 = "MGGS";
                            }
                            else if (cboSpecOptAll_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
                            {
                                value1 = "MD50";
                            }
                            else if (cboSpecOptAll_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
                            {
                                value1 = "MD63";
                            }
                            else if (cboSpecOptAll_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_RRSBN)
                            {
                                // DIAM then RRSBN gives D63RRSB. RRSBN then DIAM falls into the
                                // RRSBN branch below, which accepts only D63 and D50, so in that
                                // order value1 stays null.
                                value1 = "D63RRSB";
                            }
                            else if (cboSpecOptAll_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_EDER)
                            {
                                value1 = "D63EDER";
                            }
                            else if (cboSpecOptAll_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GMV)
                            {
                                value1 = "D63GMV";
                            }
                            else if (cboSpecOptAll_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_SV)
                            {
                                value1 = "D63SV";
                            }
                        }
                        else if (cboSpecOptAll_advCollection1Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
                        {
                            // With D63 first, the results are the same as in the SUBSID table. For
                            // example, D63 then SV gives D63SV.
                            if (cboSpecOptAll_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GGSN)
                            {
                                value1 = "D63GGS";
                            }
                            else if (cboSpecOptAll_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
                            {
                                value1 = "D63D50";
                            }
                            else if (cboSpecOptAll_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_DIAM)
                            {
                                value1 = "MD63";
                            }
                            else if (cboSpecOptAll_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_RRSBN)
                            {
                                value1 = "D63RRSB";
                            }
                            else if (cboSpecOptAll_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_EDER)
                            {
                                value1 = "D63EDER";
                            }
                            else if (cboSpecOptAll_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GMV)
                            {
                                value1 = "D63GMV";
                            }
                            else if (cboSpecOptAll_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_SV)
                            {
                                value1 = "D63SV";
                            }
                        }
                        else if (cboSpecOptAll_advCollection1Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GGSN)
                        {
                            // With GGSN first, only DIAM, D63 or D50 give a code, as in the SUBSID
                            // table.
                            if (cboSpecOptAll_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_DIAM)
                            {
                                value1 = "MGGS";
                            }
                            else if (cboSpecOptAll_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
                            {
                                value1 = "D63GGS";
                            }
                            else if (cboSpecOptAll_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
                            {
                                value1 = "D50GGS";
                            }
                        }
                        else if (cboSpecOptAll_advCollection1Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
                        {
                            // With D50 first, every other display item maps. For example, D50 then
                            // GMV gives D50GMV and D50 then D63 gives D63D50.
                            if (cboSpecOptAll_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_DIAM)
                            {
                                value1 = "MD50";
                            }
                            else if (cboSpecOptAll_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
                            {
                                value1 = "D63D50";
                            }
                            else if (cboSpecOptAll_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GGSN)
                            {
                                value1 = "D50GGS";
                            }
                            else if (cboSpecOptAll_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_RRSBN)
                            {
                                value1 = "D50RRSB";
                            }
                            else if (cboSpecOptAll_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_EDER)
                            {
                                value1 = "D50EDER";
                            }
                            else if (cboSpecOptAll_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GMV)
                            {
                                value1 = "D50GMV";
                            }
                            else if (cboSpecOptAll_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_SV)
                            {
                                value1 = "D50SV";
                            }
                        }
                        else if (cboSpecOptAll_advCollection1Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_RRSBN)
                        {
                            // As in the SUBSID table, RRSBN, EDER, GMV and SV pair only with D63
                            // or D50 when they are chosen first.
                            if (cboSpecOptAll_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
                            {
                                value1 = "D63RRSB";
                            }
                            else if (cboSpecOptAll_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
                            {
                                value1 = "D50RRSB";
                            }
                        }
                        else if (cboSpecOptAll_advCollection1Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_EDER)
                        {
                            if (cboSpecOptAll_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
                            {
                                value1 = "D63EDER";
                            }
                            else if (cboSpecOptAll_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
                            {
                                value1 = "D50EDER";
                            }
                        }
                        else if (cboSpecOptAll_advCollection1Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GMV)
                        {
                            if (cboSpecOptAll_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
                            {
                                value1 = "D63GMV";
                            }
                            else if (cboSpecOptAll_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
                            {
                                value1 = "D50GMV";
                            }
                        }
                        else if (cboSpecOptAll_advCollection1Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_SV)
                        {
                            if (cboSpecOptAll_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
                            {
                                value1 = "D63SV";
                            }
                            else if (cboSpecOptAll_advCollection2Data.SelectedItem == Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
                            {
                                value1 = "D50SV";
                            }
                        }
                        // Reads the stored code from SPEC_OVOPT.@SUBDISTID2 for comparison. This
                        // is a separate field from the SPEC_SUBOPT code that the SUBSID branch
                        // maintains.
                        string _SUBDISTID = CxsConverter.ValueToString(this.ExpandDataPathAndGet(@"@main.Input.SPEC_OVOPT.@SUBDISTID2", "value"));
                        // As above, the write is skipped when no mapping matched or when the
                        // stored code is already equal to the new one.
                        if (!string.IsNullOrEmpty(value1) && _SUBDISTID != value1)
                        {
                            // The flag is held false across both the write and the cache refresh,
                            // then restored only if neither call throws.
                            _needUpdateCombos = false;
                            this.ExpandDataPathAndSet(@"@main.Input.SPEC_OVOPT.@SUBDISTID2", "value", value1);
                            // The refresh follows the write immediately, so the cached data
                            // carries the new SUBDISTID2 code.
                            this.ResolvedCxsProvider.UpdateDataCache();
                            _needUpdateCombos = true;
                        }
                    }
                }
            }
            // Always reached, whichever branch ran and whether or not a code was written. The base
            // handling therefore happens after any new code has been stored and the cache
            // refreshed.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }
    }
}

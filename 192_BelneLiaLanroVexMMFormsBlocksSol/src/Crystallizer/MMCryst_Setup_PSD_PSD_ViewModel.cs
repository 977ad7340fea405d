/*
 * Keeps a stored distribution identifier in step with two linked combo-box selections on a
 * crystallizer particle-size-distribution tab. The override reads the current PSD type from the
 * model and picks a combo pair for that mode. For "SUBSID" it uses the cboSpecOpt pair and writes
 * to SPEC_SUBOPT; for "OVERALL" it uses the cboSpecOptAll pair and writes to SPEC_OVOPT. The two
 * selected display strings are turned into a short identifier code, written back only when it
 * differs from the stored one, and the data cache is then refreshed. Two boolean fields gate this:
 * one stops the mapping, and one is held false while the write runs.
 */
#region Directives
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.Engineering.GridControls;
#endregion

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Crystallizer
{
    public partial class MMCryst_Setup_PSD_PSD_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// OnSubPropertyDataChanged
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // Either of these two substream selectors turns off the combo-to-identifier mapping
            // below. This call cannot also be a combo change, so nothing is mapped on it. Later
            // calls skip the mapping while the flag stays false.
            if ((pd.Name == "_menSubstr_distall_sel") || (pd.Name == "_menSubstr_distsub_sel"))
            {
                // Clearing this makes the "&& _needUpdateVar" guards in both branches fail. Combo
                // changes are then passed to the base class without rewriting any identifier.
                _needUpdateVar = false;
            }
            // The PSD type is read fresh from the model on every call, so the branch taken always
            // follows the current model value. It does not depend on earlier calls. Any value
            // other than "SUBSID" or "OVERALL" skips straight to the base call.
            string PsdType = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OPT_SUBPSD", "value"));
            // In this mode the per-substream combos (cboSpecOpt_var1/var2) drive the identifier
            // kept under SPEC_SUBOPT.@SUBATTRID.
            if (PsdType == "SUBSID")
            {
                // Only a change to the "Value" sub-property of either combo counts. Other
                // sub-property notifications, such as changes to the item list, fall through
                // untouched.
                if ((((pd.Name == "cboSpecOpt_var1") || (pd.Name == "cboSpecOpt_var2")) && (subPropertyName == "Value")) && _needUpdateVar)
                {
                    // Both collections are cast with "as". If either is not a
                    // CxvAdvCollectionPropertyData, the variable is null and the first
                    // SelectedItem access throws a NullReferenceException.
                    CxvAdvCollectionPropertyData item = cboSpecOpt_AdvCollection1 as CxvAdvCollectionPropertyData;
                    CxvAdvCollectionPropertyData item2 = cboSpecOpt_AdvCollection2 as CxvAdvCollectionPropertyData;
                    // The value stays null when the two selections form no pair listed below.
                    // Examples are the same option chosen twice, or DIAM with RRSBN. A null value
                    // causes no write at all.
                    string subdistid = null;
                    // Each selection is compared against a display string from the Resources
                    // class, and each pair becomes a fixed code. In this branch the mapping is
                    // symmetric: DIAM then GGSN and GGSN then DIAM both give "MGGS". D63 then D50
                    // and D50 then D63 both give "D63D50".
                    if (item.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_DIAM)
                    {
                        if (item2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GGSN)
                        {
                            subdistid = "MGGS";
                        }
                        else if (item2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
                        {
                            subdistid = "MD50";
                        }
                        else if (item2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
                        {
                            subdistid = "MD63";
                        }
                    }
                    else if (item.SelectedItem ==  Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
                    {
                        if (item2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GGSN)
                        {
                            subdistid = "D63GGS";
                        }
                        else if (item2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
                        {
                            subdistid = "D63D50";
                        }
                        else if (item2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_DIAM)
                        {
                            subdistid = "MD63";
                        }
                        else if (item2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_RRSBN)
                        {
                            subdistid = "D63RRSB";
                        }
                        else if (item2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_EDER)
                        {
                            subdistid = "D63EDER";
                        }
                        else if (item2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GMV)
                        {
                            subdistid = "D63GMV";
                        }
                        else if (item2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_SV)
                        {
                            subdistid = "D63SV";
                        }
                    }
                    else if (item.SelectedItem ==  Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GGSN)
                    {
                        if (item2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_DIAM)
                        {
                            subdistid = "MGGS";
                        }
                        else if (item2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
                        {
                            subdistid = "D63GGS";
                        }
                        else if (item2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
                        {
                            subdistid = "D50GGS";
                        }
                    }
                    else if (item.SelectedItem ==  Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
                    {
                        if (item2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_DIAM)
                        {
                            subdistid = "MD50";
                        }
                        else if (item2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
                        {
                            subdistid = "D63D50";
                        }
                        else if (item2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GGSN)
                        {
                            subdistid = "D50GGS";
                        }
                        else if (item2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_RRSBN)
                        {
                            subdistid = "D50RRSB";
                        }
                        else if (item2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_EDER)
                        {
                            subdistid = "D50EDER";
                        }
                        else if (item2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GMV)
                        {
                            subdistid = "D50GMV";
                        }
                        else if (item2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_SV)
                        {
                            subdistid = "D50SV";
                        }
                    }
                    else if (item.SelectedItem ==  Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_RRSBN )
                    {
                        if (item2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
                        {
                            subdistid = "D63RRSB";
                        }
                        else if (item2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
                        {
                            subdistid = "D50RRSB";
                        }
                    }
                    else if (item.SelectedItem ==  Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_EDER)
                    {
                        if (item2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
                        {
                            subdistid = "D63EDER";
                        }
                        else if (item2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
                        {
                            subdistid = "D50EDER";
                        }
                    }
                    else if (item.SelectedItem ==  Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GMV)
                    {
                        if (item2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
                        {
                            subdistid = "D63GMV";
                        }
                        else if (item2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
                        {
                            subdistid = "D50GMV";
                        }
                    }
                    else if (item.SelectedItem ==  Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_SV)
                    {
                        if (item2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
                        {
                            subdistid = "D63SV";
                        }
                        else if (item2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
                        {
                            subdistid = "D50SV";
                        }
                    }
                    // Here subdistid2 holds the identifier already stored in the model. It is
                    // compared with the newly mapped code so that the model is not written with an
                    // unchanged value.
                    string subdistid2 = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SPEC_SUBOPT.@SUBATTRID.@SUBDISTID", "value"));
                    // Two conditions must both hold: a code was mapped and it differs from the
                    // stored one. Example: combos DIAM and D50 with "MD50" already stored means
                    // nothing is written and no cache refresh happens.
                    if ((!string.IsNullOrEmpty(subdistid)) && (subdistid2 != subdistid))
                    {
                        // The flag is false only while the value is set and the cache is
                        // refreshed, and it is set back to true right after. This method does not
                        // read it. If the set or the refresh throws, it stays false, since no
                        // try/finally restores it.
                        _needUpdateCombos = false;
                        // The identifier is written as the "value" attribute at the same expanded
                        // path that was read above. A later comparison on the next combo change
                        // therefore sees this new code.
                        ExpandDataPathAndSet("@main.Input.SPEC_SUBOPT.@SUBATTRID.@SUBDISTID", "value", subdistid);
                        // Refreshing the provider's data cache after the write keeps later reads
                        // through the provider consistent with the value just set.
                        ResolvedCxsProvider.UpdateDataCache();
                        _needUpdateCombos = true;
                    }
                }
            }
            else if (PsdType == "OVERALL")
            {
                if ((pd.Name == "cboSpecOptAll_var1") || (pd.Name == "cboSpecOptAll_var2"))
                {
                    // Same gate as in the substream branch: only "Value" changes count, and only
                    // while _needUpdateVar is true.
                    if (((subPropertyName == "Value") && _needUpdateVar))
                    {
                        // The same "as" cast rule applies. A collection of another type gives null
                        // here and throws on the SelectedItem access below.
                        CxvAdvCollectionPropertyData collection1 = cboSpecOptAll_AdvCollection1 as CxvAdvCollectionPropertyData;
                        CxvAdvCollectionPropertyData collection2 = cboSpecOptAll_AdvCollection2 as CxvAdvCollectionPropertyData;
                        // In this branch subdistid2 is the newly mapped code, not the stored one;
                        // the stored value is read into subdistid3. It stays null for unlisted
                        // pairs, and no write follows.
                        string subdistid2 = null;
                        // This table matches the substream one for most pairs but is not symmetric
                        // for DIAM. DIAM then RRSBN, EDER, GMV or SV maps to the D63-based code,
                        // for example "D63RRSB". RRSBN then DIAM maps to nothing.
                        if (collection1.SelectedItem ==  Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_DIAM)
                        {
                            if (collection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GGSN)
                            {
                                subdistid2 = "MGGS";
                            }
                            else if (collection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
                            {
                                subdistid2 = "MD50";
                            }
                            else if (collection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
                            {
                                subdistid2 = "MD63";
                            }
                            else if (collection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_RRSBN)
                            {
                                subdistid2 = "D63RRSB";
                            }
                            else if (collection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_EDER)
                            {
                                subdistid2 = "D63EDER";
                            }
                            else if (collection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GMV)
                            {
                                subdistid2 = "D63GMV";
                            }
                            else if (collection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_SV)
                            {
                                subdistid2 = "D63SV";
                            }
                        }
                        else if (collection1.SelectedItem ==  Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
                        {
                            if (collection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GGSN)
                            {
                                subdistid2 = "D63GGS";
                            }
                            else if (collection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
                            {
                                subdistid2 = "D63D50";
                            }
                            else if (collection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_DIAM)
                            {
                                subdistid2 = "MD63";
                            }
                            else if (collection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_RRSBN)
                            {
                                subdistid2 = "D63RRSB";
                            }
                            else if (collection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_EDER)
                            {
                                subdistid2 = "D63EDER";
                            }
                            else if (collection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GMV)
                            {
                                subdistid2 = "D63GMV";
                            }
                            else if (collection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_SV)
                            {
                                subdistid2 = "D63SV";
                            }
                        }
                        else if (collection1.SelectedItem ==  Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GGSN)
                        {
                            if (collection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_DIAM)
                            {
                                subdistid2 = "MGGS";
                            }
                            else if (collection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
                            {
                                subdistid2 = "D63GGS";
                            }
                            else if (collection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
                            {
                                subdistid2 = "D50GGS";
                            }
                        }
                        else if (collection1.SelectedItem ==  Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
                        {
                            if (collection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_DIAM)
                            {
                                subdistid2 = "MD50";
                            }
                            else if (collection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
                            {
                                subdistid2 = "D63D50";
                            }
                            else if (collection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GGSN)
                            {
                                subdistid2 = "D50GGS";
                            }
                            else if (collection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_RRSBN)
                            {
                                subdistid2 = "D50RRSB";
                            }
                            else if (collection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_EDER)
                            {
                                subdistid2 = "D50EDER";
                            }
                            else if (collection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GMV)
                            {
                                subdistid2 = "D50GMV";
                            }
                            else if (collection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_SV)
                            {
                                subdistid2 = "D50SV";
                            }
                        }
                        else if (collection1.SelectedItem ==  Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_RRSBN)
                        {
                            if (collection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
                            {
                                subdistid2 = "D63RRSB";
                            }
                            else if (collection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
                            {
                                subdistid2 = "D50RRSB";
                            }
                        }
                        else if (collection1.SelectedItem ==  Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_EDER)
                        {
                            if (collection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
                            {
                                subdistid2 = "D63EDER";
                            }
                            else if (collection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
                            {
                                subdistid2 = "D50EDER";
                            }
                        }
                        else if (collection1.SelectedItem ==  Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GMV)
                        {
                            if (collection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
                            {
                                subdistid2 = "D63GMV";
                            }
                            else if (collection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
                            {
                                subdistid2 = "D50GMV";
                            }
                        }
                        else if (collection1.SelectedItem ==  Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_SV)
                        {
                            if (collection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
                            {
                                subdistid2 = "D63SV";
                            }
                            else if (collection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
                            {
                                subdistid2 = "D50SV";
                            }
                        }
                        // The stored overall identifier is read from a path different from the
                        // substream one. The two modes therefore keep separate values and never
                        // overwrite each other.
                        string subdistid3 = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SPEC_OVOPT.@SUBDISTID2", "value"));
                        // The write happens only for a mapped code that differs from the stored
                        // one. Example: DIAM then SV with "D63SV" already stored writes nothing.
                        if ((!string.IsNullOrEmpty(subdistid2)) && (subdistid3 != subdistid2))
                        {
                            // This mirrors the substream branch: the flag is false only during the
                            // set and the cache refresh. It stays false if either call throws.
                            _needUpdateCombos = false;
                            ExpandDataPathAndSet("@main.Input.SPEC_OVOPT.@SUBDISTID2", "value", subdistid2);
                            // The cache is refreshed right after the write so the provider
                            // reflects the new overall identifier before the base handler runs.
                            ResolvedCxsProvider.UpdateDataCache();
                            _needUpdateCombos = true;
                        }
                    }
                }
            }
            // The base handler runs on every path and always after any write above. The inherited
            // change handling therefore sees the model already updated.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        /// <summary>
        /// Starts true, so combo changes are mapped by default. In this method it is only ever
        /// cleared, when a substream selector changes.
        /// </summary>
        private bool _needUpdateVar = true;
        /// <summary>
        /// Starts true and is held false only around each identifier write and cache refresh in
        /// this method. This method never reads it.
        /// </summary>
        private bool _needUpdateCombos = true;


    }
}

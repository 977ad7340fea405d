/*
 * Derives a single distribution code string from a pair of combo selections and writes it into the
 * model data. Each sub-property change is first checked against two _menSubstr selection names,
 * which clear _needUpdateVar and so stop the remapping on later calls. The stored OPT_SUBPSD value
 * then picks the branch. "SUBSID" routes cboSpecOpt_var1/_var2 changes to
 * SPEC_SUBOPT.@SUBATTRID.@SUBDISTID, and any other value routes cboSpecOptAll_var1/_var2 changes
 * to SPEC_OVOPT.@SUBDISTID2. Both branches use the same pair-to-code table, write only a changed
 * code, refresh the data cache and keep _needUpdateCombos false during that write. The base
 * handler runs after either branch.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.CydaRa;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Granulator
{
    public partial class MMGranulator_Input_Specif_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Gate for both remap branches: a Value change on the combos is remapped only while this
        /// is true. This method only ever sets it to false, when one of the two _menSubstr
        /// selection properties changes. That call's name matches neither combo pair, so the clear
        /// takes effect on later calls.
        /// </summary>
        bool _needUpdateVar = true;
        /// <summary>
        /// This method sets it false just before writing a remapped code and back to true after the
        /// cache refresh, and never reads it. So its false state can be seen only by code that runs
        /// during the ExpandDataPathAndSet and UpdateDataCache calls.
        /// </summary>
        bool _needUpdateCombos = true;

        /// <summary>
        /// Reacts to a change on one sub-property of a declared property. pd must not be null,
        /// since its Name is read at once. The result is a side effect: at most one code value
        /// written to the model, followed by the base notification.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // This check comes before the OPT_SUBPSD test, so it applies in both modes. Either
            // name alone is enough to clear the flag.
            if (pd.Name == "_menSubstr_distall_sel" || pd.Name == "_menSubstr_distsub_sel")
            {
                //prevent from re-entry when "cbospecopt_var1" and "cbospecopt_var2" get value
                _needUpdateVar = false;
            }
            // The mode is read fresh from the model on every call and compared as a string. Only
            // an exact "SUBSID" selects the sub-option combos. The else-if below hangs off this
            // test, so the All combos are remapped only when the mode is anything else, and in
            // SUBSID mode their changes go straight to the base handler.
            if (CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OPT_SUBPSD", "value")) == "SUBSID")
            {
                // The code depends on both selections. So whichever combo of the pair changed,
                // both current selections are read again below.
                if (pd.Name == "cboSpecOpt_var1" || pd.Name == "cboSpecOpt_var2")
                {
                    // Only the Value sub-property triggers remapping. Every other sub-property
                    // notification for these combos skips to the base call.
                    if (subPropertyName == "Value")
                    {
                        // When the flag has been cleared, no code is computed or written, but the
                        // base handler is still notified.
                        if (_needUpdateVar)
                        {
                            // Both members must hold CxvAdvCollectionPropertyData. Otherwise the
                            // as cast yields null and the first SelectedItem read throws a
                            // NullReferenceException.
                            CxvAdvCollectionPropertyData phb1 = cboSpecOpt_AdvCollection1 as CxvAdvCollectionPropertyData;
                            CxvAdvCollectionPropertyData phb2 = cboSpecOpt_AdvCollection2 as CxvAdvCollectionPropertyData;
                            // Stays null unless the pair below matches. A null code causes no
                            // write, so unmatched pairs leave the stored value as it was.
                            string newSublistValue = null;
                            //MGGS MD50 MD63
                            if (phb1.SelectedItem == BelneLia.LanroVex.Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_DIAM)
                            {
                                // With DIAM first, the second selection decides the code. For
                                // example, DIAM then D50 gives "MD50", and DIAM then RRSBN gives
                                // "D63RRSB", the same code as D63 then RRSBN. DIAM in both combos
                                // matches nothing, so no code results. Selections are compared to
                                // the localized display texts from Resources, so a match follows
                                // the text those properties return.
                                if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GGSN)
                                {
                                    newSublistValue = "MGGS";
                                }
                                else if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
                                {
                                    newSublistValue = "MD50";
                                }
                                else if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
                                {
                                    newSublistValue = "MD63";
                                }
                                else if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_RRSBN)
                                {
                                    newSublistValue = "D63RRSB";
                                }
                                else if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_EDER)
                                {
                                    newSublistValue = "D63EDER";
                                }
                                else if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GMV)
                                {
                                    newSublistValue = "D63GMV";
                                }
                                else if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_SV)
                                {
                                    newSublistValue = "D63SV";
                                }
                            }
                            //D63GGS  D63D50  MD63   expanded
                            else if (phb1.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
                            {
                                // With D63 first, D63 then D50 gives "D63D50", and D50 then D63
                                // also gives "D63D50", so for that pair the order of the two
                                // combos does not matter. D63 in both combos leaves the code null.
                                if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GGSN)
                                {
                                    newSublistValue = "D63GGS";
                                }
                                else if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
                                {
                                    newSublistValue = "D63D50";
                                }
                                else if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_DIAM)
                                {
                                    newSublistValue = "MD63";
                                }
                                else if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_RRSBN)
                                {
                                    newSublistValue = "D63RRSB";
                                }
                                else if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_EDER)
                                {
                                    newSublistValue = "D63EDER";
                                }
                                else if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GMV)
                                {
                                    newSublistValue = "D63GMV";
                                }
                                else if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_SV)
                                {
                                    newSublistValue = "D63SV";
                                }
                            }
                            //D50GGS  MGGS  expanded
                            else if (phb1.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GGSN)
                            {
                                // GGSN first accepts only DIAM, D63 or D50. GGSN then RRSBN, for
                                // instance, leaves the code null and nothing is written.
                                if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_DIAM)
                                {
                                    newSublistValue = "MGGS";
                                }
                                else if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
                                {
                                    newSublistValue = "D63GGS";
                                }
                                else if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
                                {
                                    newSublistValue = "D50GGS";
                                }
                            } 
                            //D50RRSB  D50EDER  D50GMV D50SV MD50 expanded
                            else if (phb1.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
                            {                                
                                // D50 first mirrors the D63 branch with a D50 prefix. D50 then
                                // DIAM gives "MD50", matching DIAM then D50. D50 then RRSBN gives
                                // "D50RRSB", where D63 then RRSBN would give "D63RRSB".
                                if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_DIAM)
                                {
                                    newSublistValue = "MD50";
                                }
                                else if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
                                {
                                    newSublistValue = "D63D50";
                                }
                                else if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GGSN)
                                {
                                    newSublistValue = "D50GGS";
                                }
                                else if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_RRSBN)
                                {
                                    newSublistValue = "D50RRSB";
                                }
                                else if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_EDER)
                                {
                                    newSublistValue = "D50EDER";
                                }
                                else if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GMV)
                                {
                                    newSublistValue = "D50GMV";
                                }
                                else if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_SV)
                                {
                                    newSublistValue = "D50SV";
                                }
                            }
                            //D50RRSB D63RRSB expanded
                            else if (phb1.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_RRSBN)
                            {
                                // RRSBN first matches only D63 or D50. RRSBN then DIAM leaves the
                                // code null, while DIAM then RRSBN gives "D63RRSB", so for this
                                // pair the result depends on which combo holds which option.
                                if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
                                {
                                    newSublistValue = "D63RRSB";
                                }
                                else if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
                                {
                                    newSublistValue = "D50RRSB";
                                }
                            }
                            //D50EDER D63EDER expanded
                            else if (phb1.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_EDER)
                            {
                                // EDER first follows the same two-way rule as RRSBN: D63 gives
                                // "D63EDER", D50 gives "D50EDER", and anything else gives no code.
                                if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
                                {
                                    newSublistValue = "D63EDER";
                                }
                                else if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
                                {
                                    newSublistValue = "D50EDER";
                                }
                            }
                            //D50GMV D63GMV expanded
                            else if (phb1.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GMV)
                            {
                                // GMV first accepts only D63 or D50. GMV then D50 gives "D50GMV",
                                // the same as D50 then GMV.
                                if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
                                {
                                    newSublistValue = "D63GMV";
                                }
                                else if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
                                {
                                    newSublistValue = "D50GMV";
                                }
                            }
                            //D50SV  D63SV expanded
                            else if (phb1.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_SV)
                            {
                                // SV first accepts only D63 or D50. If the first selection matches
                                // none of the eight tested texts, no branch runs and the code
                                // stays null.
                                if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
                                {
                                    newSublistValue = "D63SV";
                                }
                                else if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
                                {
                                    newSublistValue = "D50SV";
                                }
                            }
                            // Reads the currently stored code back as a string, so the write below
                            // happens only on a real change.
                            string curAttrValue = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SPEC_SUBOPT.@SUBATTRID.@SUBDISTID", "value"));
                            // Two guards apply. A null code (no matching pair) leaves the model
                            // untouched. A code equal to the stored one skips both the write and
                            // the cache refresh. For example, switching from DIAM+GGSN to
                            // GGSN+DIAM yields "MGGS" both times and does nothing.
                            if (!string.IsNullOrEmpty(newSublistValue) && curAttrValue != newSublistValue)
                            {
                                //if update values or expand when selecting combo items will trigger this logic again
                                _needUpdateCombos = false;
                                // Writes the new code to the same expanded path that was just
                                // read, so the next comparison sees this value.
                                ExpandDataPathAndSet("@main.Input.SPEC_SUBOPT.@SUBATTRID.@SUBDISTID", "value", newSublistValue);
                                // The cache is refreshed right after the write and before the flag
                                // is restored, so _needUpdateCombos stays false for the whole
                                // refresh.
                                ResolvedCxsProvider.UpdateDataCache();
                                // Restored only after both calls return, so later combo changes
                                // are treated normally again.
                                _needUpdateCombos = true;
                            }                            
                        }
                    }
                }
            }
            else if (pd.Name == "cboSpecOptAll_var1" || pd.Name == "cboSpecOptAll_var2")
            {
                // As in the other branch, only Value changes on either All combo are remapped.
                // Other sub-properties go to the base call.
                if (subPropertyName == "Value")
                {
                    // The same gate is shared with the SUBSID branch. Clearing it through a
                    // _menSubstr change stops remapping in both modes.
                    if (_needUpdateVar)
                    {
                        // Same requirement as above: both All collections must be
                        // CxvAdvCollectionPropertyData, or the SelectedItem read throws on the
                        // null cast result.
                        CxvAdvCollectionPropertyData phb1 = cboSpecOptAll_AdvCollection1 as CxvAdvCollectionPropertyData;
                        CxvAdvCollectionPropertyData phb2 = cboSpecOptAll_AdvCollection2 as CxvAdvCollectionPropertyData;
                        // Null means no matching pair and therefore no write to SUBDISTID2.
                        string newSublistValue = null;
                        //MGGS MD50 MD63
                        if (phb1.SelectedItem == BelneLia.LanroVex.Localization.Properties.Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_DIAM)
                        {

                            // The table below matches the SUBSID branch entry for entry. Any edit
                            // to one table needs the same edit in the other, or the two modes will
                            // give different codes for the same pair.
                            if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GGSN)
                            {
                                newSublistValue = "MGGS";
                            }
                            else if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
                            {
                                newSublistValue = "MD50";
                            }
                            else if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
                            {
                                newSublistValue = "MD63";
                            }
                            else if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_RRSBN)
                            {
                                newSublistValue = "D63RRSB";
                            }
                            else if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_EDER)
                            {
                                newSublistValue = "D63EDER";
                            }
                            else if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GMV)
                            {
                                newSublistValue = "D63GMV";
                            }
                            else if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_SV)
                            {
                                newSublistValue = "D63SV";
                            }
                        }
                        //D63GGS  D63D50  MD63   expanded
                        else if (phb1.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
                        {
                            // D63 first: D63 then GGSN gives "D63GGS", the same as GGSN then D63.
                            if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GGSN)
                            {
                                newSublistValue = "D63GGS";
                            }
                            else if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
                            {
                                newSublistValue = "D63D50";
                            }
                            else if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_DIAM)
                            {
                                newSublistValue = "MD63";
                            }
                            else if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_RRSBN)
                            {
                                newSublistValue = "D63RRSB";
                            }
                            else if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_EDER)
                            {
                                newSublistValue = "D63EDER";
                            }
                            else if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GMV)
                            {
                                newSublistValue = "D63GMV";
                            }
                            else if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_SV)
                            {
                                newSublistValue = "D63SV";
                            }
                        }
                        //D50GGS  MGGS  expanded
                        else if (phb1.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GGSN)
                        {
                            // GGSN first: only DIAM, D63 or D50 match. GGSN then D50 gives
                            // "D50GGS", the same as D50 then GGSN.
                            if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_DIAM)
                            {
                                newSublistValue = "MGGS";
                            }
                            else if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
                            {
                                newSublistValue = "D63GGS";
                            }
                            else if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
                            {
                                newSublistValue = "D50GGS";
                            }
                        }
                        //D50RRSB  D50EDER  D50GMV D50SV MD50 expanded
                        else if (phb1.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
                        {                            
                            // D50 first: every second option except D50 itself yields a code. D50
                            // then SV gives "D50SV".
                            if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_DIAM)
                            {
                                newSublistValue = "MD50";
                            }
                            else if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
                            {
                                newSublistValue = "D63D50";
                            }
                            else if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GGSN)
                            {
                                newSublistValue = "D50GGS";
                            }
                            else if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_RRSBN)
                            {
                                newSublistValue = "D50RRSB";
                            }
                            else if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_EDER)
                            {
                                newSublistValue = "D50EDER";
                            }
                            else if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GMV)
                            {
                                newSublistValue = "D50GMV";
                            }
                            else if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_SV)
                            {
                                newSublistValue = "D50SV";
                            }
                        }
                        //D50RRSB D63RRSB expanded
                        else if (phb1.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_RRSBN)
                        {
                            // RRSBN first: only D63 or D50 produce a code. RRSBN then GGSN leaves
                            // the code null.
                            if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
                            {
                                newSublistValue = "D63RRSB";
                            }
                            else if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
                            {
                                newSublistValue = "D50RRSB";
                            }
                        }
                        //D50EDER D63EDER expanded
                        else if (phb1.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_EDER)
                        {
                            // EDER first: EDER then D63 gives "D63EDER", the same as D63 then
                            // EDER.
                            if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
                            {
                                newSublistValue = "D63EDER";
                            }
                            else if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
                            {
                                newSublistValue = "D50EDER";
                            }
                        }
                        //D50GMV D63GMV expanded
                        else if (phb1.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GMV)
                        {
                            // GMV first: GMV then DIAM matches nothing, while DIAM then GMV gives
                            // "D63GMV".
                            if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
                            {
                                newSublistValue = "D63GMV";
                            }
                            else if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
                            {
                                newSublistValue = "D50GMV";
                            }
                        }
                        //D50SV  D63SV expanded
                        else if (phb1.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_SV)
                        {
                            // SV first: only D63 or D50 match, giving "D63SV" or "D50SV".
                            if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
                            {
                                newSublistValue = "D63SV";
                            }
                            else if (phb2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
                            {
                                newSublistValue = "D50SV";
                            }
                        }
                        // This branch compares against and writes to SPEC_OVOPT.@SUBDISTID2, not
                        // the SPEC_SUBOPT path used in SUBSID mode.
                        string curAttrValue = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SPEC_OVOPT.@SUBDISTID2", "value"));
                        // Same guards as the SUBSID branch: no write for a null code or for a code
                        // equal to the stored one.
                        if (!string.IsNullOrEmpty(newSublistValue) && curAttrValue != newSublistValue)
                        {
                            //if update values or expand when selecting combo items will trigger this logic again
                            _needUpdateCombos = false;
                            // Writes the code to the same expanded path that was just read.
                            ExpandDataPathAndSet("@main.Input.SPEC_OVOPT.@SUBDISTID2", "value", newSublistValue);
                            // The cache is refreshed while _needUpdateCombos is still false, as in
                            // the SUBSID branch.
                            ResolvedCxsProvider.UpdateDataCache();
                            // Restored after the refresh so later changes run with the flag true.
                            _needUpdateCombos = true;
                        }                        
                    }
                }
            }
            // The base handler is called after any remapping, for every property name and
            // sub-property, including the _menSubstr names and any calls skipped by the gate.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }
    }
}

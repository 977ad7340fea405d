/*
 * Keeps the stored SPEC_OPT code in step with the spec-option combo boxes, and exposes a set of
 * read-only values read through GetValue. When the Value of either spec-option collection or
 * either multimap combo changes, OnSubPropertyDataChanged derives a short code from the current
 * selections. It writes that code to @main.Input.SPEC_OPT only when the code differs from the
 * stored one, then refreshes the provider's data cache. _needUpdateVar gates this remap, and
 * _needUpdateCombos is held false for the span of the write and the cache refresh. The getters at
 * the end add no logic beyond GetValue.
 */
using System;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.CydaRa;

using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Dryer
{
    public partial class MMDryer_Input_Specif_ViewModel : MMTabPageViewModel
    {
        private Visibility _IsOpt2Visible = Visibility.Collapsed;
        /// <summary>
        /// Gate for the remap in OnSubPropertyDataChanged: while false, Value changes on the four
        /// spec-option combos leave SPEC_OPT as it is. Starts true.
        /// </summary>
        private bool _needUpdateVar = true;
        /// <summary>
        /// Starts true, and is set false only around the SPEC_OPT write and cache refresh below,
        /// then set back to true.
        /// </summary>
        private bool _needUpdateCombos = true;

        /// <summary>
        /// Remaps the selections to a SPEC_OPT code first, then passes every change, handled or
        /// not, on to the base handler, so the stored code is already updated when the base runs.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            if (pd.Name == "cboSpecOpt_var1" || pd.Name == "cboSpecOpt_var2" ||
                pd.Name == "MMComboBox2_MultiMap" || pd.Name == "MMComboBox3_MultiMap")
            {
                // Only the Value sub-property counts; a change to any other sub-property of these
                // combos skips the remap.
                if (subPropertyName == "Value" && _needUpdateVar)
                {
                    // The combos are read through their data types with as, so a combo whose data
                    // is of another type yields null here rather than throwing.
                    CxvAdvCollectionPropertyData cboSpecOpt_AdvCollection1Dat = cboSpecOpt_AdvCollection1 as CxvAdvCollectionPropertyData;
                    CxvAdvCollectionPropertyData cboSpecOpt_AdvCollection2Dat = cboSpecOpt_AdvCollection2 as CxvAdvCollectionPropertyData;
                    CxvMultiMapPropertyData MMComboBox2_MultiMapDat = MMComboBox2_MultiMap as CxvMultiMapPropertyData;
                    CxvMultiMapPropertyData MMComboBox3_MultiMapDat = MMComboBox3_MultiMap as CxvMultiMapPropertyData;
                    // Stays null when no branch below matches, which the write step treats as no
                    // change.
                    string newSpecOption = null;
                    // Box 2 on option 3 together with box 3 on option 1 takes precedence over the
                    // pairing branches: only the first collection is read, SRT gives ST and SHUP
                    // gives SH. Any other item leaves the code null, because the else-if chain
                    // then skips every later branch.
                    if (MMComboBox2_MultiMapDat.SelectedItem.Equals(Resources.MMDryer_Input_Specif_ViewModel_MMComboBox2_MultiMapOption_3) && MMComboBox3_MultiMapDat.SelectedItem.Equals(Resources.MMDryer_Input_Specif_ViewModel_MMComboBox3_MultiMapOption_1_Resource) )
                    {
                        if (cboSpecOpt_AdvCollection1Dat.SelectedItem.Equals(Resources.MMDryer_Input_Specif_ViewModel_SRT_Var))
                            newSpecOption = "ST";
                        else if (cboSpecOpt_AdvCollection1Dat.SelectedItem.Equals(Resources.MMDryer_Input_Specif_ViewModel_SHUP_Var))
                            newSpecOption = "SH";
                    }
                    else if (cboSpecOpt_AdvCollection1Dat.SelectedItem.Equals(Resources.MMDryer_Input_Specif_ViewModel_Volume_Var))
                    {
                        // With Volume in the first box, the code names both chosen quantities,
                        // e.g. Volume with Length gives VL and Volume with CSA gives VA.
                        if (cboSpecOpt_AdvCollection2Dat.SelectedItem.Equals(Resources.MMDryer_Input_Specif_ViewModel_Length_Var))
                            newSpecOption = "VL";
                        else if (cboSpecOpt_AdvCollection2Dat.SelectedItem.Equals(Resources.MMDryer_Input_Specif_ViewModel_CSA_Var))
                            newSpecOption = "VA";

                        // This chain is tested even when the one above matched, but their items
                        // are distinct, so at most one of them sets the code.
                        if (cboSpecOpt_AdvCollection2Dat.SelectedItem.Equals(Resources.MMDryer_Input_Specif_ViewModel_SRT_Var))
                            newSpecOption = "VST";
                        else if (cboSpecOpt_AdvCollection2Dat.SelectedItem.Equals(Resources.MMDryer_Input_Specif_ViewModel_SV_Var))
                            newSpecOption = "VSV";
                        else if (cboSpecOpt_AdvCollection2Dat.SelectedItem.Equals(Resources.MMDryer_Input_Specif_ViewModel_SHUP_Var))
                            newSpecOption = "VSH";
                    }
                    else if (cboSpecOpt_AdvCollection1Dat.SelectedItem.Equals(Resources.MMDryer_Input_Specif_ViewModel_Length_Var))
                    {
                        // Length with Volume maps to VL, the same as Volume with Length above, so
                        // this pair gives one code whichever box holds which quantity.
                        if (cboSpecOpt_AdvCollection2Dat.SelectedItem.Equals(Resources.MMDryer_Input_Specif_ViewModel_Volume_Var))
                            newSpecOption = "VL";
                        else if (cboSpecOpt_AdvCollection2Dat.SelectedItem.Equals(Resources.MMDryer_Input_Specif_ViewModel_CSA_Var))
                            newSpecOption = "LA";

                        if (cboSpecOpt_AdvCollection2Dat.SelectedItem.Equals(Resources.MMDryer_Input_Specif_ViewModel_SRT_Var))
                            newSpecOption = "LST";
                        else if (cboSpecOpt_AdvCollection2Dat.SelectedItem.Equals(Resources.MMDryer_Input_Specif_ViewModel_SV_Var))
                            newSpecOption = "LSV";
                        else if (cboSpecOpt_AdvCollection2Dat.SelectedItem.Equals(Resources.MMDryer_Input_Specif_ViewModel_SHUP_Var))
                            newSpecOption = "LSH";
                    }
                    else if (cboSpecOpt_AdvCollection1Dat.SelectedItem.Equals(Resources.MMDryer_Input_Specif_ViewModel_CSA_Var))
                    {
                        // CSA pairs the same way: Volume gives VA, Length gives LA, SRT gives AST
                        // and SHUP gives ASH.
                        if (cboSpecOpt_AdvCollection2Dat.SelectedItem.Equals(Resources.MMDryer_Input_Specif_ViewModel_SV_Var))
                            newSpecOption = "VA";
                        else if (cboSpecOpt_AdvCollection2Dat.SelectedItem.Equals(Resources.MMDryer_Input_Specif_ViewModel_Length_Var))
                            newSpecOption = "LA";

                        if (cboSpecOpt_AdvCollection2Dat.SelectedItem.Equals(Resources.MMDryer_Input_Specif_ViewModel_SRT_Var))
                            newSpecOption = "AST";
                        else if (cboSpecOpt_AdvCollection2Dat.SelectedItem.Equals(Resources.MMDryer_Input_Specif_ViewModel_SV_Var))
                            newSpecOption = "ASV";
                        else if (cboSpecOpt_AdvCollection2Dat.SelectedItem.Equals(Resources.MMDryer_Input_Specif_ViewModel_SHUP_Var))
                            newSpecOption = "ASH";
                        else if (cboSpecOpt_AdvCollection2Dat.SelectedItem.Equals(Resources.MMDryer_Input_Specif_ViewModel_Volume_Var))
                            newSpecOption = "VA";
                    }
                    else if (cboSpecOpt_AdvCollection1Dat.SelectedItem.Equals(Resources.MMDryer_Input_Specif_ViewModel_SRT_Var))
                    {
                        // Without a second collection, SRT alone maps to ST, the same result the
                        // option 3 shortcut above gives for SRT.
                        if (cboSpecOpt_AdvCollection2Dat == null)
                        {
                            newSpecOption = "ST";
                        }
                        else
                        {
                            if (cboSpecOpt_AdvCollection2Dat.SelectedItem.Equals(Resources.MMDryer_Input_Specif_ViewModel_Volume_Var))
                                newSpecOption = "VST";
                            else if (cboSpecOpt_AdvCollection2Dat.SelectedItem.Equals(Resources.MMDryer_Input_Specif_ViewModel_Length_Var))
                                newSpecOption = "LST";

                            // E.g. SRT with SV gives STSV, which matches the SV branch's code for
                            // the same pair, and SRT with SHUP gives STSH.
                            if (cboSpecOpt_AdvCollection2Dat.SelectedItem.Equals(Resources.MMDryer_Input_Specif_ViewModel_CSA_Var))
                                newSpecOption = "AST";
                            else if (cboSpecOpt_AdvCollection2Dat.SelectedItem.Equals(Resources.MMDryer_Input_Specif_ViewModel_SV_Var))
                                newSpecOption = "STSV";
                            else if (cboSpecOpt_AdvCollection2Dat.SelectedItem.Equals(Resources.MMDryer_Input_Specif_ViewModel_SHUP_Var))
                                newSpecOption = "STSH";
                        }
                    }
                    else if (cboSpecOpt_AdvCollection1Dat.SelectedItem.Equals(Resources.MMDryer_Input_Specif_ViewModel_SV_Var))
                    {
                        // SV pairs likewise: Volume gives VSV, Length LSV, CSA ASV, SRT STSV and
                        // SHUP SVSH.
                        if (cboSpecOpt_AdvCollection2Dat.SelectedItem.Equals(Resources.MMDryer_Input_Specif_ViewModel_Volume_Var))
                            newSpecOption = "VSV";
                        else if (cboSpecOpt_AdvCollection2Dat.SelectedItem.Equals(Resources.MMDryer_Input_Specif_ViewModel_Length_Var))
                            newSpecOption = "LSV";

                        if (cboSpecOpt_AdvCollection2Dat.SelectedItem.Equals(Resources.MMDryer_Input_Specif_ViewModel_CSA_Var))
                            newSpecOption = "ASV";
                        else if (cboSpecOpt_AdvCollection2Dat.SelectedItem.Equals(Resources.MMDryer_Input_Specif_ViewModel_SRT_Var))
                            newSpecOption = "STSV";
                        else if (cboSpecOpt_AdvCollection2Dat.SelectedItem.Equals(Resources.MMDryer_Input_Specif_ViewModel_SHUP_Var))
                            newSpecOption = "SVSH";
                    }
                    else if (cboSpecOpt_AdvCollection1Dat.SelectedItem.Equals(Resources.MMDryer_Input_Specif_ViewModel_SHUP_Var))
                    {
                        // When box 2 is not on option 3, SHUP pairs with the quantity in the second
                        // box, and maps to "VL" if that box holds none of them. It maps to "SH" only
                        // when box 2 is on option 3 and there is no second collection.
                        if (!MMComboBox2_MultiMapDat.SelectedItem.Equals(Resources.MMDryer_Input_Specif_ViewModel_MMComboBox2_MultiMapOption_3))
                        {
                            newSpecOption = "VL";
                            if (cboSpecOpt_AdvCollection2Dat != null)
                            {
                                if (cboSpecOpt_AdvCollection2Dat.SelectedItem.Equals(Resources.MMDryer_Input_Specif_ViewModel_Volume_Var))
                                    newSpecOption = "VSH";
                                else if (cboSpecOpt_AdvCollection2Dat.SelectedItem.Equals(Resources.MMDryer_Input_Specif_ViewModel_Length_Var))
                                    newSpecOption = "LSH";
                                else if (cboSpecOpt_AdvCollection2Dat.SelectedItem.Equals(Resources.MMDryer_Input_Specif_ViewModel_CSA_Var))
                                    newSpecOption = "ASH";
                                else if (cboSpecOpt_AdvCollection2Dat.SelectedItem.Equals(Resources.MMDryer_Input_Specif_ViewModel_SRT_Var))
                                    newSpecOption = "STSH";
                                else if (cboSpecOpt_AdvCollection2Dat.SelectedItem.Equals(Resources.MMDryer_Input_Specif_ViewModel_SV_Var))
                                    newSpecOption = "SVSH";
                            }
                        }
                        else if (cboSpecOpt_AdvCollection2Dat == null)
                            newSpecOption = "SH";
                    }
                    // The current code is read as a string so that it can be compared with the
                    // derived one.
                    string oldSpecOption = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SPEC_OPT", "value"));
                    // A null or empty result leaves the stored code untouched, and an unchanged
                    // code is not written again, so reselecting the same pair causes no write and
                    // no cache refresh.
                    if (!string.IsNullOrEmpty(newSpecOption) && oldSpecOption != newSpecOption)
                    {
                        _needUpdateCombos = false;
                        ExpandDataPathAndSet("@main.Input.SPEC_OPT", "value", newSpecOption);
                        // The provider's cache is refreshed straight after the write, while
                        // _needUpdateCombos is still false.
                        ResolvedCxsProvider.UpdateDataCache();
                        _needUpdateCombos = true;
                    }
                }
            }
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        /// <summary>
        /// Each property in this group is read-only and returns GetValue for the declaration of the
        /// same name with a _Property suffix, adding no logic.
        /// </summary>
        public object MMFrame1_state
        {
            get { return GetValue(MMFrame1_state_Property); }
        }
        public object MMFrame2_state
        {
            get { return GetValue(MMFrame2_state_Property); }
        }
        public object MMFrHeat_state
        {
            get { return GetValue(MMFrHeat_state_Property); }
        }
        public object MMFrHeat1_state
        {
            get { return GetValue(MMFrHeat1_state_Property); }
        }
        public object MMFrGeo_state
        {
            get { return GetValue(MMFrGeo_state_Property); }
        }
        public object MMFrGeo1_state
        {
            get { return GetValue(MMFrGeo1_state_Property); }
        }
        public object MMFrXexit_state
        {
            get { return GetValue(MMFrXexit_state_Property); }
        }
        /// <summary>
        /// Named without the _state suffix, yet read the same way through its own _Property
        /// declaration.
        /// </summary>
        public object CONHLENVCH
        {
            get { return GetValue(CONHLENVCH_Property); }
        }
        public object MMFrContact_state
        {
            get { return GetValue(MMFrContact_state_Property); }
        }

        public object ContactLength_var1
        {
            get { return GetValue(ContactLength_var1_Property); }
        }
       
        /// <summary>
        /// The two multimap values are returned as plain objects from GetValue; nothing here casts
        /// them the way the remap casts its multimap combos.
        /// </summary>
        public object cboValidPh_MultiMap
        {
            get { return GetValue(cboValidPh_MultiMap_Property); }
        }
        public object batch_MultiMap
        {
            get { return GetValue(batch_MultiMap_Property); }
        }
        public object cmbBasis_var
        {
            get { return GetValue(cmbBasis_var_Property); }
        }
       
        /// <summary>
        /// The four variable getters end the group; llbtuDisTime_var reads
        /// llbtuDisTime_var_Property, so each getter and its declaration share the exact same stem.
        /// </summary>
        public object lbtuCharge_var
        {
            get { return GetValue(lbtuCharge_var_Property); }
        }
        public object lbtuFeedTime_var
        {
            get { return GetValue(lbtuFeedTime_var_Property); }
        }
        public object llbtuDisTime_var
        {
            get { return GetValue(llbtuDisTime_var_Property); }
        }
        public object lbtuDownTime_var
        {
            get { return GetValue(lbtuDownTime_var_Property); }
        }
    }
}

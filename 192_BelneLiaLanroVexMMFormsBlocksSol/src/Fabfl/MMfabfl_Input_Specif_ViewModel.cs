/*
 * Keeps the two specification boxes and the stored '@main.Input.PHASEP_OPT' code in agreement in
 * both directions. On the first data update, UpdateComboboxes reads PHASEP_OPT and the SpecOpt2
 * parameter, writes a matching pair of labels into cboSpecOpt_var2 and cboSpecOpt_var1, and
 * records the read in a CxvPropertyWatch whose change event runs it again. When a box changes,
 * OnSubPropertyDataChanged maps the selected pair back to SPLP, SPLL, SPSL, LPSL or LLSL and
 * writes that code to PHASEP_OPT. The flags _needUpdateVar and _needUpdateCombos are cleared
 * around each direction's writes so the other direction does not react to them.
 */
using System;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Fabfl
{
    partial class MMfabfl_Input_Specif_ViewModel
    {
        #region Private variables

        /// <summary>
        /// Collects the data paths UpdateComboboxes reads; it is null whenever the last run
        /// recorded nothing.
        /// </summary>
        private CxvPropertyWatch varOptDependencies;
        /// <summary>
        /// Caches the delegate so that '-=' removes the same instance that '+=' added; a new
        /// delegate on each access would never unsubscribe.
        /// </summary>
        private EventHandler _varOptDependencies_PropertyDependencyChangedHandler;

        #endregion

        #region Protected methods

        
        /// <summary>
        /// Builds the combo-box pair only on the initial update, before the base update runs; later
        /// changes arrive through the watch handler instead.
        /// </summary>
        protected override void OnUpdateData()
        {
            if (IsInitialUpdate)
            {
                UpdateComboboxes();
            }
            base.OnUpdateData();
        }

        #endregion

        #region Private event handlers

        /// <summary>
        /// Created lazily once and reused for every subscribe and unsubscribe.
        /// </summary>
        private EventHandler varOptDependencies_PropertyDependencyChangedHandler
        {
            get
            {
                if (_varOptDependencies_PropertyDependencyChangedHandler == null)
                {
                    _varOptDependencies_PropertyDependencyChangedHandler = delegate(object e, EventArgs p)
                    {
                        // False while OnSubPropertyDataChanged is writing PHASEP_OPT, so that
                        // write does not rebuild the boxes from the value it just set.
                        if (_needUpdateCombos)
                        {
                            UpdateComboboxes();
                        }
                    };
                }

                return _varOptDependencies_PropertyDependencyChangedHandler;
            }
        }
        
        #endregion

        #region Private methods

        /// <summary>
        /// Derives both box labels from the stored code, then re-arms the watch on what it read.
        /// </summary>
        private void UpdateComboboxes()
        {
            // Unsubscribing first keeps the handler from being attached twice when it is added
            // again at the end.
            if (varOptDependencies != null)
            {
                varOptDependencies.PropertyDependencyChanged -= varOptDependencies_PropertyDependencyChangedHandler;
            }
            // Reuses an existing watch after clearing it, or creates one; either way it starts
            // empty for this read.
            if (varOptDependencies != null)
            {
                varOptDependencies.Clear();
            }
            else
            {
                varOptDependencies = new CxvPropertyWatch();
            }

            // The watch is passed only to this read, so PHASEP_OPT is the single dependency
            // recorded here.
            string phaseOpt = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.PHASEP_OPT", "value", null, varOptDependencies));
            // While false, OnSubPropertyDataChanged ignores Value changes to cboSpecOpt_var2;
            // changes to cboSpecOpt_var1 are not gated by this flag.
            _needUpdateVar = false;
            // The previous SpecOpt2 label decides the order within the pair, so a box keeps its
            // label when the code still allows it.
            string specOpt1 = CxsConverter.ValueToString(ResolveParameter("SpecOpt2"));
            // Any other code, including null, matches no case and leaves both boxes unchanged.
            switch (phaseOpt)
            {
                // Example: the code is SPLP and SpecOpt2 holds "Solid load of vapor outlet", so
                // var2 keeps that label and var1 gets the solids fraction; if SpecOpt2 held
                // anything else, the two labels swap boxes.
                case "SPLP":
                    if (specOpt1 == "Solid load of vapor outlet")
                    {
                        // var2 is written before var1; the var1 write is the one
                        // OnSubPropertyDataChanged handles even while _needUpdateVar is false, and
                        // if the boxes reflect both writes the pair maps back to the same code, so
                        // nothing is written.
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Solid load of vapor outlet");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Fraction of solids to solid outlet");
                    }
                    else
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Fraction of solids to solid outlet");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Solid load of vapor outlet");
                    }
                    break;
                case "SPLL":
                    if (specOpt1 == "Vapor load of solid outlet")
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Vapor load of solid outlet");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Fraction of solids to solid outlet");
                    }
                    else
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Fraction of solids to solid outlet");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Vapor load of solid outlet");
                    }
                    break;
                case "SPSL":
                    if (specOpt1 == "Fraction of vapor to vapor outlet")
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Fraction of vapor to vapor outlet");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Fraction of solids to solid outlet");
                    }
                    else
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Fraction of solids to solid outlet");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Fraction of vapor to vapor outlet");
                    }
                    break;
                case "LPSL":
                    if (specOpt1 == "Fraction of vapor to vapor outlet")
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Fraction of vapor to vapor outlet");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Solid load of vapor outlet");
                    }
                    else
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Solid load of vapor outlet");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Fraction of vapor to vapor outlet");
                    }
                    break;
                case "LLSL":
                    if (specOpt1 == "Fraction of vapor to vapor outlet")
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Fraction of vapor to vapor outlet");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Vapor load of solid outlet");
                    }
                    else
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Vapor load of solid outlet");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Fraction of vapor to vapor outlet");
                    }
                    break;
            }
            // Value changes to var2 are handled again from here on.
            _needUpdateVar = true;
                        
            // Re-subscribes only when something was recorded; otherwise the watch is dropped and
            // the next call creates a new one.
            if (!varOptDependencies.IsEmpty)
            {
                varOptDependencies.PropertyDependencyChanged += varOptDependencies_PropertyDependencyChangedHandler;
            }
            else
            {
                varOptDependencies = null;
            }
        }

        #endregion
        
        #region Protected Events

        /// <summary>
        /// Runs for every sub-property change; only the two SpecOpt parameters lead to a PHASEP_OPT
        /// write, and the base handler always runs afterwards.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // Any change to var1 counts, but for var2 only a Value change does, and only outside
            // UpdateComboboxes.
            if (pd.Name == "cboSpecOpt_var1" || (pd.Name == "cboSpecOpt_var2" && subPropertyName == "Value" && this._needUpdateVar))
            {
                CxvAdvCollectionPropertyData item1 = cboSpecphsep_AdvCollection1 as CxvAdvCollectionPropertyData;
                CxvAdvCollectionPropertyData item2 = cboSpecphsep_AdvCollection2 as CxvAdvCollectionPropertyData;
                string newPhaseOptValue = null;
                // While a box is not yet set, the other box's selector matches no choice and yields
                // no list, so there is no pair to map.
                bool bothSet = item1?.SelectedItem != null && item2?.SelectedItem != null;
                // The four blocks test the first box's label and then the second's; a pair the
                // selectors never offer, such as a label paired with itself, leaves
                // newPhaseOptValue null.
                if (bothSet && item1.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_SP_Var))
                {
                    if (item2.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_LPvapor_Var))
                    {
                        newPhaseOptValue = "SPLP";
                    }
                    else if (item2.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_LLvapor_Var))
                    {
                        newPhaseOptValue = "SPLL";
                    }
                    else if (item2.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_SLvapor_Var))
                    {
                        newPhaseOptValue = "SPSL";
                    }
                }

                // Order-independent mapping: first box "Solid load of vapor outlet" with second
                // box solids fraction gives SPLP, the same code as the reverse order.
                if (bothSet && item1.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_LPvapor_Var))
                {
                    if (item2.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_SP_Var))
                    {
                        newPhaseOptValue = "SPLP";
                    }
                    else if (item2.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_SLvapor_Var))
                    {
                        newPhaseOptValue = "LPSL";
                    }
                }

                if (bothSet && item1.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_LLvapor_Var))
                {
                    if (item2.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_SP_Var))
                    {
                        newPhaseOptValue = "SPLL";
                    }
                    else if (item2.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_SLvapor_Var))
                    {
                        newPhaseOptValue = "LLSL";
                    }
                }

                if (bothSet && item1.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_SLvapor_Var))
                {
                    if (item2.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_SP_Var))
                    {
                        newPhaseOptValue = "SPSL";
                    }
                    else if (item2.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_LPvapor_Var))
                    {
                        newPhaseOptValue = "LPSL";
                    }
                    else if (item2.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_LLvapor_Var))
                    {
                        newPhaseOptValue = "LLSL";
                    }
                }

                // Read without a watch, so this check adds no dependency.
                string phaseOpt = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.PHASEP_OPT", "value"));
                // Writes only a real change, so repeated events with an unchanged pair cause no
                // data write.
                if (!string.IsNullOrEmpty(newPhaseOptValue) && phaseOpt != newPhaseOptValue)
                {
                    // Suppresses the watch handler during the write, so the boxes are not rebuilt
                    // from the new code; the flag is set back right after, and no try/finally
                    // surrounds the write.
                    this._needUpdateCombos = false;
                    ExpandDataPathAndSet("@main.Input.PHASEP_OPT", "value", newPhaseOptValue);
                    this._needUpdateCombos = true;
                }
            }
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        #endregion

        #region Data members

        /// <summary>
        /// Cleared only inside UpdateComboboxes.
        /// </summary>
        bool _needUpdateVar = true;
        /// <summary>
        /// Cleared only around the PHASEP_OPT write in OnSubPropertyDataChanged.
        /// </summary>
        bool _needUpdateCombos = true;
        
        #endregion
    }
}

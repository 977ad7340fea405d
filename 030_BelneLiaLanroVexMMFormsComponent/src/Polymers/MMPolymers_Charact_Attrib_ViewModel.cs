/*
 * Keeps the checkboxes in the view's attribute frame in step with the child entries under
 * @main.Input.ATT_LISTP.@POLYCOM. When the view is attached, OnViewChanged reads the stored child
 * values, ticks each checkbox whose mapped code is among them, and records those names as the
 * baseline. Done is reached through the done command or the page's next button. It collects the
 * ticked names, compares them with that baseline, and deletes or adds child entries for the
 * difference, translating names to codes through _valueOptions. OnViewChanged must run before
 * Done, because the baseline list is the state the two share.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.WpfControls.Engineering;


namespace BelneLia.LanroVex.MMForms.Components.Polymers
{
    [MMHelpSession(Usage = "MainForm")]
    public partial class MMPolymers_Charact_Attrib
    {
    }

    /// <summary>
    /// Page view model whose properties read their values through GetValue from registered
    /// declarations. Its Done method writes checkbox changes back as child entries.
    /// </summary>
    public class MMPolymers_Charact_Attrib_ViewModel : MMTabPageViewModel
    {
        #region Data Properties

        /// <summary>
        /// Declares the value bound to the PolValue data path; the read-only wrapper below returns
        /// it through GetValue.
        /// </summary>
        public static readonly CxvPropertyDeclaration lcbPolymer_PolValue_Property =
              CxvPropertyDeclaration.Register("lcbPolymer_PolValue",
                                              typeof(MMPolymers_Charact_Attrib_ViewModel),
                                              new CxvVariableProperty
                                              {
                                                  DataPath = "PolValue"
                                              });
        public object lcbPolymer_PolValue
        {
            get { return this.GetValue(lcbPolymer_PolValue_Property); }
        }

        /// <summary>
        /// Declares the value at the same POLYCOM attribute-list path that Done edits child by
        /// child.
        /// </summary>
        public static readonly CxvPropertyDeclaration chklPolAtt_var1_Property =
              CxvPropertyDeclaration.Register("chklPolAtt_var1",
                                              typeof(MMPolymers_Charact_Attrib_ViewModel),
                                              new CxvVariableProperty
                                              {
                                                  DataPath = "@main.Input.ATT_LISTP.@POLYCOM"
                                              });
        public object chklPolAtt_var1
        {
            get { return this.GetValue(chklPolAtt_var1_Property); }
        }

        /// <summary>
        /// Maps each checkbox Name to the code stored as a child value. Done and OnViewChanged both
        /// index it with checkbox names, so every MMCheckBox in the frame needs a Name that is a
        /// key here, or the lookup throws KeyNotFoundException. Codes must also stay distinct,
        /// because Done finds the child to delete by the first position of its code.
        /// </summary>
        private readonly Dictionary<string, string> _valueOptions = new Dictionary<string, string>()
        {
            {"mmtogval0", "SFLOW" },
            {"mmtogval1", "SFRAC" },
            {"mmtogval2", "EFRAC" },
            {"mmtogval3", "DPN" },
            {"mmtogval4", "DPW" },
            {"mmtogval5", "DPZ" },
            {"mmtogval6", "PDI" },
            {"mmtogval7", "MWN" },
            {"mmtogval8", "MWW" },
            {"mmtogval9", "MWZ" },
            {"mmtogval10", "MWSEG" },
            {"mmtogval11", "ZMOM" },
            {"mmtogval12", "FMOM" },
            {"mmtogval13", "SMOM" },
            {"mmtogval14", "TMOM" },
            {"mmtogval15", "LCB" },
            {"mmtogval16", "SCB" },
            {"mmtogval17", "FLCB" },
            {"mmtogval18", "FSCB" },
            {"mmtogval19", "PDV" },
            {"mmtogval20", "PSDZMOM" },
            {"mmtogval21", "PSDFMOM" },
            {"mmtogval22", "PSDSMOM" },
            {"mmtogval23", "PSDTMOM" },
            {"mmtogval24", "VOLN" },
            {"mmtogval25", "VOLV" },
            {"mmtogval26", "VOLZ" },
            {"mmtogval27", "DIAV" },
            {"mmtogval28", "ATFLOW" },
            {"mmtogval29", "ATFRAC" },
            {"mmtogval30", "DYADFLOW" },
            {"mmtogval31", "DYADFRAC" },
            {"mmtogval32", "BLOCKN" },
            {"mmtogval33", "HTHFLOW" },
            {"mmtogval34", "HTHFRAC" },
            {"mmtogval35", "CIS-FLOW" },
            {"mmtogval36", "CIS-FRAC" },
            {"mmtogval37", "TRANSFLO" },
            {"mmtogval38", "TRANSFRA" },
            {"mmtogval39", "VINYLFRA" },
            {"mmtogval40", "TDBFLOW" },
            {"mmtogval41", "TDBFRAC" },
            {"mmtogval42", "XFLOW" },
            {"mmtogval43", "XDENSITY" },
            {"mmtogval44", "FRAGFLOW" },
            {"mmtogval45", "LSFLOW" },
            {"mmtogval46", "LSFRAC" },
            {"mmtogval47", "LEFLOW" },
            {"mmtogval48", "LEFRAC" },
            {"mmtogval49", "LDPN" },
            {"mmtogval50", "LDPW" },
            {"mmtogval51", "LPDI" },
            {"mmtogval52", "LMWN" },
            {"mmtogval53", "LMWW" },
            {"mmtogval54", "LMWSEG" },
            {"mmtogval55", "LZMOM" },
            {"mmtogval56", "LFMOM" },
            {"mmtogval57", "LSMOM" },
            {"mmtogval58", "LPFRAC" },
            {"mmtogval59", "SSFLOW" },
            {"mmtogval60", "SSFRAC" },
            {"mmtogval61", "SEFRAC" },
            {"mmtogval62", "SDPN" },
            {"mmtogval63", "SDPW" },
            {"mmtogval64", "SDPZ" },
            {"mmtogval65", "SPDI" },
            {"mmtogval66", "SMWN" },
            {"mmtogval67", "SMWW" },
            {"mmtogval68", "SMWZ" },
            {"mmtogval69", "SMWSEG" },
            {"mmtogval70", "SZMOM" },
            {"mmtogval71", "SFMOM" },
            {"mmtogval72", "SSMOM" },
            {"mmtogval73", "STMOM" },
            {"mmtogval74", "SLCB" },
            {"mmtogval75", "SSCB" },
            {"mmtogval76", "SFLCB" },
            {"mmtogval77", "SFSCB" },
            {"mmtogval78", "SPFRAC" },
            {"mmtogval79", "SATFLOW" },
            {"mmtogval80", "SATFRAC" },
            {"mmtogval81", "SHTHFLOW" },
            {"mmtogval82", "SHTHFRAC" },
            {"mmtogval83", "STDBFLOW" },
            {"mmtogval84", "STDBFRAC" },
            {"mmtogval85", "LSSFLOW" },
            {"mmtogval86", "LSSFRAC" },
            {"mmtogval87", "LSEFLOW" },
            {"mmtogval88", "LSEFRAC" },
            {"mmtogval89", "LSDPN" },
            {"mmtogval90", "LSDPW" },
            {"mmtogval91", "LSPDI" },
            {"mmtogval92", "LSMWN" },
            {"mmtogval93", "LSMWW" },
            {"mmtogval94", "LSMWSEG" },
            {"mmtogval95", "LSZMOM" },
            {"mmtogval96", "LSFMOM" },
            {"mmtogval97", "LSSMOM" },
            {"mmtogval98", "LSTMOM" },
            {"mmtogval99", "LSPFRAC" },
            {"mmtogval100", "ASFLOW" },
            {"mmtogval101", "ASFRAC" },
            {"mmtogval102", "AEFLOW" },
            {"mmtogval103", "AEFRAC" },
            {"mmtogval104", "ADPN" },
            {"mmtogval105", "ADPW" },
            {"mmtogval106", "APDI" },
            {"mmtogval107", "AMWN" },
            {"mmtogval108", "AMWW" },
            {"mmtogval109", "AMWSEG" },
            {"mmtogval110", "AZMOM" },
            {"mmtogval111", "AFMOM" },
            {"mmtogval112", "ASMOM" },
            {"mmtogval113", "APFRAC" },
            {"mmtogval114", "ASSFLOW" },
            {"mmtogval115", "ASSFRAC" },
            {"mmtogval116", "ASEFLOW" },
            {"mmtogval117", "ASEFRAC" },
            {"mmtogval118", "ASDPN" },
            {"mmtogval119", "ASDPW" },
            {"mmtogval120", "ASPDI" },
            {"mmtogval121", "ASMWN" },
            {"mmtogval122", "ASMWW" },
            {"mmtogval123", "ASMWSEG" },
            {"mmtogval124", "ASZMOM" },
            {"mmtogval125", "ASFMOM" },
            {"mmtogval126", "ASSMOM" },
            {"mmtogval127", "ASTMOM" },
            {"mmtogval128", "ASPFRAC" },
            {"mmtogval129", "DSEFLOW" },
            {"mmtogval130", "DSSFLOW" },
            {"mmtogval131", "DSSMOM" },
            {"mmtogval132", "DSTMOM" },
            {"mmtogval133", "CACLASS0" },
            {"mmtogval134", "CAUSR1" },
            {"mmtogval135", "CAUSR2" },
            {"mmtogval136", "CAUSR3" },
            {"mmtogval137", "CAUSR4" },
            {"mmtogval138", "CAUSR5" },
            {"mmtogval139", "CAUSRA" },
            {"mmtogval140", "CAUSRB" },
            {"mmtogval141", "CAUSRC" },
            {"mmtogval142", "CAUSRD" },
            {"mmtogval143", "CAUSRE" },
        };


        /// <summary>
        /// Declares a read-only, parameter-backed property for POLYCOM, exposed without a setter.
        /// </summary>
        public static readonly CxvPropertyDeclaration lcbPolymer_var2_Property =
            CxvPropertyDeclaration.Register(
                "lcbPolymer_var2", 
                typeof(MMPolymers_Charact_Attrib_ViewModel), 
                new CxvParameterProperty()
                {
                    Parameter = "POLYCOM",
                    IsReadOnly = true
                });
        public object lcbPolymer_var2
        {
            get { return this.GetValue(lcbPolymer_var2_Property); }
        }

        #endregion

        #region Commands

        private ICommand _cmdDone_Command;
        /// <summary>
        /// The command is created on first access and cached in the field, so bindings get the same
        /// instance each time; executing it runs Done and closes the form.
        /// </summary>
        public ICommand cmdDone_Command
        {
            get
            {
                // Execution of cmdDone function
                return _cmdDone_Command ?? (_cmdDone_Command = new CxvDelegateCommand<object>(cmdDone_CommandExecute));
            }
        }

        private void cmdDone_CommandExecute(object parameter)
        {
            Done(true);
        }
        /// <summary>
        /// Turns the difference between the ticked checkboxes and the baseline into deletes and
        /// adds under the attribute list. closeForm decides whether the form closes afterwards or
        /// the baseline is reset to the current ticks.
        /// </summary>
        internal void Done(bool closeForm)
        {
            //  get Current selection of checkbox
            List<string> currList = new List<string>();
            MMPolymers_Charact_Attrib _view = View as MMPolymers_Charact_Attrib;
            if (_view != null)
            {
                StackPanel stackPanel = null;
                var scrollview = _view.fraAttrList.Content as ScrollViewer;
                if (scrollview != null)
                {
                    stackPanel = scrollview.Content as StackPanel;
                }
                // Walks only the panel's direct children; each ticked MMCheckBox contributes its
                // Name, and a null IsChecked counts as unticked.
                foreach (var child in stackPanel.Children)
                {
                    var checkbox = child as MMCheckBox;
                    if (checkbox != null)
                    {
                        if (checkbox.IsChecked != null && (bool) checkbox.IsChecked)
                        {
                            currList.Add(checkbox.Name); 
                        }
                    }
                }
            }

            var toRemoveList = new List<string>();
            var toAddList = new List<string>();

            // Example: baseline {mmtogval0, mmtogval3} and ticks {mmtogval3, mmtogval7} give
            // toRemoveList {mmtogval0} and toAddList {mmtogval7}. Each list keeps the order of the
            // list it was built from.
            foreach (var name in _initialCheckedNames)
            {
                if (!currList.Contains(name))
                {
                    toRemoveList.Add(name);
                }
            }

            foreach (var name in currList)
            {
                if (!_initialCheckedNames.Contains(name))
                {
                    toAddList.Add(name);
                }
            }

            // With no change, nothing is written and the MODIFIED flag is left alone. The baseline
            // also stays as it is, since it already matches the ticks.
            if (toRemoveList.Count == 0 && toAddList.Count == 0)
            {
                if (closeForm)
                {
                    CloseForm();
                }
                return;
            }
            // New ids continue after the last child id: if that id is "#4", numbering starts at 5.
            // With no children, or a last id not starting with "#", numbering starts at 0.
            int currentIdIndex = 0;
            // Get the next free child index
            var childIDs = GetChildIDs();
            if (childIDs != null && childIDs.Count > 0)
            {
                string lastRef = childIDs[childIDs.Count - 1];
                if (lastRef.StartsWith("#", StringComparison.Ordinal))
                {
                    currentIdIndex = int.Parse(lastRef.Substring(1)) + 1;
                }
            }

            if (toRemoveList.Count == 0 && toAddList.Count != 0)
            {
                // The lambda raises the captured currentIdIndex once per name as BatchSet
                // enumerates the sequence. So two additions after "#4" are written to "#5" and
                // "#6", each with its mapped code as the value.
                ResolvedCxsProvider.BatchSet(
                    new CxsBatchRequestData(
                        toAddList.Select(name => new CxsBatchRequest(ExpandDataPath("@main.Input.ATT_LISTP.@POLYCOM.#" + (currentIdIndex++)), "value", null, _valueOptions[name]))));

            }
            else if (toRemoveList.Count != 0 && toAddList.Count == 0)
            {
                // Deletion uses positions in the child value list, which follows child id order,
                // not the numbers after "#".
                var childValues = GetChildValues();
                var toRemoveIndexes = toRemoveList.Select(name => childValues.IndexOf(_valueOptions[name]));
                DeleteChildren("@main.Input.ATT_LISTP.@POLYCOM", toRemoveIndexes, null, true);
            }
            else if (toRemoveList.Count != 0 && toAddList.Count != 0)
            // First delete anything that needs to be removed   
            {
                var childValues = GetChildValues();
                var toRemoveIndexes = toRemoveList.Select(name => childValues.IndexOf(_valueOptions[name]));

                DeleteChildren("@main.Input.ATT_LISTP.@POLYCOM", toRemoveIndexes, null, true);

                // recalculate index for anything we will add after the above deletion.
                currentIdIndex -= toRemoveList.Count;
                // The index is first lowered by the number of removals. With a last id of "#4" and
                // two removals, the additions start at "#3".
                ResolvedCxsProvider.BatchSet(
                    new CxsBatchRequestData(
                        toAddList.Select(name => new CxsBatchRequest(ExpandDataPath("@main.Input.ATT_LISTP.@POLYCOM.#" + (currentIdIndex++)), "value", null, _valueOptions[name]))));
                
            }

            // Reads the CAT_GROUP value for POLYCOM. The MODIFIED flag is set to YES only when
            // that value converts to a non-empty string, and only after a change was written.
            var val = ExpandDataPathAndGet("@main.Input.CAT_GROUP.@POLYCOM", "value");
            if (!string.IsNullOrEmpty(CxsConverter.ValueToString(val)))
            {
                // modified checkbox should be checked; This tells AUTOPARM where to get the attribute lists
                ExpandDataPathAndSet("@main.Input.MODIFIED.@POLYCOM", "value", "YES");
            }
            // Closing returns before the baseline update, so only the keep-open path through the
            // next button refreshes _initialCheckedNames for a later Done.
            if (closeForm)
            {
                CloseForm();
                return;
            }
            // Replacing the baseline with the current ticks makes the next Done compare against
            // what was just saved.
            _initialCheckedNames.Clear();
            _initialCheckedNames.AddRange(currList);
        }

        #endregion

        #region GetActualValues from model

        /// <summary>
        /// Reads the child_ids of the attribute list as strings; Done uses the last one to number
        /// new entries.
        /// </summary>
        private Collection<string> GetChildIDs()
        {
            return CxsConverter.ValueToStringCollection(ExpandDataPathAndGet("@main.Input.ATT_LISTP.@POLYCOM", "child_ids"));
        }
        /// <summary>
        /// Returns the stored value of each child, fetched in one batch request in child id order.
        /// Yields an empty list when there are no children or the batch returns nothing.
        /// </summary>
        private List<string> GetChildValues()
        {
            var childValueList = new List<string>();
            Collection<string> childIDs = GetChildIDs();
            if (childIDs != null && childIDs.Count > 0)
            {
                var childList = ResolvedCxsProvider.BatchGet(
                    new CxsBatchRequestData(
                        childIDs.Select(id => new CxsBatchRequest(ExpandDataPath($"@main.Input.ATT_LISTP.@POLYCOM.{id}"), "value"))));


                if (childList != null && childList.Length > 0)
                {
                    
                    // Each returned value is cast to string, so the list holds the codes that
                    // _valueOptions maps names to.
                    var existingChildValues = childList.Cast<string>();
                    if (existingChildValues != null)
                    {
                        childValueList.AddRange(existingChildValues.ToList());
                    }
                    
                }
            }

            return childValueList;
        }

        /// <summary>
        /// Names of checkboxes ticked from stored data. OnViewChanged fills it, and Done compares
        /// against it to decide what to add or remove, then resets it when the form stays open.
        /// </summary>
        private readonly List<string> _initialCheckedNames = new List<string>();

        #endregion

        #region OnViewChanged

        /// <summary>
        /// Runs when the view is attached. After the base handling, it ticks the checkboxes whose
        /// codes are already stored and records them as the baseline for Done.
        /// </summary>
        protected override void OnViewChanged()
        {
            base.OnViewChanged();
            MMPolymers_Charact_Attrib _view = View as MMPolymers_Charact_Attrib;
            if (_view != null)
            {
                List<string> checkedNames = GetChildValues();

                if (checkedNames != null && checkedNames.Count() > 0)
                {
                    StackPanel stackPanel = null;
                    var scrollview = _view.fraAttrList.Content as ScrollViewer;
                    if (scrollview != null)
                    {
                        stackPanel = scrollview.Content as StackPanel;
                    }

                    // If the scroll viewer or its content panel is missing, nothing is ticked and
                    // the baseline stays empty.
                    if (stackPanel != null)
                    {
                        foreach (var child in stackPanel.Children)
                        {
                            var checkbox = child as MMCheckBox;
                            // Looks up each checkbox Name as a key to get its code. The tick and
                            // the baseline entry happen only when that code is among the stored
                            // child values.
                            if (checkbox != null && checkedNames.Contains(_valueOptions[checkbox.Name]))
                            {
                                checkbox.IsChecked = true;
                                // select anything that was chosen and saved
                                _initialCheckedNames.Add(checkbox.Name);
                            }
                        }
                    }
                }
            }
        }

        #endregion
    }

}

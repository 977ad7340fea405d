/*
 * Presents a dialog where the user picks which variable dictionaries to import, filtered by
 * simulation and trimmed to chosen attribute groups. The constructor gives each variable a unique
 * display name and stores it in the dictionary under formDisplayField. It then fills both checked
 * lists with every item checked. Ticking simulations rebuilds the variable list from varSimAssoc,
 * while varIsChecked keeps each variable's check state across rebuilds. cmdOk_Click turns the
 * checks into new, trimmed dictionaries in selectedVariables and sets m_okSelected, and callers
 * read the results through the getters after the form hides.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;

namespace BelneLia.ASWXL.VariableOrganizer
{
    public partial class SimVariableImportSelector : Form
    {

        List<Dictionary<string, string>> variables;
        /// <summary>
        /// Maps each display name to its last check state. Only variables with a groupName entry
        /// are added, and an entry is kept even while the simulation filter hides the variable.
        /// </summary>
        Dictionary<string, bool> varIsChecked = new Dictionary<string, bool>();
        /// <summary>
        /// Maps each display name to the groupName values it belongs to; chlSimulations_ItemCheck
        /// uses it to decide which variables to show.
        /// </summary>
        Dictionary<string, List<string>> varSimAssoc = new Dictionary<string, List<string>>();
        bool m_okSelected = false;
        String groupName = "";
        /// <summary>
        /// When true, chlVariables_ItemCheck ignores check events, so filling the list from code
        /// does not overwrite varIsChecked.
        /// </summary>
        bool updatingOff = false;
        const string formDisplayField = "VarNameShownInForm";
        /// <summary>
        /// Holds the last action of the check-all link. It starts false, so the first click checks
        /// every listed variable and the next click unchecks them.
        /// </summary>
        bool prevCheckAllAction = false;
        /// <summary>
        /// Maps each display name to the caller's own variable dictionary, so cmdOk_Click can turn
        /// checked list items back into variables.
        /// </summary>
        Dictionary<string, Dictionary<string, string>> dicDisplayedNameToVar = new Dictionary<string, Dictionary<string, string>>();
        /// <summary>
        /// Returns the same list as GetAttributeUserOptions, which stays empty until OK has been
        /// clicked.
        /// </summary>
        public List<Dictionary<string, string>> GetSelectedVariables()
        {
            return selectedVariables;
        }

        List<Dictionary<string, string>> selectedVariables = new List<Dictionary<string, string>>();
        
        /// <summary>
        /// groupKey names the dictionary entry that holds a variable's simulation. varDisplayKey
        /// lists keys tried in order for the display name: the first with a non-empty value wins,
        /// otherwise the name is empty. Each dictionary in allVars gets a formDisplayField entry
        /// added, so a dictionary that already holds that key makes Add throw.
        /// </summary>
        public SimVariableImportSelector(List<Dictionary<string, string>> allVars, string groupKey, List<string> varDisplayKey)
        {
            InitializeComponent();
            groupName = groupKey;
            variables = allVars;
            for (int varIndex = 0; varIndex < allVars.Count; varIndex++)
            {
                Dictionary<string, string> var = allVars[varIndex];
                string nameforusers = "";
                for (int namekeyloop=0; namekeyloop<varDisplayKey.Count; namekeyloop++)
                {
                    if (var.ContainsKey(varDisplayKey[namekeyloop]) && var[varDisplayKey[namekeyloop]].Length > 0)
                    {
                        nameforusers = var[varDisplayKey[namekeyloop]];
                        break;
                    }
                }
                // GetUniqeDisplayName decorates repeated names. If even the decorated name is
                // taken, the Add into dicDisplayedNameToVar throws ArgumentException.
                string uniquedisplayname=GetUniqeDisplayName(nameforusers,var);
                var.Add(formDisplayField, uniquedisplayname);
                dicDisplayedNameToVar.Add(uniquedisplayname, var);
                // Variables without a groupName entry still get a display name, but they are never
                // listed or selectable.
                if (var.ContainsKey(groupName))
                {
                    if (!varIsChecked.ContainsKey(var[formDisplayField]))
                    {
                        varIsChecked.Add(var[formDisplayField],true);
                        varSimAssoc.Add(var[formDisplayField], new List<string>());
                        varSimAssoc[var[formDisplayField]].Add(var[groupName]);
                    }
                    else
                    {
                        varSimAssoc[var[formDisplayField]].Add(var[groupName]);
                    }
                }
            }
            //the items are added to the variables list.
            this.updatingOff = true;
            // Every variable starts checked. updatingOff was set just above, so these additions
            // leave varIsChecked unchanged.
            foreach (KeyValuePair<string, bool> varVal in varIsChecked)
            {
                chlVariables.Items.Add(varVal.Key, true);
            }
            this.updatingOff = false;
            List<string> simulationNames= new List<string>();
            // Collects each distinct groupName value in first-seen order. Every simulation starts
            // checked, which matches the designer default of chkImportAllSimulations checked and
            // the simulation list disabled.
            for (int varIndex = 0; varIndex < variables.Count; varIndex++)
            {
                Dictionary<string, string> var = variables[varIndex];
                if (var.ContainsKey(groupName))
                {
                    string curValue = var[groupName];
                    //we only add the unique simulations names
                    if (!simulationNames.Contains(curValue))
                    {
                        simulationNames.Add(curValue);
                    }
                }
            }

            foreach (string sim in simulationNames)
            {
                chlSimulations.Items.Add(sim, true);
            }            
        }

        /// <summary>
        /// True only after cmdOk_Click; Cancel or closing the window leaves it false.
        /// </summary>
        public Boolean OkButtonClicked()
        {
            return m_okSelected;
        }
        public List<Dictionary<string, String>> GetAttributeUserOptions()
        {
            return this.selectedVariables;
        }

        public Boolean OverwriteExistingVariableData()
        {
            return chkOverwriteExistingAttrib.Checked;
        }

        public Boolean WantToFilterPathNames()
        {
            return chkEditPaths.Checked;
        }
        
        /// <summary>
        /// Lets the caller read the display name stored in each returned dictionary, since
        /// cmdOk_Click always keeps that key.
        /// </summary>
        public String GetFormDisplayKeyName()
        {
            return formDisplayField;
        }        
        private void cmdOk_Click(object sender, EventArgs e)
        {
            // With chkImportAllSimulations checked, every simulation passes the filter whatever
            // its own check box shows.
            List<String> filtersSimulations = new List<string>();
            for (int selRowIdx = 0; selRowIdx < chlSimulations.Items.Count; selRowIdx++)
            {
                if (chlSimulations.CheckedIndices.Contains(selRowIdx) || chkImportAllSimulations.Checked)
                {
                    filtersSimulations.Add(chlSimulations.Items[selRowIdx].ToString());
                }
            }
            this.selectedVariables = new List<Dictionary<string, string>>();
            List<string> checkedVarNames = new List<string>();
            if (chkImportAllSimulations.Checked)
            {
                // Variables hidden by unticked simulations still count, using their saved state.
                foreach (KeyValuePair<string, bool> varVal in varIsChecked)
                {
                    if (varVal.Value)
                    {
                        checkedVarNames.Add(varVal.Key);
                    }
                }
            }
            else
            {
                // Otherwise only variables currently shown in chlVariables count, so variables
                // hidden by unticked simulations are left out.
                foreach (int selRowIdx in chlVariables.CheckedIndices)
                {
                    checkedVarNames.Add(chlVariables.Items[selRowIdx].ToString());
                }
            }
            // The simulation test reads the fixed "SimulationName" key, so a selected variable
            // without that entry throws KeyNotFoundException.
            foreach (string varnameForuser in checkedVarNames)
            {
                Dictionary<string, string> varInfo = dicDisplayedNameToVar[varnameForuser];
                if (filtersSimulations.Contains(varInfo["SimulationName"]))
                {
                    this.selectedVariables.Add(varInfo);
                }
            }      
            // Path, Units, the two simulation keys and the display field are always kept. The
            // other attributes follow their check boxes, or all are kept when
            // chkImportAllAttributes is checked. For example, with only chkValues ticked, Value is
            // kept but Name, Lower, LowerClamp, Upper, UpperClamp and Group are dropped.
            List<String> attributesToKeep = new List<string>();
            attributesToKeep.Add("Path");
            attributesToKeep.Add("Units");
            attributesToKeep.Add("SimulationName");
            attributesToKeep.Add("SimulationFullPath");
            attributesToKeep.Add(formDisplayField);
            if (this.chkAttribName.Checked || this.chkImportAllAttributes.Checked)
            {
                attributesToKeep.Add("Name");
            }
            if (this.chkValues.Checked || this.chkImportAllAttributes.Checked)
            {
                attributesToKeep.Add("Value");
            }
            if (this.chkClampsAndBounds.Checked || this.chkImportAllAttributes.Checked)
            {
                attributesToKeep.Add("Lower");
                attributesToKeep.Add("LowerClamp");
                attributesToKeep.Add("Upper");
                attributesToKeep.Add("UpperClamp");
            }
            if (this.chkGroups.Checked || this.chkImportAllAttributes.Checked)
            {
                attributesToKeep.Add("Group");
            }
            // Copies the kept entries into new dictionaries, so the caller's original dictionaries
            // keep all their attributes.
            List<Dictionary<string, string>> onlyCheckBoxFilteredVars = new List<Dictionary<string, string>>();
            foreach (Dictionary<string, string> variableToThinOut in this.selectedVariables)
            {
                Dictionary<string, string> newVariable = new Dictionary<string, string>();
                foreach (KeyValuePair<string, string> varAttrInfo in variableToThinOut)
                {
                    if (attributesToKeep.Contains(varAttrInfo.Key))
                    {
                        newVariable.Add(varAttrInfo.Key, varAttrInfo.Value);
                    }
                }
                onlyCheckBoxFilteredVars.Add(newVariable);
            }

            this.selectedVariables= onlyCheckBoxFilteredVars;

            // Hide ends the dialog without disposing the form, so the getters can still read its
            // controls.
            this.m_okSelected = true;
            this.Hide();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // Leaves m_okSelected and selectedVariables as they were.
            this.Hide();
        }

        private void lnkAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            prevCheckAllAction = !prevCheckAllAction;
            for (int varIndex = 0; varIndex < chlVariables.Items.Count; varIndex++)
            {
                // SetItemCheckState raises ItemCheck while updatingOff is false, so each change is
                // also recorded in varIsChecked.
                CheckState val = prevCheckAllAction ? CheckState.Checked : CheckState.Unchecked;
                chlVariables.SetItemCheckState(varIndex, val);
            }
        }

        private void chkOverwriteExistingAttrib_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chlVariables_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (updatingOff)
            {
                return;
            }
            // ItemCheck fires before the box changes, so the new state comes from e.NewValue and
            // is stored under the item's display name.
            varIsChecked[chlVariables.Items[e.Index].ToString()] = (e.NewValue == CheckState.Checked );
        }

        /// <summary>
        /// ItemCheck fires before CheckedIndices updates, so the changing item is skipped in the
        /// loop and added back only if it is becoming checked. For example, with sims A and B
        /// checked, unticking B gives selectedSims [A].
        /// </summary>
        private void chlSimulations_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            //We add the sims that were checked
            List<String> selectedSims=new List<string>();
            foreach (int checkedsimindex in chlSimulations.CheckedIndices)
            {
                if (checkedsimindex != e.Index)
                {
                    String curSimName=chlSimulations.Items[checkedsimindex].ToString();
                    selectedSims.Add(curSimName);
                }
            }
            //we add the newly checked sim if any
            if (e.NewValue == CheckState.Checked)
            {
                selectedSims.Add(chlSimulations.Items[e.Index].ToString());
            }
            // Rebuilds the list from varSimAssoc, showing each variable linked to any selected
            // simulation and restoring its saved state from varIsChecked.
            chlVariables.Items.Clear();
            updatingOff = true;
            foreach (KeyValuePair<string, List<string>> entry in varSimAssoc)
            {
                if (IsStringMatch(entry.Value, selectedSims))
                {
                    chlVariables.Items.Add(entry.Key, varIsChecked[entry.Key]);
                }                
                
            }
            updatingOff = false;            
            
        }

        /// <summary>
        /// True when the lists share at least one string compared with ==, and false if either list
        /// is empty.
        /// </summary>
        bool IsStringMatch(List<String> stringList1, List<string> stringList2)
        {
            foreach (String element1 in stringList1)
            {
                foreach (String element2 in stringList2)
                {
                    if (element1 == element2)
                        return true;
                }
            }
            return false;
        }

        private void chkOverwriteExistingAttrib_CheckedChanged_1(object sender, EventArgs e)
        {

        }

        private void chkImportAllSimulations_CheckedChanged(object sender, EventArgs e)
        {
            // The simulation list can only be edited while import-all is unchecked.
            chlSimulations.Enabled = !chkImportAllSimulations.Checked;
        }

        private void chkFilterAttributes_CheckedChanged(object sender, EventArgs e)
        {
            grpAttributesFilters.Enabled = !chkImportAllAttributes.Checked;
        }


        /// <summary>
        /// Returns the name unchanged if it is unused; otherwise it appends "[SimulationName]", and
        /// if that is taken too, "[Path]". For example, three variables named Speed, the second and
        /// third in simulation B, become Speed, Speed[B] and Speed[B][path of the third]. A missing
        /// key throws KeyNotFoundException.
        /// </summary>
        private String GetUniqeDisplayName(String nameforusers,Dictionary<string,string> curVar)
        {
            string uniquedisplayname = nameforusers;
            if (dicDisplayedNameToVar.ContainsKey(uniquedisplayname))
            {
                uniquedisplayname = uniquedisplayname + "[" + curVar["SimulationName"] + "]";
                if (dicDisplayedNameToVar.ContainsKey(uniquedisplayname))
                {
                    uniquedisplayname = uniquedisplayname + "[" + curVar[ "Path" ] + "]";
                }
            }
            return uniquedisplayname;
        }
    }
}

/*
 * Drives a wizard page that edits one design-spec variable: the user picks a name from a variable
 * list, a category and a variable type, and up to eight prompt rows then show the fields for that
 * choice. DoVarnameChange sets the xInt parameter to the selected name, and xInt is the @xInt
 * segment that ends the FVN_VARTYPE, FVN_DESCRIPT and row data paths. A change of name or category
 * goes through DoVarnameChange or UpdateVarTypeOptions, which refill the var-type combo items from
 * the FVN_VARTYPE option list filtered by category, and may clear a stored type that no longer
 * fits. Display2 rebuilds the row layout: it walks the shared prompt list, fills the eight-slot
 * caption, visibility and width arrays in order, sets the vwrowN and mixed-case parameters, and
 * then raises change notices so the view re-reads the arrays. Var types are stored in upper case
 * and shown in mixed case, and are translated both ways through the VarType pairs.
 */
using System;
using System.Collections.Generic;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using System.Windows;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Design_Spec
{
    /// <summary>
    /// Input_VarWiz ViewModel
    /// </summary>
    public class MMDesignSpe_Input_VarWiz_ViewModel : MMTabPageViewModel
    {
        #region Public Types
        /// <summary>
        /// Type for filtering the displayed variable types
        /// </summary>
        public enum ObjType
        {
            /// <summary>
            /// Filter categories for the var-type combo. UpdateVarTypeOptions maps category codes
            /// onto these values, and VAGetVarIndex turns each value into a fixed set of upper-case
            /// var-type names. otAll, like any code the switch does not list, keeps every type.
            /// </summary>
            otAll = 0,
            otBlock = 1,
            otStream = 2,
            otUtility = 3,
            otProperty = 4,
            otReactions = 5,
            otCosting = 6,
            otOther = 7
        }
        #endregion

        #region public commands
        /// <summary>
        /// cmdFind_Command is invoked when the GxSearchVariable needs to be called
        /// </summary>
        public ICommand cmdFind_Command
        {
            get
            {
                // The command is built on first read and cached in the backing field, so every
                // binding gets the same instance.
                if (_cmdFind_Command == null)
                {
                    _cmdFind_Command = new CxvDelegateCommand<object>(cmdFind_CommandExecute);
                }

                return _cmdFind_Command;
            }
        }

        /// <summary>
        /// cmdClose_Command is invoked to close the window
        /// </summary>
        public ICommand cmdClose_Command
        {
            get
            {
                // Built lazily like cmdFind_Command; its delegate does nothing but call CloseForm.
                if (_cmdClose_Command == null)
                {
                    _cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
                }

                return _cmdClose_Command;
            }
        }

        #endregion

        #region private members
        /// <summary>
        /// Backing field for cmdFind_Command
        /// </summary>
        private ICommand _cmdFind_Command;

        /// <summary>
        /// Backing field for cmdClose_Command
        /// </summary>
        private ICommand _cmdClose_Command;

        #endregion

        #region public properties, without observable collection

        public object txtDescription_var1
        {
            get { return GetValue(txtDescription_var1_Property); }
        }

        /// <summary>
        /// Open-variable name field, bound to the FVN_EO_NAME node of the selected variable and
        /// shown in mixed case.
        /// </summary>
        public object txtOpenVariable_var1
        {
            get { return GetValue(txtOpenVariable_var1_Property); }
        }

        /// <summary>
        /// Exposes the xInt parameter itself, which holds the variable name DoVarnameChange last
        /// resolved.
        /// </summary>
        public object mnuVarname_StoVar
        {
            get { return GetValue(mnuVarname_StoVar_Property); }
        }

        /// <summary>
        /// Bound to the DEF1 node under CC Nodes, which is also the completion path of the variable
        /// list.
        /// </summary>
        public object mnuVarname_def1
        {
            get { return GetValue(mnuVarname_def1_Property); }
        }

        /// <summary>
        /// Each frmReference_vwrowN exposes the vwrowN parameter, which Display2 sets to the
        /// variable name of the prompt placed in slot N.
        /// </summary>
        public object frmReference_vwrow0
        {
            get { return GetValue(frmReference_vwrow0_Property); }
        }

        public object frmReference_vwrow1
        {
            get { return GetValue(frmReference_vwrow1_Property); }
        }

        public object frmReference_vwrow2
        {
            get { return GetValue(frmReference_vwrow2_Property); }
        }

        public object frmReference_vwrow3
        {
            get { return GetValue(frmReference_vwrow3_Property); }
        }

        public object frmReference_vwrow4
        {
            get { return GetValue(frmReference_vwrow4_Property); }
        }

        public object frmReference_vwrow5
        {
            get { return GetValue(frmReference_vwrow5_Property); }
        }

        public object frmReference_vwrow6
        {
            get { return GetValue(frmReference_vwrow6_Property); }
        }

        public object frmReference_vwrow7
        {
            get { return GetValue(frmReference_vwrow7_Property); }
        }

        /// <summary>
        /// Text-edit value of row 7. Like the other txtRowsvw_N properties, it reads the node named
        /// by the vwrow7 parameter under the selected variable and shows it in mixed case.
        /// </summary>
        public object txtRowsvw_7_var1
        {
            get { return GetValue(txtRowsvw_7_var1_Property); }
        }

        /// <summary>
        /// The var-type variable itself, the FVN_VARTYPE node of the selected variable, exposed as
        /// a sorted string. VarTypePrompts reads its OptionPrompts.
        /// </summary>
        public object cboVarTypevw_var1
        {
            get { return GetValue(cboVarTypevw_var1_Property); }
        }

        /// <summary>
        /// Maps each var type's mixed-case name to its prompt, looked up in the var-type variable's
        /// OptionPrompts by the upper-case name. The pairs come from the FVN_VARTYPE option list
        /// through VAVarTypeInit, and they are rebuilt on every read.
        /// </summary>
        public Dictionary<string, string> VarTypePrompts
        {
            get
            {
                CxvVariableData varTypeHolder = cboVarTypevw_var1 as CxvVariableData;
                // The holder is cast once and used for every entry, so it has to be a
                // CxvVariableData for the lookup to work.
                List<MMDesignSpe_Input_Define_ViewModel.VarType> VarTypeSourceList = MMDesignSpe_Input_Define_ViewModel.VAVarTypeInit(CxsConverter.ValueToStringCollection(ExpandDataPathAndGet("@main.Input.FVN_VARTYPE", "option_list")));
                Dictionary<string, string> result = new Dictionary<string, string>();
                foreach (var item in VarTypeSourceList)
                {
                    // Dictionary.Add throws when two option-list entries share one mixed-case
                    // name, so the MCase values have to be unique.
                    result.Add(item.MCase, varTypeHolder.OptionPrompts[item.UCase]);
                }
                return result;
            }
        }
        public object txtRowsvw_6_var1
        {
            get { return GetValue(txtRowsvw_6_var1_Property); }
        }

        public object txtRowsvw_5_var1
        {
            get { return GetValue(txtRowsvw_5_var1_Property); }
        }

        public object txtRowsvw_4_var1
        {
            get { return GetValue(txtRowsvw_4_var1_Property); }
        }

        public object txtRowsvw_3_var1
        {
            get { return GetValue(txtRowsvw_3_var1_Property); }
        }

        public object txtRowsvw_2_var1
        {
            get { return GetValue(txtRowsvw_2_var1_Property); }
        }

        /// <summary>
        /// The combo edits for rows 2 to 7 bind the same vwrowN nodes as the matching text edits
        /// and are exposed as sorted strings. Display2 decides which of the two editors is visible
        /// in each slot.
        /// </summary>
        public object cboRowsvw_6_var1
        {
            get { return GetValue(cboRowsvw_6_var1_Property); }
        }

        public object cboRowsvw_2_var1
        {
            get { return GetValue(cboRowsvw_2_var1_Property); }
        }

        public object cboRowsvw_3_var1
        {
            get { return GetValue(cboRowsvw_3_var1_Property); }
        }

        public object cboRowsvw_4_var1
        {
            get { return GetValue(cboRowsvw_4_var1_Property); }
        }

        public object cboRowsvw_5_var1
        {
            get { return GetValue(cboRowsvw_5_var1_Property); }
        }

        public object txtRowsvw_1_var1
        {
            get { return GetValue(txtRowsvw_1_var1_Property); }
        }

        public object cboRowsvw_7_var1
        {
            get { return GetValue(cboRowsvw_7_var1_Property); }
        }

        /// <summary>
        /// Shown in place of the row editors when the Variable row holds a Block-Var or Sensor-Var
        /// type. Its visibility follows p_BlockVarVisible, and its data path always uses the vwrow1
        /// slot.
        /// </summary>
        public object txtBlockVar_var1
        {
            get { return GetValue(txtBlockVar_var1_Property); }
        }

        public object txtRowsvw_0_var1
        {
            get { return GetValue(txtRowsvw_0_var1_Property); }
        }

        /// <summary>
        /// The row 1 and row 0 combos switch between a mixed-case view and a plain view of the same
        /// node. The choice depends on the Rowsvw_N_IsMixedCase parameter, which Display2 sets.
        /// </summary>
        public object cboRowsvw_1_var1
        {
            get { return GetValue(cboRowsvw_1_var1_Property); }
        }

        public object cboRowsvw_0_var1
        {
            get { return GetValue(cboRowsvw_0_var1_Property); }
        }
        #endregion

        /// <summary>
        /// cmdFind_Command action.
        /// </summary>
        /// <param name="parameter">The command parameter.</param>
        private void cmdFind_CommandExecute(object parameter)
        {
            //Get the List Variable info
            //Get Listvar pd so we can find the selected value
            CxvAdvCollectionPropertyData Listvar_pd = mnuVarname_ListVar as CxvAdvCollectionPropertyData;

            //get its string value
            string VarName = Listvar_pd.SelectedItem;

            //Find ListVar's index in its list
            int VarIndex = -1;
            // Linear search for the selected name among the list's display strings. The first
            // exact, case-sensitive match wins, and VarIndex stays -1 if there is none.
            for (int i = 0; i < Listvar_pd.Items.Count; i++)
            {
                if (Listvar_pd.Items[i].Display == VarName)
                {
                    VarIndex = i;
                    break;
                }
            }

            // GxSearchVariable gets a one-based position: a name found at index 2 is passed as 3,
            // and a name not found is passed as 0. The empty string and "DEFINE" are passed
            // through unchanged as the last two arguments.
            this.GxSearchVariable(ExpandDataPath("@main"), VarIndex + 1, VarName, "", "DEFINE");
            // The search may have changed the data, so the row layout is rebuilt first, and then
            // all properties and the display are refreshed.
            Display2();
            UpdateAll();
            UpdateDisplay(null);
        }

        /// <summary>
        /// cmdClose_Command action.
        /// </summary>
        /// <param name="parameter">The command parameter.</param>
        private void cmdClose_CommandExecute(object parameter)
        {
            CloseForm();
        }

        /// <summary>
        /// Exposes the xVarName parameter. The variable list's SelectedItemBinding points at this
        /// property's Value, so the list selection is kept in that parameter.
        /// </summary>
        public object mnuVarname_StoVar2
        {
            get { return GetValue(mnuVarname_StoVar2_Property); }
        }

        public object mnuVarname_ListVar
        {
            get { return GetValue(mnuVarname_ListVar_Property); }
        }

        /// <summary>
        /// Category option map. Each option writes its code to OPT_CATEG of the selected variable,
        /// and a change of its Value refilters the var-type combo in OnSubPropertyDataChanged.
        /// </summary>
        public object optCategory_MultiMap
        {
            get { return GetValue(optCategory_MultiMap_Property); }
        }
        /// <summary>
        /// Backing field for cboVarTypevw_var2.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<string> _cboVarTypevw_var2;

        /// <summary>
        /// Gets or sets the cboVarTypevw_var1 items source.
        /// </summary>
        /// <value>
        /// The cboVarTypevw_var1 items source.
        /// </value>
        public System.Collections.ObjectModel.ObservableCollection<string> cboVarTypevw_var2
        {
            // Items source of the var-type combo, holding mixed-case names only.
            // UpdateVarTypeOptions creates the collection once and afterwards only clears and
            // refills it, so this change notice fires only when the instance is replaced.
            get { return _cboVarTypevw_var2; }
            set
            {
                _cboVarTypevw_var2 = value;
                OnPropertyChanged("cboVarTypevw_var2");
            }
        }

        /// <summary>
        /// Backing field for cboVarTypevw_var1.SelectedValue.
        /// </summary>
        private string _cboVarTypevw_SelectedValue;
        /// <summary>
        /// Gets or sets the cboVarTypevw_var1 selected value.
        /// </summary>
        /// <value>
        /// The cboVarTypevw_var1 selected value.
        /// </value>
        public string cboVarTypevw_SelectedValue
        {
            // Reads the stored upper-case var type of the selected variable and returns its
            // mixed-case partner from the option list. The backing field is overwritten on every
            // read, so it holds the last value returned, and the setter uses that as its old
            // value.
            get
            {
                //Get Vartype value in pd
                string VarTypeIndex = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.FVN_VARTYPE.@xInt", "value"));
                // A null read skips the lookup below, and the getter returns null.
                _cboVarTypevw_SelectedValue = VarTypeIndex;

                //Find this UCase VarType's MCase value from option_list MCase list
                if (_cboVarTypevw_SelectedValue != null)
                {
                    // The first entry whose UCase equals the stored value wins. With no match, the
                    // upper-case text is returned unchanged.
                    List<MMDesignSpe_Input_Define_ViewModel.VarType> VarTypeSourceList = MMDesignSpe_Input_Define_ViewModel.VAVarTypeInit(CxsConverter.ValueToStringCollection(ExpandDataPathAndGet("@main.Input.FVN_VARTYPE", "option_list")));
                    foreach (MMDesignSpe_Input_Define_ViewModel.VarType item in VarTypeSourceList)
                    {
                        if (item.UCase == _cboVarTypevw_SelectedValue)
                        {
                            _cboVarTypevw_SelectedValue = item.MCase;
                            break;
                        }
                    }
                }
               
                return _cboVarTypevw_SelectedValue;
            }
            // The change notice is raised before the comparison, so it fires even when the same
            // value is set again.
            set
            {
                string firstValue = _cboVarTypevw_SelectedValue;
                _cboVarTypevw_SelectedValue = value;
                OnPropertyChanged("cboVarTypevw_SelectedValue");

                //only update the value when the value does change. 
                if (_cboVarTypevw_SelectedValue != firstValue)
                {
                    //Find this MCase VarType's UCase value from option_list MCase list
                    List<MMDesignSpe_Input_Define_ViewModel.VarType> VarTypeSourceList = MMDesignSpe_Input_Define_ViewModel.VAVarTypeInit(CxsConverter.ValueToStringCollection(ExpandDataPathAndGet("@main.Input.FVN_VARTYPE", "option_list")));
                    // Translates the chosen mixed-case name back to its upper-case pair. A name
                    // with no entry is written exactly as given, so only the upper-case form
                    // normally reaches the data.
                    foreach (MMDesignSpe_Input_Define_ViewModel.VarType item in VarTypeSourceList)
                    {
                        if (item.MCase == _cboVarTypevw_SelectedValue)
                        {
                            _cboVarTypevw_SelectedValue = item.UCase;
                            break;
                        }
                    }

                    // Set the cboVarTypevw_var1.Value.
                    ExpandDataPathAndSet("@main.Input.FVN_VARTYPE.@xInt", "value", _cboVarTypevw_SelectedValue);
                    // The rows are rebuilt after the write because Display2 reads the prompts'
                    // can_enter and value nodes fresh and compares the selected type against
                    // Block-Var and Sensor-Var.
                    Display2();
                }
            }
        }

        #region cboRowsvw_0_value

        /// <summary>
        /// Row 0's value as a string. A null read is turned into an empty string, so bindings never
        /// get null.
        /// </summary>
        public string cboRowsvw_0_value
        {
            get
            {
                // Return the value of the variable in the first row.
                string indexValue = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.@vwrow0.@xInt", "value"));
                if (indexValue == null)
                {
                    return "";
                }
                
                return indexValue;
            }
            set
            {
                // Set the property data value, expanding the path if needed.
                ExpandDataPathAndSet("@main.Input.@vwrow0.@xInt", "value", value);
                // Setting writes through the vwrow0 path and then rebuilds the rows, whose layout
                // depends on node values such as a non-empty Units value.
                Display2();
            }
        }

        #endregion
        /// <summary>
        /// Runs the base update and, only on the first data update, reloads from the current list
        /// selection. This sets xInt, the var-type items and the selected type before the user
        /// acts.
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();

            if (IsInitialUpdate)
                {
                    DoVarnameChange();
                }
            }

        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            base.OnSubPropertyDataChanged(pd, subPropertyName);

            // Three cases, tested in order: a new category refilters the var-type list, a new list
            // selection reloads everything for that variable, and any other Value change only
            // rebuilds the rows. Because of the else chain, a category change does not also fall
            // into the last branch, so it calls Display2 itself.
            if (pd.Name == "optCategory_MultiMap" && subPropertyName == "Value")
            {
                CxvMultiMapPropertyData optCategory_MultiMap_pd = optCategory_MultiMap as CxvMultiMapPropertyData;
                // Nothing happens when the map property or its value is not there.
                if (optCategory_MultiMap_pd == null)
                {
                    return;
                }

                if (optCategory_MultiMap_pd.Value == null)
                {
                    return;
                }

                // The value is the option's code (ALL, BLOCK, STREAM, MODUT, PROP or REACT, per
                // the declaration below), and UpdateVarTypeOptions switches on that code.
                string optVal = optCategory_MultiMap_pd.Value.ToString();

                UpdateVarTypeOptions(optVal);
                Display2();
            }
            else if (pd.Name == "mnuVarname_ListVar" && subPropertyName == "SelectedItem")
            {
                // A new selection changes xInt, so every @xInt binding and the var-type filter
                // have to be reloaded.
                DoVarnameChange();
            }
            else if(subPropertyName == "Value")
            {
                // Any other value edit on the page can change which rows qualify, so the layout is
                // rebuilt.
                Display2();
            }
        }

        /// <summary>
        /// Refills the var-type combo for a category code. When the code narrows the list, it also
        /// clears a stored type that falls outside it. A null or unknown code takes the default
        /// branch and shows all types.
        /// </summary>
        private void UpdateVarTypeOptions(string optVal)
        {
            ObjType theObjType = ObjType.otAll;
            switch (optVal)
            {
                case "ALL":
                    theObjType = ObjType.otAll;
                    break;
                case "BLOCK":
                    theObjType = ObjType.otBlock;
                    break;
                case "STREAM":
                    theObjType = ObjType.otStream;
                    break;
                case "MODUT":
                    theObjType = ObjType.otUtility;
                    break;
                case "PROP":
                    theObjType = ObjType.otProperty;
                    break;
                case "REACT":
                    theObjType = ObjType.otReactions;
                    break;
                case "COST":
                    theObjType = ObjType.otCosting;
                    break;
                default:
                    theObjType = ObjType.otAll;
                    break;
            }
             // The full list is rebuilt from the FVN_VARTYPE option list on each call. If
             // VAVarTypeInit yields null, the combo is left as it was.
             List<MMDesignSpe_Input_Define_ViewModel.VarType> VarTypeSourceList = MMDesignSpe_Input_Define_ViewModel.VAVarTypeInit(CxsConverter.ValueToStringCollection(ExpandDataPathAndGet("@main.Input.FVN_VARTYPE", "option_list")));

            if (VarTypeSourceList == null)
            {
                return;    
            }

            // ALL fills the combo straight from the source list and never clears the stored type.
            if (theObjType == ObjType.otAll)
            {   //Assign all available Var_Types, make a copy

                // The collection is created once and refilled in place, in option-list order.
                if (cboVarTypevw_var2 == null) {cboVarTypevw_var2 = new System.Collections.ObjectModel.ObservableCollection<string>();}

                cboVarTypevw_var2.Clear();
                foreach (MMDesignSpe_Input_Define_ViewModel.VarType item in VarTypeSourceList)
                {
                    cboVarTypevw_var2.Add(item.MCase);
                }
            }
            else
            {
                //Filter var types for specific Var_Types, make a temp filtered Var_Types copy
                List<MMDesignSpe_Input_Define_ViewModel.VarType> theVTTemp = VAGetVarIndex(VarTypeSourceList, theObjType);
               
                if (cboVarTypevw_var2 == null) { cboVarTypevw_var2 = new System.Collections.ObjectModel.ObservableCollection<string>(); }

                cboVarTypevw_var2.Clear();
                foreach (MMDesignSpe_Input_Define_ViewModel.VarType item in theVTTemp)
                {
                    cboVarTypevw_var2.Add(item.MCase);
                }

                // From here the code checks whether the stored type still fits the category.
                // Without a list property it stops after refilling the combo.
                CxvAdvCollectionPropertyData Listvar_pd = mnuVarname_ListVar as CxvAdvCollectionPropertyData;

                if (Listvar_pd == null)
                {
                    return;
                }

                //keep ListVar's option but clear Vartype's value
                string Val_Find = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.FVN_VARTYPE."+Listvar_pd.SelectedItem , "value"));

                if (Val_Find == null)
                {
                    return;
                }
                // The stored type is left alone if it is null, if it is not found in the full
                // list, or if it is still present in the filtered list.
                if (VAVarFindUCaseIndex(VarTypeSourceList, Val_Find) == -1)
                {
                    return;
                }

                foreach (MMDesignSpe_Input_Define_ViewModel.VarType item in theVTTemp)
                {
                    if (Val_Find == item.UCase)
                    {
                        return;
                    }
                }
                
                // Worked case: category BLOCK with a stored STREAM-VAR that is in the full list
                // but not among the block types. Every row's extension is hidden and the type is
                // cleared.
                HideExtension();
                ClearVarType();
            }

        }

        /// <summary>
        /// Reloads the page for the name selected in the variable list. The name's stored category
        /// drives the var-type filter, the xInt parameter is set to the name, and the selected type
        /// is re-read. A null list property makes this a no-op.
        /// </summary>
        private void DoVarnameChange()
        {
            CxvAdvCollectionPropertyData Listvar_pd = mnuVarname_ListVar as CxvAdvCollectionPropertyData;

            if (Listvar_pd != null)
            {
                string theVarname = Listvar_pd.SelectedItem;
                // The category is read from OPT_CATEG under the selected name. A null value
                // reaches UpdateVarTypeOptions as null, which shows all types.
                string theCategory = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OPT_CATEG." + theVarname, "value"));

                UpdateVarTypeOptions(theCategory);

                // xInt is updated only after the filter has run. From here on the @xInt bindings
                // follow the new name.
                ResolveUpdateParameter("xInt", theVarname);

                // Raises the notice so the getter re-reads FVN_VARTYPE through the new xInt.
                OnPropertyChanged("cboVarTypevw_SelectedValue");
            }
        }

        /// <summary>
        /// Writes an empty var type for the selected variable and raises the notice so the combo
        /// re-reads it.
        /// </summary>
        private void ClearVarType()
        {
            ExpandDataPathAndSet("@main.Input.FVN_VARTYPE.@xInt", "value", "");
            OnPropertyChanged("cboVarTypevw_SelectedValue");
        }

        /// <summary>
        /// Lays out up to eight prompt rows from the shared prompt list. A prompt is skipped when
        /// its can_enter or value node reads null. It takes a slot when can_enter is "1", or when
        /// it is the Units prompt with a non-empty value. Slots are filled in prompt order from 0.
        /// For example, if only the first, third and fourth prompts qualify, they take slots 0, 1
        /// and 2, and slots 3 to 7 are collapsed at the end.
        /// </summary>
        private void Display2()
        {
            List<MMDesignSpe_Input_Define_ViewModel.PromptType> thePromptList = MMDesignSpe_Input_Define_ViewModel.VAPromptInit();

            byte j = 0;
            // All Find buttons are collapsed up front. Labels, combos and text edits are reset
            // only for the slots left unused after the loop.
            for (int i = 0; i < cmdFind_Visibilities.Length; i++)
            {
                cmdFind_Visibilities[i] = Visibility.Collapsed;
            }

            // The block-var text box starts hidden. It is shown again only if the Variable row
            // turns out to hold a Block-Var or Sensor-Var type.
            this.ResolveUpdateParameter("p_BlockVarVisible", "0");

            for (int Ii = 0; Ii < thePromptList.Count; Ii++)
            {
                // Each prompt names a variable node under Input and carries its label text and a
                // mixed-case flag.
                MMDesignSpe_Input_Define_ViewModel.PromptType Irw = thePromptList[Ii];

                    //See if we need to update this prompt
                    string Node = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input." + Irw.Variable + ".@xInt", "can_enter"));
                    // Prompts whose can_enter attribute does not resolve are skipped and take no
                    // slot.
                    if (Node == null)
                    {
                        continue;
                    }

                    // The value is read as text. A null value also skips the prompt, while an
                    // empty value still counts.
                    string myNewItem = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input." + Irw.Variable + ".@xInt", "value"));
                    if (myNewItem == null)
                    {
                        continue;
                    }

                    // CanEnter is false exactly when can_enter reads "1"; any other text makes it
                    // true.
                    bool CanEnter = Node == "1" ? false : true;
                    // A slot is taken for a prompt whose can_enter is "1", or for the Units prompt
                    // whenever its value is not empty.
                    if (!CanEnter || (Irw.Text == Properties.Resources.MMCalcul_Input_Define_ViewModel__Units && myNewItem != ""))
                    {
                        _label_Visibilities[j] = Visibility.Visible;
                        _label_captions[j] = Irw.Text;

                        object Lnode = ExpandDataPathAndGet("@main.Input." + Irw.Variable + ".@xInt", "option_list");
                        // With no option list, or a DBNull one, the slot shows a text edit. The
                        // Sentence prompt always uses a text edit, even when it has an option
                        // list. Every other prompt shows the combo.
                        if ((Lnode == null) || (Lnode.GetType() == typeof(DBNull)) || Irw.Text == Properties.Resources.MMCalcul_Input_Define_ViewModel__Sentence)
                        {
                            _combo_Visibilities[j] = Visibility.Collapsed;
                            _textEdit_Visibilities[j] = Visibility.Visible;
                        }
                        else
                        {
                            _combo_Visibilities[j] = Visibility.Visible;
                            _textEdit_Visibilities[j] = Visibility.Collapsed;
                        }

                        // The Variable prompt in combo form also gets the Find button and a
                        // narrower combo, 154 wide instead of 182.
                        if ((Irw.Text == Properties.Resources.MMCalcul_Input_Define_ViewModel__Variable) && (_combo_Visibilities[j] == Visibility.Visible))
                        {
                            cmdFind_Visibilities[j] = Visibility.Visible;
                            ComboWidth[j] = 154;
                        }
                        else
                        {
                            if (Irw.Text == Properties.Resources.MMCalcul_Input_Define_ViewModel__Variable)
                            {
                                // In text form, the Variable prompt hides both editors for the
                                // Block-Var and Sensor-Var types and turns on the separate
                                // block-var text box through p_BlockVarVisible. This reads the
                                // selected-value getter, so it compares mixed-case names.
                                if (cboVarTypevw_SelectedValue == "Block-Var" || cboVarTypevw_SelectedValue == "Sensor-Var")
                                {
                                    _combo_Visibilities[j] = Visibility.Collapsed;
                                    _textEdit_Visibilities[j] = Visibility.Collapsed;
                                    ResolveUpdateParameter("p_BlockVarVisible", "1");
                                }
                                else
                                {
                                    // For any other type the slot keeps its text edit at full
                                    // width.
                                    ComboWidth[j] = 182;
                                }
                            }
                            else
                            {
                                ComboWidth[j] = 182;
                            }
                        }

                        // Controls are looked up by name on the concrete view, so this part runs
                        // only when the view is an MMDesignSpe_Input_VarWiz. The same txtRowsvw_N
                        // name is tried both as a text edit and as a value edit, so whichever type
                        // the element has gets the enabled state.
                        var view = this.View as MMDesignSpe_Input_VarWiz;
                        if (view != null)
                        {
                            var txt = view.FindName("txtRowsvw_" + j.ToString()) as MMTextEdit;
                            var cbo = view.FindName("cboRowsvw_" + j.ToString()) as MMComboEdit;
                            var num = view.FindName("txtRowsvw_" + j.ToString()) as MMValueEdit;

                            // Rows taken because can_enter is "1" stay editable. Rows taken only
                            // as Units with a value, and the Sentence row, are made read-only.
                            if (CanEnter || Irw.Text == Properties.Resources.MMCalcul_Input_Define_ViewModel__Sentence)
                            {
                                //vscontrol - make the corresponding control readonly
                                if (txt != null)
                                    txt.IsMMEnabled = false;
                                if (cbo != null)
                                    cbo.IsMMEnabled = false;
                                if (num != null)
                                    num.IsMMEnabled = false;

                            }
                            else
                            {
                                if (txt != null)
                                   txt.IsMMEnabled = true;
                                if (cbo != null)
                                   cbo.IsMMEnabled = true;
                                if (num != null)
                                    num.IsMMEnabled = true;
                            }

                            if (cbo != null)
                            {
                                // A read-only Units combo is drawn as a text box. When enabled, it
                                // stays a combo so units can be picked.
                                if (Irw.Text == Properties.Resources.MMCalcul_Input_Define_ViewModel__Units && !cbo.IsMMEnabled)
                                {
                                    cbo.DisplayAsTextBox = true;
                                }
                                else
                                {
                                    cbo.DisplayAsTextBox = false; //when search for units.
                                }
                            }
                        }

                    

                    // The prompt's mixed-case flag goes into the Rowsvw_N_IsMixedCase parameter,
                    // which the selectors of the row 0 and row 1 combos test.
                    if (Irw.ConvertToMixedCase == true)
                    {
                        ResolveUpdateParameter("Rowsvw_" + j.ToString() + "_IsMixedCase", "1");
                    }
                    else
                    {
                        ResolveUpdateParameter("Rowsvw_" + j.ToString() + "_IsMixedCase", "0");
                    }

                    // Points slot j at the prompt's variable through the vwrowN parameter, which
                    // the @vwrowN segment of that row's data paths names.
                    ResolveUpdateParameter("vwrow" + j.ToString(), Irw.Variable);

                    // j counts taken slots and is a byte. The loop stops once j reaches 8, so the
                    // eight-element arrays are never indexed past slot 7.
                    j = (byte)(j + 1);

                    if (j > 7)
                    {
                        break;
                    }
                }
            }


            //Finish
            for (int i = j; i <= 7; i++)
            {
                // Slots j through 7 are collapsed. When all eight were filled, j is 8 and nothing
                // is reset. Captions of hidden slots keep their earlier text.
                _label_Visibilities[i] = Visibility.Collapsed;
                _combo_Visibilities[i] = Visibility.Collapsed;
                _textEdit_Visibilities[i] = Visibility.Collapsed;
            }

            // The arrays were changed in place, so these notices are what make the bindings
            // re-read them.
            OnPropertyChanged("Label_Captions");
            OnPropertyChanged("Label_Visibilities");
            OnPropertyChanged("Combo_Visibilities");
            OnPropertyChanged("TextEdit_Visibilities");
            OnPropertyChanged("cmdFind_Visibilities");
            OnPropertyChanged("ComboWidth");
        }




        /// <summary>
        /// Returns the var types of one category in source order by matching UCase against fixed
        /// name sets. For otAll the input list itself is returned, not a copy, so changes to the
        /// result change the caller's list. An enum value with no case yields an empty list.
        /// </summary>
        public List<MMDesignSpe_Input_Define_ViewModel.VarType> VAGetVarIndex(List<MMDesignSpe_Input_Define_ViewModel.VarType> VarTypes, ObjType oType)
        {
            List<MMDesignSpe_Input_Define_ViewModel.VarType> result = new List<MMDesignSpe_Input_Define_ViewModel.VarType>();
        switch (oType) 
            {
                case ObjType.otAll:
                    result = VarTypes;
                    break;
                case ObjType.otBlock:
                    foreach (MMDesignSpe_Input_Define_ViewModel.VarType item in VarTypes)
                    {
                        // MEAS-VAR and CONT-VAR appear both here and under otOther, so a type can
                        // belong to more than one category.
                        if (item.UCase == "BLOCK-VAR" || item.UCase == "BLOCK-VEC" || item.UCase == "MEAS-VAR" || item.UCase == "CONT-VAR" || item.UCase == "CONFIG-VAR")
                        {
                                result.Add(item);
                        }
                    }
                    break;
                case ObjType.otStream:
                    foreach (MMDesignSpe_Input_Define_ViewModel.VarType item in VarTypes)
                    {
                                
                        // Stream category: stream, flow, fraction, vector, attribute, heat and
                        // work names, plus STREAM-COST.
                        if (item.UCase =="STREAM-VAR"|| item.UCase =="MOLE-FLOW"||
                            item.UCase =="MOLE-FRAC"||item.UCase =="MASS-FLOW"||
                            item.UCase =="MASS-FRAC"|| item.UCase =="STDVOL-FLOW"||
                            item.UCase =="STDVOL-FRAC"||item.UCase =="STREAM-VEC"||
                            item.UCase =="STREAM-PROP"||item.UCase =="SUBSTRM-VEC"||
                            item.UCase =="COMPATTR-VAR"||item.UCase =="COMPATTR-VEC"||
                            item.UCase =="SUBSATTR-VAR"||item.UCase =="SUBSATTR-VEC"||
                            item.UCase =="HEAT-DUTY"|| item.UCase =="WORK-POWER"||
                            item.UCase =="HEAT-TEMP"||item.UCase =="HEAT-TEND"||
                            item.UCase =="QVEC"|| item.UCase =="TVEC"||
                            item.UCase =="STREAM-COST")
                        {
                            result.Add(item);
                        }
                    }
                    break;
                case ObjType.otUtility:
                    foreach (MMDesignSpe_Input_Define_ViewModel.VarType item in VarTypes)
                    {
                                
                        // Model-utility category, reached from the MODUT code.
                        if (item.UCase =="PARAMETER"||
                            item.UCase =="LOCAL-PARAM"||
                            item.UCase =="BALANCE-VAR"||
                            item.UCase =="PRESR-VAR"|| 
                            item.UCase =="UTILITY")
                        {
                            result.Add(item);
                        }
                    }
                    break;
                case ObjType.otProperty:
                    foreach (MMDesignSpe_Input_Define_ViewModel.VarType item in VarTypes)
                    {
                                
                        // Physical-property parameter category, reached from the PROP code.
                        if (item.UCase =="UNARY-PARAM"||
                            item.UCase =="UNARY-COR-EL"||
                            item.UCase =="UN-COR-VEC"||
                            item.UCase =="BI-PARAM"||
                            item.UCase =="BI-COR-EL"||
                            item.UCase =="BI-COR-VEC"|| 
                            item.UCase =="NC-PARAM"||
                            item.UCase =="NC-COR-EL"||
                            item.UCase =="NC-COR-VEC"||
                            item.UCase =="GROUP-PARAM"||
                            item.UCase =="GROUP-BI-PAR"||
                            item.UCase =="GR-BI-COR-EL")
                        {
                            result.Add(item);
                        }
                    }
                    break;
                case ObjType.otReactions:
                    foreach (MMDesignSpe_Input_Define_ViewModel.VarType item in VarTypes)
                    {
                                
                        // Reactions category, reached from the REACT code.
                        if (item.UCase =="CHEM-VAR"||
                            item.UCase =="REACT-VAR")
                        {
                            result.Add(item);
                        }
                    }
                    break;
                case ObjType.otCosting:
                    foreach (MMDesignSpe_Input_Define_ViewModel.VarType item in VarTypes)
                    {
                                
                        // Costing category, reached from the COST code.
                        if (item.UCase =="BYPROD-VAR"||
                            item.UCase =="CAPITAL-VAR"||
                            item.UCase =="CBLOCK-VAR"||
                            item.UCase =="LABOR-VAR"|| 
                            item.UCase =="OPER-COST-VA"||
                            item.UCase =="PRODUCT-VAR"||
                            item.UCase =="PROFIT-VAR"||
                            item.UCase =="RAW-MAT-VAR"||
                            item.UCase =="STARTUP-VAR"||
                            item.UCase =="UNIT-VAR"||
                            item.UCase =="UTILITY-VAR"||
                            item.UCase =="WASTE-VAR"||
                            item.UCase =="WORK-CAP-VAR")
                        {
                            result.Add(item);
                        }
                    }
                    break;
                case ObjType.otOther:
                    foreach (MMDesignSpe_Input_Define_ViewModel.VarType item in VarTypes)
                    {
                        if (item.UCase =="MEAS-VAR"||
                            item.UCase =="CONT-VAR")
                        {
                            result.Add(item);
                        }
                     }
                    break;
            }
            return result;
        }

        /// <summary>
        /// Returns the MCase of the first entry whose UCase matches exactly, or null when none does
        /// or the list is empty.
        /// </summary>
        public string VAVarFindMCase(List<MMDesignSpe_Input_Define_ViewModel.VarType> VarTypes, string UCase)
        {
        string result = null;
            foreach (MMDesignSpe_Input_Define_ViewModel.VarType item in VarTypes)
            {
                if (UCase == item.UCase)
                {
                    result = item.MCase;
                    break;
                }
            }
            return result;

        }

        /// <summary>
        /// Returns the zero-based position of the first exact UCase match, or -1 when there is
        /// none. For example, a match in the third entry gives 2.
        /// </summary>
        public int VAVarFindUCaseIndex(List<MMDesignSpe_Input_Define_ViewModel.VarType> VarTypes, string UCase)
        {
        //' This one is case-sensitive
            int result = -1;
            int I = 0;
            foreach (MMDesignSpe_Input_Define_ViewModel.VarType item in VarTypes)
            {
                if (UCase == item.UCase)
                {
                    result = I;
                    break;
                }
                I=I+1;
            }
            return result;
        }


        /// <summary>
        /// Bound arrays for the eight row slots. Display2 writes into them and then raises change
        /// notices for these property names.
        /// </summary>
        public string[] Label_Captions
        {
            get { return _label_captions; }
        }
        public System.Windows.Visibility[] Label_Visibilities
        {
            get { return _label_Visibilities; }
        }

        public System.Windows.Visibility[] Combo_Visibilities
        {
            get { return _combo_Visibilities; }
        }

        public System.Windows.Visibility[] TextEdit_Visibilities
        {
            get { return _textEdit_Visibilities; }
        }

        public System.Windows.Visibility[] cmdFind_Visibilities
        {
            get { return _cmdFind_Visibilities; }
        }

        /// <summary>
        /// Combo width per slot: 154 where the Find button is shown, 182 otherwise.
        /// </summary>
        public int[] ComboWidth
        {
            get { return _comboWidth; }
        }
        /// <summary>
        /// Captions for rows.
        /// </summary>
        private string[] _label_captions = { "row0", "row1", "row2", "row3", "row4", "row5", "row6", "row7" };


        /// <summary>
        /// To show if it is label or edit-combo or edit text in UI from var 1 the 7auto-coded Value Edit control variable.
        /// </summary>
        private Visibility[] _label_Visibilities = { Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed };
        /// <summary>
        /// Combo and text-edit visibility per slot. For a shown slot, Display2 makes at most one of
        /// the two visible, and it collapses both for a Block-Var or Sensor-Var Variable row.
        /// </summary>
        private Visibility[] _combo_Visibilities = { Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed };
        private Visibility[] _textEdit_Visibilities = { Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed };
        /// <summary>
        /// Find-button visibility per slot. All of them are collapsed at the start of each Display2
        /// run.
        /// </summary>
        private Visibility[] _cmdFind_Visibilities = { Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed };
        /// <summary>
        /// Widths start at 182. Display2 sets them only for slots it lays out, and a Block-Var or
        /// Sensor-Var Variable row keeps its previous width.
        /// </summary>
        private int[] _comboWidth = { 182, 182, 182, 182, 182, 182, 182, 182 };

        /// <summary>
        /// Sets the Rowsvw_N_Visible and Rowsvw_N_Find_Visible parameters of all eight rows to
        /// "Hidden". UpdateVarTypeOptions calls this just before clearing a var type that no longer
        /// fits the category.
        /// </summary>
        private void HideExtension()
        {
        ResolveUpdateParameter("Rowsvw_0_Visible", "Hidden");
        ResolveUpdateParameter("Rowsvw_0_Find_Visible", "Hidden");
        ResolveUpdateParameter("Rowsvw_1_Visible", "Hidden");
        ResolveUpdateParameter("Rowsvw_1_Find_Visible", "Hidden");
        ResolveUpdateParameter("Rowsvw_2_Visible", "Hidden");
        ResolveUpdateParameter("Rowsvw_2_Find_Visible", "Hidden");
        ResolveUpdateParameter("Rowsvw_3_Visible", "Hidden");
        ResolveUpdateParameter("Rowsvw_3_Find_Visible", "Hidden");
        ResolveUpdateParameter("Rowsvw_4_Visible", "Hidden");
        ResolveUpdateParameter("Rowsvw_4_Find_Visible", "Hidden");
        ResolveUpdateParameter("Rowsvw_5_Visible", "Hidden");
        ResolveUpdateParameter("Rowsvw_5_Find_Visible", "Hidden");
        ResolveUpdateParameter("Rowsvw_6_Visible", "Hidden");
        ResolveUpdateParameter("Rowsvw_6_Find_Visible", "Hidden");
        ResolveUpdateParameter("Rowsvw_7_Visible", "Hidden");
        ResolveUpdateParameter("Rowsvw_7_Find_Visible", "Hidden");
        }

        /// <summary>
        /// Row captions exposed from the Rowsvw_N_Caption parameters. These are separate from the
        /// Label_Captions array that Display2 fills.
        /// </summary>
        public object Rowsvw_0_Caption
        {
            get { return GetValue(Rowsvw_0_Caption_Property); }
        }

        public object Rowsvw_1_Caption
        {
            get { return GetValue(Rowsvw_1_Caption_Property); }
        }

        public object Rowsvw_2_Caption
        {
            get { return GetValue(Rowsvw_2_Caption_Property); }
        }

        public object Rowsvw_3_Caption
        {
            get { return GetValue(Rowsvw_3_Caption_Property); }
        }

        public object Rowsvw_4_Caption
        {
            get { return GetValue(Rowsvw_4_Caption_Property); }
        }

        public object Rowsvw_5_Caption
        {
            get { return GetValue(Rowsvw_5_Caption_Property); }
        }

        public object Rowsvw_6_Caption
        {
            get { return GetValue(Rowsvw_6_Caption_Property); }
        }

        public object Rowsvw_7_Caption
        {
            get { return GetValue(Rowsvw_7_Caption_Property); }
        }

        #region PropertyDeclarations
        public static readonly CxvPropertyDeclaration txtDescription_var1_Property =
CxvPropertyDeclaration.Register(
                "txtDescription_var1",
                typeof(MMDesignSpe_Input_VarWiz_ViewModel),
          new CxvVariableProperty
          {
          
              DataPath = "@main.Input.FVN_DESCRIPT.@xInt",
              DisplayedCase = CxsDisplayedCase.MixedCase,
}
    );

        public static readonly CxvPropertyDeclaration txtOpenVariable_var1_Property =
CxvPropertyDeclaration.Register(
    "txtOpenVariable_var1",
    typeof(MMDesignSpe_Input_VarWiz_ViewModel),
    new CxvVariableProperty
    {
        DataPath = "@main.Input.FVN_EO_NAME.@xInt",
        DisplayedCase = CxsDisplayedCase.MixedCase,
    }
);

        /// <summary>
        /// Exposes the xInt parameter, which DoVarnameChange sets to the selected variable name.
        /// </summary>
        public static readonly CxvPropertyDeclaration mnuVarname_StoVar_Property =
CxvPropertyDeclaration.Register(
    "mnuVarname_StoVar",
    typeof(MMDesignSpe_Input_VarWiz_ViewModel),
    new CxvParameterProperty
    {
        Parameter = "xInt",
    }
);

        public static readonly CxvPropertyDeclaration mnuVarname_def1_Property =
CxvPropertyDeclaration.Register(
    "mnuVarname_def1",
    typeof(MMDesignSpe_Input_VarWiz_ViewModel),
    new CxvVariableProperty
    {
        DataPath = "@main.CC Nodes.DEF1",
    }
);

        /// <summary>
        /// Parameter holding the variable name that Display2 places in slot 0; the vwrow1 to vwrow7
        /// declarations follow the same pattern.
        /// </summary>
        public static readonly CxvPropertyDeclaration frmReference_vwrow0_Property =
CxvPropertyDeclaration.Register(
    "frmReference_vwrow0",
    typeof(MMDesignSpe_Input_VarWiz_ViewModel),
    new CxvParameterProperty
    {
        Parameter = "vwrow0",
    }
);

        public static readonly CxvPropertyDeclaration frmReference_vwrow1_Property =
CxvPropertyDeclaration.Register(
    "frmReference_vwrow1",
    typeof(MMDesignSpe_Input_VarWiz_ViewModel),
    new CxvParameterProperty
    {
        Parameter = "vwrow1",
    }
);

        public static readonly CxvPropertyDeclaration frmReference_vwrow2_Property =
CxvPropertyDeclaration.Register(
    "frmReference_vwrow2",
    typeof(MMDesignSpe_Input_VarWiz_ViewModel),
    new CxvParameterProperty
    {
        Parameter = "vwrow2",
    }
);

        public static readonly CxvPropertyDeclaration frmReference_vwrow3_Property =
CxvPropertyDeclaration.Register(
    "frmReference_vwrow3",
    typeof(MMDesignSpe_Input_VarWiz_ViewModel),
    new CxvParameterProperty
    {
        Parameter = "vwrow3",
    }
);

        public static readonly CxvPropertyDeclaration frmReference_vwrow4_Property =
CxvPropertyDeclaration.Register(
    "frmReference_vwrow4",
    typeof(MMDesignSpe_Input_VarWiz_ViewModel),
    new CxvParameterProperty
    {
        Parameter = "vwrow4",
    }
);

        public static readonly CxvPropertyDeclaration frmReference_vwrow5_Property =
CxvPropertyDeclaration.Register(
    "frmReference_vwrow5",
    typeof(MMDesignSpe_Input_VarWiz_ViewModel),
    new CxvParameterProperty
    {
        Parameter = "vwrow5",
    }
);

        public static readonly CxvPropertyDeclaration frmReference_vwrow6_Property =
CxvPropertyDeclaration.Register(
    "frmReference_vwrow6",
    typeof(MMDesignSpe_Input_VarWiz_ViewModel),
    new CxvParameterProperty
    {
        Parameter = "vwrow6",
    }
);

        public static readonly CxvPropertyDeclaration frmReference_vwrow7_Property =
CxvPropertyDeclaration.Register(
    "frmReference_vwrow7",
    typeof(MMDesignSpe_Input_VarWiz_ViewModel),
    new CxvParameterProperty
    {
        Parameter = "vwrow7",
    }
);

        public static readonly CxvPropertyDeclaration txtRowsvw_7_var1_Property =
CxvPropertyDeclaration.Register(
    "txtRowsvw_7_var1",
    typeof(MMDesignSpe_Input_VarWiz_ViewModel),
    new CxvVariableProperty
    {
        DataPath = "@main.Input.@vwrow7.@xInt",
        DisplayedCase = CxsDisplayedCase.MixedCase,
    }
);

        /// <summary>
        /// Same node that cboVarTypevw_SelectedValue reads and writes, so both views of the type
        /// read one stored value.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboVarTypevw_var1_Property =
CxvPropertyDeclaration.Register(
    "cboVarTypevw_var1",
    typeof(MMDesignSpe_Input_VarWiz_ViewModel),
    new CxvVariableProperty
    {
        ExposeAs = CxvVariableTypeCode.String,
        DataPath = "@main.Input.FVN_VARTYPE.@xInt",
        Sorted= true,
    }
);

        public static readonly CxvPropertyDeclaration txtRowsvw_6_var1_Property =
CxvPropertyDeclaration.Register(
    "txtRowsvw_6_var1",
    typeof(MMDesignSpe_Input_VarWiz_ViewModel),
    new CxvVariableProperty
    {
        DataPath = "@main.Input.@vwrow6.@xInt",
        DisplayedCase = CxsDisplayedCase.MixedCase,
    }
);

        public static readonly CxvPropertyDeclaration txtRowsvw_5_var1_Property =
CxvPropertyDeclaration.Register(
    "txtRowsvw_5_var1",
    typeof(MMDesignSpe_Input_VarWiz_ViewModel),
    new CxvVariableProperty
    {
        DataPath = "@main.Input.@vwrow5.@xInt",
        DisplayedCase = CxsDisplayedCase.MixedCase,
    }
);

        public static readonly CxvPropertyDeclaration txtRowsvw_4_var1_Property =
CxvPropertyDeclaration.Register(
    "txtRowsvw_4_var1",
    typeof(MMDesignSpe_Input_VarWiz_ViewModel),
    new CxvVariableProperty
    {
        DataPath = "@main.Input.@vwrow4.@xInt",
        DisplayedCase = CxsDisplayedCase.MixedCase,
    }
);

        public static readonly CxvPropertyDeclaration txtRowsvw_3_var1_Property =
CxvPropertyDeclaration.Register(
    "txtRowsvw_3_var1",
    typeof(MMDesignSpe_Input_VarWiz_ViewModel),
    new CxvVariableProperty
    {
        DataPath = "@main.Input.@vwrow3.@xInt",
        DisplayedCase = CxsDisplayedCase.MixedCase,
    }
);

        public static readonly CxvPropertyDeclaration txtRowsvw_2_var1_Property =
CxvPropertyDeclaration.Register(
    "txtRowsvw_2_var1",
    typeof(MMDesignSpe_Input_VarWiz_ViewModel),
    new CxvVariableProperty
    {
        DataPath = "@main.Input.@vwrow2.@xInt",
        DisplayedCase = CxsDisplayedCase.MixedCase,
    }
);

        public static readonly CxvPropertyDeclaration cboRowsvw_6_var1_Property =
CxvPropertyDeclaration.Register(
    "cboRowsvw_6_var1",
    typeof(MMDesignSpe_Input_VarWiz_ViewModel),
    new CxvVariableProperty
    {
        ExposeAs = CxvVariableTypeCode.String,
        DataPath = "@main.Input.@vwrow6.@xInt",
        Sorted = true,
    }
);

        public static readonly CxvPropertyDeclaration cboRowsvw_2_var1_Property =
CxvPropertyDeclaration.Register(
    "cboRowsvw_2_var1",
    typeof(MMDesignSpe_Input_VarWiz_ViewModel),
    new CxvVariableProperty
    {
        ExposeAs = CxvVariableTypeCode.String,
        DataPath = "@main.Input.@vwrow2.@xInt",
        Sorted = true,
}
);

        public static readonly CxvPropertyDeclaration cboRowsvw_3_var1_Property =
CxvPropertyDeclaration.Register(
    "cboRowsvw_3_var1",
    typeof(MMDesignSpe_Input_VarWiz_ViewModel),
    new CxvVariableProperty
    {
        ExposeAs = CxvVariableTypeCode.String,
        DataPath = "@main.Input.@vwrow3.@xInt",
        Sorted = true,
}
);

        public static readonly CxvPropertyDeclaration cboRowsvw_4_var1_Property =
CxvPropertyDeclaration.Register(
    "cboRowsvw_4_var1",
    typeof(MMDesignSpe_Input_VarWiz_ViewModel),
    new CxvVariableProperty
    {
        ExposeAs = CxvVariableTypeCode.String,
        DataPath = "@main.Input.@vwrow4.@xInt",
        Sorted = true,
}
);

        public static readonly CxvPropertyDeclaration cboRowsvw_5_var1_Property =
CxvPropertyDeclaration.Register(
    "cboRowsvw_5_var1",
    typeof(MMDesignSpe_Input_VarWiz_ViewModel),
    new CxvVariableProperty
    {
        ExposeAs = CxvVariableTypeCode.String,
        DataPath = "@main.Input.@vwrow5.@xInt",
        Sorted = true,
}
);

        public static readonly CxvPropertyDeclaration txtRowsvw_1_var1_Property =
CxvPropertyDeclaration.Register(
    "txtRowsvw_1_var1",
    typeof(MMDesignSpe_Input_VarWiz_ViewModel),
    new CxvVariableProperty
    {
        DataPath = "@main.Input.@vwrow1.@xInt",
        DisplayedCase = CxsDisplayedCase.MixedCase,
}
);

        public static readonly CxvPropertyDeclaration cboRowsvw_7_var1_Property =
CxvPropertyDeclaration.Register(
    "cboRowsvw_7_var1",
    typeof(MMDesignSpe_Input_VarWiz_ViewModel),
    new CxvVariableProperty
    {
        ExposeAs = CxvVariableTypeCode.String,
        DataPath = "@main.Input.@vwrow7.@xInt",
        Sorted = true,
}
);

        /// <summary>
        /// Visible only while p_BlockVarVisible is "1". Display2 sets that for the Variable row's
        /// Block-Var and Sensor-Var types.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtBlockVar_var1_Property =
CxvPropertyDeclaration.Register(
    "txtBlockVar_var1",
    typeof(MMDesignSpe_Input_VarWiz_ViewModel),
    new CxvVariableProperty
    {
        DataPath = "@main.Input.@vwrow1.@xInt",
        DisplayedCase = CxsDisplayedCase.MixedCase,
        IsVisibleCondition = new CxvLogicalTest
        {
            Parameter = "p_BlockVarVisible",
		    Value = "1"
	    }
}
);

        public static readonly CxvPropertyDeclaration txtRowsvw_0_var1_Property =
CxvPropertyDeclaration.Register(
    "txtRowsvw_0_var1",
    typeof(MMDesignSpe_Input_VarWiz_ViewModel),
    new CxvVariableProperty
    {
        DataPath = "@main.Input.@vwrow0.@xInt",
        DisplayedCase = CxsDisplayedCase.MixedCase,
}
);

        /// <summary>
        /// Two choices on the same node. With Rowsvw_1_IsMixedCase "1" the values are converted to
        /// mixed case; with "0" they are shown as stored.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboRowsvw_1_var1_Property =
CxvPropertyDeclaration.Register(
    "cboRowsvw_1_var1",
    typeof(MMDesignSpe_Input_VarWiz_ViewModel),
    new CxvPropertySelector
    {
        Choices =
            {
                new CxvPropertyChoice
                {
					Conditions = { new CxvLogicalTest { Parameter = "Rowsvw_1_IsMixedCase", Value = "1" } },
					Operator = CxvLogicalOperator.AndLogicalOperator,
					Property = new CxvVariableProperty
					{
						DataPath = "@main.Input.@vwrow1.@xInt",
						ExposeAs = CxvVariableTypeCode.String,
						DisplayedCase = CxsDisplayedCase.ConvertToMixedCase,
Sorted=true
					}
                },
                new CxvPropertyChoice
                {
				Conditions = { new CxvLogicalTest { Parameter = "Rowsvw_1_IsMixedCase", Value = "0" } },
                    Operator = CxvLogicalOperator.AndLogicalOperator,					
					Property = new CxvVariableProperty
					{
						DataPath = "@main.Input.@vwrow1.@xInt",
						ExposeAs = CxvVariableTypeCode.String,
						Sorted=true
					}
                },
            }
}
);

        /// <summary>
        /// Same switch as row 1, driven by Rowsvw_0_IsMixedCase.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboRowsvw_0_var1_Property =
CxvPropertyDeclaration.Register(
    "cboRowsvw_0_var1",
    typeof(MMDesignSpe_Input_VarWiz_ViewModel),
    new CxvPropertySelector
    {
    Choices =
            {
                new CxvPropertyChoice
                {
					Conditions = { new CxvLogicalTest { Parameter = "Rowsvw_0_IsMixedCase", Value = "1" } },
					Operator = CxvLogicalOperator.AndLogicalOperator,
					Property = new CxvVariableProperty
					{
						DataPath = "@main.Input.@vwrow0.@xInt",
						ExposeAs = CxvVariableTypeCode.String,
						DisplayedCase = CxsDisplayedCase.ConvertToMixedCase,
						Sorted=true
					}
                },
                new CxvPropertyChoice
                {
					Conditions = { new CxvLogicalTest { Parameter = "Rowsvw_0_IsMixedCase", Value = "0" } },
                    Operator = CxvLogicalOperator.AndLogicalOperator,
					Property = new CxvVariableProperty
					{
						DataPath = "@main.Input.@vwrow0.@xInt",
						ExposeAs = CxvVariableTypeCode.String,
						Sorted=true
					}
                },
            }
                                  }
);

        /// <summary>
        /// The xVarName parameter, which keeps the variable list's selection.
        /// </summary>
        public static readonly CxvPropertyDeclaration mnuVarname_StoVar2_Property =
CxvPropertyDeclaration.Register(
    "mnuVarname_StoVar2",
    typeof(MMDesignSpe_Input_VarWiz_ViewModel),
    new CxvParameterProperty
    {
        Parameter = "xVarName",
    }
);

        /// <summary>
        /// Variable list over FVN_VARIABLE. Its selected item is bound to mnuVarname_StoVar2.Value,
        /// and completions come from the DEF1 node. A new SelectedItem reaches
        /// OnSubPropertyDataChanged and then DoVarnameChange.
        /// </summary>
        public static readonly CxvPropertyDeclaration mnuVarname_ListVar_Property =
CxvPropertyDeclaration.Register(
    "mnuVarname_ListVar",
    typeof(MMDesignSpe_Input_VarWiz_ViewModel),
    new CxvAdvCollectionProperty
    {
        DataPath = "@main.Input.FVN_VARIABLE",
        SelectedItemBinding = "mnuVarname_StoVar2.Value",
        CreateNewInputMask = 3,

        CompletePaths =
		{
			"@main.CC Nodes.DEF1",
		},

    }
);

        /// <summary>
        /// Six category options. Each writes its code into OPT_CATEG of the selected variable and
        /// uses the same code as the map value that UpdateVarTypeOptions reads.
        /// </summary>
        public static readonly CxvPropertyDeclaration optCategory_MultiMap_Property =
CxvPropertyDeclaration.Register(
    "optCategory_MultiMap",
    typeof(MMDesignSpe_Input_VarWiz_ViewModel),
    new CxvMultiMapProperty
    {
        Variables =
		{
			new CxvMultiMapVariable { Name = "optCategory_var1", DataPath = "@main.Input.OPT_CATEG.@xInt" },
		},
        Options =
        {
                      new CxvMultiMapOption
            {
                // ALL, like any code UpdateVarTypeOptions does not list, shows every var type and
                // never clears the stored one.
                Display = "All",
                DisplayResourceKey = "MMDesignSpe_Input_VarWiz_ViewModel__CxvMultiMapOption_Display_All",
                Value = "ALL",
                Values =
                {
                    new CxvMultiMapValue { Variable = "optCategory_var1", Value = "ALL" },
                },

            },
            new CxvMultiMapOption
            {
                Display = "Blocks",
                DisplayResourceKey = "MMDesignSpe_Input_VarWiz_ViewModel__CxvMultiMapOption_Display_Blocks",
                Value = "BLOCK",
                Values =
                {
                    new CxvMultiMapValue { Variable = "optCategory_var1", Value = "BLOCK" },
                },

            },
            new CxvMultiMapOption
            {
                Display = "Streams",
                DisplayResourceKey = "MMDesignSpe_Input_VarWiz_ViewModel__CxvMultiMapOption_Display_Streams",
                Value = "STREAM",
                Values =
                {
                    new CxvMultiMapValue { Variable = "optCategory_var1", Value = "STREAM" },
                },

            },
            new CxvMultiMapOption
            {
                Display = "Model Utility",
                DisplayResourceKey = "MMDesignSpe_Input_VarWiz_ViewModel__CxvMultiMapOption_Display_Model_Utility",
                Value = "MODUT",
                Values =
                {
                    new CxvMultiMapValue { Variable = "optCategory_var1", Value = "MODUT" },
                },

            },
            new CxvMultiMapOption
            {
                Display = "Physical Property Parameters",
                DisplayResourceKey = "MMDesignSpe_Input_VarWiz_ViewModel__CxvMultiMapOption_Display_Physical_Property_Parameters",
                Value = "PROP",
                Values =
                {
                    new CxvMultiMapValue { Variable = "optCategory_var1", Value = "PROP" },
                },

            },
            new CxvMultiMapOption
            {
                Display = "Reactions",
                DisplayResourceKey = "MMDesignSpe_Input_VarWiz_ViewModel__CxvMultiMapOption_Display_Reactions",
                Value = "REACT",
                Values =
                {
                    new CxvMultiMapValue { Variable = "optCategory_var1", Value = "REACT" },
                },

            },
        },
    }
);

        /// <summary>
        /// Caption parameters for rows 0 to 7, behind the Rowsvw_N_Caption properties.
        /// </summary>
        public static readonly CxvPropertyDeclaration Rowsvw_0_Caption_Property =
CxvPropertyDeclaration.Register(
    "Rowsvw_0_Caption",
    typeof(MMDesignSpe_Input_VarWiz_ViewModel),
    new CxvParameterProperty
    {
        Parameter = "Rowsvw_0_Caption",
    }
);

        public static readonly CxvPropertyDeclaration Rowsvw_1_Caption_Property =
CxvPropertyDeclaration.Register(
    "Rowsvw_1_Caption",
    typeof(MMDesignSpe_Input_VarWiz_ViewModel),
    new CxvParameterProperty
    {
        Parameter = "Rowsvw_1_Caption",
    }
);

        public static readonly CxvPropertyDeclaration Rowsvw_2_Caption_Property =
CxvPropertyDeclaration.Register(
    "Rowsvw_2_Caption",
    typeof(MMDesignSpe_Input_VarWiz_ViewModel),
    new CxvParameterProperty
    {
        Parameter = "Rowsvw_2_Caption",
    }
);

        public static readonly CxvPropertyDeclaration Rowsvw_3_Caption_Property =
CxvPropertyDeclaration.Register(
    "Rowsvw_3_Caption",
    typeof(MMDesignSpe_Input_VarWiz_ViewModel),
    new CxvParameterProperty
    {
        Parameter = "Rowsvw_3_Caption",
    }
);

        public static readonly CxvPropertyDeclaration Rowsvw_4_Caption_Property =
CxvPropertyDeclaration.Register(
    "Rowsvw_4_Caption",
    typeof(MMDesignSpe_Input_VarWiz_ViewModel),
    new CxvParameterProperty
    {
        Parameter = "Rowsvw_4_Caption",
    }
);

        public static readonly CxvPropertyDeclaration Rowsvw_5_Caption_Property =
CxvPropertyDeclaration.Register(
    "Rowsvw_5_Caption",
    typeof(MMDesignSpe_Input_VarWiz_ViewModel),
    new CxvParameterProperty
    {
        Parameter = "Rowsvw_5_Caption",
    }
);

        public static readonly CxvPropertyDeclaration Rowsvw_6_Caption_Property =
CxvPropertyDeclaration.Register(
    "Rowsvw_6_Caption",
    typeof(MMDesignSpe_Input_VarWiz_ViewModel),
    new CxvParameterProperty
    {
        Parameter = "Rowsvw_6_Caption",
    }
);

        public static readonly CxvPropertyDeclaration Rowsvw_7_Caption_Property =
CxvPropertyDeclaration.Register(
    "Rowsvw_7_Caption",
    typeof(MMDesignSpe_Input_VarWiz_ViewModel),
    new CxvParameterProperty
    {
        Parameter = "Rowsvw_7_Caption",
    }
);
        #endregion
    }
}

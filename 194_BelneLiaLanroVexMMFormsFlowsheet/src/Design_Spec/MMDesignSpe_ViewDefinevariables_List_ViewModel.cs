/*
 * Shows a read-only grid of the defined variables for a design spec, with one row per child of the
 * FVN_VARTYPE input node. Each row gives the variable node and a one-line definition. The
 * definition is the type's mixed-case display name followed by every filled-in prompt field, each
 * with its label. The var-type table and the prompt list are static lists shared by every instance
 * of this view model. OnUpdateData fills them on the first data update, and they must exist before
 * any row's definition is read. The close command closes the form and then refreshes all data.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.FlowsheetingOptions.Design_Spec;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text.RegularExpressions;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Design_Spec
{
    /// <summary>
    /// Tab-page view model for the variable list; the only user action it exposes is closing the
    /// form.
    /// </summary>
    public class MMDesignSpe_ViewDefinevariables_List_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Created lazily on the first read of cmdClose_Command, so every later read returns the
        /// same command instance.
        /// </summary>
        private ICommand _cmdClose_Command;
        #region Commands
        public ICommand cmdClose_Command
        {
            get
            {
                if (_cmdClose_Command == null)
                {
                    _cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
                }
                return _cmdClose_Command;
            }
        }
        #endregion
        #region grdViewvariable_GridData
        public static readonly CxvPropertyDeclaration grdViewvariable_GridData_Property = CxvPropertyDeclaration.Register(
            "grdViewvariable_GridData",
            typeof(MMDesignSpe_ViewDefinevariables_List_ViewModel),
            new CxvVectorProperty
            {
                ItemType =
                    typeof(grdViewvariable_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis {Name = "y", DataPath = "@main.Input.FVN_VARTYPE", UseChildId = true, ProxyRow = false},
                AllowCollectionChange = false
            }
            );

        public object grdViewvariable_GridData
        {
            get
            {
                return GetValue(grdViewvariable_GridData_Property);
            }
        }

        /// <summary>
        /// Per-row view model; "y" identifies the FVN_VARTYPE child that both columns read.
        /// </summary>
        public class grdViewvariable_GridData_ItemTemplate : MMViewModel
        {

            #region txtVarName_var1
            /// <summary>
            /// Binds to the same row node that VarDefn reads the type from, exposed as a string,
            /// shown lower-cased and not editable.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtVarName_var1_Property = CxvPropertyDeclaration.Register(
                "txtVarName_var1",
                typeof(grdViewvariable_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        ExposeAs = CxvVariableTypeCode.String,
                        DataPath = "@main.Input.FVN_VARTYPE.@y",
                        DisplayedCase = CxsDisplayedCase.Lower,
                        IsReadOnly = true
                    }
                );

            public object txtVarName_var1
            {
                get
                {
                    return GetValue(txtVarName_var1_Property);
                }
            }
            #endregion
            #region txtVarDefn_VarDefn
            /// <summary>
            /// Wraps the computed definition in a fresh read-only data object on every read, so the
            /// text is rebuilt each time the grid asks for it.
            /// </summary>
            public object txtVarDefn_VarDefn
            {
                get
                {
                    return new CxvManualVariableData
                    {
                        IsReadOnly = true,
                        Value = VarDefn
                    };
                }
            }
            public string VarDefn
            {
                get
                {
                    string StrRet = "";
                    string strCvruli = ""; //convey defn of variable not list
                    // The row's child id is used as the key under every FVN_* node, not only
                    // FVN_VARTYPE.
                    string strVar = CxsConverter.ValueToString(base.ResolveParameter("y"));
                    // Locate type element in main array
                    string strType = CxsConverter.ValueToString(base.ExpandDataPathAndGet("@main.Input.FVN_VARTYPE." + strVar, "value"));

                    // A row with no type value gets an empty definition and skips the prompt loop
                    // entirely.
                    if (strType == null) return StrRet;

                    // Locate type in vartype list
                    foreach (VarType vType in VarTypes)
                    {
                        // Exact, case-sensitive match against the keyword form; a type missing
                        // from the table leaves the prefix empty, and the labelled fields are
                        // still appended.
                        if (strType == vType.UCase)
                        {
                            strCvruli = vType.MCase;
                            break;
                        }
                    }

                    // Build string
                    foreach (PromptType pType in Prompts)
                    {
                        string strWrk = CxsConverter.ValueToString(base.ExpandDataPathAndGet("@main.Input." + pType.Variable + "." + strVar, "value"));
                        // can_enter tells whether the field is currently enterable; a missing flag
                        // is treated as "0", that is, locked.
                        string strCanEnt = CxsConverter.ValueToString(base.ExpandDataPathAndGet("@main.Input." + pType.Variable + "." + strVar, "can_enter"));
                        if (strCanEnt == null) strCanEnt = "0";

                        if (!string.IsNullOrEmpty(strWrk))
                        {
                            // A locked value is dropped only for prompts marked HideWhenLocked.
                            // Among the listed prompts that is only FVN_PHYS_QTY; every other
                            // non-empty value is shown whether locked or not.
                            if (pType.HideWhenLocked == false || strCanEnt == "1")
                            {
                                if (pType.ConvertToMixedCase == true)
                                {
                                    strWrk = StrConvMixCase(strWrk);
                                }
                                // Fields are appended in Prompts order. For example, type
                                // "MASS-FLOW" with only a stream value "S1" gives "Mass-Flow" + "
                                // " + the stream label + "S1"; the label is placed directly before
                                // the value with no separator added.
                                strCvruli = strCvruli + " " + pType.Label + strWrk;
                            }
                        }
                    }

                    StrRet = strCvruli;
                    return StrRet;
                }
            }
            #endregion
        }

        #endregion

        #region Types and Variables
        /// <summary>
        /// UCase is the keyword as stored in the input, and MCase is the text shown in the
        /// definition.
        /// </summary>
        public struct VarType
        {
            public string UCase;
            public string MCase;
            public int[] PromptIndex;
        }
        /// <summary>
        /// Static and shared by all instances; built by VAVarTypeInit and not rebuilt once set.
        /// </summary>
        public static List<VarType> VarTypes;

        /// <summary>
        /// Label is the prefix written before a value in the definition. Variable is the input node
        /// name that holds the value for each variable id.
        /// </summary>
        public struct PromptType
        {
            public string Text;
            public string Label;
            public string Variable;
            public bool HideWhenLocked;
            public bool ConvertToMixedCase;
        }
        /// <summary>
        /// Static, filled once by VAPromptInit; its order sets the order of fields in the
        /// definition text.
        /// </summary>
        public static List<PromptType> Prompts;
        #endregion

        #region string function StrConvMixCase(InpStr)
        /// <summary>
        /// Leaves integers as they are. Otherwise it capitalises each hyphen-separated token, e.g.
        /// "HEAT-TEND" becomes "Heat-Tend" and "A-B" stays "A-B".
        /// </summary>
        public static string StrConvMixCase(string InpVal)
        {
            string retval = "";
            try
            {
                int dum;
                // Text that parses as an int, such as "12", is returned unchanged.
                if (int.TryParse(InpVal, out dum))
                {
                    retval = InpVal;
                    return retval;
                }

                // Split keeps empty tokens, so leading, trailing or doubled hyphens come back in
                // the same places.
                string[] tokens = InpVal.Split('-');

                // Capitalize first character of each token, lower-case the rest
                for (int i = 0; i < tokens.Length; i++)
                {
                    // Tokens of one character are only upper-cased, and empty tokens are left as
                    // they are.
                    if (tokens[i].Length > 1)
                    {
                        tokens[i] = tokens[i].Substring(0, 1).ToUpper() + tokens[i].Substring(1).ToLower();
                    }
                    else if (tokens[i].Length > 0)
                    {
                        tokens[i] = tokens[i].ToUpper();
                    }
                }
                // Joins the tokens back with hyphens, with no hyphen after the last token.
                for (int i = 0; i < tokens.Length - 1; i++)
                {
                    retval = retval + tokens[i] + "-";
                }
                retval = retval + tokens[tokens.Length - 1];
            }
            catch
            {
            }
            // Any exception, for example from a null input reaching Split, is swallowed and
            // whatever retval has been built so far is returned, which for null is "".
            return retval;
        }
        #endregion

        /// <summary>
        /// On the first update only, it builds the shared tables from the FVN_VARTYPE option list.
        /// Both init calls return the existing static list when it is already set, so later
        /// instances keep the first lists.
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            if (IsInitialUpdate)
            {
                // The option list is read from the FVN_VARTYPE node itself; the cast assumes the
                // converter returns a Collection<string>.
                VarTypes = VAVarTypeInit((Collection<string>)CxsConverter.ValueToStringCollection(ExpandDataPathAndGet("@main.Input.FVN_VARTYPE", "option_list")));
                Prompts = VAPromptInit();
            }
        }

        #region List<PromptType> function VAPromptInit()
        /// <summary>
        /// Creates the 16 prompt entries only when Prompts is null, then returns the shared list.
        /// </summary>
        public static List<PromptType> VAPromptInit()
        {
            if (Prompts == null)
            {
                Prompts = new List<PromptType>();
                Prompts.Add(new PromptType { Text = Resources.MMCalcul_Input_Define_ViewModel__Block, Label = Resources.MMCalcul_Input_Define_ViewModel__Block1, Variable = "FVN_BLOCK" });
                Prompts.Add(new PromptType { Text = Resources.MMCalcul_Input_Define_ViewModel__Stream, Label = Resources.MMCalcul_Input_Define_ViewModel__Stream1, Variable = "FVN_STREAM" });
                Prompts.Add(new PromptType { Text = Resources.MMCalcul_Input_Define_ViewModel__Substream, Label = Resources.MMCalcul_Input_Define_ViewModel__Substream1, Variable = "FVN_SUBS" });
                Prompts.Add(new PromptType { Text = Resources.MMCalcul_Input_Define_ViewModel__Component, Label = Resources.MMCalcul_Input_Define_ViewModel__Component1, Variable = "FVN_COMPONEN" });
                Prompts.Add(new PromptType { Text = Resources.MMCalcul_Input_Define_ViewModel__ParaNo, Label = Resources.MMCalcul_Input_Define_ViewModel__ParaNo1, Variable = "FVN_PARAMNO" });
                Prompts.Add(new PromptType { Text = Resources.MMCalcul_Input_Define_ViewModel__Attribute, Label = Resources.MMCalcul_Input_Define_ViewModel__Attribute1, Variable = "FVN_ATTRIB" });
                Prompts.Add(new PromptType { Text = Resources.MMCalcul_Input_Define_ViewModel__Variable, Label = Resources.MMCalcul_Input_Define_ViewModel__Variable1, Variable = "FVN_VARIABLE" });
                Prompts.Add(new PromptType { Text = Resources.MMCalcul_Input_Define_ViewModel__Sentence, Label = Resources.MMCalcul_Input_Define_ViewModel__Sentence1, Variable = "FVN_SENTENCE" });
                Prompts.Add(new PromptType { Text = Resources.MMCalcul_Input_Define_ViewModel__ID1, Label = Resources.MMCalcul_Input_Define_ViewModel__ID11, Variable = "FVN_ID1" });
                Prompts.Add(new PromptType { Text = Resources.MMCalcul_Input_Define_ViewModel__ID2, Label = Resources.MMCalcul_Input_Define_ViewModel__ID21, Variable = "FVN_ID2" });
                Prompts.Add(new PromptType { Text = Resources.MMCalcul_Input_Define_ViewModel__ID3, Label = Resources.MMCalcul_Input_Define_ViewModel__ID31, Variable = "FVN_ID3" });
                Prompts.Add(new PromptType { Text = Resources.MMCalcul_Input_Define_ViewModel__Element, Label = Resources.MMCalcul_Input_Define_ViewModel__Element1, Variable = "FVN_ELEM" });
                Prompts.Add(new PromptType { Text = Resources.MMCalcul_Input_Define_ViewModel__PropSet, Label = Resources.MMCalcul_Input_Define_ViewModel__PropSet1, Variable = "FVN_PROPSET" });
                // Physical quantity is the one prompt shown only while enterable, and its value is
                // mixed-cased before display.
                Prompts.Add(new PromptType { Text = Resources.MMCalcul_Input_Define_ViewModel__PhysicalType, Label = Resources.MMCalcul_Input_Define_ViewModel__PhysicalType1, Variable = "FVN_PHYS_QTY", HideWhenLocked = true, ConvertToMixedCase = true });
                Prompts.Add(new PromptType { Text = Resources.MMCalcul_Input_Define_ViewModel__Units, Label = Resources.MMCalcul_Input_Define_ViewModel__Units1, Variable = "FVN_UOM" });
                Prompts.Add(new PromptType { Text = Resources.MMCalcul_Input_Define_ViewModel__InitialValue, Label = Resources.MMCalcul_Input_Define_ViewModel__InitialValue1, Variable = "FVN_INIT_VAL" });
            }
            return Prompts;
        }
        #endregion
        #region List<VarType> function VAVarTypeInit()
        /// <summary>
        /// Builds the var-type table only when VarTypes is null. If the option list is non-empty,
        /// the result is narrowed and extended to match it. A null or empty list keeps the full
        /// built-in table.
        /// </summary>
        public static List<VarType> VAVarTypeInit(Collection<string> oplist)
        {
            if (VarTypes == null)
            {
                VarTypes = new List<VarType>();
                // Built-in table: most display names are just the mixed-case keyword, but some
                // differ, e.g. "UTILITY-VAR" shows as "Costing-Utility-Var" and "QVEC" as "Q-Vec",
                // which StrConvMixCase would not produce.
                VarTypes.Add(new VarType { MCase = "Balance-Var", UCase = "BALANCE-VAR" });
                VarTypes.Add(new VarType { MCase = "Bi-Cor-El", UCase = "BI-COR-EL" });
                VarTypes.Add(new VarType { MCase = "Bi-Cor-Vec", UCase = "BI-COR-VEC" });
                VarTypes.Add(new VarType { MCase = "Bi-Param", UCase = "BI-PARAM" });
                VarTypes.Add(new VarType { MCase = "Block-Var", UCase = "BLOCK-VAR" });
                VarTypes.Add(new VarType { MCase = "Block-Vec", UCase = "BLOCK-VEC" });
                VarTypes.Add(new VarType { MCase = "Byprod-Var", UCase = "BYPROD-VAR" });
                VarTypes.Add(new VarType { MCase = "Capital-Var", UCase = "CAPITAL-VAR" });
                VarTypes.Add(new VarType { MCase = "Cblock-Var", UCase = "CBLOCK-VAR" });
                VarTypes.Add(new VarType { MCase = "Chem-Var", UCase = "CHEM-VAR" });
                VarTypes.Add(new VarType { MCase = "Compattr-Var", UCase = "COMPATTR-VAR" });
                VarTypes.Add(new VarType { MCase = "Compattr-Vec", UCase = "COMPATTR-VEC" });
                VarTypes.Add(new VarType { MCase = "Config-Var", UCase = "CONFIG-VAR" });
                VarTypes.Add(new VarType { MCase = "Cont-Var", UCase = "CONT-VAR" });
                VarTypes.Add(new VarType { MCase = "Costing-Utility-Var", UCase = "UTILITY-VAR" });
                VarTypes.Add(new VarType { MCase = "Group-Param", UCase = "GROUP-PARAM" });
                VarTypes.Add(new VarType { MCase = "Group-Bi-Param", UCase = "GROUP-BI-PAR" });
                VarTypes.Add(new VarType { MCase = "Group-Bi-Cor-El", UCase = "GR-BI-COR-EL" });
                VarTypes.Add(new VarType { MCase = "Heat-Duty", UCase = "HEAT-DUTY" });
                VarTypes.Add(new VarType { MCase = "Heat-Temp", UCase = "HEAT-TEMP" });
                VarTypes.Add(new VarType { MCase = "Heat-T-End", UCase = "HEAT-TEND" });
                VarTypes.Add(new VarType { MCase = "Labor-Var", UCase = "LABOR-VAR" });
                VarTypes.Add(new VarType { MCase = "Local-Param", UCase = "LOCAL-PARAM" });
                VarTypes.Add(new VarType { MCase = "Mass-Flow", UCase = "MASS-FLOW" });
                VarTypes.Add(new VarType { MCase = "Mass-Frac", UCase = "MASS-FRAC" });
                VarTypes.Add(new VarType { MCase = "Meas-Var", UCase = "MEAS-VAR" });
                VarTypes.Add(new VarType { MCase = "Mole-Flow", UCase = "MOLE-FLOW" });
                VarTypes.Add(new VarType { MCase = "Mole-Frac", UCase = "MOLE-FRAC" });
                VarTypes.Add(new VarType { MCase = "NC-Cor-El", UCase = "NC-COR-EL" });
                VarTypes.Add(new VarType { MCase = "NC-Cor-Vec", UCase = "NC-COR-VEC" });
                VarTypes.Add(new VarType { MCase = "NC-Param", UCase = "NC-PARAM" });
                VarTypes.Add(new VarType { MCase = "Oper-Cost-Var", UCase = "OPER-COST-VA" });
                VarTypes.Add(new VarType { MCase = "Parameter", UCase = "PARAMETER" });
                VarTypes.Add(new VarType { MCase = "Presr-Var", UCase = "PRESR-VAR" });
                VarTypes.Add(new VarType { MCase = "Product-Var", UCase = "PRODUCT-VAR" });
                VarTypes.Add(new VarType { MCase = "Profit-Var", UCase = "PROFIT-VAR" });
                VarTypes.Add(new VarType { MCase = "PSD-Var", UCase = "SUBSATTR-VAR" });
                VarTypes.Add(new VarType { MCase = "PSD-Vec", UCase = "SUBSATTR-VEC" });
                VarTypes.Add(new VarType { MCase = "Q-Vec", UCase = "QVEC" });
                VarTypes.Add(new VarType { MCase = "Raw-Mat-Var", UCase = "RAW-MAT-VAR" });
                VarTypes.Add(new VarType { MCase = "React-Var", UCase = "REACT-VAR" });
                VarTypes.Add(new VarType { MCase = "Sensor-Var", UCase = "SENSOR-VAR" });
                VarTypes.Add(new VarType { MCase = "Startup-Var", UCase = "STARTUP-VAR" });
                VarTypes.Add(new VarType { MCase = "StdVol-Flow", UCase = "STDVOL-FLOW" });
                VarTypes.Add(new VarType { MCase = "StdVol-Frac", UCase = "STDVOL-FRAC" });
                VarTypes.Add(new VarType { MCase = "Stream-Cost", UCase = "STREAM-COST" });
                VarTypes.Add(new VarType { MCase = "Stream-Prop", UCase = "STREAM-PROP" });
                VarTypes.Add(new VarType { MCase = "Stream-Var", UCase = "STREAM-VAR" });
                VarTypes.Add(new VarType { MCase = "Stream-Vec", UCase = "STREAM-VEC" });
                VarTypes.Add(new VarType { MCase = "Substrm-Vec", UCase = "SUBSTRM-VEC" });
                VarTypes.Add(new VarType { MCase = "T-Vec", UCase = "TVEC" });
                VarTypes.Add(new VarType { MCase = "Unary-Cor-El", UCase = "UNARY-COR-EL" });
                VarTypes.Add(new VarType { MCase = "Unary-Param", UCase = "UNARY-PARAM" });
                VarTypes.Add(new VarType { MCase = "Unit-Var", UCase = "UNIT-VAR" });
                VarTypes.Add(new VarType { MCase = "Utility-Var", UCase = "UTILITY" });
                VarTypes.Add(new VarType { MCase = "Un-Cor-Vec", UCase = "UN-COR-VEC" });
                VarTypes.Add(new VarType { MCase = "Waste-Var", UCase = "WASTE-VAR" });
                VarTypes.Add(new VarType { MCase = "Work-Cap-Var", UCase = "WORK-CAP-VAR" });
                VarTypes.Add(new VarType { MCase = "Work-Power", UCase = "WORK-POWER" });

                // The working list holds the final table: matched built-in entries first, then
                // unknown options.
                List<VarType> strWrkList = new List<VarType>();
                if (oplist != null)
                { 
                    if (oplist.Count > 0)
                    {
                        string[] strOpList = new string[oplist.Count];
                        bool[] blnOpFlag = new bool[oplist.Count];
                        for (int i = 0; i < oplist.Count; i++)
                        {
                            strOpList[i] = oplist[i];
                            blnOpFlag[i] = false;  // flag if found in oplist, set in loop below
                        }
                        // Walks the built-in table in its own order, so matched entries keep table
                        // order rather than option-list order. Table entries not offered by the
                        // option list are dropped.
                        foreach (VarType rVarTypes in VarTypes)
                        {
                            for (int i = 0; i < strOpList.Length; i++)
                            {
                                // Only the first equal option is flagged for each table entry, so
                                // a repeated option string stays unflagged and is added again
                                // below.
                                if (strOpList[i] == rVarTypes.UCase)
                                {
                                    strWrkList.Add(rVarTypes);
                                    blnOpFlag[i] = true;
                                    break;
                                }
                            }
                        }
                        // Each option with no built-in entry is appended in option-list order. Its
                        // display name is derived, e.g. "NEW-TYPE" becomes "New-Type".
                        for (int i = 0; i < blnOpFlag.Length; i++)
                        {
                            if (!blnOpFlag[i])
                            {
                                strWrkList.Add(new VarType { UCase = strOpList[i], MCase = StrConvMixCase(strOpList[i]) });
                            }
                        }
                        // Replaces the full table with the filtered one. It happens only inside
                        // the non-empty branch.
                        VarTypes = strWrkList;
                    }
                }
            }

            // Returns the shared static list, built on this call or earlier.
            return VarTypes;
        }
        #endregion

        #region Command Functions
        /// <summary>
        /// The form is closed before UpdateAll refreshes the data.
        /// </summary>
        private void cmdClose_CommandExecute(object parameter)
        {
            this.CloseForm();
            UpdateAll();
        }
        #endregion

    }
}

/*
 * Builds a text description of one step input variable by reading a CXS case through BatchGet at
 * paths under the step path's Input node. The constructor reads the option list of FVN_VARTYPE and
 * builds a list of variable type codes paired with mixed-case labels. That list follows the fixed
 * table's order, with any options the table lacks added after it. GetVariableDescription reads the
 * variable's type, then goes through a fixed list of field names and joins with dots each value
 * that is set and marked enterable. For stream types, the type string is placed after the first
 * joined value.
 */
using System;
using System.Collections.Generic;
using BelneLia.CydaRa;
using System.Collections.ObjectModel;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep.UnitProcedure
{
    /// <summary>
    /// Builds variable descriptions from the CXS step input
    /// </summary>
    public class VariableDescriptionHelper
    {
        /// <summary>
        /// The variable list
        /// </summary>
        static List<string> _varibleList = new List<string> { "FVN_BLOCK", "FVN_STREAM", "FVN_VARIABLE", "FVN_SUBS", "FVN_COMPONEN", "FVN_PARAMNO", "FVN_ATTRIB", "FVN_ID1", "FVN_ID2", "FVN_ID3", "FVN_ELEM", "FVN_PROPSET" };
        /// <summary>
        /// The stream variable types
        /// </summary>
        static List<string> _streamVarList = new List<string>()
            {
                "COMPATTR-VAR", "COMPATTR-VEC", "HEAT-DUTY", "HEAT-TEMP", "HEAT-TEND", "MASS-FLOW", "MASS-FRAC", "MOLE-FLOW", "MOLE-FRAC", "SUBSATTR-VAR", "SUBSATTR-VEC", "QVEC", "STDVOL-FLOW", "STDVOL-FRAC", "STREAM-COST", "STREAM-PROP"
            };
        /// <summary>
        /// The case that every BatchGet lookup reads from, kept from construction.
        /// </summary>
        private CxsCase _cxsCase;
        private string _cxsStepPath;
        /// <summary>
        /// Filled once by InitializeVarType; null only until the constructor has run it.
        /// </summary>
        private List<VarType> _varTypes;

        /// <summary>
        /// Initializes a new instance of the <see cref="VariableDescriptionHelper"/> class.
        /// </summary>
        /// <param name="cxsCase">The CXS case.</param>
        /// <param name="cxsStepPath">The CXS step path.</param>
        public VariableDescriptionHelper(CxsCase cxsCase, string cxsStepPath)
        {
            this._cxsCase = cxsCase;
            this._cxsStepPath = cxsStepPath;

            // Reads the `option_list` attribute of `<step path>.Input.FVN_VARTYPE` as strings.
            // That list decides which type codes the table keeps.
            Collection<string> _values = CxsConverter.ValueToStringCollection(this._cxsCase.BatchGet(this._cxsStepPath + ".Input.FVN_VARTYPE", "option_list"));
            InitializeVarType(_values);
        }

        /// <summary>
        /// Gets the variable description.
        /// </summary>
        /// <param name="variableName">The variable name.</param>
        /// <returns>variable description</returns>
        public string GetVariableDescription(string variableName)
        {
            string result = null;
            string description = null;

            string inputPath = this._cxsStepPath + ".Input.";
            // For variable `V`, the type is read from the `value` attribute of `<step
            // path>.Input.FVN_VARTYPE.V`.
            string variableType = CxsConverter.ValueToString(this._cxsCase.BatchGet(inputPath + "FVN_VARTYPE." + variableName, "value"));

            // If the type is missing or empty, the method returns null, not an empty string.
            if (string.IsNullOrEmpty(variableType))
                return result;

            string streamPath = null;

            // Only the stream types listed in `_streamVarList` are written into the description,
            // and only once.
            if (_streamVarList.Contains(variableType))
            {
                streamPath = variableType;
            }

            // The order of `_varibleList` fixes the order of the parts in the result. Each field
            // is read at `<step path>.Input.<field>.V`.
            foreach (string paramName in _varibleList)
            {
                string valueText = CxsConverter.ValueToString(this._cxsCase.BatchGet(inputPath + paramName + "." + variableName, "value"));
                string canEnter = CxsConverter.ValueToString(this._cxsCase.BatchGet(inputPath + paramName + "." + variableName, "can_enter"));
                // A missing `can_enter` attribute counts as "0", so that field is left out.
                if (canEnter == null)
                {
                    canEnter = "0";
                }

                // A field is included only when its value is non-empty and `can_enter` is exactly
                // "1".
                if (!string.IsNullOrEmpty(valueText) && canEnter == "1")
                {
                    string info = string.Empty;

                    // The values CONTROL-MODE and FILTER get a localized legend appended that
                    // explains what 0 and 1 mean.
                    if (valueText == "CONTROL-MODE")
                    {
                        info = " (0 - " + Resources.PID_Automatic + ", 1 - " + Resources.PID_Manual + ")";
                    }

                    if (valueText == "FILTER")
                    {
                        info = " (0 - " + Resources.BatchOp_DisableFiltration + ", 1 - " + Resources.BatchOp_EnableFiltration + ")";
                    }

                    valueText = valueText + info;

                    // `description` starts as null, and null plus a string gives the string, so
                    // the first part needs no special case.
                    description = description + valueText + ".";
                    // The stream type goes right after the first included field, and clearing
                    // `streamPath` stops it from being added again. For example, type MASS-FLOW
                    // with enterable fields S1 and C1 gives "S1.MASS-FLOW.C1.", which the trim
                    // below turns into "S1.MASS-FLOW.C1".
                    if (!string.IsNullOrEmpty(streamPath))
                    {
                        description = description + streamPath + ".";
                        streamPath = "";
                    }
                }
            }

            // Removes the trailing dot. If no field qualified, `description` is still null and
            // null is returned.
            if (description != null && description.EndsWith("."))
            {
                description = description.Substring(0, description.Length - 1);
            }

            result = description;

            return result;
        }

        /// <summary>
        /// Does its work only while `_varTypes` is null. It fills a fixed table of upper-case codes
        /// and their mixed-case labels. Some codes do not follow their label's spelling, such as
        /// Costing-Utility-Var for UTILITY-VAR. With a non-empty option list, the table is then
        /// replaced by the entries that the options name. A null or empty list keeps the full
        /// table.
        /// </summary>
        private void InitializeVarType(Collection<string> oplist)
        {
            if (this._varTypes == null)
            {
                this._varTypes = new List<VarType>();
                this._varTypes.Add(new VarType { MCase = "Balance-Var", UCase = "BALANCE-VAR" });
                this._varTypes.Add(new VarType { MCase = "Bi-Cor-El", UCase = "BI-COR-EL" });
                this._varTypes.Add(new VarType { MCase = "Bi-Cor-Vec", UCase = "BI-COR-VEC" });
                this._varTypes.Add(new VarType { MCase = "Bi-Param", UCase = "BI-PARAM" });
                this._varTypes.Add(new VarType { MCase = "Block-Var", UCase = "BLOCK-VAR" });
                this._varTypes.Add(new VarType { MCase = "Block-Vec", UCase = "BLOCK-VEC" });
                this._varTypes.Add(new VarType { MCase = "Byprod-Var", UCase = "BYPROD-VAR" });
                this._varTypes.Add(new VarType { MCase = "Capital-Var", UCase = "CAPITAL-VAR" });
                this._varTypes.Add(new VarType { MCase = "Cblock-Var", UCase = "CBLOCK-VAR" });
                this._varTypes.Add(new VarType { MCase = "Chem-Var", UCase = "CHEM-VAR" });
                this._varTypes.Add(new VarType { MCase = "Compattr-Var", UCase = "COMPATTR-VAR" });
                this._varTypes.Add(new VarType { MCase = "Compattr-Vec", UCase = "COMPATTR-VEC" });
                this._varTypes.Add(new VarType { MCase = "Config-Var", UCase = "CONFIG-VAR" });
                this._varTypes.Add(new VarType { MCase = "Cont-Var", UCase = "CONT-VAR" });
                this._varTypes.Add(new VarType { MCase = "Costing-Utility-Var", UCase = "UTILITY-VAR" });
                this._varTypes.Add(new VarType { MCase = "Group-Param", UCase = "GROUP-PARAM" });
                this._varTypes.Add(new VarType { MCase = "Group-Bi-Param", UCase = "GROUP-BI-PAR" });
                this._varTypes.Add(new VarType { MCase = "Group-Bi-Cor-El", UCase = "GR-BI-COR-EL" });
                this._varTypes.Add(new VarType { MCase = "Heat-Duty", UCase = "HEAT-DUTY" });
                this._varTypes.Add(new VarType { MCase = "Heat-Temp", UCase = "HEAT-TEMP" });
                this._varTypes.Add(new VarType { MCase = "Heat-T-End", UCase = "HEAT-TEND" });
                this._varTypes.Add(new VarType { MCase = "Labor-Var", UCase = "LABOR-VAR" });
                this._varTypes.Add(new VarType { MCase = "Local-Param", UCase = "LOCAL-PARAM" });
                this._varTypes.Add(new VarType { MCase = "Mass-Flow", UCase = "MASS-FLOW" });
                this._varTypes.Add(new VarType { MCase = "Mass-Frac", UCase = "MASS-FRAC" });
                this._varTypes.Add(new VarType { MCase = "Meas-Var", UCase = "MEAS-VAR" });
                this._varTypes.Add(new VarType { MCase = "Mole-Flow", UCase = "MOLE-FLOW" });
                this._varTypes.Add(new VarType { MCase = "Mole-Frac", UCase = "MOLE-FRAC" });
                this._varTypes.Add(new VarType { MCase = "NC-Cor-El", UCase = "NC-COR-EL" });
                this._varTypes.Add(new VarType { MCase = "NC-Cor-Vec", UCase = "NC-COR-VEC" });
                this._varTypes.Add(new VarType { MCase = "NC-Param", UCase = "NC-PARAM" });
                this._varTypes.Add(new VarType { MCase = "Oper-Cost-Var", UCase = "OPER-COST-VA" });
                this._varTypes.Add(new VarType { MCase = "Parameter", UCase = "PARAMETER" });
                this._varTypes.Add(new VarType { MCase = "Presr-Var", UCase = "PRESR-VAR" });
                this._varTypes.Add(new VarType { MCase = "Product-Var", UCase = "PRODUCT-VAR" });
                this._varTypes.Add(new VarType { MCase = "Profit-Var", UCase = "PROFIT-VAR" });
                this._varTypes.Add(new VarType { MCase = "PSD-Var", UCase = "SUBSATTR-VAR" });
                this._varTypes.Add(new VarType { MCase = "PSD-Vec", UCase = "SUBSATTR-VEC" });
                this._varTypes.Add(new VarType { MCase = "Q-Vec", UCase = "QVEC" });
                this._varTypes.Add(new VarType { MCase = "Raw-Mat-Var", UCase = "RAW-MAT-VAR" });
                this._varTypes.Add(new VarType { MCase = "React-Var", UCase = "REACT-VAR" });
                this._varTypes.Add(new VarType { MCase = "Sensor-Var", UCase = "SENSOR-VAR" });
                this._varTypes.Add(new VarType { MCase = "Startup-Var", UCase = "STARTUP-VAR" });
                this._varTypes.Add(new VarType { MCase = "StdVol-Flow", UCase = "STDVOL-FLOW" });
                this._varTypes.Add(new VarType { MCase = "StdVol-Frac", UCase = "STDVOL-FRAC" });
                this._varTypes.Add(new VarType { MCase = "Stream-Cost", UCase = "STREAM-COST" });
                this._varTypes.Add(new VarType { MCase = "Stream-Prop", UCase = "STREAM-PROP" });
                this._varTypes.Add(new VarType { MCase = "Stream-Var", UCase = "STREAM-VAR" });
                this._varTypes.Add(new VarType { MCase = "Stream-Vec", UCase = "STREAM-VEC" });
                this._varTypes.Add(new VarType { MCase = "Substrm-Vec", UCase = "SUBSTRM-VEC" });
                this._varTypes.Add(new VarType { MCase = "T-Vec", UCase = "TVEC" });
                this._varTypes.Add(new VarType { MCase = "Unary-Cor-El", UCase = "UNARY-COR-EL" });
                this._varTypes.Add(new VarType { MCase = "Unary-Param", UCase = "UNARY-PARAM" });
                this._varTypes.Add(new VarType { MCase = "Unit-Var", UCase = "UNIT-VAR" });
                this._varTypes.Add(new VarType { MCase = "Utility-Var", UCase = "UTILITY" });
                this._varTypes.Add(new VarType { MCase = "Un-Cor-Vec", UCase = "UN-COR-VEC" });
                this._varTypes.Add(new VarType { MCase = "Waste-Var", UCase = "WASTE-VAR" });
                this._varTypes.Add(new VarType { MCase = "Work-Cap-Var", UCase = "WORK-CAP-VAR" });
                this._varTypes.Add(new VarType { MCase = "Work-Power", UCase = "WORK-POWER" });

                // The result keeps the fixed table's order first. Options found in no table entry
                // follow in their own order.
                List<VarType> retVal = new List<VarType>();

                if (oplist != null && oplist.Count > 0)
                {
                    string[] opliststr = new string[oplist.Count];
                    // Marks which options matched a table entry, so that unmatched ones can be
                    // added afterwards.
                    bool[] opflags = new bool[oplist.Count];
                    for (int i = 0; i < oplist.Count; i++)
                    {
                        opliststr[i] = oplist[i];
                        opflags[i] = false;
                    }

                    foreach (VarType vt in this._varTypes)
                    {
                        for (int i = 0; i < opliststr.Length; i++)
                        {
                            // The match is an exact, case-sensitive string comparison. The break
                            // tags only the first equal option, so a duplicated option leaves a
                            // later copy unflagged, and that copy is added again below with a
                            // generated label.
                            if (opliststr[i] == vt.UCase)
                            {
                                retVal.Add(vt);
                                opflags[i] = true;
                                break;
                            }
                        }
                    }

                    for (int i = 0; i < opflags.Length; i++)
                    {
                        if (!opflags[i])
                        {
                            // An unknown code gets a label from StrConvMixCase; for example,
                            // "NEW-TYPE" becomes "New-Type".
                            retVal.Add(new VarType { UCase = opliststr[i], MCase = this.StrConvMixCase(opliststr[i]) });
                        }
                    }
                    // This replaces the full table only when an option list was given.
                    this._varTypes = retVal;
                }
            }
        }

        /// <summary>
        /// Strings that parse as an int are returned unchanged. Other strings are split on '-', and
        /// each segment gets an upper-case first letter and a lower-case rest. So "HEAT-TEND" gives
        /// "Heat-Tend", a one-letter segment is only upper-cased, and an empty segment stays empty:
        /// "A--B" gives "A--B". On any exception the text built so far is returned; for a null
        /// input that is "", since Split throws before anything is appended.
        /// </summary>
        private string StrConvMixCase(string InpVal)
        {
            string returnValue = "";

            try
            {
                int returnInt = 0;
                if (int.TryParse(InpVal, out returnInt))
                {
                    returnValue = InpVal;
                    return returnValue;
                }
                string[] inpvals = InpVal.Split(new char[] { '-' });

                for (int i = 0; i < inpvals.Length; i++)
                {
                    if (inpvals[i].Length > 1)
                    {
                        inpvals[i] = inpvals[i].Substring(0, 1).ToUpper() + inpvals[i].Substring(1).ToLower();
                    }
                    else if (inpvals[i].Length > 0)
                    {
                        inpvals[i] = inpvals[i].ToUpper();
                    }
                }

                for (int i = 0; i < inpvals.Length - 1; i++)
                {
                    returnValue += inpvals[i] + "-";
                }
                returnValue += inpvals[inpvals.Length - 1];
            }
            catch
            {
            }
            return returnValue;
        }

        /// <summary>
        /// Pairs an option code as stored in the case (UCase) with the label used for it (MCase).
        /// </summary>
        private class VarType
        {
            public string UCase;
            public string MCase;
            public int[] PromptIndex;
        }
    }
}

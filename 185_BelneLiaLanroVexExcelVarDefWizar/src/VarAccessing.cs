/*
 * Supplies the wizard's fixed tables and lookups for defining variables. These are two prompt
 * tables, a catalogue of variable types held as mixed-case and upper-case name pairs, and helpers
 * that read Happ nodes. VAVarTypeInit builds the VarType array, either the full catalogue or the
 * options a node lists, sorted by mixed-case name. VAGetVarIndex then picks positions in that
 * array for an object group, and VAFillPromptIndex gives each known type the positions in Prompts
 * it uses. VAVarGetComment and VAVarGetDescription read a variable's type and prompt values from
 * input tables and join them into one line of text, so VAVarGetComment needs PromptIndex filled
 * first and a prompt array whose order matches those positions.
 */
namespace BelneLia.LanroVex.ExcelVarDefWizard
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Globalization;
    using System.Data;

    /* This class assembles constants */
    public class VarAccessing
    {
        /// <summary>
        /// Attribute numbers of a Happ node read by the wizard. DEFINITION is the option list node,
        /// whose attribute type is 0 for an input that takes free text.
        /// </summary>
        public static class ATTRIBUTE
        {
            public const short DEFINITION = 5;
            public const short PROMPT = 19;
        }

        /// <summary>
        /// Position in this array is the key used everywhere else: the PromptIndex arrays set in
        /// VAFillPromptIndex hold indices into this table. For example, 0 is Block, 6 Variable, 12
        /// Prop-Set, 13 Physical type, 14 Units and 15 Initial value. Inserting or reordering
        /// entries silently changes which prompts every variable type uses. Variable names the
        /// input table read for each prompt, and Label is the text written before its value in a
        /// built comment. Physical type is the only entry here with HideWhenLocked or
        /// ConvertToMixedCase set.
        /// </summary>
        public static readonly PromptType[] Prompts =
            { new PromptType { Text = "Block:", Label = "Block=", Variable="FVN_BLOCK"},
          new PromptType { Text = "Stream:", Label = "Stream=", Variable="FVN_STREAM"},
          new PromptType { Text = "Substream:", Label = "Substream=", Variable="FVN_SUBS"},
          new PromptType { Text = "Component:", Label = "Component=", Variable="FVN_COMPONEN"},
          new PromptType { Text = "Parameter no.:", Label = "Parameter no.=", Variable="FVN_PARAMNO"},
          new PromptType { Text = "Attribute:", Label = "Attribute=", Variable="FVN_ATTRIB"},
          new PromptType { Text = "Variable:", Label = "Variable=", Variable="FVN_VARIABLE"},
          new PromptType { Text = "Sentence:", Label = "Sentence=", Variable="FVN_SENTENCE"},
          new PromptType { Text = "ID1:", Label = "ID1=", Variable="FVN_ID1"},
          new PromptType { Text = "ID2:", Label = "ID2=", Variable="FVN_ID2"},
          new PromptType { Text = "ID3:", Label = "ID3=", Variable="FVN_ID3"},
          new PromptType { Text = "Element:", Label = "Element=", Variable="FVN_ELEM"},
          new PromptType { Text = "Prop-Set:", Label = "Prop-Set=", Variable="FVN_PROPSET"},
          new PromptType { Text = "Physical type:", Label = "Physical type=", Variable="FVN_PHYS_QTY", HideWhenLocked=true, ConvertToMixedCase=true},
          new PromptType { Text = "Units:", Label = "Units=", Variable="FVN_UOM"},
          new PromptType { Text = "Initial value:", Label = "Initial value=", Variable="FVN_INIT_VAL"} };

        /// <summary>
        /// Same layout as Prompts but without the Prop-Set entry, so from index 12 on the positions
        /// shift by one: 12 is Physical type, 13 Units and 14 Initial value. PromptIndex arrays
        /// built for Prompts therefore do not line up with this table past index 11. No entry here
        /// sets HideWhenLocked or ConvertToMixedCase, and Physical type has an empty Label.
        /// </summary>
        public static readonly PromptType[] VaryPrompts =
            { new PromptType { Text = "Block:", Label = "Block=", Variable="VARYBLOCK"},
          new PromptType { Text = "Stream:", Label = "Stream=", Variable="VARYSTREAM"},
          new PromptType { Text = "Substream:", Label = "Substream=", Variable="VARYSUBS"},
          new PromptType { Text = "Component:", Label = "Component=", Variable="VARYCOMPONEN"},
          new PromptType { Text = "Parameter no.:", Label = "Parameter no.=", Variable="VARYPARAMNO"},
          new PromptType { Text = "Attribute:", Label = "Attribute=", Variable="VARYATTRIB"},
          new PromptType { Text = "Variable:", Label = "Variable=", Variable="VARYVARIABLE"},
          new PromptType { Text = "Sentence:", Label = "Sentence=", Variable="VARYSENTENCE"},
          new PromptType { Text = "ID1:", Label = "ID1=", Variable="VARYID1"},
          new PromptType { Text = "ID2:", Label = "ID2=", Variable="VARYID2"},
          new PromptType { Text = "ID3:", Label = "ID3=", Variable="VARYID3"},
          new PromptType { Text = "Element:", Label = "Element=", Variable="VARYELEM"},
          new PromptType { Text = "Physical type:", Label = "", Variable="VARYPHYS_QTY"},
          new PromptType { Text = "Units:", Label = "Units=", Variable="VARYUOM"},
          new PromptType { Text = "Initial value:", Label = "Initial value=", Variable="VARYINIT_VAL"} };

        /// <summary>
        /// Turns a name into mixed case, for example "BLOCK-VAR" becomes "block-var" and then
        /// "Block-Var". Null input returns null.
        /// </summary>
        public static string StrConvMixCase(string inpVal)
        {
            if (inpVal == null)
            {
                return null;
            }

            // The culture is built with useUserOverride false, so casing rules come from the fixed
            // en-US data and not from the user's regional settings.
            TextInfo ti = new CultureInfo("en-US", false).TextInfo;
            // ToTitleCase leaves words that are entirely upper case unchanged, so the text is
            // lowered first. Otherwise "MOLE-FLOW" would come back unchanged instead of as
            // "Mole-Flow".
            return (ti.ToTitleCase(inpVal.ToLower(CultureInfo.CurrentCulture)));
        }

        /// <summary>
        /// Returns the variable types the wizard offers, sorted by MCase. With no node it returns
        /// the whole catalogue below. With a node it returns one entry per option the node lists,
        /// reusing the catalogue entry when the upper-case name matches and making a new entry
        /// otherwise. The list is rebuilt on every call, so callers can set PromptIndex on the
        /// returned objects without touching another call's result.
        /// </summary>
        public static VarType[] VAVarTypeInit(
            BelneLia.LanroVex.Happ.IHNode oplist = null)
        {
            // Each pair links the display name (MCase) to the upper-case keyword (UCase) that
            // nodes store and that every lookup in this class compares against. The two names do
            // not always mirror each other, for example "PSD-Var" pairs with "SUBSATTR-VAR", and
            // "Costing-Utility-Var" pairs with "UTILITY-VAR" while "Utility-Var" pairs with
            // "UTILITY".
            List<VarType> varsAvail = new List<VarType>();
            varsAvail.Add(new VarType { MCase = "Block-Var", UCase = "BLOCK-VAR" });
            varsAvail.Add(new VarType { MCase = "Block-Vec", UCase = "BLOCK-VEC" });
            varsAvail.Add(new VarType { MCase = "Config-Var", UCase = "CONFIG-VAR" });
            varsAvail.Add(new VarType { MCase = "Stream-Var", UCase = "STREAM-VAR" });
            varsAvail.Add(new VarType { MCase = "Mole-Flow", UCase = "MOLE-FLOW" });
            varsAvail.Add(new VarType { MCase = "Mole-Frac", UCase = "MOLE-FRAC" });
            varsAvail.Add(new VarType { MCase = "Mass-Flow", UCase = "MASS-FLOW" });
            varsAvail.Add(new VarType { MCase = "Mass-Frac", UCase = "MASS-FRAC" });
            varsAvail.Add(new VarType { MCase = "StdVol-Flow", UCase = "STDVOL-FLOW" });
            varsAvail.Add(new VarType { MCase = "StdVol-Frac", UCase = "STDVOL-FRAC" });
            varsAvail.Add(new VarType { MCase = "Stream-Vec", UCase = "STREAM-VEC" });
            varsAvail.Add(new VarType { MCase = "Stream-Prop", UCase = "STREAM-PROP" });
            varsAvail.Add(new VarType { MCase = "Substrm-Vec", UCase = "SUBSTRM-VEC" });
            varsAvail.Add(new VarType { MCase = "Compattr-Var", UCase = "COMPATTR-VAR" });
            varsAvail.Add(new VarType { MCase = "Compattr-Vec", UCase = "COMPATTR-VEC" });
            varsAvail.Add(new VarType { MCase = "PSD-Var", UCase = "SUBSATTR-VAR" });
            varsAvail.Add(new VarType { MCase = "PSD-Vec", UCase = "SUBSATTR-VEC" });
            varsAvail.Add(new VarType { MCase = "Heat-Duty", UCase = "HEAT-DUTY" });
            varsAvail.Add(new VarType { MCase = "Work-Power", UCase = "WORK-POWER" });
            varsAvail.Add(new VarType { MCase = "Heat-Temp", UCase = "HEAT-TEMP" });
            varsAvail.Add(new VarType { MCase = "Heat-T-End", UCase = "HEAT-TEND" });
            varsAvail.Add(new VarType { MCase = "Q-Vec", UCase = "QVEC" });
            varsAvail.Add(new VarType { MCase = "T-Vec", UCase = "TVEC" });
            varsAvail.Add(new VarType { MCase = "Parameter", UCase = "PARAMETER" });
            varsAvail.Add(new VarType { MCase = "Local-Param", UCase = "LOCAL-PARAM" });
            varsAvail.Add(new VarType { MCase = "Balance-Var", UCase = "BALANCE-VAR" });
            varsAvail.Add(new VarType { MCase = "Presr-Var", UCase = "PRESR-VAR" });
            varsAvail.Add(new VarType { MCase = "Unary-Param", UCase = "UNARY-PARAM" });
            varsAvail.Add(new VarType { MCase = "Unary-Cor-El", UCase = "UNARY-COR-EL" });
            varsAvail.Add(new VarType { MCase = "Un-Cor-Vec", UCase = "UN-COR-VEC" });
            varsAvail.Add(new VarType { MCase = "Bi-Param", UCase = "BI-PARAM" });
            varsAvail.Add(new VarType { MCase = "Bi-Cor-El", UCase = "BI-COR-EL" });
            varsAvail.Add(new VarType { MCase = "Bi-Cor-Vec", UCase = "BI-COR-VEC" });
            varsAvail.Add(new VarType { MCase = "NC-Param", UCase = "NC-PARAM" });
            varsAvail.Add(new VarType { MCase = "Chem-Var", UCase = "CHEM-VAR" });
            varsAvail.Add(new VarType { MCase = "React-Var", UCase = "REACT-VAR" });
            varsAvail.Add(new VarType { MCase = "Byprod-Var", UCase = "BYPROD-VAR" });
            varsAvail.Add(new VarType { MCase = "Capital-Var", UCase = "CAPITAL-VAR" });
            varsAvail.Add(new VarType { MCase = "Cblock-Var", UCase = "CBLOCK-VAR" });
            varsAvail.Add(new VarType { MCase = "Labor-Var", UCase = "LABOR-VAR" });
            varsAvail.Add(new VarType { MCase = "Oper-Cost-Var", UCase = "OPER-COST-VA" });
            varsAvail.Add(new VarType { MCase = "Product-Var", UCase = "PRODUCT-VAR" });
            varsAvail.Add(new VarType { MCase = "Profit-Var", UCase = "PROFIT-VAR" });
            varsAvail.Add(new VarType { MCase = "Raw-Mat-Var", UCase = "RAW-MAT-VAR" });
            varsAvail.Add(new VarType { MCase = "Startup-Var", UCase = "STARTUP-VAR" });
            varsAvail.Add(new VarType { MCase = "Unit-Var", UCase = "UNIT-VAR" });
            varsAvail.Add(new VarType { MCase = "Costing-Utility-Var", UCase = "UTILITY-VAR" });
            varsAvail.Add(new VarType { MCase = "Waste-Var", UCase = "WASTE-VAR" });
            varsAvail.Add(new VarType { MCase = "Work-Cap-Var", UCase = "WORK-CAP-VAR" });
            varsAvail.Add(new VarType { MCase = "Meas-Var", UCase = "MEAS-VAR" });
            varsAvail.Add(new VarType { MCase = "Utility-Var", UCase = "UTILITY" });
            varsAvail.Add(new VarType { MCase = "Sream-Cost", UCase = "STREAM-COST" });

            if (oplist != null)
            {
                // Elements is read through dynamic, so Count and the five-argument indexer below
                // are bound at run time, not checked by the compiler.
                dynamic opNodes = oplist.Elements;
                int oplistCount = opNodes.Count;
                VarType[] varResult = new VarType[oplistCount];
                bool[] found = new bool[oplistCount];

                string[] opString = new string[oplistCount];
                // The options are read either from the node's own value, a newline-separated
                // string split into lines, or one by one from each element's value. In the first
                // case the lines are indexed up to the element count, so the split must yield at
                // least as many lines as there are elements.
                if (oplist[Type.Missing] != null)
                {
                    opString = (string[])VarAccessing.ValueToStringArray(
                            oplist[Type.Missing]);
                }
                else
                {
                    for (int j = 0; j < oplistCount; j++)
                    {
                        opString[j] = (string) opNodes[j,
                                Type.Missing,
                                Type.Missing,
                                Type.Missing,
                                Type.Missing][
                                Type.Missing];
                    }
                }

                // First pass: options found in the catalogue go to the front in option order, and
                // found[] records which ones matched.
                int opCount = 0;
                for (int j = 0; j < oplistCount; j++)
                {
                    // Matching is an exact, case-sensitive comparison with UCase. Find returns the
                    // first catalogue entry with that keyword.
                    VarType vartype = varsAvail.Find(p => p.UCase == opString[j]);
                    if (vartype != null)
                    {
                        varResult[opCount] = vartype;
                        opCount++;
                        found[j] = true;
                    }
                }

                // Second pass: unmatched options are appended after the matched ones, with MCase
                // made by StrConvMixCase. For example, options "MOLE-FLOW" and "XYZ-VAR" give
                // Mole-Flow from the catalogue and a new entry "Xyz-Var".
                for (int j = 0; j < oplistCount; j++)
                {
                    if (!found[j])
                    {
                        varResult[opCount] = new VarType();
                        varResult[opCount].UCase = opString[j];
                        varResult[opCount].MCase = VarAccessing.StrConvMixCase(
                                varResult[opCount].UCase);
                        opCount++;
                    }
                }

                // Every option lands in exactly one of the two passes, so opCount ends equal to
                // the option count and the copy keeps every filled slot.
                VarType[] varResult2 = new VarType[opCount];
                for (int j = 0; j < opCount; j++)
                {
                    varResult2[j] = varResult[j];
                }

                // Sorting uses the default string comparer on MCase, so the order follows display
                // names rather than option order. In the example above this gives Mole-Flow, then
                // Xyz-Var.
                return varResult2.OrderBy(p => p.MCase).ToArray();
            }
            else
            {
                // Without a node the whole catalogue is returned, sorted the same way.
                return varsAvail.OrderBy(p => p.MCase).ToArray();
            }
        }

        /// <summary>Convert value of type object to a string array.</summary>
        /// <remarks>Convert value of type object to a string array in order to
        /// keep the main code less polluted.</remarks>
        /// <param name="value">Object to convert to a string array.</param>
        /// <returns>A string array.</returns>
        public static string[] ValueToStringArray(object value)
        {
            /* microsoft excel spreadsheet method will return DBNull type object 
            when no value has been passed to input cell reference. */
            if ((value == null) || (value == DBNull.Value))
            {
                // Null, DBNull, any value that is not a string and an empty string all give null,
                // not an empty array, so callers must check for null.
                return null;
            }

            if (value.GetType() != typeof(string))
            {
                return null;
            }

            string scriptString = (string)value;

            if (string.IsNullOrEmpty(scriptString))
            {
                return null;
            }

            // Only one trailing newline is removed. "A\nB\n" gives ["A", "B"], but "A\n\n" gives
            // ["A", ""].
            if (scriptString[scriptString.Length - 1] == '\n')
            {
                scriptString = scriptString.Remove(scriptString.Length - 1);
            }

            // Only '\n' separates lines, so with Windows line endings each line except the last
            // keeps its '\r'. For example, "A\r\nB" gives ["A\r", "B"].
            return scriptString.Split('\n');
        }

        /// <summary>Obtain an array of VarTypes relevant to a given ObjType.</summary>
        /// <param name="varTypes">Variable types to distinguish from.</param>
        /// <param name="oType">The object type as a reference.</param>
        /// <returns>Array of relevant VarTypes.</returns>
        public static int[] VAGetVarIndex(VarType[] varTypes, ObjType oType)
        {
            // Returns the positions in varTypes whose UCase belongs to the given object group, in
            // ascending order. The positions refer to the array as passed, so they stay valid only
            // while that array is not re-sorted or rebuilt. For example, with [Block-Var,
            // Block-Vec, Config-Var, Heat-Duty] and ObjType.Block, the result is [0, 1, 2].
            int varCountMax = varTypes.Length;
            int varCount = 0;  // Variable number counter
            // Sized for the worst case, where every type matches. Only the first varCount slots
            // are filled and copied out at the end.
            int[] varMask = new int[varCountMax];  // Variable type indeces

            // All variables
            switch (oType)
            {
                case ObjType.All:
                    // All takes every position, 0 to Length - 1.
                    for (int i = 0; i < varCountMax; i++)
                    {
                        varMask[varCount] = i;
                        varCount++;
                    }

                    break;

                case ObjType.Block:
                    for (int i = 0; i < varTypes.Length; i++)
                    {
                        // Group membership is tested on UCase only, so a type the catalogue did
                        // not know still counts if its keyword is listed here. MEAS-VAR belongs to
                        // both Block and Other.
                        if ((varTypes[i].UCase == "BLOCK-VAR")
                                || (varTypes[i].UCase == "BLOCK-VEC")
                                || (varTypes[i].UCase == "MEAS-VAR")
                                || (varTypes[i].UCase == "CONFIG-VAR"))
                        {
                            varMask[varCount] = i;
                            varCount++;
                        }
                    }

                    break;

                case ObjType.Stream:
                    for (int i = 0; i < varTypes.Length; i++)
                    {
                        if ((varTypes[i].UCase == "STREAM-VAR")
                                || (varTypes[i].UCase == "MOLE-FLOW")
                                || (varTypes[i].UCase == "MOLE-FRAC")
                                || (varTypes[i].UCase == "MASS-FLOW")
                                || (varTypes[i].UCase == "MASS-FRAC")
                                || (varTypes[i].UCase == "STDVOL-FLOW")
                                || (varTypes[i].UCase == "STDVOL-FRAC")
                                || (varTypes[i].UCase == "STREAM-VEC")
                                || (varTypes[i].UCase == "STREAM-PROP")
                                || (varTypes[i].UCase == "SUBSTRM-VEC")
                                || (varTypes[i].UCase == "COMPATTR-VAR")
                                || (varTypes[i].UCase == "COMPATTR-VEC")
                                || (varTypes[i].UCase == "SUBSATTR-VAR")
                                || (varTypes[i].UCase == "SUBSATTR-VEC")
                                || (varTypes[i].UCase == "HEAT-DUTY")
                                || (varTypes[i].UCase == "WORK-POWER")
                                || (varTypes[i].UCase == "HEAT-TEMP")
                                || (varTypes[i].UCase == "HEAT-TEND")
                                || (varTypes[i].UCase == "QVEC")
                                || (varTypes[i].UCase == "TVEC")
                                || (varTypes[i].UCase == "STREAM-COST"))
                        {
                            varMask[varCount] = i;
                            varCount++;
                        }
                    }

                    break;

                case ObjType.Utility:
                    for (int i = 0; i < varTypes.Length; i++)
                    {
                        // UTILITY belongs to this group, while UTILITY-VAR is listed under
                        // Costing.
                        if ((varTypes[i].UCase == "PARAMETER")
                                || (varTypes[i].UCase == "LOCAL-PARAM")
                                || (varTypes[i].UCase == "BALANCE-VAR")
                                || (varTypes[i].UCase == "PRESR-VAR")
                                || (varTypes[i].UCase == "UTILITY"))
                        {
                            varMask[varCount] = i;
                            varCount++;
                        }
                    }

                    break;

                case ObjType.Property:
                    for (int i = 0; i < varTypes.Length; i++)
                    {
                        if ((varTypes[i].UCase == "UNARY-PARAM")
                                || (varTypes[i].UCase == "UNARY-COR-EL")
                                || (varTypes[i].UCase == "UN-COR-VEC")
                                || (varTypes[i].UCase == "BI-PARAM")
                                || (varTypes[i].UCase == "BI-COR-EL")
                                || (varTypes[i].UCase == "BI-COR-VEC")
                                || (varTypes[i].UCase == "NC-PARAM"))
                        {
                            varMask[varCount] = i;
                            varCount++;
                        }
                    }

                    break;

                case ObjType.Reactions:
                    for (int i = 0; i < varTypes.Length; i++)
                    {
                        if ((varTypes[i].UCase == "CHEM-VAR")
                                || (varTypes[i].UCase == "REACT-VAR"))
                        {
                            varMask[varCount] = i;
                            varCount++;
                        }
                    }

                    break;

                case ObjType.Costing:
                    for (int i = 0; i < varTypes.Length; i++)
                    {
                        if ((varTypes[i].UCase == "BYPROD-VAR")
                                || (varTypes[i].UCase == "CAPITAL-VAR")
                                || (varTypes[i].UCase == "CBLOCK-VAR")
                                || (varTypes[i].UCase == "LABOR-VAR")
                                || (varTypes[i].UCase == "OPER-COST-VA")
                                || (varTypes[i].UCase == "PRODUCT-VAR")
                                || (varTypes[i].UCase == "PROFIT-VAR")
                                || (varTypes[i].UCase == "RAW-MAT-VAR")
                                || (varTypes[i].UCase == "STARTUP-VAR")
                                || (varTypes[i].UCase == "UNIT-VAR")
                                || (varTypes[i].UCase == "UTILITY-VAR")
                                || (varTypes[i].UCase == "WASTE-VAR")
                                || (varTypes[i].UCase == "WORK-CAP-VAR"))
                        {
                            varMask[varCount] = i;
                            varCount++;
                        }
                    }

                    break;

                // An ObjType value with no case here matches nothing and leaves varCount at 0, so
                // the result is an empty array.
                case ObjType.Other:
                    for (int i = 0; i < varTypes.Length; i++)
                    {
                        if (varTypes[i].UCase == "MEAS-VAR")
                        {
                            varMask[varCount] = i;
                            varCount++;
                        }
                    }

                    break;
            }

            // Trims the result to the number of matches, so its Length is the number of types
            // found.
            int[] varMaskResult = new int[varCount];

            for (int i = 0; i < varCount; i++)
            {
                varMaskResult[i] = varMask[i];
            }

            return varMaskResult;
        }

        /// <summary>Make prompt index for all variables relevant to target sheet.</summary>
        /// <param name="varTypes">Variable type to make index for.</param>
        public static void VAFillPromptIndex(ref VarType[] varTypes)
        {
            // For each type, stores the positions in the Prompts table whose values describe a
            // variable of that type; VAVarGetComment walks exactly these. For example, BLOCK-VAR
            // {0,6,7,8,9,10,11,14} means Block, Variable, Sentence, ID1, ID2, ID3, Element and
            // Units. A type whose UCase has no branch here keeps the PromptIndex it already had.
            // The elements are changed in place, so any other reference to the same VarType
            // objects sees the new arrays.
            for (int i = 0; i < varTypes.Length; i++)
            {
                if (varTypes[i].UCase == "BLOCK-VAR")
                {
                    varTypes[i].PromptIndex = new int[8] { 0, 6, 7, 8, 9, 10, 11, 14 };
                }
                else if (varTypes[i].UCase == "BLOCK-VEC")
                {
                    varTypes[i].PromptIndex = new int[4] { 0, 6, 7, 14 };
                }
                else if (varTypes[i].UCase == "CONFIG-VAR")
                {
                    varTypes[i].PromptIndex = new int[2] { 0, 6 };
                }
                else if (varTypes[i].UCase == "STREAM-VAR")
                {
                    varTypes[i].PromptIndex = new int[4] { 1, 2, 6, 14 };
                }
                else if (varTypes[i].UCase == "MOLE-FLOW")
                {
                    varTypes[i].PromptIndex = new int[4] { 1, 2, 3, 14 };
                }
                else if (varTypes[i].UCase == "MOLE-FRAC")
                {
                    varTypes[i].PromptIndex = new int[3] { 1, 2, 3 };
                }
                else if (varTypes[i].UCase == "MASS-FLOW")
                {
                    varTypes[i].PromptIndex = new int[4] { 1, 2, 3, 14 };
                }
                else if (varTypes[i].UCase == "MASS-FRAC")
                {
                    varTypes[i].PromptIndex = new int[3] { 1, 2, 3 };
                }
                else if (varTypes[i].UCase == "STDVOL-FLOW")
                {
                    varTypes[i].PromptIndex = new int[4] { 1, 2, 3, 14 };
                }
                else if (varTypes[i].UCase == "STDVOL-FRAC")
                {
                    varTypes[i].PromptIndex = new int[3] { 1, 2, 3 };
                }
                else if (varTypes[i].UCase == "STREAM-VEC")
                {
                    varTypes[i].PromptIndex = new int[1] { 1 };
                }
                else if (varTypes[i].UCase == "STREAM-PROP")
                {
                    // Position 12 is Prop-Set in Prompts, so this type uses Stream and Prop-Set.
                    varTypes[i].PromptIndex = new int[2] { 1, 12 };
                }
                else if (varTypes[i].UCase == "SUBSTRM-VEC")
                {
                    varTypes[i].PromptIndex = new int[2] { 1, 2 };
                }
                else if (varTypes[i].UCase == "COMPATTR-VAR")
                {
                    varTypes[i].PromptIndex = new int[5] { 1, 2, 3, 5, 11 };
                }
                else if (varTypes[i].UCase == "COMPATTR-VEC")
                {
                    varTypes[i].PromptIndex = new int[4] { 1, 2, 3, 5 };
                }
                else if (varTypes[i].UCase == "SUBSATTR-VAR")
                {
                    varTypes[i].PromptIndex = new int[4] { 1, 2, 5, 11 };
                }
                else if (varTypes[i].UCase == "SUBSATTR-VEC")
                {
                    varTypes[i].PromptIndex = new int[3] { 1, 2, 5 };
                }
                else if (varTypes[i].UCase == "HEAT-DUTY")
                {
                    varTypes[i].PromptIndex = new int[2] { 1, 14 };
                }
                else if (varTypes[i].UCase == "WORK-POWER")
                {
                    varTypes[i].PromptIndex = new int[2] { 1, 14 };
                }
                else if (varTypes[i].UCase == "HEAT-TEMP")
                {
                    varTypes[i].PromptIndex = new int[2] { 1, 14 };
                }
                else if (varTypes[i].UCase == "HEAT-TEND")
                {
                    varTypes[i].PromptIndex = new int[2] { 1, 14 };
                }
                else if (varTypes[i].UCase == "QVEC")
                {
                    varTypes[i].PromptIndex = new int[3] { 1, 11, 14 };
                }
                else if (varTypes[i].UCase == "TVEC")
                {
                    varTypes[i].PromptIndex = new int[3] { 1, 11, 14 };
                }
                else if (varTypes[i].UCase == "PARAMETER")
                {
                    // Positions 4, 13, 14 and 15 are Parameter no., Physical type, Units and
                    // Initial value in Prompts. Position 15 is past the end of VaryPrompts, which
                    // has 15 entries.
                    varTypes[i].PromptIndex = new int[4] { 4, 13, 14, 15 };
                }
                else if (varTypes[i].UCase == "LOCAL-PARAM")
                {
                    varTypes[i].PromptIndex = new int[3] { 13, 14, 15 };
                }
                else if (varTypes[i].UCase == "BALANCE-VAR")
                {
                    varTypes[i].PromptIndex = new int[8] { 0, 6, 7, 8, 9, 10, 11, 14 };
                }
                else if (varTypes[i].UCase == "PRESR-VAR")
                {
                    varTypes[i].PromptIndex = new int[8] { 0, 6, 7, 8, 9, 10, 11, 14 };
                }
                else if (varTypes[i].UCase == "UNARY-PARAM")
                {
                    varTypes[i].PromptIndex = new int[3] { 6, 8, 9 };
                }
                else if (varTypes[i].UCase == "UNARY-COR-EL")
                {
                    varTypes[i].PromptIndex = new int[4] { 6, 8, 9, 11 };
                }
                else if (varTypes[i].UCase == "UN-COR-VEC")
                {
                    varTypes[i].PromptIndex = new int[3] { 6, 8, 9 };
                }
                else if (varTypes[i].UCase == "BI-PARAM")
                {
                    varTypes[i].PromptIndex = new int[4] { 6, 8, 9, 10 };
                }
                else if (varTypes[i].UCase == "BI-COR-EL")
                {
                    varTypes[i].PromptIndex = new int[5] { 6, 8, 9, 10, 11 };
                }
                else if (varTypes[i].UCase == "BI-COR-VEC")
                {
                    varTypes[i].PromptIndex = new int[4] { 6, 8, 9, 10 };
                }
                else if (varTypes[i].UCase == "NC-PARAM")
                {
                    varTypes[i].PromptIndex = new int[4] { 6, 8, 9, 11 };
                }
                else if (varTypes[i].UCase == "CHEM-VAR")
                {
                    varTypes[i].PromptIndex = new int[8] { 0, 6, 7, 8, 9, 10, 11, 14 };
                }
                else if (varTypes[i].UCase == "REACT-VAR")
                {
                    varTypes[i].PromptIndex = new int[8] { 0, 6, 7, 8, 9, 10, 11, 14 };
                }
                else if (varTypes[i].UCase == "BYPROD-VAR")
                {
                    varTypes[i].PromptIndex = new int[8] { 0, 6, 7, 8, 9, 10, 11, 14 };
                }
                else if (varTypes[i].UCase == "CAPITAL-VAR")
                {
                    varTypes[i].PromptIndex = new int[7] { 6, 7, 8, 9, 10, 11, 14 };
                }
                else if (varTypes[i].UCase == "CBLOCK-VAR")
                {
                    varTypes[i].PromptIndex = new int[7] { 6, 7, 8, 9, 10, 11, 14 };
                }
                else if (varTypes[i].UCase == "LABOR-VAR")
                {
                    varTypes[i].PromptIndex = new int[7] { 6, 7, 8, 9, 10, 11, 14 };
                }
                else if (varTypes[i].UCase == "OPER-COST-VA")
                {
                    varTypes[i].PromptIndex = new int[7] { 6, 7, 8, 9, 10, 11, 14 };
                }
                else if (varTypes[i].UCase == "PRODUCT-VAR")
                {
                    varTypes[i].PromptIndex = new int[8] { 0, 6, 7, 8, 9, 10, 11, 14 };
                }
                else if (varTypes[i].UCase == "PROFIT-VAR")
                {
                    varTypes[i].PromptIndex = new int[7] { 6, 7, 8, 9, 10, 11, 14 };
                }
                else if (varTypes[i].UCase == "RAW-MAT-VAR")
                {
                    varTypes[i].PromptIndex = new int[8] { 0, 6, 7, 8, 9, 10, 11, 14 };
                }
                else if (varTypes[i].UCase == "STARTUP-VAR")
                {
                    varTypes[i].PromptIndex = new int[7] { 6, 7, 8, 9, 10, 11, 14 };
                }
                else if (varTypes[i].UCase == "UNIT-VAR")
                {
                    varTypes[i].PromptIndex = new int[8] { 0, 6, 7, 8, 9, 10, 11, 14 };
                }
                else if (varTypes[i].UCase == "UTILITY-VAR")
                {
                    varTypes[i].PromptIndex = new int[8] { 0, 6, 7, 8, 9, 10, 11, 14 };
                }
                else if (varTypes[i].UCase == "WASTE-VAR")
                {
                    varTypes[i].PromptIndex = new int[8] { 0, 6, 7, 8, 9, 10, 11, 14 };
                }
                else if (varTypes[i].UCase == "WORK-CAP-VAR")
                {
                    varTypes[i].PromptIndex = new int[7] { 6, 7, 8, 9, 10, 11, 14 };
                }
                else if (varTypes[i].UCase == "MEAS-VAR")
                {
                    varTypes[i].PromptIndex = new int[8] { 0, 6, 7, 8, 9, 10, 11, 14 };
                }
                else if (varTypes[i].UCase == "UTILITY")
                {
                    varTypes[i].PromptIndex = new int[8] { 0, 6, 7, 8, 9, 10, 11, 14 };
                }
            }
        }

        /// <summary>Get aggregate comment for a variable.</summary>
        /// <param name="inputCol">An input IHNode collection.</param>
        /// <param name="name">A variable name.</param>
        /// <param name="typeName">A variable type name.</param>
        /// <param name="prompts">A varaible prompt.</param>
        /// <param name="varTypes">A variable type.</param>
        /// <returns>A comment string.</returns>
        public static string VAVarGetComment(BelneLia.LanroVex.Happ.IHNodeCol inputCol,
                string name,
                string typeName,
                PromptType[] prompts,
                VarType[] varTypes)
        {
            /* Build comment string from the VAR_TYPE, BLOCK and ID1..3 */
            string commentformat;
            // Stays -1 when the type node is missing or its value matches no UCase. That choice
            // decides which prompt loop below runs.
            int varIndex = -1;
            string t;
            // Looks up the type table named typeName, then the element keyed by the variable name.
            // The first lookup is dereferenced straight away, so the table typeName must exist in
            // inputCol.
            BelneLia.LanroVex.Happ.IHNode inTableNode = inputCol[typeName,
                    Type.Missing,
                    Type.Missing,
                    Type.Missing,
                    Type.Missing].Elements[name,
                    Type.Missing,
                    Type.Missing,
                    Type.Missing,
                    Type.Missing];
            if (inTableNode != null)
            {
                // The node holds the upper-case type keyword. When it matches a UCase it is
                // replaced by the display name, for example "MOLE-FLOW" becomes "Mole-Flow".
                // Otherwise the raw value is kept as the start of the comment.
                t = inTableNode[Type.Missing];
                for (int i = 0; i < varTypes.Length; i++)
                {
                    if (t == varTypes[i].UCase)
                    {
                        t = varTypes[i].MCase;
                        varIndex = i;
                        break;
                    }
                }

                commentformat = t;
            }
            else
            {
                commentformat = "";
            }

            if (varIndex == -1)
            {
                // Unknown type: every prompt is tried in table order. A value is appended as "
                // Label=Value" only if it is non-empty, the prompt is not HideWhenLocked or the
                // node's attribute 7 equals 1, and the prompt has ConvertToMixedCase set.
                for (int i = 0; i < prompts.Length; i++)
                {
                    inTableNode = inputCol[prompts[i].Variable,
                            Type.Missing,
                            Type.Missing,
                            Type.Missing,
                            Type.Missing];
                    if (inTableNode != null)
                    {
                        inTableNode = inTableNode.Elements[name,
                                Type.Missing,
                                Type.Missing,
                                Type.Missing,
                                Type.Missing];
                        if (inTableNode != null)
                        {
                            t = inTableNode[Type.Missing];
                            if ((!string.IsNullOrEmpty(t))
                                    && (!prompts[i].HideWhenLocked
                                        || inTableNode.get_AttributeValue(7, Type.Missing) == 1)
                                    && (prompts[i].ConvertToMixedCase))
                            {
                                t = VarAccessing.StrConvMixCase(t);
                                commentformat += " ";
                                commentformat += prompts[i].Label;
                                commentformat += t;
                            }
                        }
                    }
                }
            }
            else
            {
                // Known type: only the prompts listed in that type's PromptIndex are visited, in
                // the order listed, so PromptIndex must have been filled by VAFillPromptIndex.
                // Unlike the branch above, HideWhenLocked is not checked here. For example, a
                // PARAMETER variable with Physical type "TEMPERATURE" gives "Parameter Physical
                // type=Temperature", because among 4, 13, 14 and 15 only entry 13 has
                // ConvertToMixedCase in Prompts.
                for (int j = 0; j < varTypes[varIndex].PromptIndex.Length; j++)
                {
                    int i = varTypes[varIndex].PromptIndex[j];
                    inTableNode = inputCol[prompts[i].Variable,
                            Type.Missing,
                            Type.Missing,
                            Type.Missing,
                            Type.Missing];
                    // A prompt whose table is missing leaves inTableNode null and is skipped. The
                    // next prompt looks up its table again from inputCol.
                    if (inTableNode != null)
                    {
                        inTableNode = inTableNode.Elements[name,
                                Type.Missing,
                                Type.Missing,
                                Type.Missing,
                                Type.Missing];
                    }

                    if (inTableNode != null)
                    {
                        t = inTableNode[Type.Missing];
                        if ((!string.IsNullOrEmpty(t))
                                && (prompts[i].ConvertToMixedCase))
                        {
                            t = VarAccessing.StrConvMixCase(t);
                            commentformat += " ";
                            commentformat += prompts[i].Label;
                            commentformat += t;
                        }
                    }
                }
            }

            // Returns an empty string when neither the type nor any prompt produced text. It can
            // also return just the type name with no prompt parts.
            return commentformat;
        }

        /// <summary>Get aggregate comment for a variable in the table.</summary>
        /// <param name="inputCol">An input IHNode collection.</param>
        /// <param name="row">A variable index.</param>
        /// <param name="typeName">A variable type name.</param>
        /// <param name="prompts">A varaible prompt.</param>
        /// <param name="varTypes">A variable type.</param>
        /// <returns>A comment string.</returns>
        public static string VAVarGetDescription(BelneLia.LanroVex.Happ.IHNodeCol inputCol,
                int row,
                string typeName,
                PromptType[] prompts,
                VarType[] varTypes)
        {
            // Builds the same kind of line as VAVarGetComment, but picks the variable by its row
            // position in each table rather than by name, and always walks the full prompt array
            // instead of a PromptIndex list.
            string sMessage = "";
            string vartype = "";
            BelneLia.LanroVex.Happ.IHNode varnode = inputCol[typeName,
                    Type.Missing,
                    Type.Missing,
                    Type.Missing,
                    Type.Missing].Elements[row,
                    Type.Missing,
                    Type.Missing,
                    Type.Missing,
                    Type.Missing];

            if (varnode != null)
            {
                // Unlike VAVarGetComment, the stored value is compared with MCase, so here the
                // table must hold display names. First throws InvalidOperationException when no
                // entry matches, so the value must be one of the supplied types.
                vartype = varTypes.First(
                        p => p.MCase == varnode[Type.Missing]).MCase;
                sMessage = vartype;
            }

            // Runs even when the type row is missing, but vartype then stays empty, so the
            // condition below adds nothing.
            for (int i = 0; i < prompts.Length; i++)
            {
                varnode = inputCol[prompts[i].Variable,
                        Type.Missing,
                        Type.Missing,
                        Type.Missing,
                        Type.Missing];
                if (varnode != null)
                {
                    varnode = varnode.Elements[row,
                            Type.Missing,
                            Type.Missing,
                            Type.Missing,
                            Type.Missing];
                }

                if (varnode != null)
                {
                    string value = varnode[Type.Missing];
                    // The emptiness test is on vartype, not on the prompt value, so an empty value
                    // still adds " Label=". A null value passes through StrConvMixCase as null and
                    // adds only the label.
                    if ((!string.IsNullOrEmpty(vartype))
                        && (!prompts[i].HideWhenLocked
                            || varnode.get_AttributeValue(7, Type.Missing) == 1)
                        && (prompts[i].ConvertToMixedCase))
                    {
                        value = VarAccessing.StrConvMixCase(value);
                        sMessage += " ";
                        sMessage += prompts[i].Label;
                        sMessage += value;
                    }
                }
            }

            return sMessage;
        }

        /// <summary>
        /// Linear search for the first type whose MCase equals mcase. The comparison is ordinal and
        /// case-sensitive, and -1 means no match. For example, "Mole-Flow" finds its entry but
        /// "MOLE-FLOW" does not.
        /// </summary>
        public static int VAVarFindMCaseIndex(VarType[] varTypes, string mcase)
        {
            for (int i = 0; i < varTypes.Length; i++)
            {
                if (mcase == varTypes[i].MCase)
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Same search on UCase: returns the first position whose keyword equals ucase exactly, or
        /// -1 when none does. Positions refer to the array as passed, so re-sorting it changes the
        /// answers.
        /// </summary>
        public static int VAVarFindUCaseIndex(VarType[] varTypes, string ucase)
        {
            for (int i = 0; i < varTypes.Length; i++)
            {
                if (ucase == varTypes[i].UCase)
                {
                    return i;
                }
            }

            return -1;
        }
    }
}

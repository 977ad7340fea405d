/*
 * Copies chosen sections of an "Input" node tree to the clipboard as a sentence group, and pastes
 * such a group back as new rows. Copy builds one "FVN" sentence for each chosen FVN_VARTYPE
 * section, holding that row's fields and prompt values. It then adds "READ-VARS", "WRITE-VARS" and
 * "TEAR-VARS" sentences for rows of READ_VAR, WRITE_VAR and STEP that refer to the section's
 * label. Paste reloads the group, inserts rows in the matching tables, rewrites each sentence's
 * ids to the new row indexes and only then stores its variables. Both methods share the prompt
 * table from VAPromptInit, whose Text strings are the variable names written on copy and matched
 * on paste.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace BelneLia.Utilities.ObjectCopy
{
    internal static class CalculInputDefine
    {
        /// <summary>
        /// Builds a sentence group for the FVN_VARTYPE sections whose indexes are in arrSecID and
        /// puts it on the clipboard. Returns "" when the whole copy succeeds, else the description
        /// of the exception; the clipboard call comes last, so a failure part-way leaves the
        /// clipboard untouched.
        /// </summary>
        public static string CopyCalculInputDefine(ref LanroVex.Happ.IHNode iHMain, ref short[] arrSecID)
        {
            string CopyCalculInputDefineRet = "";

            try
            {
                int i, j, k;
                object Variable = null;
                string argName = "FVN";
                SentCopy.SENTGROUP sentGroup = default;
                // The group is initialized with the same "FVN" name that PasteCalculInputDefine
                // passes when it reloads the clipboard.
                SentCopy.SGInitialize(ref sentGroup, ref argName);

                var inputElements = iHMain.Elements.get_Item("Input").Elements;

                // Copy the stuff in the "Input" section
                foreach (short childSection in arrSecID)
                {
                    // The section's label in dimension 0 identifies it; the same value is compared
                    // with READ_VAR values and STEP labels below, so rows of those tables are
                    // copied only when they refer to this label.
                    Variable = inputElements.get_Item("FVN_VARTYPE").Elements.get_Label(0, childSection);
                    // SGAddSentence returns the new sentence's index; the field variables are
                    // attached only when it is positive, while the table sentences below are added
                    // without that check.
                    i = SentCopy.SGAddSentence(ref sentGroup, "FVN", RuntimeHelpers.GetObjectValue(Variable), null, null);
                    if (i > 0)
                    {
                        // First copy the category
                        ref SentCopy.SGSENTENCE aLocal1 = ref sentGroup.sentences[i];
                        argName = "OPT_CATEG";
                        var argInputVariable = inputElements.get_Item("OPT_CATEG");
                        // Each SGAddVariable call records the named node under the given name in
                        // sentence i; on paste, these four names are routed back to same-named
                        // nodes.
                        k = SentCopy.SGAddVariable(ref aLocal1, ref argName, ref argInputVariable);

                        // Next copy the variable type
                        ref SentCopy.SGSENTENCE aLocal2 = ref sentGroup.sentences[i];
                        argName = "FVN_VARTYPE";
                        argInputVariable = inputElements.get_Item("FVN_VARTYPE");
                        k = SentCopy.SGAddVariable(ref aLocal2, ref argName, ref argInputVariable);

                        // Store EO variable info
                        ref SentCopy.SGSENTENCE aLocal3 = ref sentGroup.sentences[i];
                        argName = "FVN_EO_NAME";
                        argInputVariable = inputElements.get_Item("FVN_EO_NAME");
                        k = SentCopy.SGAddVariable(ref aLocal3, ref argName, ref argInputVariable);
                        ref SentCopy.SGSENTENCE aLocal4 = ref sentGroup.sentences[i];
                        argName = "FVN_DESCRIPT";
                        argInputVariable = inputElements.get_Item("FVN_DESCRIPT");
                        k = SentCopy.SGAddVariable(ref aLocal4, ref argName, ref argInputVariable);

                        // Store prompt parameters
                        var prompts = VAPromptInit();
                        // Prompt values go in under their Text, so paste must find the same Text
                        // in VAPromptInit to route a value back; of the 16 entries (0 to 15), 15
                        // are added, because Sentence: is skipped and FVN_SENTENCE is never
                        // copied.
                        int iterLocal1 = Information.UBound(prompts, 1);
                        for (j = Information.LBound(prompts, 1); j <= iterLocal1; ++j)
                        {
                            if (Operators.CompareString(prompts[j].Text, "Sentence:", false) != 0)
                            {
                                ref SentCopy.SGSENTENCE aLocal5 = ref sentGroup.sentences[i];
                                ref var aLocal6 = ref prompts[j].Text;
                                argInputVariable = inputElements.get_Item(prompts[j].Variable);
                                k = SentCopy.SGAddVariable(ref aLocal5, ref aLocal6, ref argInputVariable);
                            }
                        }
                    }

                    // Copy the READ_VARS table
                    var rowProducts = inputElements.get_Item("READ_VAR").Elements;
                    int rowProductCount = rowProducts.Count;
                    if (rowProductCount > 0)
                    {
                        int iterLocal2 = rowProductCount - 1;
                        for (i = 0; i <= iterLocal2; ++i)
                        {
                            var argValue = rowProducts.get_Item(i).get_Value();
                            // Matches on the row's value, not its label; for example, two READ_VAR
                            // rows whose values equal the section label yield two READ-VARS
                            // sentences, ids 0 and 1 if they are the first rows.
                            if (Operators.ConditionalCompareObjectEqual(argValue, Variable, false))
                            {
                                j = SentCopy.SGAddSentence(ref sentGroup, "READ-VARS", i, null, null);
                                ref SentCopy.SGSENTENCE aLocal7 = ref sentGroup.sentences[j];
                                argName = "READ-VAR";
                                var argInputVariable = inputElements.get_Item("READ_VAR");
                                k = SentCopy.SGAddVariable(ref aLocal7, ref argName, ref argInputVariable);
                            }
                        }
                    }

                    // Copy the WRITE_VARS table
                    rowProducts = inputElements.get_Item("WRITE_VAR").Elements;
                    rowProductCount = rowProducts.Count;
                    if (rowProductCount > 0)
                    {
                        int iterLocal3 = rowProductCount - 1;
                        for (i = 0; i <= iterLocal3; ++i)
                        {
                            var argValue1 = rowProducts.get_Item(i).get_Value();
                            // Same matching rule as READ_VAR, producing WRITE-VARS sentences that
                            // paste appends to WRITE_VAR.
                            if (Operators.ConditionalCompareObjectEqual(argValue1, Variable, false))
                            {
                                j = SentCopy.SGAddSentence(ref sentGroup, "WRITE-VARS", i, null, null);
                                ref SentCopy.SGSENTENCE aLocal8 = ref sentGroup.sentences[j];
                                argName = "WRITE-VAR";
                                var argInputVariable = inputElements.get_Item("WRITE_VAR");
                                k = SentCopy.SGAddVariable(ref aLocal8, ref argName, ref argInputVariable);
                            }
                        }
                    }

                    // Copy the STEP table
                    rowProducts = inputElements.get_Item("STEP").Elements;
                    rowProductCount = rowProducts.Count;
                    if (rowProductCount > 0)
                    {
                        int iterLocal4 = rowProductCount - 1;
                        for (i = 0; i <= iterLocal4; ++i)
                        {
                            // STEP rows are matched on their label rather than their value, and
                            // the sentence is keyed by the section label instead of the row index,
                            // so paste can look that label up in STEP.
                            var argValue2 = rowProducts.get_Label(0, i);
                            if (Operators.ConditionalCompareObjectEqual(argValue2, Variable, false))
                            {
                                j = SentCopy.SGAddSentence(ref sentGroup, "TEAR-VARS", RuntimeHelpers.GetObjectValue(Variable), null, null);
                                ref SentCopy.SGSENTENCE aLocal9 = ref sentGroup.sentences[j];
                                argName = "STEP";
                                var argInputVariable = inputElements.get_Item("STEP");
                                k = SentCopy.SGAddVariable(ref aLocal9, ref argName, ref argInputVariable);
                            }
                        }
                    }
                }

                // Reached only when every section was processed without an exception.
                SentCopy.SGCopyToClipboard(ref sentGroup);
            }
            catch (Exception exc)
            {
                ProjectData.SetProjectError(exc);
                // The caught exception's description becomes the return value, so callers can tell
                // failure from success by a non-empty string.
                CopyCalculInputDefineRet = Information.Err().Description;
                ProjectData.ClearProjectError();
            }

            return CopyCalculInputDefineRet;
        }

        /// <summary>
        /// Reads a sentence group from the clipboard and inserts its contents into the Input tree,
        /// placing FVN rows from afterSection on, or appending them when afterSection is negative.
        /// Returns "" when the clipboard cannot be loaded or the paste succeeds, else the exception
        /// description.
        /// </summary>
        public static string PasteCalculInputDefine(ref LanroVex.Happ.IHNode iHMain, short afterSection)
        {
            string PasteCalculInputDefineRet = default;

            try
            {
                // Paste all of the stuff from the Clipboard
                var sentGroup = new SentCopy.SENTGROUP();

                string argName = "FVN";
                SentCopy.SGInitialize(ref sentGroup, ref argName);
                // A failed load returns before any row of the tree is touched.
                if (!SentCopy.SGLoadFromClipboard(ref sentGroup))
                    return string.Empty;

                var inputElements = iHMain.Elements.get_Item("Input").Elements;
                var fvnVarType = inputElements.get_Item("FVN_VARTYPE");
                var fvnRowElements = fvnVarType.Elements;
                int i;
                // i is the running insertion point for FVN rows; for example, with 5 rows,
                // afterSection -1 gives 5 (append) and afterSection 2 gives 2.
                if (afterSection < 0)
                    i = fvnRowElements.Count;
                else
                    i = afterSection;

                int rowCount = fvnRowElements.Count;
                fvnRowElements.InsertRow(0, rowCount);
                fvnRowElements.RemoveRow(0, rowCount);

                // Notifications from FVN_VARTYPE are held while rows are inserted and values
                // stored, and released after the last sentence.
                fvnVarType.HoldNotifies(true);

                var prompts = VAPromptInit();

                int numSentences = sentGroup.nsents;
                // Sentences are 1-based, from 1 to nsents; a sentence whose name matches none of
                // the four kinds, or any sentence when the group version is not 1, is passed over.
                for (int sentenceIndex = 1; sentenceIndex <= numSentences; sentenceIndex++)
                {
                    string sName;
                    ref var aLocal1 = ref sentGroup.sentences[sentenceIndex];
                    // & evaluates both sides; either way this branch runs only for FVN sentences
                    // of a version 1 group.
                    if (Operators.CompareString(aLocal1.name, "FVN", false) == 0
                        & sentGroup.version == 1)
                    {
                        // With zero ids no row is inserted for this sentence, yet its variables
                        // are still stored below.
                        int iter1lim = Conversions.ToInteger(aLocal1.nids);
                        for (int id = 1; id <= iter1lim; ++id)
                        {
                            // The first id takes the running insertion point and advances it, so
                            // successive FVN sentences land in consecutive rows: with afterSection
                            // 2 the first goes to row 2 and the next to row 3. Further ids of one
                            // sentence are appended at the end.
                            if (id == 1)
                            {
                                rowCount = i;
                                ++i;
                            }
                            else
                                rowCount = fvnRowElements.Count;

                            fvnRowElements.InsertRow(0, rowCount);

                            // The copied label is applied only when it is a non-empty string and
                            // no row already carries it (get_LabelLocation returns -1); otherwise
                            // no label is set on the new row here.
                            if (Conversions.ToBoolean(Operators.AndObject((object)(Information.VarType(RuntimeHelpers.GetObjectValue(aLocal1.id[id])) == VariantType.String), Operators.CompareObjectNotEqual(aLocal1.id[id], "", false))))
                            {
                                if (-1 == fvnRowElements.get_LabelLocation(Conversions.ToString(aLocal1.id[id]), 0))
                                {
                                    fvnRowElements.set_Label(0, rowCount, Label: Conversions.ToString(aLocal1.id[id]));
                                }
                            }

                            // The id is overwritten with the new row index before the variables
                            // are stored, so SGStoreVariable receives a sentence whose ids are row
                            // indexes of this tree, not the copied labels.
                            aLocal1.id[id] = rowCount;
                        }

                        int varCount = aLocal1.nvars;
                        // Each stored variable is routed by name: the four field names go to
                        // same-named nodes, and any other name is looked up among the prompt
                        // Texts.
                        for (int varLoc = 1; varLoc <= varCount; ++varLoc)
                        {
                            sName = aLocal1.variables[varLoc].name;
                            if (Operators.CompareString(sName, "OPT_CATEG", false) == 0)
                            {
                                ref SentCopy.SGSENTENCE aLocal2 = ref sentGroup.sentences[sentenceIndex];
                                ref SentCopy.SGVARIABLE aLocal3 = ref aLocal1.variables[varLoc];
                                var variableRM = inputElements.get_Item("OPT_CATEG");
                                SentCopy.SGStoreVariable(ref aLocal2, ref aLocal3, ref variableRM);
                            }
                            else if (Operators.CompareString(sName, "FVN_VARTYPE", false) == 0)
                            {
                                ref SentCopy.SGSENTENCE aLocal2 = ref sentGroup.sentences[sentenceIndex];
                                ref SentCopy.SGVARIABLE aLocal3 = ref aLocal1.variables[varLoc];
                                var variableRM = inputElements.get_Item("FVN_VARTYPE");
                                SentCopy.SGStoreVariable(ref aLocal2, ref aLocal3, ref variableRM);
                            }
                            else if (Operators.CompareString(sName, "FVN_EO_NAME", false) == 0)
                            {
                                ref SentCopy.SGSENTENCE aLocal2 = ref sentGroup.sentences[sentenceIndex];
                                ref SentCopy.SGVARIABLE aLocal3 = ref aLocal1.variables[varLoc];
                                var variableRM = inputElements.get_Item("FVN_EO_NAME");
                                SentCopy.SGStoreVariable(ref aLocal2, ref aLocal3, ref variableRM);
                            }
                            else if (Operators.CompareString(sName, "FVN_DESCRIPT", false) == 0)
                            {
                                ref SentCopy.SGSENTENCE aLocal2 = ref sentGroup.sentences[sentenceIndex];
                                ref SentCopy.SGVARIABLE aLocal3 = ref aLocal1.variables[varLoc];
                                var variableRM = inputElements.get_Item("FVN_DESCRIPT");
                                SentCopy.SGStoreVariable(ref aLocal2, ref aLocal3, ref variableRM);
                            }
                            else
                            {
                                sName = aLocal1.variables[varLoc].name;
                                int iter2lim = Information.UBound(prompts, 1);
                                // The first prompt whose Text equals the name supplies the target
                                // node; a name that matches no Text is not stored.
                                for (int j = Information.LBound(prompts, 1); j <= iter2lim; ++j)
                                {
                                    if (Operators.CompareString(prompts[j].Text, sName, false) == 0)
                                    {
                                        ref SentCopy.SGSENTENCE aLocal2 = ref sentGroup.sentences[sentenceIndex];
                                        ref SentCopy.SGVARIABLE aLocal3 = ref aLocal1.variables[varLoc];
                                        var variableRM = inputElements.get_Item(prompts[j].Variable);
                                        SentCopy.SGStoreVariable(ref aLocal2, ref aLocal3, ref variableRM);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else if (Operators.CompareString(aLocal1.name, "READ-VARS", false) == 0
                        & sentGroup.version == 1)
                    {
                        // i is reset to the READ_VAR row count for each READ-VARS sentence, so
                        // every id of it ends up after the existing rows.
                        var readVarRowElements = inputElements.get_Item("READ_VAR").Elements;
                        i = readVarRowElements.Count;
                        int iter1lim = Conversions.ToInteger(aLocal1.nids);
                        for (int id = 1; id <= iter1lim; ++id)
                        {
                            if (id == 1)
                            {
                                rowCount = i;
                                ++i;
                            }
                            else
                            {
                                rowCount = readVarRowElements.Count;
                            }

                            aLocal1.id[id] = rowCount;
                            readVarRowElements.InsertRow(0, rowCount);
                            // New rows are labelled "#" plus their index; for example, with 3
                            // existing rows the pasted row becomes row 3, labelled #3.
                            readVarRowElements.set_Label(0, rowCount, Label: "#" + Conversions.ToString(rowCount));
                        }

                        int varCount = aLocal1.nvars;
                        // Every variable of the sentence is stored into READ_VAR regardless of its
                        // name.
                        for (int varLoc = 1; varLoc <= varCount; ++varLoc)
                        {
                            ref SentCopy.SGSENTENCE aLocal2 = ref sentGroup.sentences[sentenceIndex];
                            ref SentCopy.SGVARIABLE aLocal3 = ref aLocal1.variables[varLoc];
                            var variableRM = inputElements.get_Item("READ_VAR");
                            SentCopy.SGStoreVariable(ref aLocal2, ref aLocal3, ref variableRM);
                        }
                    }
                    else if (Operators.CompareString(aLocal1.name, "WRITE-VARS", false) == 0
                        & sentGroup.version == 1)
                    {
                        // Same scheme as READ-VARS: append to WRITE_VAR, label each row "#" plus
                        // its index, and store every variable into WRITE_VAR.
                        var writeVarRowElements = inputElements.get_Item("WRITE_VAR").Elements;
                        i = writeVarRowElements.Count;
                        int iter1lim = Conversions.ToInteger(aLocal1.nids);
                        for (int id = 1; id <= iter1lim; ++id)
                        {
                            if (id == 1)
                            {
                                rowCount = i;
                                ++i;
                            }
                            else
                            {
                                rowCount = writeVarRowElements.Count;
                            }

                            aLocal1.id[id] = rowCount;

                            writeVarRowElements.InsertRow(0, rowCount);
                            writeVarRowElements.set_Label(0, rowCount, Label: "#" + Conversions.ToString(rowCount));
                        }

                        int varCount = aLocal1.nvars;
                        for (int varLoc = 1; varLoc <= varCount; ++varLoc)
                        {
                            ref SentCopy.SGSENTENCE aLocal2 = ref sentGroup.sentences[sentenceIndex];
                            ref SentCopy.SGVARIABLE aLocal3 = ref aLocal1.variables[varLoc];
                            var variableRM = inputElements.get_Item("WRITE_VAR");
                            SentCopy.SGStoreVariable(ref aLocal2, ref aLocal3, ref variableRM);
                        }
                    }
                    else if (Operators.CompareString(aLocal1.name, "TEAR-VARS", false) == 0
                        & sentGroup.version == 1)
                    {
                        var rowRowElements = inputElements.get_Item("STEP").Elements;
                        // The end of STEP is the position used for any new row of this sentence.
                        i = rowRowElements.Count;
                        int iter1lim = Conversions.ToInteger(aLocal1.nids);
                        for (int id = 1; id <= iter1lim; ++id)
                        {
                            if (id == 1)
                            {
                                rowCount = i;
                                ++i;
                            }
                            else
                            {
                                rowCount = rowRowElements.Count;
                            }

                            // A STEP row is inserted only when the id is a non-empty string label
                            // not yet present in STEP; when the label already exists no row is
                            // added, yet the id is still set to rowCount, the current end of the
                            // table.
                            if (Conversions.ToBoolean(Operators.AndObject((object)(Information.VarType(RuntimeHelpers.GetObjectValue(aLocal1.id[id])) == VariantType.String), Operators.CompareObjectNotEqual(aLocal1.id[id], "", false))))
                            {
                                if (-1 == rowRowElements.get_LabelLocation(Conversions.ToString(aLocal1.id[id]), 0))
                                {
                                    rowRowElements.InsertRow(0, rowCount);
                                    rowRowElements.set_Label(0, rowCount, Label: Conversions.ToString(aLocal1.id[id]));
                                }
                            }

                            aLocal1.id[id] = rowCount;
                        }

                        int varCount = aLocal1.nvars;
                        // Every variable of the sentence is stored into the STEP node.
                        for (int varLoc = 1; varLoc <= varCount; ++varLoc)
                        {
                            ref SentCopy.SGSENTENCE aLocal2 = ref sentGroup.sentences[sentenceIndex];
                            ref SentCopy.SGVARIABLE aLocal3 = ref aLocal1.variables[varLoc];
                            var variableRM = inputElements.get_Item("STEP");
                            SentCopy.SGStoreVariable(ref aLocal2, ref aLocal3, ref variableRM);
                        }
                    }
                }

                fvnVarType.HoldNotifies(false);
            }
            catch (Exception exc)
            {
                ProjectData.SetProjectError(exc);
                PasteCalculInputDefineRet = Information.Err().Description;
                ProjectData.ClearProjectError();
            }

            // PasteCalculInputDefineRet starts as null, and VB string comparison treats null as
            // equal to "", so a paste without an exception returns "".
            if (Operators.CompareString(PasteCalculInputDefineRet, "", false) != 0)
            {
                return PasteCalculInputDefineRet;
            }

            return "";
        }

        /// <summary>
        /// One prompt: Text is the name under which a value is copied and matched on paste, and
        /// Variable names the Input node holding the value.
        /// </summary>
        public struct PromptType
        {
            public string Text;

            public string Label;

            public string Variable;

            /// <summary>
            /// Set only for the Physical type entry in VAPromptInit.
            /// </summary>
            public bool HideWhenLocked;

            public bool ConvertToMixedCase;
        }

        /// <summary>
        /// Builds a fresh 16-entry table, indexes 0 to 15, on each call; copy and paste both read
        /// it, so changing a Text or Variable changes where a value comes from on copy and where it
        /// goes on paste.
        /// </summary>
        public static PromptType[] VAPromptInit()
        {
            var promptTypeArray = new PromptType[16];
            {
                // withBlock aliases the array variable by ref, so these writes land in
                // promptTypeArray itself.
                ref var withBlock = ref promptTypeArray;
                withBlock[0].Text = "Block:";
                withBlock[0].Label = "Block=";
                withBlock[0].Variable = "FVN_BLOCK";
                withBlock[1].Text = "Stream:";
                withBlock[1].Label = "Stream=";
                withBlock[1].Variable = "FVN_STREAM";
                withBlock[2].Text = "Substream:";
                withBlock[2].Label = "Substream=";
                withBlock[2].Variable = "FVN_SUBS";
                withBlock[3].Text = "Component:";
                withBlock[3].Label = "Component=";
                withBlock[3].Variable = "FVN_COMPONEN";
                withBlock[4].Text = "Parameter no.:";
                withBlock[4].Label = "Parameter no.=";
                withBlock[4].Variable = "FVN_PARAMNO";
                withBlock[5].Text = "Attribute:";
                withBlock[5].Label = "Attribute=";
                withBlock[5].Variable = "FVN_ATTRIB";
                withBlock[6].Text = "Variable:";
                withBlock[6].Label = "Variable=";
                withBlock[6].Variable = "FVN_VARIABLE";
                // Copy skips this Text, so FVN_SENTENCE is never placed on the clipboard.
                withBlock[7].Text = "Sentence:";
                withBlock[7].Label = "Sentence=";
                withBlock[7].Variable = "FVN_SENTENCE";
                withBlock[8].Text = "ID1:";
                withBlock[8].Label = "ID1=";
                withBlock[8].Variable = "FVN_ID1";
                withBlock[9].Text = "ID2:";
                withBlock[9].Label = "ID2=";
                withBlock[9].Variable = "FVN_ID2";
                withBlock[10].Text = "ID3:";
                withBlock[10].Label = "ID3=";
                withBlock[10].Variable = "FVN_ID3";
                // Paste compares Text exactly, so this entry's name must stay the same on both
                // sides for its value to be routed back.
                withBlock[11].Text = "Element";
                withBlock[11].Label = "Element=";
                withBlock[11].Variable = "FVN_ELEM";
                withBlock[12].Text = "Prop-Set:";
                withBlock[12].Label = "Prop-Set=";
                withBlock[12].Variable = "FVN_PROPSET";
                withBlock[13].Text = "Physical type:";
                withBlock[13].Label = "Physical type=";
                withBlock[13].Variable = "FVN_PHYS_QTY";
                withBlock[13].HideWhenLocked = true;
                withBlock[13].ConvertToMixedCase = true;
                withBlock[14].Text = "Units:";
                withBlock[14].Label = "Units=";
                withBlock[14].Variable = "FVN_UOM";
                withBlock[15].Text = "Initial value:";
                withBlock[15].Label = "Initial value=";
                withBlock[15].Variable = "FVN_INIT_VAL";
            }

            return promptTypeArray;
        }
    }
}

/*
 * Copies the selected FVN variable-type entries of an input tree to the clipboard as one sentence
 * group named FVN. CopySensitiviVarType walks the requested ids and skips any id whose label node
 * is missing or whose label is empty. For each remaining id it adds a sentence keyed by that
 * label, then passes the OPT_CATEG and FVN_VARTYPE nodes to SGAddVariable, followed by one node
 * per prompt from VAPromptInit except the Sentence prompt. A failure on one id is caught, its
 * message is kept as the result, and the loop goes on. The group is copied once after the loop,
 * whether or not any sentence was added.
 */
using Microsoft.VisualBasic.CompilerServices;
using BelneLia.LanroVex.Happ;
using System.Reflection;
using Microsoft.VisualBasic;
using System;

namespace BelneLia.Utilities.ObjectCopy
{
    [StandardModule()]
    sealed class SensitiviVarType
    {
        /// <summary>
        /// arrSecID holds the ids to look up in the FVN_VARTYPE collection. The lookups before the
        /// loop are outside the try, so anything they throw reaches the caller. Returns null when
        /// no id throws, or else the message of the last id that threw.
        /// </summary>
        public static string CopySensitiviVarType(ref IHNode iHMain, ref short[] arrSecID)
        {
            // Default for string is null, which is what callers get when every id goes through
            // without an exception.
            string CopySensitiviVarTypeRet = default;
            int j;
            int i;
            int lSentID;
            SentCopy.SENTGROUP sg;
            // A fresh group has a null sentences array; SGAddSentence allocates it on the first
            // add.
            sg = new SentCopy.SENTGROUP();

            IHNodeCol hInputVARYColl;
            IHNodeCol hInput1VARYColl;
            string secName = "FVN";
            // Sets version 1, the name FVN and a zero count; it must come before SGAddSentence,
            // whose slot numbering starts from that count.
            SentCopy.SGInitialize(ref sg, ref secName);

            // Missing.Value fills the optional arguments of get_Item, leaving only the element
            // name as a real key.
            hInputVARYColl = iHMain.Elements.get_Item("Input", Missing.Value, Missing.Value, Missing.Value, Missing.Value).Elements;
            // The labels of this child collection identify the entries, while every node added as
            // a variable is fetched from the parent Input collection.
            hInput1VARYColl = hInputVARYColl.get_Item("FVN_VARTYPE", Missing.Value, Missing.Value, Missing.Value, Missing.Value).Elements;
            
            // Loop over all selected entries
            foreach (int currentI in arrSecID)
            {
                i = currentI;
                try
                {
                    IHNode hNode = null;
                    string strContent = string.Empty;
                    object labelNodeArg = Missing.Value;
                    // Asks for the label node with 0 as the first argument and the entry id i as
                    // the second; a null result means the id is not present, and the entry is
                    // skipped without touching the group.
                    hNode = hInput1VARYColl.get_LabelNode(0, i, out labelNodeArg);
                    if (hNode == null)
                    {
                        // ID doesn't exist in collection
                        continue;
                    }
                    else
                    {
                        // Object exists
                        strContent = hInput1VARYColl.get_Label(0, i, Missing.Value);
                        // An id can exist with an empty label; such ids are skipped as well, so
                        // only labelled entries become sentences.
                        if (string.IsNullOrEmpty(strContent))
                        {
                            // ID exists but has no name (does not refer to an object)
                            continue;
                        }
                    }

                    // Add Sentence
                    lSentID = SentCopy.SGAddSentence(ref sg, "FVN", strContent, null, null);
                    // SGAddSentence returns the 1-based slot it filled (1 for the first sentence,
                    // 2 for the next), so this holds for each sentence it creates.
                    if (lSentID > 0)
                    {
                        {
                            // A ref local to the array element, so SGAddVariable works on the
                            // sentence stored in the group and not on a copy.
                            ref var withBlock = ref sg.sentences[lSentID];
                            // secName is passed by ref, so it is set again right before each call
                            // instead of relying on its earlier value.
                            secName = "OPT_CATEG";
                            {
                                // The category node and the variable-type node are attached before
                                // any prompt variable.
                                IHNode hNodeNew = hInputVARYColl.get_Item("OPT_CATEG", Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                                j = SentCopy.SGAddVariable(ref withBlock, ref secName, ref hNodeNew);
                            }
                            {
                                ref var withBlock1 = ref sg.sentences[lSentID];
                                secName = "FVN_VARTYPE";
                                {
                                    IHNode hNodeNew = hInputVARYColl.get_Item("FVN_VARTYPE", Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                                    j = SentCopy.SGAddVariable(ref withBlock1, ref secName, ref hNodeNew);
                                }
                            }
                        }
                        // Add the Data
                        var arrPrompts = VAPromptInit();
                        int varyindex;
                        // LBound and UBound of the 16-element prompt array are 0 and 15, so every
                        // prompt is visited in index order.
                        for (varyindex = Information.LBound(arrPrompts, 1); varyindex <= Information.UBound(arrPrompts, 1); varyindex++)
                        {
                            // No need to add the sentence name
                            if (Operators.CompareString(arrPrompts[varyindex].Text, "Sentence:", false) != 0)
                            {
                                // Add Variable
                                {
                                    ref var withBlock2 = ref sg.sentences[lSentID];
                                    {
                                        ref var withBlock3 = ref arrPrompts[varyindex];
                                        // The prompt's Variable names the node fetched from Input,
                                        // and its Text is passed as the variable name. For
                                        // example, index 0 fetches FVN_BLOCK and adds it as
                                        // Block:.
                                        IHNode hNodeNew = hInputVARYColl.get_Item(arrPrompts[varyindex].Variable, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                                        j = SentCopy.SGAddVariable(ref withBlock2, ref withBlock3.Text, ref hNodeNew);
                                    }
                                }
                            }
                        }
                        //Sentence Done
                    }
                    // The (first) variable has been added, so move on to the next variable
                }
                catch (Exception ex)
                {
                    // Records the exception in the VB Err object, and the call below clears it, so
                    // the next id starts with no pending error.
                    ProjectData.SetProjectError(ex);
                    var ex2 = ex;
                    // Output error message
                    CopySensitiviVarTypeRet = ex2.Message;
                    ProjectData.ClearProjectError();
                }
            }
            // Runs after the loop even when every id was skipped or failed, in which case the
            // clipboard receives a group with no sentences.
            SentCopy.SGCopyToClipboard(ref sg);
            return CopySensitiviVarTypeRet;
        }
        //'************
        //'* Function Name: VAPromptInit
        public static PromptType[] VAPromptInit()
        {
            // Sixteen prompts at indexes 0 to 15, each pairing a display Text, a Label ending in =
            // and the name of the Input node to read.
            PromptType[] VAPromptInitRet = new PromptType[16];

            VAPromptInitRet[0].Text = "Block:";
            VAPromptInitRet[0].Label = "Block=";
            VAPromptInitRet[0].Variable = "FVN_BLOCK";

            VAPromptInitRet[1].Text = "Stream:";
            VAPromptInitRet[1].Label = "Stream=";
            VAPromptInitRet[1].Variable = "FVN_STREAM";

            VAPromptInitRet[2].Text = "Substream:";
            VAPromptInitRet[2].Label = "Substream=";
            VAPromptInitRet[2].Variable = "FVN_SUBS";

            VAPromptInitRet[3].Text = "Component:";
            VAPromptInitRet[3].Label = "Component=";
            VAPromptInitRet[3].Variable = "FVN_COMPONEN";

            VAPromptInitRet[4].Text = "Parameter no.:";
            VAPromptInitRet[4].Label = "Parameter no.=";
            VAPromptInitRet[4].Variable = "FVN_PARAMNO";

            VAPromptInitRet[5].Text = "Attribute:";
            VAPromptInitRet[5].Label = "Attribute=";
            VAPromptInitRet[5].Variable = "FVN_ATTRIB";

            VAPromptInitRet[6].Text = "Variable:";
            VAPromptInitRet[6].Label = "Variable=";
            VAPromptInitRet[6].Variable = "FVN_VARIABLE";

            // The copy loop skips this prompt by its Text.
            VAPromptInitRet[7].Text = "Sentence:";
            VAPromptInitRet[7].Label = "Sentence=";
            VAPromptInitRet[7].Variable = "FVN_SENTENCE";

            VAPromptInitRet[8].Text = "ID1:";
            VAPromptInitRet[8].Label = "ID1=";
            VAPromptInitRet[8].Variable = "FVN_ID1";

            VAPromptInitRet[9].Text = "ID2:";
            VAPromptInitRet[9].Label = "ID2=";
            VAPromptInitRet[9].Variable = "FVN_ID2";

            VAPromptInitRet[10].Text = "ID3:";
            VAPromptInitRet[10].Label = "ID3=";
            VAPromptInitRet[10].Variable = "FVN_ID3";

            VAPromptInitRet[11].Text = "Element";
            VAPromptInitRet[11].Label = "Element=";
            VAPromptInitRet[11].Variable = "FVN_ELEM";

            VAPromptInitRet[12].Text = "Prop-Set:";
            VAPromptInitRet[12].Label = "Prop-Set=";
            VAPromptInitRet[12].Variable = "FVN_PROPSET";

            VAPromptInitRet[13].Text = "Physical type:";
            VAPromptInitRet[13].Label = "Physical type=";
            VAPromptInitRet[13].Variable = "FVN_PHYS_QTY";
            // Only the Physical type prompt sets these flags; the other prompts keep the struct
            // default of false.
            VAPromptInitRet[13].HideWhenLocked = true;
            VAPromptInitRet[13].ConvertToMixedCase = true;

            VAPromptInitRet[14].Text = "Units:";
            VAPromptInitRet[14].Label = "Units=";
            VAPromptInitRet[14].Variable = "FVN_UOM";

            VAPromptInitRet[15].Text = "Initial value:";
            VAPromptInitRet[15].Label = "Initial value=";
            VAPromptInitRet[15].Variable = "FVN_INIT_VAL";

            return VAPromptInitRet;
        }
        //'************
        //'* Function Name: CreateNewVariableName
        //'* Description: Create valid variables for sentences
        //'*
        //'* Parameters: String, String
        //'* Inputs:
        //'*     name: variable name
        //'*     suffix: substream no.
        //'*
        //'* Outputs:
        //'*     CreateNewVariableName : Copied Variable name
        //'*************************************************************************************************
        public static string CreateNewVariableName(string name, string suffix)
        {
            // Names shorter than 8 characters get the suffix appended, so ABC with 12 gives ABC12.
            // Names of 8 or more are cut to 8 minus the suffix length and then suffixed, so
            // FEEDSTREAM with 2 gives FEEDSTR2, which is 8 characters. A suffix longer than 8
            // characters makes the Substring length negative, and the call throws.
            if (name.Length < 8)
                return name + suffix;
            else
            {
                return name.Substring(0, 8 - suffix.Length) + suffix;
            }
        }
        /// <summary>
        /// Value type, so the prompt array holds the fields inline, and each new element starts
        /// with null strings and false flags.
        /// </summary>
        public struct PromptType
        {
            public string Text;
            public string Label;
            public string Variable;
            public bool HideWhenLocked;
            public bool ConvertToMixedCase;
        }
    }
}

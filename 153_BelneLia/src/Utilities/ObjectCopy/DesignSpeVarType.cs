/*
 * Builds one clipboard sentence group of type FVN from the input data under a parent node, adding
 * one sentence for each section ID the caller selects. For each section, the group gets four fixed
 * variables and then one variable for each entry in the prompt table from VAPromptInit, skipping
 * the "Sentence:" entry. The group is initialized before the loop and copied to the clipboard once
 * after it. The SentCopy calls must keep this order: SGInitialize, then SGAddSentence and
 * SGAddVariable, then SGCopyToClipboard.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;

namespace BelneLia.Utilities.ObjectCopy
{
    /// <summary>
    /// Provides methods for copying Design-Spec Variable Type sentences to the clipboard.
    /// </summary>
    internal static class DesignSpeVarType
    {
        /// <summary>
        /// Processes Design-Spec Variable Type (FVN) objects from the aspen input and compiles the sentences to copy to the clipboard.
        /// Copies selected FVN objects' data to clipboard.
        /// </summary>
        /// <param name="iHMain">Pass reference to parent node of FVN object.</param>
        /// <param name="arrSecID">An array of selected section IDs.</param>
        /// <returns>Error message; always empty.</returns>
        public static string CopyDesignSpeVarType(ref LanroVex.Happ.IHNode iHMain, ref short[] arrSecID)
        {
            string sErr = "";
            int i;
            int j;
            int n;
            // The group must be set up by SGInitialize with type "FVN" before any sentence is
            // added to it.
            SentCopy.SENTGROUP sg = new SentCopy.SENTGROUP();
            string sType = "FVN";
            LanroVex.Happ.IHNode node;

            SentCopy.SGInitialize(ref sg, ref sType);
            // All variable nodes below are looked up by name in the element collection under the
            // "Input" child of iHMain.
            var xmlNode = iHMain.Elements.get_Item("Input", Type.Missing, Type.Missing, Type.Missing, Type.Missing).Elements;
            // The FVN_VARTYPE elements carry the labels that name each selected section.
            var xmlVAR = xmlNode.get_Item("FVN_VARTYPE", Type.Missing, Type.Missing, Type.Missing, Type.Missing).Elements;

            // IDs are handled in array order; an empty array adds no sentences, and the clipboard
            // call still runs.
            foreach (short index in arrSecID)
            {
                i = index;
                var n1 = xmlVAR;
                var n2 = 0;
                var n3 = i;
                object oIndex = Type.Missing;
                var xmlElement = n1.get_LabelNode(n2, n3, out oIndex);
                // Reads the label at position i of dimension 0 of the FVN_VARTYPE elements.
                var label = xmlVAR.get_Label(0, i, Type.Missing);

                // An absent or empty label falls back to the section number, so section 3 with no
                // label gets the sentence label "3".
                if (label == null || string.IsNullOrEmpty(label.ToString()))
                    label = Conversions.ToString(i);

                // n is used as the index into sg.sentences, and only a positive value is treated
                // as a sentence that was added.
                n = SentCopy.SGAddSentence(ref sg, "FVN", label);

                if (n > 0)
                {
                    // sType is passed by ref, so it is set again before each call to give each
                    // call its own variable name.
                    sType = "OPT_CATEG";
                    node = xmlNode.get_Item("OPT_CATEG", Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    SentCopy.SGAddVariable(ref sg.sentences[n], ref sType, ref node);
                    sType = "FVN_VARTYPE";
                    node = xmlNode.get_Item("FVN_VARTYPE", Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    SentCopy.SGAddVariable(ref sg.sentences[n], ref sType, ref node);
                    sType = "FVN_EO_NAME";
                    node = xmlNode.get_Item("FVN_EO_NAME", Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    SentCopy.SGAddVariable(ref sg.sentences[n], ref sType, ref node);
                    sType = "FVN_DESCRIPT";
                    node = xmlNode.get_Item("FVN_DESCRIPT", Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    SentCopy.SGAddVariable(ref sg.sentences[n], ref sType, ref node);

                    // The prompt table is rebuilt for each section, with the same 16 entries each
                    // time.
                    var v = VAPromptInit();

                    // The array is zero-based, so LBound and UBound give 0 and 15.
                    for (j = Information.LBound(v, 1); j <= Information.UBound(v, 1); j++)
                    {
                        // The comparison is binary and case-sensitive and matches only entry 7's
                        // exact "Sentence:", so 15 of the 16 entries are added.
                        if (Operators.CompareString(v[j].Text, "Sentence:", false) != 0)
                        {
                            // The node is found by the entry's Variable, but it is added under the
                            // entry's display Text, so entry 0 looks up FVN_BLOCK and adds it as
                            // "Block:".
                            node = xmlNode.get_Item(v[j].Variable, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                            SentCopy.SGAddVariable(ref sg.sentences[n], ref v[j].Text, ref node);
                        }
                    }
                }
            }

            // Runs once after every section is processed, so all sentences go into a single
            // clipboard copy.
            SentCopy.SGCopyToClipboard(ref sg);
            return sErr;
        }

        /// <summary>
        /// Initializes DesignSpecVarType's PromptType.
        /// Sets up the display text, label and input variable name of each entry,
        /// and which entry to hide when locked and to convert to mixed case.
        /// </summary>
        /// <returns>PromptType array defined in this module.</returns>
        public static PromptType[] VAPromptInit()
        {
            // Holds 16 entries at indices 0 to 15; any field that is not assigned keeps its
            // default of null or false.
            var result = new PromptType[16];

            result[0].Text              = "Block:";
            result[0].Label             = "Block=";
            result[0].Variable          = "FVN_BLOCK";

            result[1].Text              = "Stream:";
            result[1].Label             = "Stream=";
            result[1].Variable          = "FVN_STREAM";

            result[2].Text              = "Substream:";
            result[2].Label             = "Substream=";
            result[2].Variable          = "FVN_SUBS";

            result[3].Text              = "Component:";
            result[3].Label             = "Component=";
            result[3].Variable          = "FVN_COMPONEN";

            result[4].Text              = "Parameter no.:";
            result[4].Label             = "Parameter no.=";
            result[4].Variable          = "FVN_PARAMNO";

            result[5].Text              = "Attribute:";
            result[5].Label             = "Attribute=";
            result[5].Variable          = "FVN_ATTRIB";

            result[6].Text              = "Variable:";
            result[6].Label             = "Variable=";
            result[6].Variable          = "FVN_VARIABLE";

            result[7].Text              = "Sentence:";
            result[7].Label             = "Sentence=";
            result[7].Variable          = "FVN_SENTENCE";

            result[8].Text              = "ID1:";
            result[8].Label             = "ID1=";
            result[8].Variable          = "FVN_ID1";

            result[9].Text              = "ID2:";
            result[9].Label             = "ID2=";
            result[9].Variable          = "FVN_ID2";

            result[10].Text             = "ID3:";
            result[10].Label            = "ID3=";
            result[10].Variable         = "FVN_ID3";

            result[11].Text             = "Element";
            result[11].Label            = "Element=";
            result[11].Variable         = "FVN_ELEM";

            result[12].Text             = "Prop-Set:";
            result[12].Label            = "Prop-Set=";
            result[12].Variable         = "FVN_PROPSET";

            result[13].Text             = "Physical type:";
            result[13].Label            = "Physical type=";
            result[13].Variable         = "FVN_PHYS_QTY";
            // Entry 13 is the only one with HideWhenLocked and ConvertToMixedCase set.
            result[13].HideWhenLocked   = true;
            result[13].ConvertToMixedCase = true;

            result[14].Text             = "Units:";
            result[14].Label            = "Units=";
            result[14].Variable         = "FVN_UOM";

            result[15].Text             = "Initial value:";
            result[15].Label            = "Initial value=";
            result[15].Variable         = "FVN_INIT_VAL";

            return result;
        }

        /// <summary>
        /// Holds one prompt row with its display text, label and input variable name; because it is
        /// a struct, array elements are filled in place without new.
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

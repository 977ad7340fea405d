/*
 * Builds a clipboard sentence group of type DVARY with a single unlabeled sentence, taken from the
 * input data under a parent node. The sentence gets the VARY_VARTYPE variable first, then one
 * variable for each entry in the prompt table from VAPromptInit, skipping the "Sentence:" entry.
 * The SentCopy calls run in a fixed order: SGInitialize, then SGAddSentence and SGAddVariable,
 * then SGCopyToClipboard. The arrSecID argument is never read, so the output is the same whatever
 * sections are selected.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;

namespace BelneLia.Utilities.ObjectCopy
{
    /// <summary>
    /// Provides methods for copying Design-Spec Vary Variable sentences to the clipboard.
    /// </summary>
    internal static class DesignSpeVary
    {
        /// <summary>
        /// Processes Design-Spec Vary Variable (DVARY) objects from the aspen input and compiles the sentences to copy to the clipboard.
        /// Copies the VARY object's data to clipboard.
        /// </summary>
        /// <param name="iHMain">Pass reference to parent node of VARY Variable object.</param>
        /// <param name="arrSecID">Not used in this function.</param>
        /// <returns>Error message; always empty.</returns>
        public static string CopyDesignSpeVary(ref LanroVex.Happ.IHNode iHMain, ref short[] arrSecID)
        {
            string sErr = "";
            int i;
            int n;
            SentCopy.SENTGROUP sg = new SentCopy.SENTGROUP();
            string sType = "DVARY";
            LanroVex.Happ.IHNode node;

            // The group must be initialized with type "DVARY" before a sentence can be added.
            SentCopy.SGInitialize(ref sg, ref sType);
            // Every variable node below is looked up by name under the "Input" child of iHMain.
            var xmlNode = iHMain.Elements.get_Item("Input", Type.Missing, Type.Missing, Type.Missing, Type.Missing).Elements;
            // A null label is passed, so the sentence is not named from the input.
            string label = null;
            // Exactly one sentence is requested; n is then used as its index into sg.sentences.
            n = SentCopy.SGAddSentence(ref sg, "DVARY", label);

            // If n is not positive, no variables are added, but the group is still copied to the
            // clipboard.
            if (n > 0)
            {
                sType = "VARY_VARTYPE";
                node = xmlNode.get_Item("VARY_VARTYPE", Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                // sType is passed by ref and is set to the name just before this call.
                SentCopy.SGAddVariable(ref sg.sentences[n], ref sType, ref node);
                var v = VAPromptInit();

                // The table is zero-based, so i runs from 0 to 15.
                for (i = Information.LBound(v, 1); i <= Information.UBound(v, 1); i++)
                {
                    // The binary, case-sensitive match skips only entry 7, so 15 prompt entries
                    // are added after VARY_VARTYPE.
                    if (Operators.CompareString(v[i].Text, "Sentence:", false) != 0)
                    {
                        // The node is looked up by Variable and added under the display Text, so
                        // VARYBLOCK is added as "Block:".
                        node = xmlNode.get_Item(v[i].Variable, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                        SentCopy.SGAddVariable(ref sg.sentences[n], ref v[i].Text, ref node);
                    }
                }
            }

            // Copies the whole group in a single clipboard call after all variables are added.
            SentCopy.SGCopyToClipboard(ref sg);
            return sErr;
        }

        /// <summary>
        /// Initializes DesignSpecVary's PromptType.
        /// Sets up the display text, label and input variable name of each entry,
        /// and which entry to hide when locked and to convert to mixed case.
        /// </summary>
        /// <returns>PromptType array defined in this module.</returns>
        public static PromptType[] VAPromptInit()
        {
            // Has 16 entries at indices 0 to 15, in the same order and with the same texts as the
            // FVN table.
            var result = new PromptType[16];

            result[0].Text              = "Block:";
            result[0].Label             = "Block=";
            result[0].Variable          = "VARYBLOCK";

            result[1].Text              = "Stream:";
            result[1].Label             = "Stream=";
            result[1].Variable          = "VARYSTREAM";

            result[2].Text              = "Substream:";
            result[2].Label             = "Substream=";
            result[2].Variable          = "VARYSUBS";

            result[3].Text              = "Component:";
            result[3].Label             = "Component=";
            result[3].Variable          = "VARYCOMPONEN";

            result[4].Text              = "Parameter no.:";
            result[4].Label             = "Parameter no.=";
            result[4].Variable          = "VARYPARAMNO";

            result[5].Text              = "Attribute:";
            result[5].Label             = "Attribute=";
            result[5].Variable          = "VARYATTRIB";

            result[6].Text              = "Variable:";
            result[6].Label             = "Variable=";
            result[6].Variable          = "VARYVARIABLE";

            result[7].Text              = "Sentence:";
            result[7].Label             = "Sentence=";
            result[7].Variable          = "VARYSENTENCE";

            result[8].Text              = "ID1:";
            result[8].Label             = "ID1=";
            result[8].Variable          = "VARYID1";

            result[9].Text              = "ID2:";
            result[9].Label             = "ID2=";
            result[9].Variable          = "VARYID2";

            result[10].Text             = "ID3:";
            result[10].Label            = "ID3=";
            result[10].Variable         = "VARYID3";

            result[11].Text             = "Element";
            result[11].Label            = "Element=";
            result[11].Variable         = "VARYELEM";

            result[12].Text             = "Prop-Set:";
            result[12].Label            = "Prop-Set=";
            result[12].Variable         = "FVN_PROPSET";

            result[13].Text             = "Physical type:";
            result[13].Label            = "Physical type=";
            result[13].Variable         = "VARYPHYS_QTY";
            // Entry 13 is the only one with the lock-hiding and mixed-case flags set.
            result[13].HideWhenLocked   = true;
            result[13].ConvertToMixedCase = true;

            result[14].Text             = "Units:";
            result[14].Label            = "Units=";
            result[14].Variable         = "VARYUOM";

            result[15].Text             = "Initial value:";
            result[15].Label            = "Initial value=";
            result[15].Variable         = "VARYINIT_VAL";

            return result;
        }

        /// <summary>
        /// Holds one prompt row; as a struct, each array slot is assigned field by field without
        /// new.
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

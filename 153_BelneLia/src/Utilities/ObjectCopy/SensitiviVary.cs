/*
 * Copies the selected VARY entries of an input tree to the clipboard as one sentence group named
 * VARY. For each id in arrSecID, CopySensitiviVary adds a sentence named VARY whose only id is #
 * followed by the number. It then attaches the VARY_VARTYPE node and one node per prompt from
 * VAPromptInit except the Sentence prompt, each fetched from the Input collection by the prompt's
 * Variable. It does not check that an id exists and catches no exceptions, so a failure ends the
 * loop and reaches the caller before the clipboard is set.
 */
using Microsoft.VisualBasic.CompilerServices;
using BelneLia.LanroVex.Happ;
using System.Reflection;
using Microsoft.VisualBasic;
using System;
namespace BelneLia.Utilities.ObjectCopy
{
    [StandardModule()]
    sealed class SensitiviVary
    {
        /// <summary>
        /// iHMain must contain an Input child holding VARY_VARTYPE and every node named by the
        /// prompts. Nothing assigns the result, so a normal return gives null.
        /// </summary>
        public static string CopySensitiviVary(ref IHNode iHMain, ref short[] arrSecID)
        {
            string CopySensitiviVaryRet = default;
            int j;
            int i;
            int lSentID;
            SentCopy.SENTGROUP sg;
            // The sentences array stays null until SGAddSentence allocates it.
            sg = new SentCopy.SENTGROUP();

            IHNodeCol hInputVARYColl;
            IHNodeCol hInput1VARYColl;
            string secName = "VARY";
            // Sets version 1, the name VARY and a zero count before any sentence is added.
            SentCopy.SGInitialize(ref sg, ref secName);

            hInputVARYColl = iHMain.Elements.get_Item("Input", Missing.Value, Missing.Value, Missing.Value, Missing.Value).Elements;
            hInput1VARYColl = hInputVARYColl.get_Item("VARY_VARTYPE", Missing.Value, Missing.Value, Missing.Value, Missing.Value).Elements;
            
            // Loop over all selected entries
            foreach (int currentI in arrSecID)
            {
                i = currentI;

                // Id 3 gives #3. This string becomes the sentence's first and only id, while the
                // sentence name itself is VARY.
                string strSentenceName = "#" + i.ToString();
                // Add Sentence
                lSentID = SentCopy.SGAddSentence(ref sg, "VARY", strSentenceName);
                // Holds for each slot SGAddSentence fills, since it counts from 1.
                if (lSentID > 0)
                {
                    {
                        // A ref local into the group's array, so the variable is added to the
                        // stored sentence and not to a copy.
                        ref var withBlock = ref sg.sentences[lSentID];
                        // Reset before the call because secName is passed by ref.
                        secName = "VARY_VARTYPE";
                        {
                            IHNode hNodeNew = hInputVARYColl.get_Item("VARY_VARTYPE", Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                            j = SentCopy.SGAddVariable(ref withBlock, ref secName, ref hNodeNew);
                        }
                    }
                    // Add the Data
                    var arrPrompts = VAPromptInit();
                    int varyindex;
                    // Runs from 0 to 22 over the 23 prompts, in index order.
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
                                    // For example, index 16 fetches the LOWER node and adds it
                                    // under the name Lower limit:.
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
            // Reached only if no id threw; an empty arrSecID still copies a group with zero
            // sentences.
            SentCopy.SGCopyToClipboard(ref sg);
            return CopySensitiviVaryRet;
        }
        //'************
        //'* Function Name: VAPromptInit
        public static PromptType[] VAPromptInit()
        {
            // Twenty-three prompts. The first 16 have the same texts as the FVN list, and indexes
            // 16 to 22 add the limits, point count, increment, list and the two options.
            PromptType[] VAPromptInitRet = new PromptType[23];

            VAPromptInitRet[0].Text = "Block:";
            VAPromptInitRet[0].Label = "Block=";
            VAPromptInitRet[0].Variable = "VARYBLOCK";

            VAPromptInitRet[1].Text = "Stream:";
            VAPromptInitRet[1].Label = "Stream=";
            VAPromptInitRet[1].Variable = "VARYSTREAM";

            VAPromptInitRet[2].Text = "Substream:";
            VAPromptInitRet[2].Label = "Substream=";
            VAPromptInitRet[2].Variable = "VARYSUBS";

            VAPromptInitRet[3].Text = "Component:";
            VAPromptInitRet[3].Label = "Component=";
            VAPromptInitRet[3].Variable = "VARYCOMPONEN";

            VAPromptInitRet[4].Text = "Parameter no.:";
            VAPromptInitRet[4].Label = "Parameter no.=";
            VAPromptInitRet[4].Variable = "VARYPARAMNO";

            VAPromptInitRet[5].Text = "Attribute:";
            VAPromptInitRet[5].Label = "Attribute=";
            VAPromptInitRet[5].Variable = "VARYATTRIB";

            VAPromptInitRet[6].Text = "Variable:";
            VAPromptInitRet[6].Label = "Variable=";
            VAPromptInitRet[6].Variable = "VARYVARIABLE";

            // The copy loop skips this prompt by its Text.
            VAPromptInitRet[7].Text = "Sentence:";
            VAPromptInitRet[7].Label = "Sentence=";
            VAPromptInitRet[7].Variable = "VARYSENTENCE";


            VAPromptInitRet[8].Text = "ID1:";
            VAPromptInitRet[8].Label = "ID1=";
            VAPromptInitRet[8].Variable = "VARYID1";


            VAPromptInitRet[9].Text = "ID2:";
            VAPromptInitRet[9].Label = "ID2=";
            VAPromptInitRet[9].Variable = "VARYID2";
            VAPromptInitRet[10].Text = "ID3:";
            VAPromptInitRet[10].Label = "ID3=";
            VAPromptInitRet[10].Variable = "VARYID3";

            VAPromptInitRet[11].Text = "Element";
            VAPromptInitRet[11].Label = "Element=";
            VAPromptInitRet[11].Variable = "VARYELEM";


            VAPromptInitRet[12].Text = "Prop-Set:";
            VAPromptInitRet[12].Label = "Prop-Set=";
            VAPromptInitRet[12].Variable = "FVN_PROPSET";
            VAPromptInitRet[13].Text = "Physical type:";
            VAPromptInitRet[13].Label = "Physical type=";
            VAPromptInitRet[13].Variable = "VARYPHYS_QTY";
            // Only the Physical type prompt sets these flags; the other prompts keep false.
            VAPromptInitRet[13].HideWhenLocked = true;
            VAPromptInitRet[13].ConvertToMixedCase = true;


            VAPromptInitRet[14].Text = "Units:";
            VAPromptInitRet[14].Label = "Units=";
            VAPromptInitRet[14].Variable = "VARYUOM";


            VAPromptInitRet[15].Text = "Initial value:";
            VAPromptInitRet[15].Label = "Initial value=";
            VAPromptInitRet[15].Variable = "VARYINIT_VAL";

            VAPromptInitRet[16].Text = "Lower limit:";
            VAPromptInitRet[16].Label = "Lower limit=";
            VAPromptInitRet[16].Variable = "LOWER";

            VAPromptInitRet[17].Text = "Upper limit:";
            VAPromptInitRet[17].Label = "Upper limit=";
            VAPromptInitRet[17].Variable = "UPPER";

            VAPromptInitRet[18].Text = "Number of points:";
            VAPromptInitRet[18].Label = "Number of points=";
            VAPromptInitRet[18].Variable = "NPOINT";

            VAPromptInitRet[19].Text = "Increment:";
            VAPromptInitRet[19].Label = "Increment=";
            VAPromptInitRet[19].Variable = "INCR";

            VAPromptInitRet[20].Text = "List:";
            VAPromptInitRet[20].Label = "List=";
            VAPromptInitRet[20].Variable = "LIST";

            // The Label capitalises Option while the Text does not. The copy loop here reads only
            // Text and Variable.
            VAPromptInitRet[21].Text = "Range option:";
            VAPromptInitRet[21].Label = "Range Option=";
            VAPromptInitRet[21].Variable = "OPT_RANGE";

            VAPromptInitRet[22].Text = "List option:";
            VAPromptInitRet[22].Label = "List Option=";
            VAPromptInitRet[22].Variable = "OPT_LIST";

            return VAPromptInitRet;
        }
        /// <summary>
        /// This struct has the same shape as the PromptType in SensitiviVarType, but the two are
        /// distinct types, so their arrays cannot be passed to each other.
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

/*
 * Builds sentence groups from the variable-type entries of an input node and passes each group to
 * SentCopy.SGCopyToClipboard. Each entry is a location in dimension 0 of the FVN_VARTYPE
 * collection and becomes one FVN sentence titled by its label, holding OPT_CATEG, then
 * FVN_VARTYPE, then every VAPromptInit variable except Sentence:. CopyVarGroup and
 * CopyVarGroupDefine only pick the input node and the entry indices and then delegate to
 * CopyVarGroupVar, while CopyVarGroup1 repeats the same loop inline over all entries. The copy
 * methods all return an empty string.
 */
using System.Reflection;
using BelneLia.LanroVex.Happ;

namespace BelneLia.Utilities.ObjectCopy
{
    internal static class VarGroupVarType
    {
        /// <summary>
        /// One prompt row: Text is the name that each copy loop passes to SGAddVariable, Variable
        /// names the node read from the input collection, and Label is the display form ending in
        /// =.
        /// </summary>
        public struct PromptType
        {
            public string Text;
            public string Label;
            public string Variable;
            public bool HideWhenLocked;
            public bool ConvertToMixedCase;
        }

        public static string CopyVarGroup(ref IHNode iHMain, ref short[] arrSecID)
        {
            // Sentence style
            string Str1 = "";

            // Only the first section ID is used to build the path, e.g. ID 7 gives #7\Input; an
            // empty array throws IndexOutOfRangeException before any node lookup.
            IHNode hnode = iHMain.FindNode("#" + arrSecID[0].ToString() + "\\Input");
            int i;
            IHNodeCol hnc = hnode.Elements.get_Item("FVN_VARTYPE", Missing.Value, Missing.Value, Missing.Value, Missing.Value).Elements;
            short[] I1 = new short[hnc.Count];
            // Fills I1 with every location from 0 to Count-1, so with three entries I1 is {0, 1,
            // 2} and the whole collection is copied.
            for (i = 0; i <= hnc.Count - 1; i++)
            {
                I1[i] = (short)i;
            }

            // CopyVarGroupVar reads FVN_VARTYPE again from hnode itself, so these indices refer to
            // the same collection that was counted here.
            CopyVarGroupVar(ref hnode, ref I1);
            return Str1;
        }

        public static string CopyVarGroup1(ref IHNode iHMain, ref short[] arrSecID)
        {
            // Sentence style
            string L, Text, TempStr;
            int I1, I2, I3, I4;
            string Str1 = "";
            SentCopy.SENTGROUP mySent = default(SentCopy.SENTGROUP);

            L = "#" + arrSecID[0].ToString() + "\\Input";
            IHNode iHN = iHMain.FindNode(L);
            IHNodeCol nc = iHMain.FindNode(L).Elements;

            // The count of this collection decides how many sentences are built: one for each
            // location in dimension 0.
            IHNodeCol TypeList = nc.get_Item("FVN_VARTYPE", Missing.Value, Missing.Value, Missing.Value, Missing.Value).Elements;
            int nItems = TypeList.Count;

            TempStr = "FVN";
            SentCopy.SGInitialize(ref mySent, ref TempStr);
            // Titles of each item
            for (I1 = 0; I1 <= nItems - 1; I1++)
            {
                // Title
                object dummy;
                IHNode n = TypeList.get_LabelNode(0, I1, out dummy);
                // Labels are read from dimension 0, and a null or empty label falls back to the
                // location number, so an unlabeled third entry is titled 2.
                Text = TypeList.get_Label(0, I1, Missing.Value);
                if (Text == null || string.IsNullOrEmpty(Text)) Text = I1.ToString();
                I3 = SentCopy.SGAddSentence(ref mySent, "FVN", Text, null, null);
                // Variables are only added when SGAddSentence returns a positive value, which is
                // then used as the index into mySent.sentences; zero or less leaves that entry
                // without variables.
                if (I3 > 0)
                {
                    // want this variable to be first
                    TempStr = "OPT_CATEG";
                    n = nc.get_Item("OPT_CATEG", Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                    I4 = SentCopy.SGAddVariable(ref mySent.sentences[I3], ref TempStr, ref n);
                    // Need the VARTYPE to come second due
                    // to the new dependency in spec sheets.
                    TempStr = "FVN_VARTYPE";

                    n = nc.get_Item("FVN_VARTYPE", Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                    I4 = SentCopy.SGAddVariable(ref mySent.sentences[I3], ref TempStr, ref n);

                    // The list is rebuilt for each sentence, so every SGAddVariable call gets a
                    // fresh Text passed by ref.
                    PromptType[] PromptList = VAPromptInit();
                    for (I2 = 0; I2 < PromptList.Length; I2++)
                    {
                        // The exact Text Sentence: is skipped, so 18 of the 19 prompts become
                        // variables; each is added under its Text while its node is looked up by
                        // Variable, e.g. Block: with node FVN_BLOCK.
                        if (PromptList[I2].Text != "Sentence:")
                        {
                            n = nc.get_Item(PromptList[I2].Variable, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                            I4 = SentCopy.SGAddVariable(ref mySent.sentences[I3], ref PromptList[I2].Text, ref n);
                        }
                    }
                }
            }

            SentCopy.SGCopyToClipboard(ref mySent);
            return Str1;
        }

        public static string CopyVarGroupDefine(ref IHNode iHMain, ref short[] arrSecID)
        {
            // Sentence style
            string Str1 = "";

            // Unlike CopyVarGroup, the Input node here is a direct child of iHMain, not a #id
            // path, and arrSecID is passed on unchanged as locations in FVN_VARTYPE rather than as
            // section IDs.
            IHNode hNode = iHMain.Elements.get_Item("Input", Missing.Value, Missing.Value, Missing.Value, Missing.Value);
            CopyVarGroupVar(ref hNode, ref arrSecID);

            return Str1;
        }

        /// <summary>
        /// Builds one FVN sentence for each entry of arrSecID, taking each entry as a location in
        /// dimension 0 of FVN_VARTYPE under the given node; duplicate entries give duplicate
        /// sentences, and an empty array gives a group with no sentences that is still passed to
        /// SGCopyToClipboard.
        /// </summary>
        public static string CopyVarGroupVar(ref IHNode IHNode, ref short[] arrSecID)
        {
            string Text, TempStr;
            int I2, I3, I4;
            string Str1 = "";
            SentCopy.SENTGROUP mySent = default(SentCopy.SENTGROUP);
            IHNode n;

            TempStr = "FVN";
            SentCopy.SGInitialize(ref mySent, ref TempStr);
            // Count the items
            IHNodeCol Varlist = IHNode.Elements;

            IHNodeCol TypeList = Varlist.get_Item("FVN_VARTYPE", Missing.Value, Missing.Value, Missing.Value, Missing.Value).Elements;
            // Titles of each item
            foreach (short I1 in arrSecID)
            {
                object dummy;
                IHNode n2 = TypeList.get_LabelNode(0, I1, out dummy);
                Text = TypeList.get_Label(0, I1, Missing.Value);
                // Same fallback as in CopyVarGroup1: location 4 without a label is titled 4.
                if (Text == null || string.IsNullOrEmpty(Text)) Text = I1.ToString();
                I3 = SentCopy.SGAddSentence(ref mySent, "FVN", Text, null, null);
                // Select the fields
                if (I3 > 0)
                {
                    // want this variable to be first
                    TempStr = "OPT_CATEG";
                    n = Varlist.get_Item("OPT_CATEG", Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                    I4 = SentCopy.SGAddVariable(ref mySent.sentences[I3], ref TempStr, ref n);
                    // Need the VARTYPE to come second due
                    // to the new dependency in spec sheets.
                    TempStr = "FVN_VARTYPE";

                    n = Varlist.get_Item("FVN_VARTYPE", Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                    I4 = SentCopy.SGAddVariable(ref mySent.sentences[I3], ref TempStr, ref n);

                    PromptType[] PromptList = VAPromptInit();
                    for (I2 = 0; I2 < PromptList.Length; I2++)
                    {
                        // The same exact-text check as in CopyVarGroup1 applies, so renaming that
                        // entry in VAPromptInit would add FVN_SENTENCE to every sentence.
                        if (PromptList[I2].Text != "Sentence:")
                        {
                            n = Varlist.get_Item(PromptList[I2].Variable, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                            I4 = SentCopy.SGAddVariable(ref mySent.sentences[I3], ref PromptList[I2].Text, ref n);
                        }
                    }
                }
            }
            SentCopy.SGCopyToClipboard(ref mySent);
            if (Str1 != "")
            {
                return Str1;
            }
            else
            {
                // User cancelled out.
                return "";
            }
        }

        /// <summary>
        /// Returns a new 19-entry array on each call, with every Text, Label and Variable set; only
        /// entry 13 sets HideWhenLocked and ConvertToMixedCase, and all other flags stay false.
        /// </summary>
        public static PromptType[] VAPromptInit()
        {
            PromptType[] myArray = new PromptType[19];

            myArray[0].Text = "Block:";
            myArray[0].Label = "Block=";
            myArray[0].Variable = "FVN_BLOCK";
            myArray[1].Text = "Stream:";
            myArray[1].Label = "Stream=";
            myArray[1].Variable = "FVN_STREAM";
            myArray[2].Text = "Substream:";
            myArray[2].Label = "Substream=";
            myArray[2].Variable = "FVN_SUBS";
            myArray[3].Text = "Component:";
            myArray[3].Label = "Component=";
            myArray[3].Variable = "FVN_COMPONEN";
            myArray[4].Text = "Parameter no.:";
            myArray[4].Label = "Parameter no.=";
            myArray[4].Variable = "FVN_PARAMNO";
            myArray[5].Text = "Attribute:";
            myArray[5].Label = "Attribute=";
            myArray[5].Variable = "FVN_ATTRIB";
            myArray[6].Text = "Variable:";
            myArray[6].Label = "Variable=";
            myArray[6].Variable = "FVN_VARIABLE";
            // Both copy loops compare Text against this exact string to leave this entry out.
            myArray[7].Text = "Sentence:";
            myArray[7].Label = "Sentence=";
            myArray[7].Variable = "FVN_SENTENCE";
            myArray[8].Text = "ID1:";
            myArray[8].Label = "ID1=";
            myArray[8].Variable = "FVN_ID1";
            myArray[9].Text = "ID2:";
            myArray[9].Label = "ID2=";
            myArray[9].Variable = "FVN_ID2";
            myArray[10].Text = "ID3:";
            myArray[10].Label = "ID3=";
            myArray[10].Variable = "FVN_ID3";
            myArray[11].Text = "Element";
            myArray[11].Label = "Element=";
            myArray[11].Variable = "FVN_ELEM";
            myArray[12].Text = "Prop-Set:";
            myArray[12].Label = "Prop-Set=";
            myArray[12].Variable = "FVN_PROPSET";
            myArray[13].Text = "Physical type:";
            myArray[13].Label = "Physical type=";
            myArray[13].Variable = "FVN_PHYS_QTY";
            myArray[13].HideWhenLocked = true;
            myArray[13].ConvertToMixedCase = true;
            myArray[14].Text = "Units:";
            myArray[14].Label = "Units=";
            myArray[14].Variable = "FVN_UOM";
            myArray[15].Text = "Initial value:";
            myArray[15].Label = "Initial value=";
            myArray[15].Variable = "FVN_INIT_VAL";
            myArray[16].Text = "Decription";
            myArray[16].Label = "Decription=";
            myArray[16].Variable = "FVN_DESCRIPT";
            myArray[17].Text = "Active";
            myArray[17].Label = "Active=";
            myArray[17].Variable = "FVN_ACTIVE";
            myArray[18].Text = "LineStyle:";
            myArray[18].Label = "LineStyle=";
            myArray[18].Variable = "FVN_LINESTYL";
            return myArray;
        }
    }
}

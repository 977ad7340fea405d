/*
 * Builds a PARAM sentence group for the selected sections and copies it to the clipboard through
 * SentCopy. Each section gets a PARAM sentence keyed "#<id>", holding the TYPE variable and then
 * the twelve prompt variables listed by VAPromptInit. The method returns an empty string.
 */
namespace BelneLia.Utilities.ObjectCopy
{
    internal static class PropRegress
    {
        /// <summary>
        /// VAPromptInit sets only Text and Variable. Label and both flags keep their default
        /// values.
        /// </summary>
        public struct PromptType
        {
            public string Text;
            public string Label;
            public string Variable;
            public bool HideWhenLocked;
            public bool ConvertToMixedCase;
        }

        public static string CopyPrpRegressParam(ref BelneLia.LanroVex.Happ.IHNode iHMain, ref short[] arrSecID)
        {
            string CopyPrpRegressParam = "";

            int iID, iGroupID, iVariableID, j;
            SentCopy.SENTGROUP stG = new SentCopy.SENTGROUP();
            BelneLia.LanroVex.Happ.IHNodeCol colInputSubs, colParamsSubs;
            BelneLia.LanroVex.Happ.IHNode iHVar;

            string sPGName = "PARAM";
            SentCopy.SGInitialize(ref stG, ref sPGName);

            colInputSubs = iHMain.Elements.get_Item("Input").Elements;
            colParamsSubs = colInputSubs.get_Item("TYPE").Elements;

            // --- SECTION variables
            foreach (short iID_loopVariable in arrSecID)
            {
                iID = iID_loopVariable;
                // Section ID 5 gives the key "#5".
                string strTemp = string.Format("#{0}", iID);

                iGroupID = SentCopy.SGAddSentence(ref stG, "PARAM", strTemp);
                // --- Protect us for unrecognized section ID
                if (iGroupID > 0)
                {
                    sPGName = "TYPE";
                    iHVar = colInputSubs.get_Item("TYPE");
                    iVariableID = SentCopy.SGAddVariable(ref stG.sentences[iGroupID], ref sPGName, ref iHVar);

                    // --- Prompt
                    var args = VAPromptInit();
                    int argin = 1;
                    // UBound and LBound on dimension 1 of the 12-entry array give 0 and 11, so all
                    // twelve prompts are added in array order.
                    int UBound1 = Microsoft.VisualBasic.Information.UBound(args, argin);
                    int LBound1 = Microsoft.VisualBasic.Information.LBound(args, argin);
                    for (j = LBound1; j <= UBound1; j++)
                    {
                        iHVar = colInputSubs.get_Item(args[j].Variable);
                        // Text is passed as the name of the variable in the sentence, and Variable
                        // selects the Input child. For example, "Scale:" goes in with its colon
                        // while SCALE is the node read. Each section gets a fresh prompt array.
                        iVariableID = SentCopy.SGAddVariable(ref stG.sentences[iGroupID], ref args[j].Text, ref iHVar);
                    }
                }
            }
            SentCopy.SGCopyToClipboard(ref stG);
            return CopyPrpRegressParam;
        }

        public static PromptType[] VAPromptInit()
        {
            // Each entry pairs a sentence variable name with an Input child name. The entry order
            // becomes the variable order within each PARAM sentence.
            var arrP = new PromptType[12];

            arrP[0].Text = "Name";
            arrP[0].Variable = "PARAMNAME";

            arrP[1].Text = "Element";
            arrP[1].Variable = "ELEMNO";

            arrP[2].Text = "CIDI";
            arrP[2].Variable = "CIDI";

            arrP[3].Text = "CIDJ";
            arrP[3].Variable = "CIDJ";

            arrP[4].Text = "PCIDI";
            arrP[4].Variable = "PCIDI";

            arrP[5].Text = "PCIDJ";
            arrP[5].Variable = "PCIDJ";

            arrP[6].Text = "Usage";
            arrP[6].Variable = "USAGE";

            arrP[7].Text = "Init";
            arrP[7].Variable = "PINIT";

            arrP[8].Text = "Lower";
            arrP[8].Variable = "LOWER";

            arrP[9].Text = "Upper";
            arrP[9].Variable = "UPPER";

            arrP[10].Text = "Scale:";
            arrP[10].Variable = "SCALE";

            arrP[11].Text = "Set";
            // The "Set" prompt reads the Input child named DUMMY.
            arrP[11].Variable = "DUMMY";

            return arrP;
        }
    }
}

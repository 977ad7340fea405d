/*
 * Builds a REACTION sentence group for the selected sections and copies it to the clipboard
 * through SentCopy. For each section ID it adds a REAC_DATA sentence carrying REACTYPE, then one
 * STOIC sentence per COEF row and one STOIC1 sentence per COEF1 row. Each of those sentences is
 * keyed by the two labels of its row. The method returns the empty string it starts with, so the
 * clipboard is its only output.
 */
namespace BelneLia.Utilities.ObjectCopy
{
    internal static class LHHWReaction
    {
        public static string CopyLHHWSentences(ref BelneLia.LanroVex.Happ.IHNode iHMain, ref short[] arrSecID)
        {
            string sCopyLHHWSentences;
            sCopyLHHWSentences = "";

            string sPGName;

            int iGroupID, iVariableID;
            int iOutLines;
            int i, j;

            short iSecID;
            SentCopy.SENTGROUP stG = new SentCopy.SENTGROUP();

            string sModuleType;

            // Attribute 6 of the main node is read as a string and passed to SGInitialize with the
            // group name.
            sModuleType = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(iHMain.get_AttributeValue(6));

            BelneLia.LanroVex.Happ.IHNodeCol colInputSubs, colReacType, colSubFrac, colSub4;
            BelneLia.LanroVex.Happ.IHNode iHVar;
            sPGName = "REACTION";

            SentCopy.SGInitialize(ref stG, ref sPGName, ref sModuleType);

            colInputSubs = iHMain.Elements.get_Item("Input").Elements;
            colReacType = colInputSubs.get_Item("REACTYPE").Elements;
            colSubFrac = colInputSubs.get_Item("COEF").Elements;
            colSub4 = colInputSubs.get_Item("COEF1").Elements;
            //  '--- Copy each section ---
            foreach (short iSecIDLoopVariable in arrSecID)
            {
                iSecID = iSecIDLoopVariable;

                // ---Create REAC_DATA sentence to internal sentence ---
                iGroupID = SentCopy.SGAddSentence(ref stG, "REAC_DATA", iSecID);
                // A section whose REAC_DATA sentence comes back with an ID of zero or less is
                // skipped whole, including its STOIC and STOIC1 rows.
                if (iGroupID > 0)
                {
                    sPGName = "REACTYPE";
                    iHVar = colInputSubs.get_Item("REACTYPE");
                    iVariableID = SentCopy.SGAddVariable(ref stG.sentences[iGroupID], ref sPGName, ref iHVar);

                    // --- Add each STOIC sentence with its COEF variable ---
                    iOutLines = colSubFrac.get_Item(iSecID).Elements[0];
                    // The row count comes from Elements[0] of the section's COEF entry, and the
                    // loop runs from 1 while labels are read at i - 1. For a count of 3, rows 0, 1
                    // and 2 each give a STOIC sentence keyed by the labels in dimensions 0 and 1.
                    // A count of 0 adds none.
                    for (i = 1; i <= iOutLines; i++)
                    {
                        // iGroupID now holds the new STOIC sentence, so COEF is added to that
                        // sentence and not to REAC_DATA.
                        iGroupID = SentCopy.SGAddSentence(ref stG, "STOIC", iSecID, new object[] { colSubFrac.get_Item(iSecID).Elements.get_Label(0, i - 1), colSubFrac.get_Item(iSecID).Elements.get_Label(1, i - 1) }, null);
                        sPGName = "COEF";
                        iHVar = colInputSubs.get_Item("COEF");
                        iVariableID = SentCopy.SGAddVariable(ref stG.sentences[iGroupID], ref sPGName, ref iHVar);
                    }

                    // --- Add each STOIC1 sentence with its COEF1 variable ---
                    iOutLines = colSub4.get_Item(iSecID).Elements[0];
                    // This loop follows the same pattern as the COEF loop, but reads its count and
                    // labels from the section's COEF1 entry and emits STOIC1 sentences.
                    for (j = 1; j <= iOutLines; j++)
                    {
                        iGroupID = SentCopy.SGAddSentence(ref stG, "STOIC1", iSecID, new object[] { colSub4.get_Item(iSecID).Elements.get_Label(0, j - 1), colSub4.get_Item(iSecID).Elements.get_Label(1, j - 1) }, null);
                        sPGName = "COEF1";
                        iHVar = colInputSubs.get_Item("COEF1");
                        iVariableID = SentCopy.SGAddVariable(ref stG.sentences[iGroupID], ref sPGName, ref iHVar);
                    }
                }
            }
            // The clipboard copy runs once, after every section has been added to the group.
            SentCopy.SGCopyToClipboard(ref stG);
            return sCopyLHHWSentences;
        }
    }
}

/*
 * Copies chemistry reaction data from a node tree into a sentence group on the clipboard, and
 * pastes such a group back into the input nodes. CopyChemistrySentences numbers each reaction
 * within its own type, then for every selected reaction calls CopyTwoIdSentence and
 * CopyOneIdSentence, which read rows of the Input variables and record sentences and variables
 * through SentCopy. PasteSentences works the other way for one sentence name and one variable: it
 * asks OverrideDialog once whether existing reactant entries should be replaced, clears or skips
 * them, inserts missing rows and labels, and stores values through PasteSentence.
 */
using System;
using System.Runtime.CompilerServices;
using System.Reflection;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;

namespace BelneLia.Utilities.ObjectCopy
{
    /// <summary>
    /// Only static helpers; the sentence group and node collections are passed in by ref and no
    /// state is kept between calls.
    /// </summary>
    internal static class Chemistry
    {
        // Type definition of reaction numbers map

        public struct ReacNoMap
        {
            /// <summary>
            /// Reaction type text read from RXNTYPE, compared case-sensitively against
            /// "Equilibrium", "Salt" and "Dissociation".
            /// </summary>
            public string type;
            public short allreacno;
            /// <summary>
            /// Position of the reaction among reactions of the same type, used as the row for that
            /// type's variables. Example: types Equilibrium, Salt, Equilibrium, Dissociation give
            /// 0, 0, 1, 0; a type matching none of the three keeps 0.
            /// </summary>
            public short reacno;
        }

        /// <summary>
        /// Copies the selected reactions into a new CHEMISTRY sentence group and puts it on the
        /// clipboard. arrSecID holds indexes into RXNTYPE, not per-type numbers, so each one is
        /// translated through reacNoMap before any rows are read.
        /// </summary>
        public static string CopyChemistrySentences(ref BelneLia.LanroVex.Happ.IHNode iHMain, ref short[] arrSecID)
        {
            string newSInfo = "";
            SentCopy.SENTGROUP sg = new SentCopy.SENTGROUP();
            // Attribute 6 of the main node is passed to SGInitialize as the group's version text.
            string chemVersion = Conversions.ToString(iHMain.get_AttributeValue(6, Missing.Value));
            string sHead = "CHEMISTRY";
            SentCopy.SGInitialize(ref sg, ref sHead, ref chemVersion);

            BelneLia.LanroVex.Happ.IHNodeCol nodeCol;
            BelneLia.LanroVex.Happ.IHNodeCol chemCol;		// source nodelist of CHEMISTRY
            BelneLia.LanroVex.Happ.IHNodeCol coefCol;
            BelneLia.LanroVex.Happ.IHNodeCol coef1Col;
            BelneLia.LanroVex.Happ.IHNodeCol saltCoefCol;
            BelneLia.LanroVex.Happ.IHNodeCol dissCoefCol;
            int i, j, k;
            string rxntype;
            ReacNoMap[] reacNoMap = null;
            int r1, r2, r3;

            r1 = 0;
            r2 = 0;
            r3 = 0;

            // All variables are looked up under the "Input" child; this collection is what the
            // copy helpers receive.
            nodeCol = iHMain.Elements.get_Item("Input").Elements;
            coefCol = nodeCol.get_Item("COEF").Elements;
            coef1Col = nodeCol.get_Item("COEF1").Elements;
            saltCoefCol = nodeCol.get_Item("SALT_COEF").Elements;
            dissCoefCol = nodeCol.get_Item("DISS_COEF").Elements;
            chemCol = nodeCol.get_Item("RXNTYPE").Elements;
            // When RXNTYPE has no element 0, no sentences are added, but the empty group is still
            // copied to the clipboard.
            if (chemCol.get_Item((object)0) != null)
            {
                k = chemCol.Count - 1;
                reacNoMap = new ReacNoMap[k + 1];
                // Separate counters r1, r2 and r3 number the reactions of each type from 0,
                // because each type's variables hold rows for that type only.
                for (j = 0; j <= k; j++)
                {
                    rxntype = Conversions.ToString(chemCol.get_Item((object)j).get_Value(Missing.Value));
                    reacNoMap[j].type = rxntype;
                    if (Operators.CompareString(rxntype, "Equilibrium", false) == 0)
                    {
                        reacNoMap[j].reacno = (short)r1;
                        r1++;
                    }
                    else if (Operators.CompareString(rxntype, "Salt", false) == 0)
                    {
                        reacNoMap[j].reacno = (short)r2;
                        r2++;
                    }
                    else if (Operators.CompareString(rxntype, "Dissociation", false) == 0)
                    {
                        reacNoMap[j].reacno = (short)r3;
                        r3++;
                    }
                }
                // Each selected id must be a valid index into RXNTYPE, since reacNoMap has exactly
                // one entry per RXNTYPE element.
                foreach (short secId in arrSecID)
                {
                    i = secId;				// reaction local id
                    rxntype = reacNoMap[i].type;	// reaction type
                    k = reacNoMap[i].reacno;		// index according to the source RXNTYPE
                    if (Operators.CompareString(rxntype, "Equilibrium", false) == 0)
                    {
                        // Equilibrium reactions give two-id STOIC and STOIC1 sentences (reaction
                        // number plus component label) and the one-id data and K sentences, all
                        // read at row k.
                        CopyTwoIdSentence(ref nodeCol, ref sg, k, "STOIC", "COEF", 1);
                        CopyTwoIdSentence(ref nodeCol, ref sg, k, "STOIC1", "COEF1", 1);
                        CopyOneIdSentence(ref nodeCol, ref sg, k, "STOIC-DATA");
                        CopyOneIdSentence(ref nodeCol, ref sg, k, "K-STOIC");
                    }

                    if (Operators.CompareString(rxntype, "Salt", false) == 0)
                    {
                        // Salt reactions use iType 2, so the first id of each sentence becomes the
                        // salt's label instead of the number k.
                        CopyTwoIdSentence(ref nodeCol, ref sg, k, "SALT", "SALT_COEF", 2);
                        CopyOneIdSentence(ref nodeCol, ref sg, k, "SALT-DATA");
                        CopyOneIdSentence(ref nodeCol, ref sg, k, "K-SALT");
                    }

                    if (Operators.CompareString(rxntype, "Dissociation", false) == 0)
                    {
                        // Dissociation reactions copy only their DISS_COEF coefficients, keyed by
                        // label like salts.
                        CopyTwoIdSentence(ref nodeCol, ref sg, k, "DISS", "DISS_COEF", 3);
                    }
                }
            }
            SentCopy.SGCopyToClipboard(ref sg);
            return newSInfo;
        }


        /// <summary>
        /// Adds at most one sentence named sSent for row rn, holding those variables of the
        /// sentence's fixed list whose value at rn converts to a non-null string. When sSent
        /// matches none of the four names, or no variable qualifies, nothing is added.
        /// </summary>
        private static void CopyOneIdSentence(ref BelneLia.LanroVex.Happ.IHNodeCol inputCol, ref SentCopy.SENTGROUP sg, int rn, string sSent)
        {
            string[] stoic = { "DELT", "S_D_KBASIS" };
            string[] kState = { "A", "B", "C", "D", "E", "HREACTION", "TREF", "KREF", "STOIC_OPTION" };
            string[] salt = { "K_DELT", "CALC_KEQ" };
            string[] kSalt = { "K_A", "K_B", "K_C", "K_D", "K_E", "HFUSION", "TMELT", "DELTA_CP", "SALT_OPTION" };
            int i;
            int j;
            BelneLia.LanroVex.Happ.IHNodeCol nodeCol;
            string axis;
            // A VB Collection is 1-based, hence nodeVar[1] below and the loop from 1 to Count.
            var nodeVar = new Collection();
            bool isSaltSentence = false;

            // Handle with each sentence
            if (Operators.CompareString(sSent, "STOIC-DATA", false) == 0)
                for (i = 0; i <= stoic.Length - 1; i++)
                {
                    axis = Conversions.ToString(inputCol.get_Item(stoic[i]).Elements.get_Item((object)rn).get_Value(Missing.Value));
                    if (axis is object)
                        nodeVar.Add(stoic[i]);
                }

            if (Operators.CompareString(sSent, "K-STOIC", false) == 0)
                for (i = 0; i <= kState.Length - 1; i++)
                {
                    axis = Conversions.ToString(inputCol.get_Item(kState[i]).Elements.get_Item((object)rn).get_Value(Missing.Value));
                    if (axis is object)
                        nodeVar.Add(kState[i]);
                }


            if (Operators.CompareString(sSent, "SALT-DATA", false) == 0)
            {
                // Salt sentences are keyed by the label of their first variable at row rn. The
                // other sentences are keyed by the number rn.
                isSaltSentence = true;
                for (i = 0; i <= salt.Length - 1; i++)
                {
                    axis = Conversions.ToString(inputCol.get_Item(salt[i]).Elements.get_Item((object)rn).get_Value(Missing.Value));
                    if (axis is object)
                        nodeVar.Add(salt[i]);
                }
            }

            if (Operators.CompareString(sSent, "K-SALT", false) == 0)
            {
                isSaltSentence = true;
                for (i = 0; i <= kSalt.Length - 1; i++)
                {
                    axis = Conversions.ToString(inputCol.get_Item(kSalt[i]).Elements.get_Item((object)rn).get_Value(Missing.Value));
                    if (axis is object)
                        nodeVar.Add(kSalt[i]);
                }
            }

            // Returning here keeps a sentence with no variables out of the group.
            if (nodeVar.Count == 0)
                return;

            // Check if variable is not empty
            nodeCol = inputCol.get_Item(nodeVar[1], Missing.Value, Missing.Value, Missing.Value, Missing.Value).Elements;
            if (nodeCol.get_Item((object)0) is object)
            {
                // Add sentence
                if (isSaltSentence)
                {
                    // The salt key is the label of row rn in dimension 0 of the first collected
                    // variable.
                    string val = inputCol.get_Item(nodeVar[1], Missing.Value, Missing.Value, Missing.Value, Missing.Value).Elements.get_Label(0, rn, Missing.Value);
                    i = SentCopy.SGAddSentence(ref sg, sSent, val);
                }
                else
                {
                    i = SentCopy.SGAddSentence(ref sg, sSent, rn);
                }

                // Each collected variable node is added to the sentence at index i returned by
                // SGAddSentence above.
                for (j = 1; j <= nodeVar.Count; j++)
                {
                    string nodeName = Conversions.ToString(nodeVar[j]);
                    BelneLia.LanroVex.Happ.IHNode node = inputCol.get_Item(nodeVar[j]);
                    int result = SentCopy.SGAddVariable(ref sg.sentences[i], ref nodeName, ref node);
                }
            }
        }

        /// <summary>
        /// Adds one sentence per second id of row rn in sVar, each keyed by a first id and the
        /// second-id label, with the sVar node as its variable. iType 1 keys the first id by the
        /// number rn; iType 2 and 3 key it by the label of row rn.
        /// </summary>
        private static void CopyTwoIdSentence(ref BelneLia.LanroVex.Happ.IHNodeCol inputCol, ref SentCopy.SENTGROUP sg, int rn, string sSent, string sVar, int iType)
        {
            int i, no, ind = default, j;
            BelneLia.LanroVex.Happ.IHNodeCol nodeCol = inputCol.get_Item(sVar, Missing.Value, Missing.Value, Missing.Value, Missing.Value).Elements;
            if (nodeCol.get_Item((object)0) is object)
            {
                // The value at index 0 of row rn's elements is taken as the number of second ids;
                // for example 3 gives second ids at positions 0, 1 and 2.
                no = nodeCol.get_Item((object)rn, Missing.Value, Missing.Value, Missing.Value, Missing.Value).Elements[0];

                // get number of second id
                for (i = 1; i <= no; i++)
                {

                    string label;
                    
                    if (iType == 1)
                    {
                        // Label positions are 0-based while the loop counts from 1, hence i - 1.
                        string labelName = nodeCol.get_Item((object)rn, Missing.Value, Missing.Value, Missing.Value, Missing.Value).Elements.get_Label(0, i - 1, Missing.Value);

                        // add two id sentence
                        ind = SentCopy.SGAddSentence(ref sg, sSent, rn, labelName);
                    }
                    else if (iType == 2 | iType == 3)
                    {
                        // for Salt the first id is Salt Name
                        label = nodeCol.get_Label(0, rn);
                        string labelName = nodeCol.get_Item((object)rn, Missing.Value, Missing.Value, Missing.Value, Missing.Value).Elements.get_Label(0, i - 1, Missing.Value);

                        ind = SentCopy.SGAddSentence(ref sg, sSent, label, labelName);
                    }


                    // The same sVar node is added to every sentence of the loop; ind is the index
                    // returned by this pass's SGAddSentence call.
                    BelneLia.LanroVex.Happ.IHNode node = inputCol.get_Item(sVar, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                    j = SentCopy.SGAddVariable(ref sg.sentences[ind], ref sVar, ref node);
                }
            }
        }

        /// <summary>
        /// Writes one sentence's value for variable sVar back into the input nodes. If the sentence
        /// has a second id, that label is first added under the first-id entry when missing, so the
        /// stored value has a row to land in.
        /// </summary>
        public static void PasteSentence(ref BelneLia.LanroVex.Happ.IHNodeCol inputCol, ref SentCopy.SGSENTENCE sent, string sVar)
        {
            int i;			// for variables
            // target variable and nodes
            BelneLia.LanroVex.Happ.IHNodeCol nodeCol = inputCol.get_Item(sVar).Elements;
            string label;   // label name of the target variable

            // check secondary id first
            if (Operators.ConditionalCompareObjectGreater(sent.nids, 1, false))
            {
                // id is read from index 1: id[1] is the first id, naming the entry in nodeCol, and
                // id[2] the second-id label.
                label = Conversions.ToString(sent.id[2]);
                BelneLia.LanroVex.Happ.IHNodeCol nCol = nodeCol.get_Item(sent.id[1]).Elements;
                // get_LabelLocation returns -1 when the label is absent; the new label is then
                // written at the position given by nCol[0], the element count read the same way as
                // in CopyTwoIdSentence.
                if (nCol.get_LabelLocation(label, 0) == -1)
                {
                    nCol.set_Label(0, nCol[0], Missing.Value, label);
                    sent.id[2] = label;
                }
                nCol = null;
            }

            // then check variable id
            int loopTo = sent.nvars;
            // Only variables named exactly sVar (case-sensitive) are stored; the sentence's other
            // variables are left for calls made with their own name.
            for (i = 1; i <= loopTo; i++)
            {
                string varName = sent.variables[i].name;
                if (Operators.CompareString(varName, sVar, false) == 0)
                {
                    BelneLia.LanroVex.Happ.IHNode node = inputCol.get_Item(sVar);
                    SentCopy.SGStoreVariable(ref sent, ref sent.variables[i], ref node);
                }
            }
        }


        /// <summary>
        /// Pastes every sentence named sSent in sg into variable sVar, inserting new first-id
        /// entries from row insrow onward, one row further per insert. The override answer is asked
        /// once up front and applies to all sentences; user data variables of salt sentences are
        /// pasted afterwards.
        /// </summary>
        public static void PasteSentences(ref BelneLia.LanroVex.Happ.IHNodeCol inputCol, ref SentCopy.SENTGROUP sg, int insrow, string sSent, string sVar)
        {
            int i, j, n, ni, ans;
            int sc;
            bool rb;

            BelneLia.LanroVex.Happ.IHNodeCol col = inputCol.get_Item(sVar).Elements;
            // n is the number of entries before any insert; strCol and boolCol snapshot them, so
            // later inserts do not change which entries count as pre-existing.
            n = col.Count;

            // initialize for chemistry reaction and conditions sentences
            var strCol = new string[n - 1 + 1];
            var boolCol = new bool[n - 1 + 1];

            ans = 0;
            if (n > 0)
            {
                // Asked only when entries exist; with n at 0, ans stays 0, which is neither Yes
                // nor No, so nothing is cleared or skipped.
                ans = OverrideDialog(ref col, ref sg, sSent);
                int loopTo = n - 1;
                for (i = 0; i <= loopTo; i++)
                {
                    strCol[i] = col.get_Item((object)i)[Missing.Value];
                    // True means the entry has not been cleared yet; it turns false after
                    // clearing, so several sentences sharing a first id clear it once and then add
                    // their rows to it.
                    boolCol[i] = true;
                }
            }

            // For a reaction with multiple sentences, add parameter set to this reaction
            rb = false;
            int loopTo1 = sg.nsents;
            for (i = 1; i <= loopTo1; i++)
            {
                rb = false;
                bool skip = false;
                SentCopy.SGSENTENCE sent = sg.sentences[i];
                if (Operators.CompareString(sent.name, sSent, false) == 0)
                {
                    // check secondary id first
                    if (Operators.ConditionalCompareObjectGreater(sent.nids, 1, false))
                    {
                        int loopTo2 = n - 1;
                        for (j = 0; j <= loopTo2; j++)
                        {
                            // check override
                            if (Operators.ConditionalCompareObjectEqual(strCol[j], sent.id[1], false))
                            {
                                // With Yes, every row of the existing entry's subcollection is
                                // removed, last to first, so no removal shifts an index still to
                                // be removed.
                                if (ans == (int)DialogResult.Yes & boolCol[j] == true)
                                {
                                    // delete parameter set
                                    BelneLia.LanroVex.Happ.IHNodeCol nc = col.get_Item(sent.id[1]).Elements;
                                    boolCol[j] = false;
                                    sc = nc[0];
                                    for (ni = sc; ni >= 1; ni -= 1)
                                        nc.RemoveRow(0, ni - 1);
                                    nc = null;
                                }
                                // With No, a sentence whose first id already exists is skipped
                                // entirely, including the user data step below.
                                if (ans == (int)DialogResult.No)
                                {
                                    skip = true;
                                    break;
                                }
                            }
                        }
                        if (skip)
                            continue;

                        // add the new parameter set
                        sc = col.Count;
                        int loopTo3 = sc - 1;
                        for (j = 0; j <= loopTo3; j++)
                        {
                            if (Operators.ConditionalCompareObjectEqual(col.get_Item((object)j)[Missing.Value], sent.id[1], false))
                            {
                                rb = true;
                                break;
                            }
                        }
                        if (!rb)
                        {
                            // add new col
                            ni = insrow;
                            insrow = insrow + 1;
                            // Example: with insrow 5 the first new entry goes to row 5 and the
                            // next to row 6.
                            col.InsertRow(0, ni);
                            col.set_Label(0, ni, Missing.Value, Conversions.ToString(sent.id[1]));
                        }

                        // check secondary id
                        string label = Conversions.ToString(sent.id[2]);
                        BelneLia.LanroVex.Happ.IHNodeCol nCol = col.get_Item(sent.id[1]).Elements;
                        if (nCol.get_LabelLocation(label, 0) == -1)
                        {
                            nCol.set_Label(0, nCol[0], Missing.Value, label);
                            sg.sentences[i].id[2] = label;
                        }
                        nCol = null;
                    }

                    int loopTo4 = sent.nvars;
                    for (j = 1; j <= loopTo4; j++)
                    {
                        string varName = sent.variables[j].name;
                        if (Operators.CompareString(varName, sVar, false) == 0)
                        {
                            BelneLia.LanroVex.Happ.IHNode node = inputCol.get_Item(sVar);
                            SentCopy.SGStoreVariable(ref sg.sentences[i], ref sent.variables[j], ref node);
                        }
                    }
                }

                // Deal with the user data variable for Chemistry and React Dist
                if (ans == (int)DialogResult.No | Operators.CompareString(sSent, "DISS", false) == 0)
                {
                    // don't copy user data
                }
                else
                {
                    // The variable lists depend on the group name; a group named neither CHEMISTRY
                    // nor REACTDIST gets no user data pasted.
                    if (Operators.CompareString(sg.name, "CHEMISTRY", false) == 0)
                    {
                        string[] salt = { "K_DELT", "CALC_KEQ" };
                        string[] kSalt = { "K_A", "K_B", "K_C", "K_D", "K_E", "HFUSION", "TMELT", "DELTA_CP", "SALT_OPTION" };
                        if (Operators.CompareString(sent.name, "SALT-DATA", false) == 0)
                        {
                            // PasteSentence stores only the variable whose name matches, so
                            // passing every name of the list writes those the sentence actually
                            // holds.
                            for (j = 0; j <= salt.Length - 1; j++)
                                PasteSentence(ref inputCol, ref sg.sentences[i], salt[j]);
                        }

                        if (Operators.CompareString(sent.name, "K-SALT", false) == 0)
                        {
                            for (j = 0; j <= kSalt.Length - 1; j++)
                                PasteSentence(ref inputCol, ref sg.sentences[i], kSalt[j]);
                        }
                    }
                    if (Operators.CompareString(sg.name, "REACTDIST", false) == 0)
                    {
                        string[] salt = { "S_DELT", "S_KBASIS" };
                        string[] kSalt = { "CONST_A", "CONST_B", "CONST_C", "CONST_D", "OPT_SKEQ" };
                        if (Operators.CompareString(sent.name, "SALT-DATA", false) == 0)
                        {
                            for (j = 0; j <= salt.Length - 1; j++)
                                PasteSentence(ref inputCol, ref sg.sentences[i], salt[j]);
                        }

                        if (Operators.CompareString(sent.name, "K-SALT", false) == 0)
                        {
                            for (j = 0; j <= kSalt.Length - 1; j++)
                                PasteSentence(ref inputCol, ref sg.sentences[i], kSalt[j]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the user's answer for the first sentence named sSent whose first id already
        /// exists in nodeCol, or 0 when there is no such sentence. At most one message box is
        /// shown, since a Yes/No box answers Yes or No and the method then returns at once.
        /// </summary>
        public static int OverrideDialog(ref BelneLia.LanroVex.Happ.IHNodeCol nodeCol, ref SentCopy.SENTGROUP sg, string sSent)
        {
            int i, j, n;
            int ans = 0;
            var strt = "";
            string strt0;
            if (Operators.CompareString(sg.name, "CHEMISTRY", false) == 0)
            {
                // Only the CHEMISTRY group gets the wording that includes Dissociation; any other
                // group gets the salt-only text.
                strt0 = "Reactant of Salt or Dissociation";
            }
            else
            {
                strt0 = "Reactant of Salt";
            }

            strt = strt0 + " is already existed. Do you want to override?";
            n = nodeCol.Count;

            int loopTo = sg.nsents;
            for (i = 1; i <= loopTo; i++)
            {
                SentCopy.SGSENTENCE sent = sg.sentences[i];
                if (Operators.CompareString(sent.name, sSent, false) == 0)
                {
                    if (Operators.ConditionalCompareObjectGreater(sent.nids, 1, false))
                    {
                        int loopTo1 = n - 1;
                        for (j = 0; j <= loopTo1; j++)
                        {
                            // Compares the same entry values that PasteSentences collects in
                            // strCol, so the prompt appears exactly when that method would find a
                            // conflict.
                            if (Operators.ConditionalCompareObjectEqual(nodeCol.get_Item((object)j)[Missing.Value], sent.id[1], false))
                            {
                                ans = (int)MessageBox.Show(strt, "Chemistry", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                                if (ans == (int)DialogResult.Yes | ans == (int)DialogResult.No)
                                    return ans;
                            }
                        }
                    }
                }
            }
            return ans;
        }
    }
}

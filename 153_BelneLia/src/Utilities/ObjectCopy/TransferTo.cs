/*
 * Builds a clipboard copy of VARY sentences. For each section ID passed in, CopyTransferTo adds a
 * sentence tagged "#<id>" to a SentCopy group and fills it with variables looked up under the
 * Input node of the given tree. The extra variables come from the fixed prompt table that
 * VAPromptInit returns, so both methods rely on the same Text and Variable names.
 * SentCopy.SGInitialize runs before any sentence is added, and the group goes to the clipboard
 * only after every ID has been processed.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using Microsoft.VisualBasic;

using BelneLia;
using BelneLia.LanroVex;
using BelneLia.LanroVex.Happ;


namespace BelneLia.Utilities.ObjectCopy
{
	static internal class TransferTo
	{
		/// <summary>
		/// One row of the prompt table. Text is also the variable name passed to SGAddVariable, and
		/// Variable names the child node looked up under Input. The two flags are set only on the
		/// Physical type entry.
		/// </summary>
		public struct PromptType
		{
			public string Text;
			public string Label;
			public string Variable;
			public bool HideWhenLocked;
			public bool ConvertToMixedCase;
		};

		/// <summary>
		/// Returns an empty string on every path shown; the real output is the clipboard contents.
		/// If arrSecID is empty, an initialized group with no sentences is still passed to
		/// SGCopyToClipboard.
		/// </summary>
		public static string CopyTransferTo(ref BelneLia.LanroVex.Happ.IHNode iHMain, ref short[] arrSecID)
		{
			string mstrCopyTransferTo = "";
			SentCopy.SENTGROUP SG = default(SentCopy.SENTGROUP);
			BelneLia.LanroVex.Happ.IHNodeCol iHC;
			BelneLia.LanroVex.Happ.IHNodeCol iHSent;
			BelneLia.LanroVex.Happ.IHNode iHNode;
			int i, j, k, l;

			// initialize sentence copy structures

			// initialize input sentence copy structures
			string sName = "VARY";
			SentCopy.SGInitialize(ref SG, ref sName);

			// Every variable node below is looked up by name among the children of Input.
			iHC = iHMain.Elements.get_Item("Input").Elements;
			iHSent = iHC.get_Item("VARY_VARTYPE").Elements;

			// loop through the VARY ids
			foreach (short id in arrSecID)
			{
				i = Convert.ToInt32(id);
				// Example: id 12 becomes the sentence ID "#12".
				string tempString1 = string.Format("#{0}", i);
				k = SentCopy.SGAddSentence(ref SG, "VARY", tempString1, null, null);

				// Only a positive return is used as an index into SG.sentences; any other value
				// means this ID gets no variables.
				if (k > 0)
				{
					// add the variables
					sName = "OPT_CATEG";
					iHNode = iHC.get_Item("OPT_CATEG");
					j = SentCopy.SGAddVariable(ref SG.sentences[k], ref sName, ref iHNode);
					// add the variable VARY_VARTYPE
					sName = "VARY_VARTYPE";
					iHNode = iHC.get_Item("VARY_VARTYPE");
					j = SentCopy.SGAddVariable(ref SG.sentences[k], ref sName, ref iHNode);

					// retrieve the resulting variables
					PromptType[] Prompts = VAPromptInit();

					// For the 16-entry table, LBound is 0 and UBound is 15. The Sentence: entry at
					// index 7 is skipped, so 15 variables are added after the two above.
					for ( l = Information.LBound(Prompts, 1); l <= Information.UBound(Prompts, 1); l++)
					{
                        if (string.Compare(Prompts[l].Text, "Sentence:") != 0)
                        {
                            iHNode = iHC.get_Item(Prompts[l].Variable);
                            j = SentCopy.SGAddVariable(ref SG.sentences[k], ref Prompts[l].Text, ref iHNode);
                        }
					}
				}
			}

			// copy results to the clipboard
			SentCopy.SGCopyToClipboard(ref SG);

			return mstrCopyTransferTo;
		}

		public static PromptType[] VAPromptInit()
		{
			PromptType[] PromptInit = new PromptType[16];

			PromptInit[0].Text = "Block:";
			PromptInit[0].Label = "Block=";
			PromptInit[0].Variable = "VARYBLOCK";

			PromptInit[1].Text = "Stream:";
			PromptInit[1].Label = "Stream=";
			PromptInit[1].Variable = "VARYSTREAM";

			PromptInit[2].Text = "Substream:";
			PromptInit[2].Label = "Substream=";
			PromptInit[2].Variable = "VARYSUBS";

			PromptInit[3].Text = "Component:";
			PromptInit[3].Label = "Component=";
			PromptInit[3].Variable = "VARYCOMPONEN";

			PromptInit[4].Text = "Parameter no.:";
            PromptInit[4].Label = "Parameter no.=";
            PromptInit[4].Variable = "VARYPARAMNO";

			PromptInit[5].Text = "Attribute:";
            PromptInit[5].Label = "Attribute=";
            PromptInit[5].Variable = "VARYATTRIB";

			PromptInit[6].Text = "Variable:";
            PromptInit[6].Label = "Variable=";
            PromptInit[6].Variable = "VARYVARIABLE";

			PromptInit[7].Text = "Sentence:";
            PromptInit[7].Label = "Sentence=";
            PromptInit[7].Variable = "VARYSENTENCE";

			PromptInit[8].Text = "ID1:";
            PromptInit[8].Label = "ID1=";
            PromptInit[8].Variable = "VARYID1";

			PromptInit[9].Text = "ID2:";
            PromptInit[9].Label = "ID2=";
            PromptInit[9].Variable = "VARYID2";

			PromptInit[10].Text = "ID3:";
            PromptInit[10].Label = "ID3=";
            PromptInit[10].Variable = "VARYID3";

			PromptInit[11].Text = "Element";
            PromptInit[11].Label = "Element=";
            PromptInit[11].Variable = "VARYELEM";

            PromptInit[12].Text = "Prop-Set:";
            PromptInit[12].Label = "Prop-Set=";
            PromptInit[12].Variable = "FVN_PROPSET";

            PromptInit[13].Text = "Physical type:";
            PromptInit[13].Label = "Physical type=";
            PromptInit[13].Variable = "VARYPHYS_QTY";
            PromptInit[13].HideWhenLocked = true;
            PromptInit[13].ConvertToMixedCase = true;

            PromptInit[14].Text = "Units:";
            PromptInit[14].Label = "Units=";
            PromptInit[14].Variable = "VARYUOM";

            PromptInit[15].Text = "Initial value:";
            PromptInit[15].Label = "Initial value=";
            PromptInit[15].Variable = "VARYINIT_VAL";

			return PromptInit;
		}
	}
}

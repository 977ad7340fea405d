/*
 * Pastes reaction sentences from the clipboard into the REACTYPE table under Input. It loads a
 * REACTION sentence group and inserts one new row per distinct original reaction ID. It then
 * relabels each sentence with its new row's label and writes the REACTYPE, COEF and COEF1
 * variables back through SentCopy.SGStoreVariable. Errors become the returned string instead of
 * being thrown.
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
	static internal class UserdefReaction
	{
		/// <summary>
		/// If afterSection is below zero, the new rows go after the last existing row; otherwise it
		/// is the row index where insertion starts. Returns an error description.
		/// </summary>
		public static string PasteUserdefSentences(ref BelneLia.LanroVex.Happ.IHNode iHMain, short afterSection)
		{
			string mstrPasteUserdefSentences;
			BelneLia.LanroVex.Happ.IHNodeCol iHInput;
			BelneLia.LanroVex.Happ.IHNodeCol iHRC;
			BelneLia.LanroVex.Happ.IHNode iHR;
			BelneLia.LanroVex.Happ.IHNodeCol iHCoef;
			BelneLia.LanroVex.Happ.IHNodeCol iHCoef1;
			SentCopy.SENTGROUP SG;
			object[] OldIDS;
			long[] ID;
			long i;
			string s;
			int j, k, n, Row;
			int sections;
			int sentences;
			bool UniqueID;
			object[] TempIDs;
			object[] LabelIDs;
			object[] NewIDs;
			IHNodeCol iHC;
			IHNode iHNd;

			// Clearing the VB Err state first means the success path at the end returns an empty
			// Err().Description unless something sets it.
			Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			try {

				mstrPasteUserdefSentences = "";

				// get the REACTIONS collection
				iHInput = iHMain.Elements.get_Item("Input").Elements;
				iHR = iHInput.get_Item("REACTYPE");
				iHRC = iHR.Elements;
				iHCoef = iHInput.get_Item("COEF").Elements;
				iHCoef1 = iHInput.get_Item("COEF1").Elements;
				// initialize sentence copy structures
				SG = default(SentCopy.SENTGROUP);
				string sName = "REACTION";

				// copy programmatically defined sentences
				SentCopy.SGInitialize(ref SG, ref sName);
				// A failed load only resets the return string; execution carries on with whatever
				// count SG.nsents holds.
				if (!(SentCopy.SGLoadFromClipboard(ref SG))) {
					mstrPasteUserdefSentences = "";
				}
				sentences = SG.nsents;

				// find index of the last section
				if (afterSection < 0) {
					// Example: with 3 existing rows and afterSection -1, Row is 3, and the new
					// rows go in at 3, 4 and so on.
					Row = iHRC.Count;
				} else {
					Row = afterSection;
				}

				// build unique OldIDs and ID lists
				iHR.HoldNotifies(true);
				OldIDS = new object[(SG.nsents + 1)];
				ID = new long[(SG.nsents + 1)];
				i = 0;
				// This loop removes duplicates by the first ID. For original IDs A, B, A it yields
				// OldIDS[1]=A, OldIDS[2]=B, ID = {_,1,2,1} and i = 2. So two rows are created, and
				// sentences 1 and 3 share one.
				for (j = 1; j <= sentences; j++) {
					UniqueID = true;
					for (k = 1; k <= (int) i; k++) {
						if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectEqual(SG.sentences[j].id[1], OldIDS[k], false))
						{
							UniqueID = false;
							break;
						}
						else
						{
							UniqueID = true;
						}
					}
					if (UniqueID) {
						i = i + 1;
						OldIDS[(int) i] = SG.sentences[j].id[1];
					}
					ID[j] = i;
				}

				// create new rows for the reaction
				TempIDs = new object[((int) i + 1)];
				for (j = 1; j <= (int) i; j++) {
					n = Row;
					Row = Row+1;
					// Each new row is inserted at n and labelled with attribute 29 of the REACTYPE
					// node, read right after the insert. That label becomes the new ID for every
					// sentence mapped to this row.
					iHRC.InsertRow(0, n);
					TempIDs[j] = iHR.get_AttributeValue(29, Type.Missing);
					iHRC.set_Label(0, n, Type.Missing, Convert.ToString(TempIDs[j]));
				}

				// transfer the stored information
				for (k = 1; k <= sentences; k++) {
					// set the new ID
					SG.sentences[k].id[1] = TempIDs[ID[k]];
					// REAC_DATA -
					if (Convert.ToString(SG.sentences[k].name) == "REAC_DATA") {
						// store the REACTYPE information
						sections = SG.sentences[k].nvars;
						for (n = 1; n <= sections; n++) {
							s = SG.sentences[k].variables[n].name;
							if (Convert.ToString(s) == "REACTYPE") {
								iHNd = iHInput.get_Item("REACTYPE");
								SentCopy.SGStoreVariable(ref SG.sentences[k], ref SG.sentences[k].variables[n], ref iHNd);
							}
						}

					}
					if (Convert.ToString(SG.sentences[k].name) == "STOIC") {
						// Only sentences with more than one ID carry a label pair in id[2]. A row
						// is labelled in this reaction's COEF entry only when the first label part
						// is not already found in dimension 0.
						if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectGreater(SG.sentences[k].nids, 1, false)) {
							LabelIDs = (object[]) SG.sentences[k].id[2];
							iHC = iHCoef.get_Item(SG.sentences[k].id[1]).Elements;
							if (Information.IsArray(LabelIDs))
							{
								if (iHC.get_LabelLocation(Convert.ToString(LabelIDs[Information.LBound(LabelIDs, 1)]), 0) == -1)
								{
									i = iHC[0];
									iHC.set_Label(0, (int) i, Type.Missing, Convert.ToString(LabelIDs[Information.LBound(LabelIDs, 1)]));
									if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectNotEqual(LabelIDs[Information.LBound(LabelIDs, 1) + 1], "", false))
									{
										iHC.set_Label(1, (int) i, Type.Missing, Convert.ToString(LabelIDs[Information.LBound(LabelIDs, 1) + 1]));
									}
									else
									{
										// When the second label part is empty, the label the row
										// holds in dimension 1 is read back. It is stored in a new
										// array that replaces id[2].
										NewIDs = new object[(Information.LBound(LabelIDs, 1) + 1 + 1)];
										s = iHC.get_Label(1, (int) i, Type.Missing);
										NewIDs[Information.UBound(LabelIDs, 1)] = s;
										SG.sentences[k].id[2] = NewIDs;
									}
								}
							}
							iHC = null;
						}

						sections = SG.sentences[k].nvars;
						for (n = 1; n <= sections; n++) {
							s = SG.sentences[k].variables[n].name;
							if (Convert.ToString(s) == "COEF") {
								iHNd = iHInput.get_Item("COEF");
								SentCopy.SGStoreVariable(ref SG.sentences[k], ref SG.sentences[k].variables[n], ref iHNd);
							}
						}

					}

					// STOIC1 repeats the STOIC steps against COEF1 instead of COEF.
					if (Convert.ToString(SG.sentences[k].name) == "STOIC1") {
						if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectGreater(SG.sentences[k].nids, 1, false)) {
							LabelIDs = (object[]) SG.sentences[k].id[2];
							iHC = iHCoef1.get_Item(SG.sentences[k].id[1]).Elements;
							if (Information.IsArray(LabelIDs))
							{
								if (iHC.get_LabelLocation(Convert.ToString(LabelIDs[Information.LBound(LabelIDs, 1)]), 0) == -1)
								{
									i = iHC[0];
									iHC.set_Label(0, (int) i, Type.Missing, Convert.ToString(LabelIDs[Information.LBound(LabelIDs, 1)]));
									if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectNotEqual(LabelIDs[Information.LBound(LabelIDs, 1) + 1], "", false))
									{
										iHC.set_Label(1, (int) i, Type.Missing, Convert.ToString(LabelIDs[Information.LBound(LabelIDs, 1) + 1]));
									}
									else
									{
										NewIDs = new object[(Information.LBound(LabelIDs, 1) + 1 + 1)];
										s = iHC.get_Label(1, (int) i, Type.Missing);
										NewIDs[Information.UBound(LabelIDs, 1)] = s;
										SG.sentences[k].id[2] = NewIDs;
									}
								}
							}
							iHC = null;
						}

						sections = SG.sentences[k].nvars;
						for (n = 1; n <= sections; n++) {
							s = SG.sentences[k].variables[n].name;
							if (Convert.ToString(s) == "COEF1") {
								iHNd = iHInput.get_Item("COEF1");
								SentCopy.SGStoreVariable(ref SG.sentences[k], ref SG.sentences[k].variables[n], ref iHNd);
							}
						}

					}
				}

				iHR.HoldNotifies(false);

				mstrPasteUserdefSentences = Information.Err().Description;
				return mstrPasteUserdefSentences;
			} catch (Exception catchException) {
				// Records the exception in VB Err so its Description becomes the return value,
				// then clears Err again.
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(catchException);
				mstrPasteUserdefSentences = Information.Err().Description;
				Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
				return mstrPasteUserdefSentences;
			}
		}
	}
}

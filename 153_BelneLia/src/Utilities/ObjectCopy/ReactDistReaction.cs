/*
 * Gathers the input values of selected reaction rows of a REACTDIST node into a SentCopy sentence
 * group, then passes that group to SentCopy.SGCopyToClipboard. CopyReactDistSentences reads the
 * RXNTYPE list and numbers salt rows and other rows with separate counters. For each requested row
 * it calls the two helpers with that per-kind number. CopyOneIdSentence adds one sentence, keyed
 * by a single id, that holds whichever listed variables have a value at that number.
 * CopyTwoIdSentence adds one sentence per sub-element of a variable, keyed by two ids. All helpers
 * write into the one SENTGROUP passed by reference, which must be initialized before the first of
 * them runs.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace BelneLia.Utilities.ObjectCopy
{
	internal static class ReactDistReaction
	{
		/// <summary>
		/// Each entry of arrSecID is a row index into Input/RXNTYPE, not a per-kind number, and
		/// must be below that list's count or the reacMap lookup throws.
		/// </summary>
		public static string CopyReactDistSentences(ref BelneLia.LanroVex.Happ.IHNode iHMain, ref short[] arrSecID)
		{
			// Nothing assigns result, so the method always returns an empty string.
			string result = "";
			SentCopy.SENTGROUP sgReactDist = default(SentCopy.SENTGROUP);
			string sName = Conversions.ToString(iHMain.get_AttributeValue(6, Missing.Value));
			string sType = "REACTDIST";
			SentCopy.SGInitialize(ref sgReactDist, ref sType, ref sName);
			BelneLia.LanroVex.Happ.IHNodeCol inputCol = iHMain.Elements.get_Item("Input", Missing.Value, Missing.Value, Missing.Value, Missing.Value).Elements;
			BelneLia.LanroVex.Happ.IHNodeCol coefCol = inputCol.get_Item("COEF", Missing.Value, Missing.Value, Missing.Value, Missing.Value).Elements;
			BelneLia.LanroVex.Happ.IHNodeCol coef1Col = inputCol.get_Item("COEF1", Missing.Value, Missing.Value, Missing.Value, Missing.Value).Elements;
			BelneLia.LanroVex.Happ.IHNodeCol saltCoefCol = inputCol.get_Item("SALT_COEF", Missing.Value, Missing.Value, Missing.Value, Missing.Value).Elements;
			BelneLia.LanroVex.Happ.IHNodeCol rxnTypeCol = inputCol.get_Item("RXNTYPE", Missing.Value, Missing.Value, Missing.Value, Missing.Value).Elements;
			// If RXNTYPE has no first item, no sentences are added, but the empty group is still
			// passed to SGCopyToClipboard.
			if (rxnTypeCol.get_Item(0, Missing.Value, Missing.Value, Missing.Value, Missing.Value) != null)
			{
				int lastIndex = checked(rxnTypeCol.Count - 1);
				Chemistry.ReacNoMap[] reacMap = new Chemistry.ReacNoMap[checked(lastIndex + 1)];
				short reacCount = 0;
				short saltCount = 0;
				// Salt rows and other rows get separate zero-based counters; for example, types
				// Kinetic, Salt, Equil, Salt map to reacno 0, 0, 1, 1.
				for (int i = 0; i <= lastIndex; i = checked(i + 1))
				{
					string sRxnType = Conversions.ToString(rxnTypeCol.get_Item(i, Missing.Value, Missing.Value, Missing.Value, Missing.Value).get_Value(Missing.Value));
					reacMap[i].type = sRxnType;
					if (Operators.CompareString(sRxnType, "Salt", TextCompare: false) == 0)
					{
						reacMap[i].reacno = saltCount;
						saltCount = checked((short)(saltCount + 1));
					}
					else
					{
						reacMap[i].reacno = reacCount;
						reacCount = checked((short)(reacCount + 1));
					}
				}
				short[] secIds = arrSecID;
				// The per-kind reacno, not the row index, is what the helpers use to pick element
				// rn from each variable's collection.
				for (int i = 0; i < secIds.Length; i = checked(i + 1))
				{
					int secId = secIds[i];
					string type = reacMap[secId].type;
					int reacno = reacMap[secId].reacno;
					if (Operators.CompareString(type, "Salt", TextCompare: false) == 0)
					{
						// A salt row yields SALT sentences that carry only SALT_COEF, because the
						// empty second name skips the second variable. These are followed by
						// SALT-DATA and K-SALT.
						CopyTwoIdSentence(ref inputCol, ref sgReactDist, reacno, "SALT", "SALT_COEF", "", 2);
						CopyOneIdSentence(ref inputCol, ref sgReactDist, reacno, "SALT-DATA");
						CopyOneIdSentence(ref inputCol, ref sgReactDist, reacno, "K-SALT");
					}
					else
					{
						// A non-salt row yields REAC-DATA, the two STOIC families with their
						// coefficient and exponent variables, and CONV, in that order.
						CopyOneIdSentence(ref inputCol, ref sgReactDist, reacno, "REAC-DATA");
						CopyTwoIdSentence(ref inputCol, ref sgReactDist, reacno, "STOIC", "COEF", "EXPONENT", 1);
						CopyTwoIdSentence(ref inputCol, ref sgReactDist, reacno, "STOIC1", "COEF1", "EXPONENT1", 1);
						CopyOneIdSentence(ref inputCol, ref sgReactDist, reacno, "CONV");
					}
				}
			}
			SentCopy.SGCopyToClipboard(ref sgReactDist);
			return result;
		}

		/// <summary>
		/// Builds the list of variable names for sSent, keeping only those whose value at element
		/// rn is not null. It then adds one sentence carrying those variables. An unknown sSent, or
		/// no non-null values, adds nothing.
		/// </summary>
		private static void CopyOneIdSentence(ref BelneLia.LanroVex.Happ.IHNodeCol inputCol, ref SentCopy.SENTGROUP sg, int rn, string sSent)
		{
			string[] convVars = new string[5]
			{
				"CONV_A",
				"CONV_B",
				"CONV_C",
				"CONV_D",
				"KEY_CID"
			};
			string[] equilVars = new string[8]
			{
				"PHASE",
				"DELT",
				"R_D_KBASIS",
				"OPT_KEQ",
				"A",
				"B",
				"C",
				"D"
			};
			string[] kineticVars = new string[7]
			{
				"PHASE",
				"R_D_CBASIS",
				"R_D_CTYPE",
				"PRE_EXP",
				"ACT_ENERGY",
				"T_EXP",
				"T_REF"
			};
			string[] saltDataVars = new string[2]
			{
				"S_DELT",
				"S_KBASIS"
			};
			string[] kSaltVars = new string[5]
			{
				"CONST_A",
				"CONST_B",
				"CONST_C",
				"CONST_D",
				"OPT_SKEQ"
			};
			// Collection is the VB collection, so it is read with 1-based indexes below.
			Collection varList = new Collection();
			bool isSalt = false;
			if (Operators.CompareString(sSent, "CONV", TextCompare: false) == 0)
			{
				int lastIndex = checked(convVars.Length - 1);
				for (int i = 0; i <= lastIndex; i = checked(i + 1))
				{
					string sValue = Conversions.ToString(inputCol.get_Item(convVars[i], Missing.Value, Missing.Value, Missing.Value, Missing.Value).Elements.get_Item(rn, Missing.Value, Missing.Value, Missing.Value, Missing.Value).get_Value(Missing.Value));
					if (sValue != null)
					{
						varList.Add(convVars[i]);
					}
				}
			}
			else if (Operators.CompareString(sSent, "REAC-DATA", TextCompare: false) == 0)
			{
				// REACTYPE is added whenever it is set, and it also selects which variable list
				// follows. A value other than KINETIC or EQUIL, under case-sensitive comparison,
				// leaves REACTYPE alone in the list.
				string sReacType = Conversions.ToString(inputCol.get_Item("REACTYPE", Missing.Value, Missing.Value, Missing.Value, Missing.Value).Elements.get_Item(rn, Missing.Value, Missing.Value, Missing.Value, Missing.Value).get_Value(Missing.Value));
				if (sReacType != null)
				{
					varList.Add("REACTYPE");
				}
				if (Operators.CompareString(sReacType, "KINETIC", TextCompare: false) == 0)
				{
					int lastIndex = checked(kineticVars.Length - 1);
					for (int i = 0; i <= lastIndex; i = checked(i + 1))
					{
						string sValue = Conversions.ToString(inputCol.get_Item(kineticVars[i], Missing.Value, Missing.Value, Missing.Value, Missing.Value).Elements.get_Item(rn, Missing.Value, Missing.Value, Missing.Value, Missing.Value).get_Value(Missing.Value));
						if (sValue != null)
						{
							varList.Add(kineticVars[i]);
						}
					}
				}
				else if (Operators.CompareString(sReacType, "EQUIL", TextCompare: false) == 0)
				{
					int lastIndex = checked(equilVars.Length - 1);
					for (int i = 0; i <= lastIndex; i = checked(i + 1))
					{
						string sValue = Conversions.ToString(inputCol.get_Item(equilVars[i], Missing.Value, Missing.Value, Missing.Value, Missing.Value).Elements.get_Item(rn, Missing.Value, Missing.Value, Missing.Value, Missing.Value).get_Value(Missing.Value));
						if (sValue != null)
						{
							varList.Add(equilVars[i]);
						}
					}
				}
			}
			else if (Operators.CompareString(sSent, "SALT-DATA", TextCompare: false) == 0)
			{
				// Salt sentences are keyed by a row label rather than by the numeric rn; see the
				// branch on isSalt below.
				isSalt = true;
				int lastIndex = checked(saltDataVars.Length - 1);
				for (int i = 0; i <= lastIndex; i = checked(i + 1))
				{
					string sValue = Conversions.ToString(inputCol.get_Item(saltDataVars[i], Missing.Value, Missing.Value, Missing.Value, Missing.Value).Elements.get_Item(rn, Missing.Value, Missing.Value, Missing.Value, Missing.Value).get_Value(Missing.Value));
					if (sValue != null)
					{
						varList.Add(saltDataVars[i]);
					}
				}
			}
			else if (Operators.CompareString(sSent, "K-SALT", TextCompare: false) == 0)
			{
				isSalt = true;
				int lastIndex = checked(kSaltVars.Length - 1);
				for (int i = 0; i <= lastIndex; i = checked(i + 1))
				{
					string sValue = Conversions.ToString(inputCol.get_Item(kSaltVars[i], Missing.Value, Missing.Value, Missing.Value, Missing.Value).Elements.get_Item(rn, Missing.Value, Missing.Value, Missing.Value, Missing.Value).get_Value(Missing.Value));
					if (sValue != null)
					{
						varList.Add(kSaltVars[i]);
					}
				}
			}
			if (varList.Count != 0)
			{
				// The first kept variable's collection serves both as the guard against an empty
				// collection and as the source of the salt label.
				BelneLia.LanroVex.Happ.IHNodeCol firstCol = inputCol.get_Item(RuntimeHelpers.GetObjectValue(varList[1]), Missing.Value, Missing.Value, Missing.Value, Missing.Value).Elements;
				if (firstCol.get_Item(0, Missing.Value, Missing.Value, Missing.Value, Missing.Value) != null)
				{
					int sentIndex;
					if (isSalt)
					{
						// For salt sentences, the id is the label at position rn of the first kept
						// variable's collection.
						string sSaltId = inputCol.get_Item(RuntimeHelpers.GetObjectValue(varList[1]), Missing.Value, Missing.Value, Missing.Value, Missing.Value).Elements.get_Label(0, rn, Missing.Value);
						sentIndex = SentCopy.SGAddSentence(ref sg, sSent, sSaltId);
					}
					else
					{
						// SGAddSentence returns an index into sg.sentences, which the loop below
						// uses to attach variables to the new sentence.
						sentIndex = SentCopy.SGAddSentence(ref sg, sSent, rn);
					}
					int count = varList.Count;
					checked
					{
						for (int i = 1; i <= count; i++)
						{
							string sVarId = Conversions.ToString(varList[i]);
							BelneLia.LanroVex.Happ.IHNode node = inputCol.get_Item(RuntimeHelpers.GetObjectValue(varList[i]), Missing.Value, Missing.Value, Missing.Value, Missing.Value);
							// The whole variable node is passed, not just its value at rn.
							SentCopy.SGAddVariable(ref sg.sentences[sentIndex], ref sVarId, ref node);
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds one sentence per sub-element of row rn of sVar1. Each sentence is keyed by two ids
		/// and carries sVar1, plus sVar2 when that name is not empty. iType 1 keys by the numeric
		/// rn; iType 2 or 3 keys by the label of row rn. For example, if row rn of COEF has three
		/// sub-elements, three STOIC sentences result, each carrying COEF and EXPONENT.
		/// </summary>
		private static void CopyTwoIdSentence(ref BelneLia.LanroVex.Happ.IHNodeCol inputCol, ref SentCopy.SENTGROUP sg, int rn, string sSent, string sVar1, string sVar2, int iType)
		{
			BelneLia.LanroVex.Happ.IHNodeCol varCol = inputCol.get_Item(sVar1, Missing.Value, Missing.Value, Missing.Value, Missing.Value).Elements;
			if (varCol.get_Item(0, Missing.Value, Missing.Value, Missing.Value, Missing.Value) != null)
			{
				// The loop bound is element 0 of row rn's sub-collection, converted to int.
				int count = varCol.get_Item(rn, Missing.Value, Missing.Value, Missing.Value, Missing.Value).Elements[0];
				int index = 0;
				checked
				{
					for (int i = 1; i <= count; i++)
					{
						if (iType == 1)
						{
							// The second id is the label of sub-element i-1, so sentences follow
							// sub-element order.
							string newSent = varCol.get_Item(rn, Missing.Value, Missing.Value, Missing.Value, Missing.Value).Elements.get_Label(0, i - 1, Missing.Value);
							index = SentCopy.SGAddSentence(ref sg, sSent, rn, newSent);
						}
						else if (iType == 2 | (iType == 3))
						{
							// Row rn's label stands in for the numeric rn as the first id here.
							string label = varCol.get_Label(0, rn, Missing.Value);
							string newSent = varCol.get_Item(rn, Missing.Value, Missing.Value, Missing.Value, Missing.Value).Elements.get_Label(0, i - 1, Missing.Value);
							index = SentCopy.SGAddSentence(ref sg, sSent, label, newSent);
						}
						// sVar1 and sVar2 are attached to every sentence in the loop, each as a
						// whole node.
						BelneLia.LanroVex.Happ.IHNode node = inputCol.get_Item(sVar1, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
						SentCopy.SGAddVariable(ref sg.sentences[index], ref sVar1, ref node);
						if (Operators.CompareString(sVar2, "", TextCompare: false) != 0)
						{
							node = inputCol.get_Item(sVar2, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
							SentCopy.SGAddVariable(ref sg.sentences[index], ref sVar2, ref node);
						}
					}
				}
			}
		}
	}
}

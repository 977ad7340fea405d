/*
 * Copies calculated column results back into the input estimates as starting values for
 * temperatures, liquid and vapor flows, and liquid and vapor compositions. Five registered
 * properties bind the form's option group and checkboxes to the parameters UPDATE, TEMP, FLOW,
 * FRAC and DIGITS. The Generate command reads those parameters and picks the output paths to read
 * from. It then checks stage counts, estimate inputs and results, and shows a message and stops at
 * the first failing group. Otherwise it writes the estimates with BatchSetNoRefresh, closes the
 * form and calls UpdateAll; SigFigs and Round trim the written values unless DIGITS is YES.
 */
using System;
using System.Globalization;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using System.Linq;
using BelneLia.CydaRa;
using System.Windows.Input;
using System.Windows;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
	public class MMMultifrac_Estima_Genera_ViewModel : MMTabPageViewModel
	{

		#region Constants

		/// <summary>
		/// Data paths used by Generate. Per-column children are reached by appending ".#" and a
		/// zero-based column index, and per-stage children by a further ".#" and position or "."
		/// and a child name.
		/// </summary>
		private const string ncol_node = "@main.Input.NCOL";
		private const string nstage_node = "@main.Input.COLSP_NSTAGE";
		private const string feed_node = "@main.Input.FEED_STAGE";
		private const string prod_node = "@main.Input.PROD_STAGE";
		private const string feedcol_node = "@main.Input.FEED_COL";
		private const string prodcol_node = "@main.Input.PROD_COL";
		private const string xest_node = "@main.Input.X_EST";
		private const string yest_node = "@main.Input.Y_EST";
		private const string test_node = "@main.Input.TEMP_EST";
		private const string lest_node = "@main.Input.L_MOLE_FLOW";
		private const string vest_node = "@main.Input.V_MOLE_FLOW";

		#endregion

		#region Event Handler Properties

		/// <summary>
		/// Created on first read and cached, so every binding that reads the property gets the same
		/// command instance.
		/// </summary>
		ICommand _cmdGenerate_Command;
		public ICommand cmdGenerate_Command
		{
			get
			{
				if (_cmdGenerate_Command == null)
				{
					_cmdGenerate_Command = new CxvDelegateCommand<object>(cmdGenerate_CommandExecute);
				}
				return _cmdGenerate_Command;
			}
		}
		ICommand _cmdClose_Command;
		public ICommand cmdClose_Command
		{
			get
			{
				if (_cmdClose_Command == null)
				{
					_cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
				}
				return _cmdClose_Command;
			}
		}

		#endregion

		#region Cxv Property Declarations

		/// <summary>
		/// Each of the three options writes one value into the UPDATE parameter. Generate treats
		/// PROFILE as profile mode and CUSTOM as profile mode with custom stage lists. SPECIFIED,
		/// or any other value, sets neither flag, so the stages already present in the estimates
		/// are reused.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property = CxvPropertyDeclaration.Register("MMOptionGroup1_MultiMap", typeof(MMMultifrac_Estima_Genera_ViewModel),
			new CxvMultiMapProperty()
			{
				Options = { 
					new CxvMultiMapOption() 
					{ 
						Display = "Currently specified stages", 
						DisplayResourceKey = "MMMultifrac_Estima_Genera_ViewModel__CxvMultiMapOption_Display_Currently_specified_stages", 
						Value = "MMOptionGroup1_MultiMapOption_1", 
						Values = {
							new CxvMultiMapValue(){ 
								Variable = "MMOptionGroup1_var1",
								Value = "SPECIFIED" 
							}
						}
					},
					new CxvMultiMapOption() 
					{ 
						Display = "All stages for temperatures and flows;     Feed and product locations for compositions", 
						DisplayResourceKey = "MMMultifrac_Estima_Genera_ViewModel__CxvMultiMapOption_Display_All_stages_for_temperatures_and_flows", 
						Value = "MMOptionGroup1_MultiMapOption_2", 
						Values = {
							new CxvMultiMapValue(){ 
								Variable = "MMOptionGroup1_var1",
								Value = "CUSTOM" 
							}
						}
					},
					new CxvMultiMapOption() 
					{ 
						Display = "All stages", 
						DisplayResourceKey = "MMMultifrac_Estima_Genera_ViewModel__CxvMultiMapOption_Display_All_stages", 
						Value = "MMOptionGroup1_MultiMapOption_3", 
						Values = {
							new CxvMultiMapValue(){ 
								Variable = "MMOptionGroup1_var1",
								Value = "PROFILE" 
							}
						}
					},
				},
				Variables = { 
					new CxvMultiMapVariable() 
					{ 
						Name = "MMOptionGroup1_var1", 
						Parameter = "UPDATE" 
					},
				},
			}
		  );

		/// <summary>
		/// Each checkbox stores "YES" or "NO" in its parameter, and Generate compares those exact
		/// strings. FRAC, FLOW and TEMP select which estimates to write, and DIGITS YES writes
		/// values unrounded.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMCheckBox2_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox2_var1", typeof(MMMultifrac_Estima_Genera_ViewModel),
			new CxvBooleanProperty()
			{
				Parameter = "FRAC",
				TrueValue = "YES",
				FalseValue = "NO"
			}
		  );

		public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox1_var1", typeof(MMMultifrac_Estima_Genera_ViewModel),
			new CxvBooleanProperty()
			{
				Parameter = "FLOW",
				TrueValue = "YES",
				FalseValue = "NO"
			}
		  );

		public static readonly CxvPropertyDeclaration chkTemperature_var1_Property = CxvPropertyDeclaration.Register("chkTemperature_var1", typeof(MMMultifrac_Estima_Genera_ViewModel),
			new CxvBooleanProperty()
			{
				Parameter = "TEMP",
				TrueValue = "YES",
				FalseValue = "NO"
			}
		  );

		public static readonly CxvPropertyDeclaration MMCheckBox3_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox3_var1", typeof(MMMultifrac_Estima_Genera_ViewModel),
			new CxvBooleanProperty()
			{
				Parameter = "DIGITS",
				TrueValue = "YES",
				FalseValue = "NO"
			}
		  );

		/// <summary>
		/// Read-only wrappers over the registered properties; no setters are declared in this
		/// class.
		/// </summary>
		public object MMOptionGroup1_MultiMap
		{
			get { return GetValue(MMOptionGroup1_MultiMap_Property); }
		}

		public object MMCheckBox2_var1
		{
			get { return GetValue(MMCheckBox2_var1_Property); }
		}

		public object MMCheckBox1_var1
		{
			get { return GetValue(MMCheckBox1_var1_Property); }
		}

		public object chkTemperature_var1
		{
			get { return GetValue(chkTemperature_var1_Property); }
		}

		public object MMCheckBox3_var1
		{
			get { return GetValue(MMCheckBox3_var1_Property); }
		}

		#endregion

		#region Event Handlers

		/// <summary>
		/// Runs in three stages: it reads parameters and chooses paths, then runs every check and
		/// only afterwards reports the first failing group, and last it writes the estimates.
		/// Nothing is written when any check fails, so a failed run leaves the inputs unchanged.
		/// </summary>
		private void cmdGenerate_CommandExecute(object parameter)
		{
			// Starts at B_TEMP3 and is switched to B_TEMP2 when B_TEMP3 has no children; the flow
			// paths are chosen by the same test.
			string LIQ_FLOW = "@main.Output.B_TEMP3";
			// Error flags are only set during the checks and are read together after all checks
			// finish, so the order of the checks does not decide which message appears.
			bool bTempError = false;
			bool bLFlowError = false;
			bool bVFlowError = false;
			bool bFracError = false;
			bool bResultError = false;
			bool bNStageError = false;
			bool bComponentError = false;
			bool ALL = false;
			bool PROF = false;
			bool bCustom = false;
			int nVarcount = 0;
			int nReturnCount = 0;
			int nCount = 0;
			int? nReturnVal;
			string saName = null;
			string saSubstream = null;
			string saNcompound = null;
			string saPath = null;
			int nMaxstage = 0;
			int[] pnArray1 = null;
			int[,] pnArray2 = null;
			int nTemp = 0;
			double dTemp = 0;

			// data in profile

			int? iTotalCells = CxsConverter.ValueToInt32(ExpandDataPathAndGet(feed_node, "child_count"));
			int? iTotalProd = CxsConverter.ValueToInt32(ExpandDataPathAndGet(prod_node, "child_count"));

			// global variables
			string saTemp = CxsConverter.ValueToString(ResolveParameter("TEMP"));
			string saFrac = CxsConverter.ValueToString(ResolveParameter("FRAC"));
			string saFlow = CxsConverter.ValueToString(ResolveParameter("FLOW"));
			string saDigits = CxsConverter.ValueToString(ResolveParameter("DIGITS"));
			string saUpdate = CxsConverter.ValueToString(ResolveParameter("UPDATE"));

			// "profile" is either "custom" or "profile"
			if (saUpdate == "PROFILE")
			{
				PROF = true;
			}
			else if (saUpdate == "CUSTOM")
			{
				PROF = true;
				bCustom = true;
			}

			string LIQ_FLOW2 = null;
			string VAP_FLOW = null;
			// The X and Y output profiles are read for the composition check and for the
			// composition writes in every mode.
			string sLFLOW = "@main.Output.X";
			string sVFLOW = "@main.Output.Y";

			// figure out whether succesive substitution or direct methods
			// were used and assign paths based on the method type
			int? iCount = CxsConverter.ValueToInt32(ExpandDataPathAndGet(LIQ_FLOW, "child_count"));

			// A null count is treated like zero, so missing B_TEMP3 data selects the B_TEMP2,
			// LIQ_FLOW2 and VAP_FLOW paths.
			if (iCount.HasValue && iCount.Value > 0)
			{
				LIQ_FLOW2 = "@main.Output.LIQ_FLOW3";
				VAP_FLOW = "@main.Output.VAP_FLOW2";
			}
			else
			{
				// direct methods
				LIQ_FLOW = "@main.Output.B_TEMP2";
				LIQ_FLOW2 = "@main.Output.LIQ_FLOW2";
				VAP_FLOW = "@main.Output.VAP_FLOW";
			}

			// check for results
			iCount = CxsConverter.ValueToInt32(ExpandDataPathAndGet(LIQ_FLOW, "child_count"));

			// If no results selected just exit
			if (saTemp == "NO" && saFrac == "NO" && saFlow == "NO")
			{
				ShowMessageBox(new ShowMessageBoxEventArgs()
				{
					Message = Resources.MMExtract_Estima_Genera_ViewModel_SelectOneVarToGenerate,
					Title = GetProductI18nName()
				});
				return;
			}

			// number of column
			int? iNcol_val = CxsConverter.ValueToInt32(ExpandDataPathAndGet(ncol_node, "value"));

			// Without a column count there is nothing to loop over, so the command ends without a
			// message.
			if (iNcol_val == null)
			{
				return;
			}

			// use existing stages and locations
			int[,] iFeedStageArray;
			int? iilength1;
			int i;
			int? iilength2;
			int ii;
			int? iilength3;
			int? iilength4;
			int j;
			int k;
			int l;

			if (saFrac == "YES")
			{
				// COMPOS profile, generate all profile stages if updated profile
				if (bCustom)
				{
					// Custom mode builds, for each column, a sorted list of unique feed, product
					// and external-stream stages. Both the columns and the list positions in these
					// arrays start at 1.
					nMaxstage = 0;

					// find maximum number of temperature stages per column
					for (i = 0; i < iNcol_val; i++)
					{
						// nMaxstage becomes the largest stage count among the columns; it sizes
						// the arrays and caps the stage numbers kept below.
						iilength1 = CxsConverter.ValueToInt32(ExpandDataPathAndGet(nstage_node + ".#" + i, "value"));

						if (iilength1.HasValue && iilength1.Value > nMaxstage)
						{
							nMaxstage = iilength1.Value;
						}
					}

					// Row 0 and slot 0 are left unused because column values from the input are
					// used directly as row indexes. pnArray1 is incremented before each store, so
					// the first stage of a column lands in slot 1. A column value above NCOL, or
					// more entries than nMaxstage for one column, would index past these arrays.
					pnArray2 = new int[iNcol_val.Value + 1, nMaxstage + 1];
					iFeedStageArray = new int[iNcol_val.Value + 1, nMaxstage + 1];
					pnArray1 = new int[iNcol_val.Value + 1];

					// use all profile stages for feeds streams except feed_in on column basis
					if (iTotalCells != null)
					{
						for (ii = 0; ii < iTotalCells; ii++)
						{
							// find number of feeds stages and number of streams connected to them ; count = iCells

							iilength2 = CxsConverter.ValueToInt32(ExpandDataPathAndGet(feedcol_node + ".#" + ii, "value"));

							if (iilength2 != null)
							{
								// The slot is counted even when the stage value is null. That slot
								// then stays 0 and is dropped later by the de-duplication, which
								// skips zeros.
								pnArray1[iilength2.Value]++;

								iilength3 = CxsConverter.ValueToInt32(ExpandDataPathAndGet(feed_node + ".#" + ii, "value"));

								if (iilength3 != null)
								{
									iFeedStageArray[iilength2.Value, pnArray1[iilength2.Value]] = iilength3.Value;
								}
							}
						}
					}

					if (iTotalProd != null)
					{
						// use all profile stages for product streams except vapor on first column basis
						for (i = 0; i < iTotalProd; i++)
						{
							// find number of product stages and number of streams connected to them ; count = iProds 
							iilength2 = CxsConverter.ValueToInt32(ExpandDataPathAndGet(prodcol_node + ".#" + i, "value"));

							if (iilength2 != null)
							{
								pnArray1[iilength2.Value]++;

								iilength3 = CxsConverter.ValueToInt32(ExpandDataPathAndGet(prod_node + ".#" + i, "value"));

								if (iilength3 != null)
								{
									iFeedStageArray[iilength2.Value, pnArray1[iilength2.Value]] = iilength3.Value;
								}
							}
						}
					}

					// Each external-stream entry adds two stages: its source stage to the source
					// column and its destination stage to the destination column.
					iilength2 = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.SOURCE_STAGE", "child_count"));

					if (iilength2 != null)
					{
						// add external streams
						for (int jj = 0; jj < iilength2; jj++)
						{
							iilength3 = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.SOURCE_COL" + ".#" + jj, "value"));

							// The entry is skipped unless both column values exist, so the two
							// increments below always happen together.
							if (iilength3 == null || CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.DEST_COL" + ".#" + jj, "value")) == null)
							{
								continue;
							}

							pnArray1[iilength3.Value]++;

							iilength4 = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.SOURCE_STAGE" + ".#" + jj, "value"));

							if (iilength4 != null)
							{
								iFeedStageArray[iilength3.Value, pnArray1[iilength3.Value]] = iilength4.Value;
							}

							iilength3 = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.DEST_COL" + ".#" + jj, "value"));

							// The destination column was checked for null above, so .Value is read
							// without a test.
							pnArray1[iilength3.Value]++;

							iilength4 = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.DEST_STAGE" + ".#" + jj, "value"));

							if (iilength4 != null)
							{
								iFeedStageArray[iilength3.Value, pnArray1[iilength3.Value]] = iilength4.Value;
							}
						}
					}

					// sort stages and make stage 1  and pnStage contain stages 
					for (j = 1; j <= iNcol_val; j++)
					{
						// Sorts slots 1..pnArray1[j] in ascending order by swapping each later
						// smaller value into slot k. Example: 5, 2, 5, 9 becomes 2, 5, 5, 9.
						for (k = 1; k < pnArray1[j]; k++)
						{
							nTemp = iFeedStageArray[j, k];

							for (l = k + 1; l <= pnArray1[j]; l++)
							{
								if (nTemp > iFeedStageArray[j, l])
								{
									iFeedStageArray[j, k] = iFeedStageArray[j, l];
									iFeedStageArray[j, l] = nTemp;
									nTemp = iFeedStageArray[j, k];
								}
							}
						}

						// Copies distinct values into pnArray2 starting at slot 1. nTemp starts at
						// 0, so zero entries are skipped. The first stage at or above nMaxstage is
						// stored as nMaxstage and ends the list. Example: 2, 5, 5, 9 with
						// nMaxstage 8 gives 2, 5, 8.
						nTemp = 0;
						nCount = 1;

						for (k = 1; k <= pnArray1[j]; k++)
						{
							if (nTemp != iFeedStageArray[j, k])
							{
								if (iFeedStageArray[j, k] >= nMaxstage)
								{
									pnArray2[j, nCount] = nMaxstage;
									nCount++;
									break;
								}

								pnArray2[j, nCount] = iFeedStageArray[j, k];
								nTemp = iFeedStageArray[j, k];
								nCount++;
							}
						}

						// nCount is one past the last written slot, so pnArray1[j] now holds the
						// number of unique stages; 3 in the example above.
						pnArray1[j] = nCount - 1;
					}
				}
				else if (PROF)
				{
					// all stages /COMPOS flowrate profile
					nMaxstage = 0;

					// find all profile of temperature stages per column
					for (i = 0; i < iNcol_val; i++)
					{
						// count 
						iilength1 = CxsConverter.ValueToInt32(ExpandDataPathAndGet(sLFLOW + ".#" + i, "child_count"));

						if (iilength1 != null && iilength1.Value > nMaxstage)
						{
							nMaxstage = iilength1.Value;
						}
					}

					// Unlike the custom arrays, these are indexed from column 0. pnArray1[i] is
					// the number of stages in X.#i, and pnArray2[i, j] holds stage numbers 1..n.
					// Example: 3 children give 1, 2, 3. Later code therefore adds 1 to the column
					// index only in custom mode.
					pnArray2 = new int[iNcol_val.Value + 1, nMaxstage + 1];
					pnArray1 = new int[iNcol_val.Value + 1];

					for (i = 0; i < iNcol_val; i++)
					{
						iilength1 = CxsConverter.ValueToInt32(ExpandDataPathAndGet(sLFLOW + ".#" + i, "child_count"));

						// A null count leaves pnArray1[i] at 0, so no stages are listed for that
						// column.
						if (iilength1 != null)
						{
							pnArray1[i] = iilength1.Value;
						}

						for (j = 0; j < pnArray1[i]; j++)
						{
							pnArray2[i, j] = j + 1;
						}
					}
				}
			}

			// test for discrepancies in the number of stages
			string saNstage;

			// A column passes only when its result stage count, formatted in the current culture,
			// equals the COLSP_NSTAGE value text. For example, a count of 12 matches "12". A null
			// count or any mismatch sets bNStageError.
			if (saTemp == "YES")
			{
				for (i = 0; i <= iNcol_val - 1; i++)
				{
					// verify each column
					saNstage = CxsConverter.ValueToString(ExpandDataPathAndGet(nstage_node + ".#" + i, "value"));
					iilength1 = CxsConverter.ValueToInt32(ExpandDataPathAndGet(LIQ_FLOW + ".#" + i, "child_count"));

					if (iilength1.HasValue)
					{
						nReturnVal = iilength1.Value;

						if (nReturnVal.Value.ToString(CultureInfo.CurrentCulture) == saNstage)
						{
							continue;
						}
					}

					// there is a discrepancy
					bNStageError = true;
				}

				// check for temperature estimates if not updating by profile
				if (!PROF)
				{
					// check for temperature estimate inputs
					iilength1 = CxsConverter.ValueToInt32(ExpandDataPathAndGet(test_node, "child_count"));

					// Applies only outside profile mode, where the existing estimate stages are
					// reused, so at least one temperature estimate must exist.
					if (!iilength1.HasValue || iilength1.Value == 0)
					{
						bTempError = true;
					}
					else
					{
						// number of estimates does not match nstages
						nVarcount = 0;

						for (i = 0; i < iNcol_val; i++)
						{
							iilength2 = CxsConverter.ValueToInt32(ExpandDataPathAndGet(test_node + ".#" + i, "child_count"));

							if (iilength2 != null)
							{
								nVarcount = nVarcount + iilength2.Value;
							}
						}
					}
				}

				// check for temperatures in output variables
				if (!iCount.HasValue || iCount.Value == 0)
				{
					// An empty result path fails the run with the result error, even in profile
					// mode.
					ALL = true;
				}
				else if (PROF)
				{
					nVarcount = 0;

					for (i = 0; i < iNcol_val; i++)
					{
						iilength3 = CxsConverter.ValueToInt32(ExpandDataPathAndGet(LIQ_FLOW + ".#" + i, "child_count"));

						if (iilength3 != null)
						{
							nVarcount = nVarcount + iilength3.Value;
						}
					}
				}
			}

			if (saFlow == "YES")
			{
				for (i = 0; i < iNcol_val; i++)
				{
					// verify each column
					saNstage = CxsConverter.ValueToString(ExpandDataPathAndGet(nstage_node + ".#" + i, "value"));
					// The same per-column stage check as for temperatures, here against the liquid
					// flow output chosen earlier.
					iilength1 = CxsConverter.ValueToInt32(ExpandDataPathAndGet(LIQ_FLOW2 + ".#" + i, "child_count"));

					if (iilength1.HasValue)
					{
						nReturnVal = iilength1.Value;

						if (nReturnVal.Value.ToString(CultureInfo.CurrentCulture) == saNstage)
						{
							continue;
						}
					}

					// there is a discrepancy
					bNStageError = true;
				}

				// check for flow inputs
				if (!PROF)
				{
					iilength1 = CxsConverter.ValueToInt32(ExpandDataPathAndGet(lest_node, "child_count"));
					iilength2 = CxsConverter.ValueToInt32(ExpandDataPathAndGet(vest_node, "child_count"));

					// Both liquid and vapor flow estimates must exist when reusing the existing
					// stages. A failure is reported with the same message as the temperature and
					// composition input errors.
					if (!iilength1.HasValue || iilength1.Value == 0 || !iilength2.HasValue || iilength2.Value == 0)
					{
						bLFlowError = true;
					}
					else
					{
						// number of estimates does not match nstages
						nVarcount = 0;

						for (i = 0; i < iNcol_val; i++)
						{
							iilength3 = CxsConverter.ValueToInt32(ExpandDataPathAndGet(lest_node + ".#" + i, "child_count"));

							if (iilength3 != null)
							{
								nVarcount = nVarcount + iilength3.Value;
							}
						}
					}
				}

				// check for flow profiles
				iilength1 = CxsConverter.ValueToInt32(ExpandDataPathAndGet(LIQ_FLOW2, "child_count"));
				iilength2 = CxsConverter.ValueToInt32(ExpandDataPathAndGet(VAP_FLOW, "child_count"));

				// Empty liquid or vapor flow output fails the run with the result error. Because
				// of the early return, the !bVFlowError test before the flow writes is always true
				// when reached.
				if (!iilength1.HasValue || iilength1.Value == 0 || !iilength2.HasValue || iilength2.Value == 0)
				{
					bVFlowError = true;
				}
				else if (PROF)
				{
					nVarcount = 0;

					for (i = 0; i < iNcol_val; i++)
					{
						iilength3 = CxsConverter.ValueToInt32(ExpandDataPathAndGet(LIQ_FLOW2 + ".#" + i, "child_count"));

						if (iilength3 != null)
						{
							nVarcount = nVarcount + iilength3.Value;
						}
					}
				}
			}

			if (saFrac == "YES")
			{
				for (i = 0; i < iNcol_val; i++)
				{
					iilength1 = CxsConverter.ValueToInt32(ExpandDataPathAndGet(sLFLOW + ".#" + i, "child_count"));
					// check for taking stages of x variable 
					iilength2 = CxsConverter.ValueToInt32(ExpandDataPathAndGet(nstage_node + ".#" + i, "value"));

					// Compares nullable counts, so two nulls count as equal and a null on only one
					// side sets the error.
					if (iilength1 != iilength2)
					{
						bNStageError = true;
					}

					// loop over all components
					var asCompends = CxsConverter.ValueToStringCollection(ExpandDataPathAndGet(xest_node + ".#" + i, "child_ids"));
					var asCompend = CxsConverter.ValueToStringCollection(ExpandDataPathAndGet(sLFLOW + ".#" + i, "child_ids"));

					if (asCompends != null && asCompends.Count > 0 && asCompend != null && asCompend.Count > 0)
					{
						// get the stage composition
						var dbasx = CxsConverter.ValueToStringCollection(ExpandDataPathAndGet(xest_node + ".#" + i + "." + asCompends[0], "child_ids"));

						// get the calculated composition
						var dbcalcx = CxsConverter.ValueToStringCollection(ExpandDataPathAndGet(sLFLOW + ".#" + i + "." + asCompend[0], "child_ids"));

						if (dbasx != null && dbcalcx != null)
						{
							foreach (string temp_compound in dbasx)
							{
								if (!dbcalcx.Contains(temp_compound))
								{
									bComponentError = true;
									break;
								}
							}
						}
					}
				}

				// check for profile composition input
				iilength1 = CxsConverter.ValueToInt32(ExpandDataPathAndGet(xest_node, "child_count"));

				// In profile mode the composition estimates are rebuilt from the results, so
				// existing X_EST and Y_EST children are required only when reusing the existing
				// stages.
				if (!PROF)
				{
					iilength2 = CxsConverter.ValueToInt32(ExpandDataPathAndGet(yest_node, "child_count"));

					if (iilength1 != null && iilength1.Value != 0 && iilength2 != null && iilength2.Value != 0)
					{
						nVarcount = 0;

						for (int k1 = 0; k1 < iNcol_val; k1++)
						{
							iilength1 = CxsConverter.ValueToInt32(ExpandDataPathAndGet(xest_node + ".#" + k1, "child_count"));
							var sCompend = CxsConverter.ValueToStringArray(ExpandDataPathAndGet(xest_node + ".#" + k1, "child_ids"));

							if (iilength1 != null && sCompend != null && sCompend.Length > 0)
							{
								iilength4 = CxsConverter.ValueToInt32(ExpandDataPathAndGet(xest_node + ".#" + k1 + "." + sCompend[0], "child_count"));

								if (iilength4 != null)
								{
									nVarcount = nVarcount + (iilength1.Value * iilength4.Value);
								}
							}
						}
					}
					else
					{
						bFracError = true;
					}
				}

				// check for composition profile output
				iilength2 = CxsConverter.ValueToInt32(ExpandDataPathAndGet(sLFLOW, "child_count"));
				iilength3 = CxsConverter.ValueToInt32(ExpandDataPathAndGet(sVFLOW, "child_count"));

				// Both the X and Y outputs must have children; otherwise bResultError stops the
				// run with the result error.
				if (iilength3 != null && iilength3.Value != 0 && iilength2 != null && iilength2.Value != 0)
				{
					if (PROF)
					{
						nVarcount = 0;

						for (int k1 = 0; k1 < iNcol_val; k1++)
						{
							var asCompend = CxsConverter.ValueToStringArray(ExpandDataPathAndGet(sLFLOW + ".#" + k1, "child_ids"));

							if (asCompend != null && asCompend.Length > 0)
							{
								iilength1 = CxsConverter.ValueToInt32(ExpandDataPathAndGet(sLFLOW + ".#" + k1 + "." + asCompend[0], "child_count"));

								if (iilength1 != null)
								{
									if (bCustom)
									{
										nVarcount = nVarcount + (pnArray1[k1 + 1] * iilength1.Value);
									}
									else
									{
										nVarcount = nVarcount + (pnArray1[k1] * iilength1.Value);
									}
								}
							}
						}
					}
				}
				else
				{
					bResultError = true;
				}
			}

			// Checked in a fixed order: input estimate errors, then missing results, then
			// stage-count mismatch, then compound mismatch. Only the first matching message is
			// shown.
			if (bTempError || bLFlowError || bFracError)
			{
				ShowMessageBox(new ShowMessageBoxEventArgs()
				{
					Message = Resources.MMExtract_Estima_Genera_ViewModel_FracError,
					Title = GetProductI18nName()
				});
				return;
			}

			if (bResultError || bVFlowError || ALL)
			{
				ShowMessageBox(new ShowMessageBoxEventArgs()
				{
					Message = Resources.MMExtract_Estima_Genera_ViewModel_ResultError,
					Title = GetProductI18nName()
				});
				return;
			}

			// display a message if the number of stages does not match
			if (bNStageError)
			{
				ShowMessageBox(new ShowMessageBoxEventArgs()
				{
					Message = Resources.MMExtract_Estima_Genera_ViewModel_NStageError,
					Title = GetProductI18nName()
				});
				return;
			}

			// display a message if compounds mismatch
			if (bComponentError)
			{
				ShowMessageBox(new ShowMessageBoxEventArgs()
				{
					Message = Resources.MMExtract_Estima_Genera_ViewModel_NCompsError,
					Title = GetProductI18nName()
				});
				return;
			}

			// population of the variables
			if (saTemp == "YES" && !ALL)
			{
				var asNstageid = CxsConverter.ValueToStringArray(ExpandDataPathAndGet(test_node, "child_ids"));

				for (i = 0; i < iNcol_val; i++)
				{
					// rebuild the estimates from all stages of the profile
					if (PROF)
					{
						// Profile mode deletes every existing estimate stage of the column, last
						// to first, and then writes one entry for each result stage.
						saPath = ExpandDataPath(test_node + ".#" + i);

						var idsStages = CxsConverter.ValueToStringCollection(ResolvedCxsProvider.BatchGet(saPath, "child_ids"));

						if (idsStages != null)
						{
							foreach (var id in idsStages.Reverse())
							{
								ResolvedCxsProvider.InvokeAction(saPath, "DeleteChild", false, id);
							}
						}

						var asTempNstageid = CxsConverter.ValueToStringArray(ExpandDataPathAndGet(LIQ_FLOW + ".#" + i, "child_ids"));

						nReturnVal = CxsConverter.ValueToInt32(ExpandDataPathAndGet(LIQ_FLOW + ".#" + i, "child_count"));

						for (j = 0; j < nReturnVal; j++)
						{
							// The id array is indexed up to the child count without a length
							// check.
							saName = asTempNstageid[j];

							var tempOut = CxsConverter.ValueToDouble(ExpandDataPathAndGet(LIQ_FLOW + ".#" + i + "." + saName, "value"));

							if (tempOut != null)
							{
								string saUnits = CxsConverter.ValueToString(ExpandDataPathAndGet(LIQ_FLOW + ".#" + i + "." + saName, "uom"));

								// The j-th child is addressed by position. Its id is set to the
								// result stage name and its value to the result in the result's
								// unit. Round(v, -1) keeps one decimal, so 123.456 becomes 123.5.
								BatchSetNoRefresh(test_node + ".#" + i + ".#" + j, "id", null, saName);
								BatchSetNoRefresh(test_node + ".#" + i + ".#" + j, "value", saUnits, saDigits == "YES" ? tempOut.Value : Round(tempOut.Value, -1));
							}
						}
					}
					else
					{
						// use the stages of the existing estimates
						var asStageIds = CxsConverter.ValueToStringArray(ExpandDataPathAndGet(test_node + ".#" + i, "child_ids"));
						// Reuse mode keeps the estimate's own stage names and reads the result of
						// the stage with the same name. Stages with no numeric result are left as
						// they are.
						nReturnVal = CxsConverter.ValueToInt32(ExpandDataPathAndGet(test_node + ".#" + i, "child_count"));

						for (j = 0; j < nReturnVal; j++)
						{
							saName = asStageIds[j];

							var tempOut = CxsConverter.ValueToDouble(ExpandDataPathAndGet(LIQ_FLOW + ".#" + i + "." + saName, "value"));

							if (tempOut != null)
							{
								string saUnits = CxsConverter.ValueToString(ExpandDataPathAndGet(LIQ_FLOW + ".#" + i + "." + saName, "uom"));

								BatchSetNoRefresh("@main.Input.TEMP_EST.#" + i + ".#" + j, "id", null, saName);
								BatchSetNoRefresh("@main.Input.TEMP_EST.#" + i + ".#" + j, "value", saUnits, saDigits == "YES" ? tempOut.Value : Round(tempOut.Value, -1));
							}
						}
					}
				}
			}

			// population of the variables
			if (saFlow == "YES" && !bVFlowError)
			{
				for (i = 0; i <= iNcol_val - 1; i++)
				{
					if (PROF)
					{
						saPath = ExpandDataPath(lest_node + ".#" + i);
						var idsStages = CxsConverter.ValueToStringCollection(ResolvedCxsProvider.BatchGet(saPath, "child_ids"));

						if (idsStages != null)
						{
							foreach (var id in idsStages.Reverse())
							{
								ResolvedCxsProvider.InvokeAction(saPath, "DeleteChild", false, id);
							}
						}

						var asStageIds = CxsConverter.ValueToStringArray(ExpandDataPathAndGet(LIQ_FLOW2 + ".#" + i, "child_ids"));
						var nStageCount = CxsConverter.ValueToInt32(ExpandDataPathAndGet(LIQ_FLOW2 + ".#" + i, "child_count"));

						// A column is skipped entirely unless the id array length equals the stage
						// count.
						if (nStageCount.HasValue && asStageIds != null && asStageIds.Length == nStageCount.Value)
						{
							for (j = 0; j < nStageCount; j++)
							{
								saName = asStageIds[j];

								// Vapor flow is read under the liquid stage name, so both
								// estimates are written at the same position j with the same id.
								var sLiqout = CxsConverter.ValueToDouble(ExpandDataPathAndGet(LIQ_FLOW2 + ".#" + i + "." + saName, "value"));
								var sVapout = CxsConverter.ValueToDouble(ExpandDataPathAndGet(VAP_FLOW + ".#" + i + "." + saName, "value"));

								if (sLiqout != null)
								{
									string sUnits = CxsConverter.ValueToString(ExpandDataPathAndGet(LIQ_FLOW2 + ".#" + i + "." + saName, "uom"));

									BatchSetNoRefresh(lest_node + ".#" + i + ".#" + j, "id", null, saName);
									// SigFigs keeps four significant digits when DIGITS is not
									// YES. For example, 1234.567 is written as 1235.
									BatchSetNoRefresh(lest_node + ".#" + i + ".#" + j, "value", sUnits, saDigits == "YES" ? sLiqout.Value : SigFigs(sLiqout.Value, 4));
								}

								if (sVapout != null)
								{
									string sUnits = CxsConverter.ValueToString(ExpandDataPathAndGet(VAP_FLOW + ".#" + i + "." + saName, "uom"));

									BatchSetNoRefresh(vest_node + ".#" + i + ".#" + j, "id", null, saName);

									// A CxsException from writing this vapor value is ignored, so
									// the loop goes on to the next stage and leaves that value
									// unset.
									try
									{
										BatchSetNoRefresh(vest_node + ".#" + i + ".#" + j, "value", sUnits, saDigits == "YES" ? sVapout.Value : SigFigs(sVapout.Value, 4));
									}
									catch (CxsException)
									{
									}
								}
							}
						}
					}
					else
					{
						// use the stages of the existing flow estimates
						var asStageIds = CxsConverter.ValueToStringArray(ExpandDataPathAndGet(lest_node + ".#" + i, "child_ids"));
						// Reuse mode takes the stage names from the existing liquid flow estimate,
						// and the same names index both liquid and vapor outputs.
						var nStageCount = CxsConverter.ValueToInt32(ExpandDataPathAndGet(lest_node + ".#" + i, "child_count"));

						if (nStageCount.HasValue && asStageIds != null && asStageIds.Length == nStageCount.Value)
						{
							for (j = 0; j < nStageCount; j++)
							{
								saName = asStageIds[j];

								var sLiqout = CxsConverter.ValueToDouble(ExpandDataPathAndGet(LIQ_FLOW2 + ".#" + i + "." + saName, "value"));
								var sVapout = CxsConverter.ValueToDouble(ExpandDataPathAndGet(VAP_FLOW + ".#" + i + "." + saName, "value"));

								if (sLiqout != null)
								{
									string sUnits = CxsConverter.ValueToString(ExpandDataPathAndGet(LIQ_FLOW2 + ".#" + i + "." + saName, "uom"));

									BatchSetNoRefresh(lest_node + ".#" + i + ".#" + j, "id", null, saName);
									BatchSetNoRefresh(lest_node + ".#" + i + ".#" + j, "value", sUnits, saDigits == "YES" ? sLiqout.Value : SigFigs(sLiqout.Value, 4));
								}

								if (sVapout != null)
								{
									string sUnits = CxsConverter.ValueToString(ExpandDataPathAndGet(VAP_FLOW + ".#" + i + "." + saName, "uom"));

									BatchSetNoRefresh(vest_node + ".#" + i + ".#" + j, "id", null, saName);
									BatchSetNoRefresh(vest_node + ".#" + i + ".#" + j, "value", sUnits, saDigits == "YES" ? sVapout.Value : SigFigs(sVapout.Value, 4));
								}
							}
						}
					}
				}
			}

			if (saFrac == "YES" && !bResultError)
			{
				for (i = 0; i < iNcol_val; i++)
				{
					if (PROF)
					{
						// Both the X and Y estimates of the column are cleared before the rebuild,
						// so stages not in the new list do not remain.
						saPath = ExpandDataPath(xest_node + ".#" + i);
						var idsStages = CxsConverter.ValueToStringCollection(ResolvedCxsProvider.BatchGet(saPath, "child_ids"));

						if (idsStages != null)
						{
							foreach (var id in idsStages.Reverse())
							{
								ResolvedCxsProvider.InvokeAction(saPath, "DeleteChild", false, id);
							}
						}

						saPath = ExpandDataPath(yest_node + ".#" + i);
						idsStages = CxsConverter.ValueToStringCollection(ResolvedCxsProvider.BatchGet(saPath, "child_ids"));

						if (idsStages != null)
						{
							foreach (var id in idsStages.Reverse())
							{
								ResolvedCxsProvider.InvokeAction(saPath, "DeleteChild", false, id);
							}
						}

						// Custom arrays start at 1, so column i reads row i + 1 and slot j + 1;
						// profile arrays start at 0. Example: column 0 in custom mode reads
						// pnArray1[1] and pnArray2[1, 1..].
						nReturnCount = bCustom ? pnArray1[i + 1] : pnArray1[i];

						for (j = 0; j < nReturnCount; j++)
						{
							if (bCustom)
							{
								// The stage number as text names the stage child in the output,
								// for example "5" reads X.#i.5.
								saSubstream = pnArray2[i + 1, j + 1].ToString(CultureInfo.CurrentCulture);
							}
							else
							{
								saSubstream = pnArray2[i, j].ToString(CultureInfo.CurrentCulture);
							}

							// The compound count comes from the liquid profile and is used for
							// both the X and Y estimates.
							int? n1 = CxsConverter.ValueToInt32(ExpandDataPathAndGet(sLFLOW + ".#" + i + "." + saSubstream, "child_count"));
							var iCompoundcount1 = CxsConverter.ValueToInt32(ExpandDataPathAndGet(sVFLOW + ".#" + i + "." + saSubstream, "child_count"));
							var asComsid2 = CxsConverter.ValueToStringArray(ExpandDataPathAndGet(sLFLOW + ".#" + i + "." + saSubstream, "child_ids"));

							BatchSetNoRefresh(xest_node + ".#" + i + ".#" + j, "id", null, saSubstream);

							// Each compound slot first gets its index as id. The id is replaced by
							// the compound name only when a value in range is written, so
							// out-of-range entries keep the index.
							for (k = 0; k < n1; k++)
							{
								BatchSetNoRefresh(xest_node + ".#" + i + ".#" + j + ".#" + k, "id", null, k);
								BatchSetNoRefresh(yest_node + ".#" + i + ".#" + j + ".#" + k, "id", null, k);
							}

							for (l = 0; l < n1; l++)
							{
								saNcompound = asComsid2[l];

								var xTemp = CxsConverter.ValueToDouble(ExpandDataPathAndGet(sLFLOW + ".#" + i + "." + saSubstream + "." + saNcompound, "value"));

								if (xTemp != null)
								{
									dTemp = xTemp.Value;

									// Values at or above 1e35 and at or below 1e-25, including
									// zero and negatives, are not written. Those slots keep their
									// index id and no value.
									if (dTemp < 1e35 && dTemp > 1e-25)
									{
										BatchSetNoRefresh(xest_node + ".#" + i + ".#" + j + ".#" + l, "id", null, saNcompound);
										// Compositions are written with an empty unit and five
										// significant digits unless DIGITS is YES.
										BatchSetNoRefresh(xest_node + ".#" + i + ".#" + j + ".#" + l, "value", "", saDigits == "YES" ? dTemp : SigFigs(dTemp, 5));
									}
								}

								// The vapor value is read under the liquid compound name, so X and
								// Y positions line up by compound.
								var yTemp = CxsConverter.ValueToDouble(ExpandDataPathAndGet(sVFLOW + ".#" + i + "." + saSubstream + "." + saNcompound, "value"));

								if (yTemp != null)
								{
									dTemp = yTemp.Value;

									if (dTemp < 1e35 && dTemp > 1e-25)
									{
										BatchSetNoRefresh(yest_node + ".#" + i + ".#" + j + ".#" + l, "id", null, saNcompound);
										BatchSetNoRefresh(yest_node + ".#" + i + ".#" + j + ".#" + l, "value", "", saDigits == "YES" ? dTemp : SigFigs(dTemp, 5));
									}
								}
							}
						}
					}
					else
					{
						// use the stages of the existing composition estimates
						var asSubstream = CxsConverter.ValueToStringArray(ExpandDataPathAndGet(xest_node + ".#" + i, "child_ids"));
						// Reuse mode addresses stages and compounds by name rather than position,
						// taking both from the existing X estimate.
						iilength1 = CxsConverter.ValueToInt32(ExpandDataPathAndGet(xest_node + ".#" + i, "child_count"));

						nReturnCount = iilength1.Value;

						for (j = 0; j < nReturnCount; j++)
						{
							saSubstream = asSubstream[j];

							var iCompoundcount1 = CxsConverter.ValueToInt32(ExpandDataPathAndGet(xest_node + ".#" + i + "." + saSubstream, "child_count"));

							if (iCompoundcount1 != null)
							{
								var asComsidx = CxsConverter.ValueToStringArray(ExpandDataPathAndGet(xest_node + ".#" + i + "." + saSubstream, "child_ids"));

								for (l = 0; l < iCompoundcount1; l++)
								{
									saNcompound = asComsidx[l];

									var xTemp = CxsConverter.ValueToDouble(ExpandDataPathAndGet(sLFLOW + ".#" + i + "." + saSubstream + "." + saNcompound, "value"));

									if (xTemp != null)
									{
										dTemp = xTemp.Value;

										if (dTemp < 1e35 && dTemp > 1e-25)
										{
											// The stage id is set to its own name again before
											// each value write. The Y write below uses the
											// compound names from the X estimate.
											BatchSetNoRefresh(xest_node + ".#" + i + "." + saSubstream, "id", null, saSubstream);
											BatchSetNoRefresh(xest_node + ".#" + i + "." + saSubstream + "." + saNcompound, "value", "", saDigits == "YES" ? dTemp : SigFigs(dTemp, 5));
										}
									}

									var yTemp = CxsConverter.ValueToDouble(ExpandDataPathAndGet(sVFLOW + ".#" + i + "." + saSubstream + "." + saNcompound, "value"));

									if (yTemp != null)
									{
										dTemp = yTemp.Value;

										if (dTemp < 1e35 && dTemp > 1e-25)
										{
											BatchSetNoRefresh(yest_node + ".#" + i + "." + saSubstream, "id", null, saSubstream);
											BatchSetNoRefresh(yest_node + ".#" + i + "." + saSubstream + "." + saNcompound, "value", "", saDigits == "YES" ? dTemp : SigFigs(dTemp, 5));
										}
									}
								}
							}
						}
					}
				}
			}

			// close the form
			CloseForm();
			// Every write above used BatchSetNoRefresh, and UpdateAll runs once at the end, after
			// the form is closed.
			UpdateAll();
		}

		/// <summary>
		/// Wraps a single path, attribute, unit and value in a one-item batch. The path is expanded
		/// first, so callers pass the same unexpanded paths they read with.
		/// </summary>
		private void BatchSetNoRefresh(string path, string attr, string units, object value)
		{
			var sPath = ExpandDataPath(path);
			var requests = new CxsBatchRequestData();

			requests.AddRequest(new CxsBatchRequest(sPath, attr, units, value));
			ResolvedCxsProvider.BatchSetNoRefresh(requests);
		}

		// rounding function to N sigfigs
		private static double SigFigs(double value, int places)
		{
			int nPower = 0;

			// Zero returns early because Math.Log(0) is negative infinity. Exactly 1.0000e35 also
			// returns 0.
			if (value == 0 || value == 1.0000e35)
			{
				// return 0
				return 0;
			}

			// get magnitude
			nPower = (int)(Math.Log(Math.Abs(value)) / Math.Log(10));

			// remove the magnitude
			return Round(value * Math.Pow(10, -nPower), -(places - 1)) * Math.Pow(10, nPower);
		}

		// round to the nearest power of ten
		private static double Round(double value, int places)
		{
			// places is the negative number of decimals to keep: value is scaled by 10^-places,
			// converted to Int64 and scaled back. Convert.ToInt64 rounds ties to even, so 0.25
			// with places -1 becomes 2.5, then 2, then 0.2.
			return Convert.ToDouble(Convert.ToInt64(value * Math.Pow(10, -places))) / Math.Pow(10, -places);
		}

		private void cmdClose_CommandExecute(object parameter)
		{
			// Closes the form without reading or writing any estimates.
			CloseForm();
		}

		#endregion

	}
}

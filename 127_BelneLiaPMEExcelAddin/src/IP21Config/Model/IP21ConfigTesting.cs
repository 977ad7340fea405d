/*
 * Runs automated checks of the add-in's bulk loading, tag retrieval, show-differences and
 * maintenance features against Excel and the connected database. Each public test returns an empty
 * string when nothing was found wrong, or else a failure message or the text of a caught
 * exception. Initialize must run first: it creates the verifier and the range lists, removes
 * worksheets and the templates folder, and purges test records through InitializeIP21. Later tests
 * share state in order: GetTags in single-tag mode stores the maintenance sheet,
 * ShowDiffsMaintenance fills the maintenance cell list, and the find, update and summary tests
 * reuse both. Tests drive forms and panes by calling their event handlers directly with null
 * arguments, then pass the resulting state to IP21ConfigTestingVerification.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using BelneLia.SQLplus;

using Excel = Microsoft.Office.Interop.Excel;
using System.Data;
using System.Data.OleDb;
using BelneLia.PME.ExcelAddin.DataAccess;

namespace BelneLia.PME.ExcelAddin.IP21Config.Model
{
	/// <summary>
	/// Visible to COM so these test methods can be called from outside .NET; with
	/// ClassInterfaceType.None no class interface is generated for the class.
	/// </summary>
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
	public class IP21ConfigTesting
	{
		#region | Member Declarations |
		/// <summary>
		/// Five bulk-loading cells in the fixed order C10, C50, I20, J5, K30, filled by
		/// ShowDiffsBulkLoadingInitialize; ShowDiffsBulkLoading writes to indexes 0 to 4, so it
		/// throws and returns the exception text if the list holds fewer than five.
		/// </summary>
		List<Excel.Range> m_showDiffRangesBulkLoading;
		/// <summary>
		/// Filled by ShowDiffsMaintenance, which appends, so a second call leaves ten entries; the
		/// FindNext and FindPrevious tests walk the whole list, and
		/// SummaryOfChangesMaintenanceBasic rewrites indexes 0 to 4.
		/// </summary>
		List<Excel.Range> m_showDiffRangesMaintenance;
		/// <summary>
		/// Created in Initialize; every test that verifies through it before Initialize has run
		/// hits a null reference and returns that exception's message.
		/// </summary>
		IP21ConfigTestingVerification m_testVerify;
		/// <summary>
		/// Set only by GetTags when getMode is 0 and the filter is non-empty; stays null until
		/// then, so the maintenance, find, update and summary tests fail with a null reference if
		/// run earlier.
		/// </summary>
		Excel._Worksheet m_showDiffMaintenanceSheet;
		/// <summary>
		/// Set by GetTags when getMode is 0 and the filter is empty.
		/// </summary>
		Excel._Worksheet m_showDiffMaintenanceSheetMany;
		int m_numRepeatAreaOccurrences = 0;
		#endregion

		/// <summary>
		/// DebuggerNonUserCode marks the method as non-user code, so with Just My Code enabled the
		/// debugger steps over it; the same attribute sits on nearly every method here.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		public string Initialize()
		{
			// Starts empty; the result stays empty unless InitializeIP21 returns a message or an
			// exception replaces it.
			string Message = "";

			// These three objects must exist before any other test runs; calling Initialize again
			// replaces them and discards earlier ranges.
			m_testVerify = new IP21ConfigTestingVerification();
			m_showDiffRangesBulkLoading = new List<Excel.Range>();
			m_showDiffRangesMaintenance = new List<Excel.Range>();
			
			// Set here and never cleared in this class, so the add-in stays in auto-test mode for
			// the rest of the run.
			Globals.ThisAddIn.IP21Config.IsAutoTest = true;

			// Delete worksheets
			foreach (Excel.Worksheet ws in Globals.ThisAddIn.Application.Worksheets)
			{
				// These two sheets are kept because GetTags, GetRecordsFilter and the
				// ReferenceColumn tests look up "Bulk Loading Data" by name.
				if (ws.Name != "Test Results" && ws.Name != "Bulk Loading Data")
				{
					// Clear cell formatting so that worksheet is deleted without a warning
					ws.UsedRange.Clear();
					ws.Delete();
				}
			}

			// Delete template folder to test magic folder creation
			string TemplatePath = System.IO.Path.Combine(Globals.ThisAddIn.CommonApplicationDataPath, "Templates\\");
			// Deleted recursively with all saved templates, so SaveMappingTemplate later has to
			// produce its file from nothing.
			if (System.IO.Directory.Exists(TemplatePath))
			{
				System.IO.Directory.Delete(TemplatePath, true);
			}
			// Reset to empty; SaveMappingTemplate and ApplyMappingTemplate read this property to
			// build the .mpt path, so they depend on whatever value it holds by the time they run.
			Globals.ThisAddIn.IP21Config.BulkLoadingTemplatesPath = "";

			// InitializeIP21 catches its own database errors and returns them as text; this catch
			// only covers anything thrown outside that, and replaces the message.
			try
			{
				Message += InitializeIP21();
			}
			catch (Exception ex)
			{
				Message = ex.Message;
			}

			return Message;
		}

		/// <summary>
		/// Runs a fixed sequence of SQL statements through one command on the current session's
		/// connection to remove records left by earlier runs; returns an empty string or the first
		/// exception's message, and statements after a failing one are not run while earlier ones
		/// stay applied.
		/// </summary>
		private string InitializeIP21()
		{
			string Message = "";

			SQLplusCommand cmd = new SQLplusCommand();
			try
			{
				// Uses the session connection as it stands; if the session or its connection is
				// missing the exception is caught below and returned as the message.
				cmd.Connection = Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection;
				// RECORD_NAME is cleared on every CreateAssoc row, not only on test rows, before
				// the ACTG_AssocDef test records are deleted.
				cmd.CommandText = "UPDATE CreateAssoc SET RECORD_NAME = '';";
				cmd.ExecuteNonQuery();

				cmd.CommandText = "DELETE FROM ACTG_AssocDef WHERE NAME LIKE 'TEST%'";
				cmd.ExecuteNonQuery();

				// Definition tables below follow the same order: archiving off for usable records,
				// then usable = 0, then delete; LIKE 'TEST%' matches any name starting with TEST,
				// such as TEST1 or TESTX.
				cmd.CommandText = "UPDATE AccountingDef SET ip_archiving = 'off' where name like 'TEST%' and usable = 1";
				cmd.ExecuteNonQuery();

				cmd.CommandText = "UPDATE AccountingDef SET usable = 0 where name like 'TEST%'";
				cmd.ExecuteNonQuery();

				cmd.CommandText = "DELETE from AccountingDef where name like 'TEST%'";
				cmd.ExecuteNonQuery();

				//DELETE ANY NON-D ML/M/U RECORDS -- BUT REMOVE POINTERS FIRST =========START
				cmd.CommandText = "UPDATE IoLLTagGetDef SET IO_TAGNAME = NULL;";
				// The pointer fields are nulled on every row of the table, including the D-
				// records that are kept.
				cmd.ExecuteNonQuery();

				// The field name contains "&&", so it has to be written as a double-quoted
				// identifier.
				cmd.CommandText = "UPDATE IoLLTagGetDef SET \"IO_VALUE_RECORD&&FLD\" = NULL;";
				cmd.ExecuteNonQuery();

				// NOT LIKE 'D-%' keeps only names beginning with D-; for example "D-1" survives
				// and "M1" is marked unusable here and deleted on the next statement.
				cmd.CommandText = "UPDATE IoLLTagGetDef SET usable = 0 WHERE NAME NOT LIKE 'D-%';";
				cmd.ExecuteNonQuery();

				cmd.CommandText = "DELETE FROM IoLLTagGetDef WHERE NAME NOT LIKE 'D-%'";
				cmd.ExecuteNonQuery();

				// Same four steps as for IoLLTagGetDef, applied to IoLLTagUnsDef.
				cmd.CommandText = "UPDATE IoLLTagUnsDef SET IO_TAGNAME = NULL;";
				cmd.ExecuteNonQuery();

				cmd.CommandText = "UPDATE IoLLTagUnsDef SET \"IO_VALUE_RECORD&&FLD\" = NULL;";
				cmd.ExecuteNonQuery();

				cmd.CommandText = "UPDATE IoLLTagUnsDef SET usable = 0 WHERE NAME NOT LIKE 'D-%';";
				cmd.ExecuteNonQuery();

				cmd.CommandText = "DELETE FROM IoLLTagUnsDef WHERE NAME NOT LIKE 'D-%'";
				cmd.ExecuteNonQuery();

				// Same four steps again, applied to IoLLTagPutDef.
				cmd.CommandText = "UPDATE IoLLTagPutDef SET IO_TAGNAME = NULL;";
				cmd.ExecuteNonQuery();

				cmd.CommandText = "UPDATE IoLLTagPutDef SET \"IO_VALUE_RECORD&&FLD\" = NULL;";
				cmd.ExecuteNonQuery();

				cmd.CommandText = "UPDATE IoLLTagPutDef SET usable = 0 WHERE NAME NOT LIKE 'D-%';";
				cmd.ExecuteNonQuery();

				cmd.CommandText = "DELETE FROM IoLLTagPutDef WHERE NAME NOT LIKE 'D-%'";
				cmd.ExecuteNonQuery();
				//DELETE ANY NON-D ML/M/U RECORDS =========END

				cmd.CommandText = "UPDATE ip_analogdef SET ip_archiving = 'off' where name like 'TEST%' and usable = 1";
				// Analog test records get the same off, unusable, delete sequence as the
				// accounting records above.
				cmd.ExecuteNonQuery();

				cmd.CommandText = "UPDATE ip_analogdef SET usable = 0 where name like 'TEST%'";
				cmd.ExecuteNonQuery();

				cmd.CommandText = "DELETE from ip_analogdef where name like 'TEST%'";
				cmd.ExecuteNonQuery();

				cmd.CommandText = "UPDATE ip_discretedef SET ip_archiving = 'off' where name like 'TEST%' and usable = 1";
				// Discrete test records follow the same three steps.
				cmd.ExecuteNonQuery();

				cmd.CommandText = "UPDATE ip_discretedef SET usable = 0 where name like 'TEST%'";
				cmd.ExecuteNonQuery();

				cmd.CommandText = "DELETE from ip_discretedef where name like 'TEST%'";
				cmd.ExecuteNonQuery();

				cmd.CommandText = "UPDATE ip_Textdef SET ip_archiving = 'off' where name like 'TEST%'";
				// Text test records follow the same three steps.
				cmd.ExecuteNonQuery();

				cmd.CommandText = "UPDATE ip_Textdef SET usable = 0 where name like 'TEST%'";
				cmd.ExecuteNonQuery();

				cmd.CommandText = "DELETE from ip_Textdef where name like 'TEST%'";
				cmd.ExecuteNonQuery();

				// Removes the selector entries whose SELECT_DESCRIPTION is GEN, RC or EMU;
				// ShowDiffsBulkLoadingInitialize writes EMU into two sheet cells, so a bulk load
				// can add that entry back.
				cmd.CommandText = "DELETE FROM \"PLANT-AREAS\".1 WHERE SELECT_DESCRIPTION = 'GEN'";
				cmd.ExecuteNonQuery();

				cmd.CommandText = "DELETE FROM \"PLANT-AREAS\".1 WHERE SELECT_DESCRIPTION = 'RC'";
				cmd.ExecuteNonQuery();

				cmd.CommandText = "DELETE FROM \"PLANT-AREAS\".1 WHERE SELECT_DESCRIPTION = 'EMU'";
				cmd.ExecuteNonQuery();

				// Sets #_OF_SELECTIONS to 2 on every PLANT-AREAS record once the three entries are
				// gone.
				cmd.CommandText = "UPDATE \"PLANT-AREAS\" SET \"#_OF_SELECTIONS\" = 2";
				cmd.ExecuteNonQuery();

				// Engineering unit entries lbs, A and %LEL are removed; these use = rather than
				// LIKE, so the % in '%LEL' is matched literally.
				cmd.CommandText = "DELETE FROM \"ENG-UNITS\".1 WHERE SELECT_DESCRIPTION = 'lbs'";
				cmd.ExecuteNonQuery();

				cmd.CommandText = "DELETE FROM \"ENG-UNITS\".1 WHERE SELECT_DESCRIPTION = 'A'";
				cmd.ExecuteNonQuery();

				cmd.CommandText = "DELETE FROM \"ENG-UNITS\".1 WHERE SELECT_DESCRIPTION = '%LEL'";
				cmd.ExecuteNonQuery();

				// F10.9 and F9.2 in this list are the values the format-record update tests write
				// into H10 and H11, so each run starts without them.
				cmd.CommandText = "UPDATE RealFormatDef SET usable = 0 where name in ('F7.1', 'F7.6', 'F9.2', 'F10.9')";
				cmd.ExecuteNonQuery();

				cmd.CommandText = "DELETE from RealFormatDef where name in ('F7.1', 'F7.6', 'F9.2', 'F10.9')";
				cmd.ExecuteNonQuery();

				// The integer format I9 is marked unusable before it is deleted, as with the real
				// formats above.
				cmd.CommandText = "UPDATE IntegerFormatDef SET usable = 0 where name in ('I9')";
				cmd.ExecuteNonQuery();

				cmd.CommandText = "DELETE from IntegerFormatDef where name in ('I9')";
				cmd.ExecuteNonQuery();

				// Procedure records whose names start with AtXl are marked unusable, then deleted
				// by the next statement.
				string SQL = "UPDATE ProcedureDef SET USABLE = 0" +
					" WHERE NAME LIKE 'AtXl%'";
				cmd.CommandText = SQL;
				cmd.ExecuteNonQuery();

				SQL = "DELETE FROM ProcedureDef WHERE NAME LIKE 'AtXl%'";
				cmd.CommandText = SQL;
				cmd.ExecuteNonQuery();

				// Reached only when every statement succeeded; if one throws, this line is skipped
				// and the cached definition records are kept.
				Globals.ThisAddIn.IP21Config.CurrentSession.Schema.DefinitionRecords.Clear();  // force read of schema
			}
			catch (Exception ex)
			{
				Message = ex.Message;
			}
			finally
			{
				// Disposed in finally so the command is released on both the success and failure
				// paths.
				cmd.Dispose();
				cmd = null;
			}

			return Message;
		}

		/// <summary>
		/// Used by the ReferenceColumn tests: purges the database, clears the column maps and
		/// reloads the pane; the messages from InitializeIP21 and ClearColumnMaps are discarded and
		/// any exception is swallowed, so a failure here only shows up in the later verification.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private void ReInitialize()
		{
			try
			{
				InitializeIP21();
				ClearColumnMaps();
				Globals.ThisAddIn.IP21Config.BulkLoadWorkFlow.ReloadPane();
			}
			catch (Exception)
			{
				// do nothing
			}
		}

		/// <summary>
		/// Disposes any existing pane so ShowIP21BulkLoadingWorkFlow must build a new one, then
		/// checks that its Visible matches the requested state; if no pane gets created, the
		/// property read throws and that exception's message is returned.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		public string IP21BulkLoadingWorkFlowShow(bool isVisible)
		{
			string Message = "";

			try
			{
				if (Globals.ThisAddIn.IP21Config.BulkLoadWorkFlowPane != null)
				{
					Globals.ThisAddIn.IP21Config.BulkLoadWorkFlowPane.Dispose();
					Globals.ThisAddIn.IP21Config.BulkLoadWorkFlowPane = null;
				}

				// Test toggle display of pane
				Globals.ThisAddIn.ShowIP21BulkLoadingWorkFlow(isVisible);
				if (Globals.ThisAddIn.IP21Config.BulkLoadWorkFlowPane.Visible != isVisible) // BulkLoadWorkFlow is hosted in a TaskPane control
				{
					Message = "Bulk loading workflow pane does not match proper visible state";
				}
			}
			catch (Exception ex)
			{
				Message = ex.Message;
			}

			return Message;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public string IP21BulkLoadingWorkFlowMoreLess()
		{
			string Message = "";

			try
			{
				if (Globals.ThisAddIn.IP21Config.BulkLoadWorkFlowPane != null)
				{
					Globals.ThisAddIn.IP21Config.BulkLoadWorkFlowPane.Dispose();
					Globals.ThisAddIn.IP21Config.BulkLoadWorkFlowPane = null;
				}
				Globals.ThisAddIn.IP21Config.WorkBooks.Clear();
				Globals.ThisAddIn.ShowIP21BulkLoadingWorkFlow(true);

				// Test the More - Less functionality
				Globals.ThisAddIn.IP21Config.BulkLoadWorkFlow.lnkColMapMore_LinkClicked(null, null);
				// Each nested check runs only when the one before passed, so the message names the
				// first expectation that failed.
				if (Globals.ThisAddIn.IP21Config.BulkLoadWorkFlow.lnkColMapMore.Text == "Less")
				{
					if (Globals.ThisAddIn.IP21Config.BulkLoadWorkFlow.panColMapsMore.Visible)
					{
						Globals.ThisAddIn.IP21Config.BulkLoadWorkFlow.lnkColMapMore_LinkClicked(null, null);
						if (Globals.ThisAddIn.IP21Config.BulkLoadWorkFlow.lnkColMapMore.Text == "More...")
						{
							if (Globals.ThisAddIn.IP21Config.BulkLoadWorkFlow.panColMapsMore.Visible)
							{
								Message = "Expected that the 'More' panel would not be visible - it was visible.";
							}
						}
						else
						{
							Message = "Expected the More/Less hotlink to read 'More' - it did not.";
						}
					}
					else
					{
						Message = "Expected that the 'More' panel would be visible - it was not visible.";
					}
				}
				else
				{
					Message = "Expected the More/Less hotlink to read 'Less' - it did not";
				}
			}
			catch (Exception ex)
			{
				Message = ex.Message;
			}

			return Message;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public string IP21BulkLoadingWorkFlowAdvanced()
		{
			string Message = "";

			try
			{
				if (Globals.ThisAddIn.IP21Config.BulkLoadWorkFlowPane != null)
				{
					Globals.ThisAddIn.IP21Config.BulkLoadWorkFlowPane.Dispose();
					Globals.ThisAddIn.IP21Config.BulkLoadWorkFlowPane = null;
				}
				Globals.ThisAddIn.ShowIP21BulkLoadingWorkFlow(true);

				Globals.ThisAddIn.IP21Config.BulkLoadWorkFlow.lnkColMapMore_LinkClicked(null, null);    // must expand panel first
				Globals.ThisAddIn.IP21Config.BulkLoadWorkFlow.lnkColMapAdvanced_LinkClicked(null, null);
				if (Globals.ThisAddIn.IP21Config.BulkLoadWorkFlow.lnkColMapAdvanced.Text == "Simple")
				{
					// find panel
					Control pan = null;
					// Only the direct children of panColMapsMore are searched, by control name; if
					// the grid is renamed or nested deeper the test reports that the section was
					// not found.
					foreach (Control ctrl in Globals.ThisAddIn.IP21Config.BulkLoadWorkFlow.panColMapsMore.Controls)
					{
						if (ctrl.Name == "grdColMapAdvanced")
						{
							pan = ctrl;
							break;
						}
					}
					if (pan != null)
					{
						if (pan.Visible)
						{
							Globals.ThisAddIn.IP21Config.BulkLoadWorkFlow.lnkColMapAdvanced_LinkClicked(null, null);
							if (Globals.ThisAddIn.IP21Config.BulkLoadWorkFlow.lnkColMapAdvanced.Text == "Advanced...")
							{
								if (pan.Visible)
								{
									Message = "Expected that the 'Advanced' panel would not be visible - it was visible.";
								}
							}
							else
							{
								Message = "Expected the Advanced hotlink to read 'Advanced' - it did not.";
							}
						}
						else
						{
							Message = "Expected that the 'Advanced' section would be visible - it was not visible.";
						}
					}
					else
					{
						Message = "Expected to find the 'Advanced' section - did not find it.";
					}
				}
				else
				{
					Message = "Expected the More/Less hotlink to read 'Simple' - it did not";
				}
			}
			catch (Exception ex)
			{
				Message = ex.Message;
			}

			return Message;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public string SetTargetIP21BulkLoading()
		{
			string Message = "";

			try
			{
				IList<string> dsnList = ADSA_Functions.GetDataSourceList(ADSA_Functions.CAT_ID_SQLP);
				if (dsnList.Count > 0)
				{
					Globals.ThisAddIn.IP21Config.BulkLoadWorkFlow.TargetIP21 = dsnList[0];
					Globals.ThisAddIn.IP21Config.BulkLoadWorkFlow.ReloadPane();
					if (Globals.ThisAddIn.IP21Config.CurrentSession.TargetIP21 != dsnList[0])
					{
						Message = "Target IP.21 did not get set properly";
					}
				}
				else
				{
					Message = "No available ADSA DSNs to select from";
				}

			}
			catch (Exception ex)
			{
				Message = ex.Message;
			}

			return Message;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public string GetTagsDropdownTargetIP21()
		{
			string Message = "";

			try
			{
				IList<string> dsnList = ADSA_Functions.GetDataSourceList(ADSA_Functions.CAT_ID_SQLP);
				if (dsnList.Count > 0)
				{
					Globals.ThisAddIn.IP21Config.GetTags(true);
					Globals.ThisAddIn.IP21Config.GetTagsForm.Refresh();

					Globals.ThisAddIn.IP21Config.GetTagsForm.cboTargetIP21.DroppedDown = true;
					if (dsnList.Count != Globals.ThisAddIn.IP21Config.GetTagsForm.cboTargetIP21.Items.Count)
					{
						Message = "The number of IP.21 dsns did not get set properly";
					}
					else
					{
						Globals.ThisAddIn.IP21Config.GetTagsForm.cboTargetIP21.SelectedIndex = 0;
						if (Globals.ThisAddIn.IP21Config.CurrentSession.TargetIP21 != dsnList[0])
						{
							Message = "Target IP.21 did not get set properly";
						}
					}

					// Skipped when an exception is thrown above; the finally block below only
					// closes the drop-down.
					Globals.ThisAddIn.IP21Config.GetTags(false);
				}
				else
				{
					Message = "No available ADSA DSNs to select from";
				}
			}
			catch (Exception ex)
			{
				Message = ex.Message;
			}
			finally
			{
				Globals.ThisAddIn.IP21Config.GetTagsForm.cboTargetIP21.DroppedDown = false;
			}

			return Message;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public string GetTagsDropdownDefinitionRecords()
		{
			string Message = "";

			try
			{
				Globals.ThisAddIn.IP21Config.GetTags(true);
				Globals.ThisAddIn.IP21Config.GetTagsForm.Refresh();
				Globals.ThisAddIn.IP21Config.GetTagsForm.cboType.SelectedIndex = 2;  // Repeat Area

				Globals.ThisAddIn.IP21Config.GetTagsForm.cboDefinitionRecords.Items.Clear();  // remove all Definition records

				Globals.ThisAddIn.IP21Config.GetTagsForm.cboDefinitionRecords.DroppedDown = true;
				int DropItems = Globals.ThisAddIn.IP21Config.GetTagsForm.cboDefinitionRecords.Items.Count;
				Message = m_testVerify.VerifyGetTagsDropdownDefinitionRecords(DropItems);
				Globals.ThisAddIn.IP21Config.GetTags(false);
			}
			catch (Exception ex)
			{
				Message = ex.Message;
			}
			finally
			{
				Globals.ThisAddIn.IP21Config.GetTagsForm.cboDefinitionRecords.DroppedDown = false;
			}

			return Message;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public string GetTagsDropdownRecords()
		{
			string Message = "";

			try
			{
				Globals.ThisAddIn.IP21Config.GetTags(true);
				Globals.ThisAddIn.IP21Config.GetTagsForm.Refresh();
				Globals.ThisAddIn.IP21Config.GetTagsForm.cboType.SelectedIndex = 2;  // Repeat Area
				Globals.ThisAddIn.IP21Config.GetTagsForm.cboDefinitionRecords.Text = "Select10Def";  // use a more restricive set then "Select%"

				// Clears any record mask so the records drop-down is limited only by the
				// definition record chosen above.
				Globals.ThisAddIn.IP21Config.GetTagsForm.txtRecordMask.Text = "";

				Globals.ThisAddIn.IP21Config.GetTagsForm.cboRecords.DroppedDown = true;
				int DropItems = Globals.ThisAddIn.IP21Config.GetTagsForm.cboRecords.Items.Count;
				// The count is read after DroppedDown is set, so it reflects what the form loaded
				// for Select10Def.
				Message = m_testVerify.VerifyGetTagsDropdownRecords(DropItems);
				Globals.ThisAddIn.IP21Config.GetTags(false);
			}
			catch (Exception ex)
			{
				Message = ex.Message;
			}
			finally
			{
				Globals.ThisAddIn.IP21Config.GetTagsForm.cboRecords.DroppedDown = false;
			}

			return Message;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public string GetTagsDropdownRepeatArea()
		{
			string Message = "";

			try
			{
				Globals.ThisAddIn.IP21Config.GetTags(true);
				Globals.ThisAddIn.IP21Config.GetTagsForm.Refresh();

				Globals.ThisAddIn.IP21Config.GetTagsForm.cboRepeatAreas.DroppedDown = true;
				if (Globals.ThisAddIn.IP21Config.GetTagsForm.cboRepeatAreas.Items.Count != 1)
				{
					Message = "Expected a repeat area count of 1, but got, " + Globals.ThisAddIn.IP21Config.GetTagsForm.cboRepeatAreas.Items.Count.ToString();
				}
				Globals.ThisAddIn.IP21Config.GetTags(false);
			}
			catch (Exception ex)
			{
				Message = ex.Message;
			}
			finally
			{
				Globals.ThisAddIn.IP21Config.GetTagsForm.cboRepeatAreas.DroppedDown = false;
			}
			return Message;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public string GetTagsDropdownType()
		{
			string Message = "";

			try
			{
				Globals.ThisAddIn.IP21Config.GetTags(true);
				Globals.ThisAddIn.IP21Config.GetTagsForm.Refresh();

				Globals.ThisAddIn.IP21Config.GetTagsForm.cboType.DroppedDown = true;
				if (Globals.ThisAddIn.IP21Config.GetTagsForm.cboType.Items.Count != 3)
				{
					Message = "Expected a count of 3, but got, " + Globals.ThisAddIn.IP21Config.GetTagsForm.cboType.Items.Count.ToString();
				}
				Globals.ThisAddIn.IP21Config.GetTags(false);
			}
			catch (Exception ex)
			{
				Message = ex.Message;
			}
			finally
			{
				Globals.ThisAddIn.IP21Config.GetTagsForm.cboType.DroppedDown = false;
			}

			return Message;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public string AutoMapColumns()
		{
			string Message = "";

			try
			{
				Globals.ThisAddIn.IP21Config.BulkLoadWorkFlow.btnMappingAuto_Click(null, null);
				Message = m_testVerify.VerifyColumnMaps();
			}
			catch (Exception ex)
			{
				Message = ex.Message;
			}

			return Message;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public string CustomMapColumns()
		{
			string Message = "";

			try
			{
				Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ColumnMaps.MapReferencedColumn("Z:Z", "IP_DC_SIGNIFICANCE", true);
				IP21ConfigColumnMap Map = Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ColumnMaps.GetColumnMapByIP21FieldName("IP_DC_SIGNIFICANCE");
				if (Map == null)
				{
					Message = "Custom column [IP_DC_SIGNIFICANCE] did not get mapped";
				}
				else
				{
					Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ColumnMaps.MapReferencedColumn("Y:Y", "IP_#_OF_TREND_VALUES", true);
					Map = Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ColumnMaps.GetColumnMapByIP21FieldName("IP_#_OF_TREND_VALUES");
					if (Map == null)
					{
						Message = "Custom column [IP_#_OF_TREND_VALUES] did not get mapped";
					}
				}
			}
			catch (Exception ex)
			{
				Message = ex.Message;
			}

			return Message;
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		public string SaveMappingTemplate()
		{
			string Message = "";

			try
			{
				string TemplateName = "TestingTemplate";
				string TemplatePath = Globals.ThisAddIn.IP21Config.BulkLoadingTemplatesPath;
				TemplatePath = System.IO.Path.Combine(TemplatePath, TemplateName + ".mpt");
				if (System.IO.File.Exists(TemplatePath))  // delete the sample mpt file left behind if it exists (for reinitialize and save)
				{
					System.IO.File.Delete(TemplatePath);
				}

				Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.MappingTemplateName = TemplateName;
				// The argument false makes the save write the file without showing a dialog, as
				// the existing comment states, so the test can run unattended.
				Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.SaveMappingTemplate(false);   // force file creation without displaying dialogbox
				if (!System.IO.File.Exists(TemplatePath))
				{
					Message = "Template not found at: '" + TemplatePath + "'";
				}
			}
			catch (Exception ex)
			{
				Message = ex.Message;
			}

			return Message;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public string ClearColumnMaps()
		{
			string Message = "";

			try
			{
				Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ColumnMaps.Clear();

				Globals.ThisAddIn.IP21Config.ResetIP21Config();

				// Verify that the cleared maps are blank (except for "Frequency")..
				foreach (IP21ConfigColumnMap colMap in Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ColumnMaps)
				{
					// A null ConstantValue or ColumnHeader would throw on ToString; that
					// exception's message becomes the result.
					if ((colMap.ConstantValue.ToString().Trim().Length > 0 || colMap.ColumnHeader.ToString().Trim().Length > 0) && colMap.IP21FieldName != "IO_FREQUENCY")
					{
						Message = "Column maps were not cleared.";
						break;
					}
				}

			}
			catch (Exception ex)
			{
				Message = ex.Message;
			}

			return Message;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public string ApplyMappingTemplate()
		{
			string Message = "";

			try
			{
				string TemplateName = "TestingTemplate";
				string TemplatePath = Globals.ThisAddIn.IP21Config.BulkLoadingTemplatesPath;
				TemplatePath = System.IO.Path.Combine(TemplatePath, TemplateName + ".mpt");
				if (System.IO.File.Exists(TemplatePath))
				{
					if (Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ApplyMappingTemplate(TemplateName))
					{
						Message = m_testVerify.VerifyColumnMaps();
					}
					else
					{
						Message = "Mapping template not applied";
					}
				}
				else
				{
					Message = "Mapping template doesn't exist";
				}
			}
			catch (Exception ex)
			{
				Message = ex.Message;
			}

			return Message;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public string UpdateIP21BulkLoading()
		{
			string Message = "";

			try
			{
				ClearColumnMaps();
				AutoMapColumns();
				InitializeIP21();
				Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ExportCurrentWorkSheetToIP21(true);
				Message = m_testVerify.VerifyBulkLoadFields();
			}
			catch (Exception ex)
			{
				Message = ex.Message;
			}

			return Message;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public string ShowDiffsBulkLoadingInitialize()
		{
			string Message = "";

			try
			{
				// Set up cells to have differences
				m_showDiffRangesBulkLoading.Add(Utils.GetRange("C10"));
				m_showDiffRangesBulkLoading.Add(Utils.GetRange("C50"));
				m_showDiffRangesBulkLoading.Add(Utils.GetRange("I20"));
				m_showDiffRangesBulkLoading.Add(Utils.GetRange("J5"));
				m_showDiffRangesBulkLoading.Add(Utils.GetRange("K30"));

				m_showDiffRangesBulkLoading[0].Value2 = "EMU";
				m_showDiffRangesBulkLoading[1].Value2 = "EMU";
				m_showDiffRangesBulkLoading[2].Value2 = "110";
				m_showDiffRangesBulkLoading[3].Value2 = "0";
				m_showDiffRangesBulkLoading[4].Value2 = "";
			}
			catch (Exception ex)
			{
				Message = ex.Message;
			}

			return Message;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public string ShowDiffsBulkLoading()
		{
			string Message = "";

			try
			{
				m_showDiffRangesBulkLoading[0].Value2 = "XXXXX";
				m_showDiffRangesBulkLoading[1].Value2 = "XXXXX";
				m_showDiffRangesBulkLoading[2].Value2 = "999";
				m_showDiffRangesBulkLoading[3].Value2 = "1";
				m_showDiffRangesBulkLoading[4].Value2 = "30";

				Globals.ThisAddIn.IP21Config.ShowDiffs();
				Message = m_testVerify.VerifyShowDiffs(m_showDiffRangesBulkLoading);
			}
			catch (Exception ex)
			{
				Message = ex.Message;
			}

			return Message;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public string ShowDiffsMaintenance()
		{
			string Message = "";

			try
			{
				m_showDiffMaintenanceSheet.Activate();

				// Set up cells to have differences
				m_showDiffRangesMaintenance.Add(Utils.GetRange("L5"));
				m_showDiffRangesMaintenance.Add(Utils.GetRange("C10"));
				m_showDiffRangesMaintenance.Add(Utils.GetRange("D20"));
				m_showDiffRangesMaintenance.Add(Utils.GetRange("D30"));
				m_showDiffRangesMaintenance.Add(Utils.GetRange("C50"));

				m_showDiffRangesMaintenance[0].Value2 = "18";
				m_showDiffRangesMaintenance[1].Value2 = "19";
				m_showDiffRangesMaintenance[2].Value2 = "Testing Description 1";
				m_showDiffRangesMaintenance[3].Value2 = "Testing Description 2";
				m_showDiffRangesMaintenance[4].Value2 = "29";

				Globals.ThisAddIn.IP21Config.ShowDiffs();
				Message = m_testVerify.VerifyShowDiffs(m_showDiffRangesMaintenance);
			}
			catch (Exception ex)
			{
				Message = ex.Message;
			}

			return Message;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public string ShowDiffsMaintenanceFindNext()
		{
			string Message = "";

			try
			{
				m_showDiffMaintenanceSheet.Activate();
				Utils.GetRange("A1").Activate();  // Select first cell on worksheet

				// Next
				for (int x = 0; x <= m_showDiffRangesMaintenance.Count - 1; x++)
				{
					Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ShowDiffsFind(Excel.XlSearchDirection.xlNext);
					if (Globals.ThisAddIn.ActiveCell.GetDisplayAddress().ToString() != m_showDiffRangesMaintenance[x].GetDisplayAddress().ToString())
					{
						Message = "Show Diffs Find Next routine did not return the expected cell address.";
						break;
					}
				}

			}
			catch (Exception ex)
			{
				Message = ex.Message;
			}

			return Message;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public string ShowDiffsMaintenanceFindPrevious()
		{
			string Message = "";

			try
			{
				m_showDiffMaintenanceSheet.Activate();
				Utils.GetRange("H100").Activate();  // Select Arbitrary cell on worksheet

				// Previous
				for (int x = m_showDiffRangesMaintenance.Count - 1; x >= 0; x--)
				{
					Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ShowDiffsFind(Excel.XlSearchDirection.xlPrevious);
					if (Globals.ThisAddIn.ActiveCell.GetDisplayAddress().ToString() != m_showDiffRangesMaintenance[x].GetDisplayAddress().ToString())
					{
						Message = "Show Diffs Find Next routine did not return the expected cell address.";
						break;
					}
				}

			}
			catch (Exception ex)
			{
				Message = ex.Message;
			}

			return Message;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public string GetTags(int getMode, string filter, int definitionRecordIndex)
		{
			string Message = "";

			try
			{
				Excel.Worksheet sheet;

				// Create a new worksheet for isolation
				sheet = (Excel.Worksheet)Globals.ThisAddIn.Application.Worksheets["Bulk Loading Data"];
				sheet = (Excel.Worksheet)Globals.ThisAddIn.Application.Worksheets.Add(Type.Missing, sheet, Type.Missing, Type.Missing);
				sheet.Activate();

				if (getMode == 0 && filter.Length > 0)  // Single Tag
				{
					m_showDiffMaintenanceSheet = sheet;  // Save off for subsequent tests
				}
				else if (getMode == 0 && filter.Length == 0)  // Many Tags
				{
					m_showDiffMaintenanceSheetMany = sheet;  // Save off for subsequent tests
				}

				Globals.ThisAddIn.IP21Config.GetTags(true);
				Globals.ThisAddIn.IP21Config.GetTagsForm.Refresh();
				Globals.ThisAddIn.IP21Config.GetTagsForm.cboType.SelectedIndex = getMode;
				Globals.ThisAddIn.IP21Config.GetTagsForm.txtRecordMask.Text = filter;

				// For all types of gets - change the DefinitionRecord to ensure to the refresh of the combo box
				// For repeat areas, it is important for subsequent unit testing to get out all of the records
				// for all repeat areas
				Globals.ThisAddIn.IP21Config.GetTagsForm.cboDefinitionRecords.SelectedIndex = definitionRecordIndex + 1;
				Globals.ThisAddIn.IP21Config.GetTagsForm.cboDefinitionRecords.SelectedIndex = definitionRecordIndex;

				Globals.ThisAddIn.IP21Config.GetTagsForm.Refresh();
				// The OK handler is called directly with null arguments while the newly added
				// sheet is active.
				Globals.ThisAddIn.IP21Config.GetTagsForm.btnOK_Click(null, null);
				if (getMode == 2)
				{
					Message = m_testVerify.VerifyGetRepeatAreaWorksheet();
				}
				else
				{
					Message = m_testVerify.VerifyGetTagsWorksheet(filter);
				}
				// Skipped if an exception is thrown earlier, in which case the form is left as it
				// was.
				Globals.ThisAddIn.IP21Config.GetTags(false);
			}
			catch (Exception ex)
			{
				Message = ex.Message;
			}

			return Message;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public string GetRecordsFilter()
		{
			string Message = "";

			try
			{
				Excel.Worksheet sheet;

				// Create a new worksheet for isolation
				sheet = (Excel.Worksheet)Globals.ThisAddIn.Application.Worksheets["Bulk Loading Data"];
				sheet = (Excel.Worksheet)Globals.ThisAddIn.Application.Worksheets.Add(Type.Missing, sheet, Type.Missing, Type.Missing);
				sheet.Activate();

				Globals.ThisAddIn.IP21Config.GetTags(true);
				Globals.ThisAddIn.IP21Config.GetTagsForm.Refresh();

				Globals.ThisAddIn.IP21Config.GetTagsForm.cboType.SelectedIndex = 1;  // Records

				Globals.ThisAddIn.IP21Config.GetTagsForm.txtRecordMask.Text = "TEST";

				Globals.ThisAddIn.IP21Config.GetTagsForm.Refresh();

				Globals.ThisAddIn.IP21Config.GetTagsForm.cboDefinitionRecords.SelectedIndex = 0;  // force change in DefinitionRecords
				Globals.ThisAddIn.IP21Config.GetTagsForm.cboDefinitionRecords.SelectedIndex = 1;

				Globals.ThisAddIn.IP21Config.GetTagsForm.btnOK_Click(null, null);
				Message = m_testVerify.VerifyGetTagsWorksheet("TEST");

				Globals.ThisAddIn.IP21Config.GetTags(false);
			}
			catch (Exception ex)
			{
				Message = ex.Message;
			}

			return Message;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public string UpdateIP21Simple()
		{
			string Message = "";

			try
			{
				m_showDiffMaintenanceSheet.Activate();
				Message = UpdateIP21Test(m_showDiffRangesMaintenance);

			}
			catch (Exception ex)
			{
				Message = ex.Message;
			}

			return Message;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public string UpdateIP21FieldFormatRecords()
		{
			string Message = "";

			try
			{
				m_showDiffMaintenanceSheet.Activate();

				// Set up range
				var RangesChanged = new List<Excel.Range>();
				RangesChanged.Add(Utils.GetRange("H10"));
				RangesChanged.Add(Utils.GetRange("H11"));

				// Set up changes
				RangesChanged[0].Value2 = "F10.9";
				RangesChanged[1].Value2 = "F9.2";
				Message = UpdateIP21Test(RangesChanged);
			}
			catch (Exception ex)
			{
				Message = ex.Message;
			}

			return Message;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public string UpdateIP21FieldSelectorRecords()
		{
			string Message = "";

			try
			{
				m_showDiffMaintenanceSheet.Activate();
				// Set up range
				var RangesChanged = new List<Excel.Range>();
				RangesChanged.Add(Utils.GetRange("H10"));
				RangesChanged.Add(Utils.GetRange("H11"));
				RangesChanged.Add(Utils.GetRange("C10"));
				RangesChanged.Add(Utils.GetRange("C11"));

				// Set up changes
				RangesChanged[0].Value2 = "TEST1";
				RangesChanged[1].Value2 = "TEST2";
				RangesChanged[2].Value2 = "TEST3";
				RangesChanged[3].Value2 = "TEST4";
				Message = UpdateIP21Test(RangesChanged);
			}
			catch (Exception ex)
			{
				Message = ex.Message;
			}

			return Message;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public string UpdateIP21FieldRecordPointers()
		{
			string Message = "";

			try
			{
				m_showDiffMaintenanceSheet.Activate();

				// Set up range
				var RangesChanged = new List<Excel.Range>();
				RangesChanged.Add(Utils.GetRange("H10"));
				RangesChanged.Add(Utils.GetRange("H11"));

				// Set up changes
				RangesChanged[0].Value2 = "F10.9";
				RangesChanged[1].Value2 = "F9.2";
				Message = UpdateIP21Test(RangesChanged);
			}
			catch (Exception ex)
			{
				Message = ex.Message;
			}

			return Message;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		private string UpdateIP21Test(List<Excel.Range> rangesChanged)
		{
			string Message = "";

			try
			{
				// Align ranges
				var RangeValues = new List<string>();
				foreach (Excel.Range rng in rangesChanged)
				{
					RangeValues.Add(rng.Value2.ToString());
				}

				// The argument false here differs from the true passed by the bulk-loading and
				// ReferenceColumn tests.
				Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ExportCurrentWorkSheetToIP21(false);

				Globals.ThisAddIn.IP21Config.GetTags(true);
				// The form is reused without selecting a type or definition record, so the fetch
				// runs with whatever those combos already hold plus the mask TEST.
				Globals.ThisAddIn.IP21Config.GetTagsForm.txtRecordMask.Text = "TEST";
				Globals.ThisAddIn.IP21Config.GetTagsForm.btnOK_Click(null, null);

				if (Message == "")
				{
					Message = m_testVerify.VerifyIP21UpdateSimple(rangesChanged, RangeValues);
				}

			}
			catch (Exception ex)
			{
				Message = ex.Message;
			}

			return Message;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public string SummaryOfChangesMaintenanceBasic()
		{
			string Message = "";

			try
			{
				// Get back TEST tags
				m_showDiffMaintenanceSheet.Activate();

				Globals.ThisAddIn.IP21Config.GetTags(true);
				Globals.ThisAddIn.IP21Config.UpdateMaintenanceForm();
				Globals.ThisAddIn.IP21Config.GetTagsForm.btnOK_Click(null, null);

				m_showDiffRangesMaintenance[0].Value2 = "20";
				m_showDiffRangesMaintenance[1].Value2 = "25";
				m_showDiffRangesMaintenance[2].Value2 = "Testing Description 100";
				m_showDiffRangesMaintenance[3].Value2 = "Testing Description 2200";
				m_showDiffRangesMaintenance[4].Value2 = "35";

				// The flag is raised only around the export and cleared right after it on the
				// normal path.
				Globals.ThisAddIn.IP21Config.IsAutoSummaryTest = true;
				Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ExportCurrentWorkSheetToIP21(false);
				Globals.ThisAddIn.IP21Config.IsAutoSummaryTest = false;

				string Text = Globals.ThisAddIn.IP21Config.UpdateStatusForm.m_frmSummary.txtStatusUpdates.Text;
				Message = m_testVerify.VerifySummaryMaintenanceBasic(Text, m_showDiffRangesMaintenance);
			}
			catch (Exception ex)
			{
				Message = ex.Message;
			}

			return Message;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public string ReferenceColumnIOType()
		{
			string Message = "";

			try
			{
				ReInitialize();

				Globals.ThisAddIn.IP21Config.BulkLoadWorkFlow.SetRefEditText("IO_TYPE", "T:T");
				Excel.Worksheet sheet = (Excel.Worksheet)Globals.ThisAddIn.Application.Sheets["Bulk Loading Data"];
				sheet.Select();
				Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ExportCurrentWorkSheetToIP21(true);

				Message = m_testVerify.VerifyReferencedIoType();
			}
			catch (Exception ex)
			{
				Message = ex.Message;
			}

			return Message;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public string ReferenceColumnAccountingRecords()
		{
			string Message = "";

			try
			{
				ReInitialize();

				Globals.ThisAddIn.IP21Config.BulkLoadWorkFlow.SetRefEditText("ACCOUNTING_RECORDS", "AB:AB");
				Excel.Worksheet sheet = (Excel.Worksheet)Globals.ThisAddIn.Application.Sheets["Bulk Loading Data"];
				sheet.Select();
				Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ExportCurrentWorkSheetToIP21(true);

				Message = m_testVerify.VerifyAccountingRecords();
			}
			catch (Exception ex)
			{
				Message = ex.Message;
			}

			return Message;
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		public string ReferenceColumnTagType()
		{
			string Message = "";

			try
			{
				ReInitialize();

				Globals.ThisAddIn.IP21Config.BulkLoadWorkFlow.SetRefEditText("TagType", "S:S");
				Excel.Worksheet sheet = (Excel.Worksheet)Globals.ThisAddIn.Application.Sheets["Bulk Loading Data"];
				sheet.Select();
				Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ExportCurrentWorkSheetToIP21(true);

				Message = m_testVerify.VerifyReferencedTagType();
			}
			catch (Exception ex)
			{
				Message = ex.Message;
			}

			return Message;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public string ReferenceColumnIODevice()
		{
			string Message = "";

			try
			{
				ReInitialize();

				Globals.ThisAddIn.IP21Config.BulkLoadWorkFlow.SetRefEditText("IO_DEVICE", "U:U");
				Excel.Worksheet sheet = (Excel.Worksheet)Globals.ThisAddIn.Application.Sheets["Bulk Loading Data"];
				sheet.Select();
				Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ExportCurrentWorkSheetToIP21(true);

				Message = m_testVerify.VerifyReferencedIoDevice();
			}
			catch (Exception ex)
			{
				Message = ex.Message;
			}

			return Message;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public string ReferenceColumnIOFrequency()
		{
			string Message = "";

			try
			{
				ReInitialize();

				Globals.ThisAddIn.IP21Config.BulkLoadWorkFlow.SetRefEditText("IO_FREQUENCY", "R:R");
				Excel.Worksheet sheet = (Excel.Worksheet)Globals.ThisAddIn.Application.Sheets["Bulk Loading Data"];
				sheet.Select();
				Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ExportCurrentWorkSheetToIP21(true);

				Message = m_testVerify.VerifyReferencedIoFrequency();
			}
			catch (Exception ex)
			{
				Message = ex.Message;
			}

			return Message;
		}


		[System.Diagnostics.DebuggerNonUserCode()]
		public string TestShell()
		{
			return "";
		}
	}
}

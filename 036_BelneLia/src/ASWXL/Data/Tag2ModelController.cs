/*
 * Keeps each Tag2Model mapping row in the shared data set in step with the tag variable and model
 * variable it links, and copies conditioned values between them. Change events on the TagVariable,
 * ModelVariable and Tag2Model tables, hooked in EnableEvents, lead to RefreshRow or UpdateValues.
 * These pull names, values, units and limits into the mapping row, then compute the conditioned
 * value, the difference and the quality. CopyValuesToChildren recalculates a row and then, when
 * automatic tag update is on, writes the conditioned value to the model or the tag and
 * recalculates again. The flags _isUpdatingValues and _isCopyingModelValsToTags, plus the
 * inherited ignoreInternalEvents, stop those writes from re-entering the recalculation through the
 * same events. The three bulk methods suspend screen updates while they run.
 */
using System;
using System.Data;
using System.Collections;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace BelneLia.ASWXL.Data
{
	/// <summary>
	/// Controller for the child Tag2Model table; its parent table controller is the owner's
	/// Tag2ModelTableController.
	/// </summary>
	[Serializable()]
	[Persistable(Flags = PersistType.DeclaredOnly)]
	public class Tag2ModelController : ChildTableController
	{
		/// <summary>
		/// GetCondQualityStatusString turns these names into captions, either from resources or by
		/// replacing underscores with spaces, so UL_Clamped becomes "UL Clamped".
		/// </summary>
		public enum CondQuality { LL_Clamped, LL_Exceeded, UL_Clamped, UL_Exceeded, Good, Bad, Not_Set };
		/// <summary>
		/// Set while UpdateValues runs and while RefreshRow ends an edit, so the column-change
		/// events raised by the controller's own writes make UpdateValues return at once instead of
		/// recursing.
		/// </summary>
		bool _isUpdatingValues = false;
		/// <summary>
		/// Set only while CopyModelValuesToTags writes into a tag and a mapping row; UpdateValues
		/// returns immediately while it is set, and the loop then calls UpdateValues itself once
		/// the flag is cleared.
		/// </summary>
		bool _isCopyingModelValsToTags = false;

		public Tag2ModelController(ASWXLDataController owner) : base(owner)
		{
		}

		protected Tag2ModelController(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Subscribes to column changes of the tag, model and mapping tables and to row changes of
		/// this controller's table; DisableEvents removes the same four handlers.
		/// </summary>
		protected override void EnableEvents()
		{
			base.EnableEvents();
			Owner.DataSet.TagVariable.ColumnChanged += new DataColumnChangeEventHandler(TagVariable_ColumnChanged);
			Owner.DataSet.ModelVariable.ColumnChanged += new DataColumnChangeEventHandler(ModelVariable_ColumnChanged);
			Owner.DataSet.Tag2Model.ColumnChanged += new DataColumnChangeEventHandler(Tag2Model_ColumnChanged);
			DataTable.RowChanged += new DataRowChangeEventHandler(DataTable_RowChanged);
		}

		protected override void DisableEvents()
		{
			// The null checks let this run when the table or the data set is absent; the base
			// method runs only after the handlers are removed.
			if (DataTable != null)
				DataTable.RowChanged -= new DataRowChangeEventHandler(DataTable_RowChanged);
			if (Owner != null && Owner.DataSet != null)
			{
				Owner.DataSet.TagVariable.ColumnChanged -= new DataColumnChangeEventHandler(TagVariable_ColumnChanged);
				Owner.DataSet.ModelVariable.ColumnChanged -= new DataColumnChangeEventHandler(ModelVariable_ColumnChanged);
				Owner.DataSet.Tag2Model.ColumnChanged -= new DataColumnChangeEventHandler(Tag2Model_ColumnChanged);
			}
			base.DisableEvents();
		}

		public override ParentTableController ParentTableController
		{
			get
			{
				return Owner.Tag2ModelTableController;
			}
		}

		/// <summary>
		/// Any column change on a tag variable refreshes every mapping row that references it,
		/// reading only the tag side, then redraws the parent controller's Excel tables.
		/// </summary>
		private void TagVariable_ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			ASWXLData.TagVariableRow tagvarrow = e.Row as ASWXLData.TagVariableRow;
			ASWXLData.Tag2ModelRow[] rows = tagvarrow.GetTag2ModelRows();
			if (rows != null)
				foreach (ASWXLData.Tag2ModelRow row in rows)
					RefreshRow(row, true, false);
			ParentTableController.UpdateExcelFromData();
		}

        /// <summary>
        /// Counts how often each model variable ID is targeted by more than one enabled Tag2Model
        /// or Bidirectional row. The first row with an ID goes into curModelNames and each later
        /// one adds to the count, so three such rows on ID 7 give {7: 2}. Model2Tag rows never
        /// count, and neither do rows whose CondQuality is the current bad caption or "Bad".
        /// </summary>
        private Dictionary<int, int> GetTag2ModelDupes()
        {
            string caption = GetCurCaptionForBadQuality();
            List<int> curModelNames = new List<int>();
			Dictionary<int, int> modelNamesWithDupes = new Dictionary<int, int>();

			//Building a Dictionary of all those with duplicate values
			DataRowCollection rowscol = DataTable.Rows;

			foreach (DataRow dr in rowscol)
			{
				if (dr is ASWXLData.Tag2ModelRow)
				{
					ASWXLData.Tag2ModelRow row = dr as ASWXLData.Tag2ModelRow;
					string Type = string.Empty;
                    string Quality = string.Empty;
                    int value = -1;
                    string curCaptionForBad = GetCurCaptionForBadQuality();

                    try
					{
						Type = row.Type;
                        value = row.MdlVarID;
                        Quality = row.CondQuality;
                        if (String.Compare(Quality, caption, StringComparison.Ordinal) == 0 ||
                            String.Compare(Quality, "Bad", StringComparison.Ordinal) == 0)
							continue;
                    }
					catch
					{
						// Reading a null column of a typed row throws, so such rows are left out
						// of the count.
						continue;
					}

					if (row.Enable)
					{
						if (Type == "Tag2Model" || Type == "Bidirectional")
						{
							if (curModelNames.Contains(value))
							{
								if (!modelNamesWithDupes.ContainsKey(value))
									modelNamesWithDupes.Add(value, 1);
								else
									modelNamesWithDupes[value]++;
							}
							else
								curModelNames.Add(value);
						}
					}
				}
			}
            return modelNamesWithDupes;
        }

		/// <summary>
		/// For every duplicated model ID, selects all rows with that MdlVarID, whatever their type
		/// or enable state, and disables each one. It collects each distinct model name into one
		/// comma-separated list, which is logged as an error when logErrorMsg is true. An exception
		/// abandons the remaining rows silently.
		/// </summary>
		private void DisableDupeTag2Model(bool logErrorMsg)
		{
			Dictionary<int, int> dict = GetTag2ModelDupes();

			if (dict == null || dict.Count == 0) { return; }

			StringBuilder sbNames = new StringBuilder();
			Hashtable affectedNames = new Hashtable();
			// The previous value is saved and restored rather than cleared, so a caller that had
			// already set it keeps it; while it is set, DataTable_RowChanged does not refresh the
			// rows being disabled.
			bool oldIgnore = ignoreInternalEvents;
			ignoreInternalEvents = true;

			try
			{
				foreach (int id in dict.Keys)
				{
					// Single quotes are doubled as the DataTable filter syntax requires.
					DataRow[] rows = DataTable.Select("MdlVarID='" + id.ToString().Trim().Replace("'", "''") + "'"); //string compare is faster
					foreach (DataRow dr in rows)
					{
						ASWXLData.Tag2ModelRow ft = dr as ASWXLData.Tag2ModelRow;
						if (ft != null)
						{
							//disable it
							ft.Enable = false;

							//this will drive off the list of errors to be built...
							string FTName = string.Empty;
							try
							{
								FTName = ft.MdlName;
							}
							catch { }

							// The Hashtable keeps each name once, so two rows for model "A" and
							// one for "B" produce "A, B".
							if (!string.IsNullOrEmpty(FTName) && !affectedNames.Contains(FTName))
							{
								if (sbNames.Length != 0)
								{
									sbNames.Append(", ");
								}
								sbNames.Append(FTName);
								affectedNames.Add(FTName, 1);
							}
						}
					}
				}
				// Commits the Enable changes, leaving the rows unchanged in row state.
				DataTable.AcceptChanges();
				if (logErrorMsg)
				{
					string resourceStr = Global.GetString("DupeTag2ModDisabled", Global.TgtResStr.log, "TagVarTableController", new string[] { sbNames.ToString() });
					log.Error(resourceStr);
				}
			}
			catch { }
			finally
			{
				//Restore state
				ignoreInternalEvents = oldIgnore;
			}
		}	

		public void CopyValuesToChildren(ASWXLData.Tag2ModelRow row)
		{
			CopyValuesToChildren(row, false, false);	
		}

		/// <summary>
		/// Recomputes the row, then, if synchronization wrote a new model or tag value, recomputes
		/// again to pick it up. For a Bidirectional row the flags also choose the sync direction: a
		/// tag-only update pushes tag to model, a model-only update pushes model to tag, and both
		/// false (the one-argument overload) pushes neither.
		/// </summary>
		public void CopyValuesToChildren(ASWXLData.Tag2ModelRow row, bool isOnlyTagVarUpdate, bool isOnlyModelVarUpdate)
		{
			UpdateValues(row, isOnlyTagVarUpdate, isOnlyModelVarUpdate);
			if (SynchronizeTagAndModelValues(row, isOnlyTagVarUpdate, isOnlyModelVarUpdate))
				UpdateValues(row, isOnlyTagVarUpdate, isOnlyModelVarUpdate);
		}

		/// <summary>
		/// isOnlyTagUpdate skips re-reading the model variable and isOnlyModelVarUpdate skips the
		/// tag. Any column error set while reading either side stops the computed part and clears
		/// CondValue, CondQuality and Difference. Otherwise the conditioned value is the raw value
		/// minus TagOffset, divided by TagMult, checked against the mapping row's limits and, for
		/// tag-to-model rows, against the model's limits.
		/// </summary>
		private void UpdateValues(ASWXLData.Tag2ModelRow row, bool isOnlyTagUpdate, bool isOnlyModelVarUpdate)
		{
			//don't update if our internal values are being updated
			if (_isUpdatingValues || _isCopyingModelValsToTags)
				return;
			_isUpdatingValues = true;
			try
			{

			//clear errors
			if (row.HasErrors)
				row.ClearErrors();

			//determine if values can be copied
			string type = row.Type;
			// Model2Tag and Bidirectional read the model value; Tag2Model and Bidirectional read
			// the tag value.
			bool canCopyModelValue = (type == "Model2Tag" || type == "Bidirectional");
			bool canCopyTagValue = (type == "Tag2Model" || type == "Bidirectional");
			bool canCopyBothDirections = (type == "Bidirectional");

			//update models
			if (!isOnlyTagUpdate)
			{
				if (!row.IsMdlVarIDNull())
				{
					ASWXLData.ModelVariableRow modelrow = row.ModelVariableRow; //strongly typed condition Property...
					row.MdlName = modelrow.Name;
					if (!modelrow.IsDescriptionNull())
						row.ModelDesc = modelrow.Description;
					// The model's CondValue wins over its raw Value. If both are null the mapping
					// value is cleared, and directions that read the model get an error, which
					// later blocks the computed columns.
					if (!modelrow.IsCondValueNull())
						row.MdlValue = modelrow.CondValue;
					else if (!modelrow.IsValueNull())
						row.MdlValue = modelrow.Value;
					else
					{
						row.SetMdlValueNull();
						if (canCopyModelValue)
							row.SetColumnError("MdlValue", Global.GetString("ModelVarIsEmptySoNoCopy", Global.TgtResStr.misc, "Tag2ModelController"));
					}
					if (!modelrow.IsUnitsNull())
						row.MdlUnits = modelrow.Units;
					else
						row.SetMdlUnitsNull();

					//Upper and lower clamping limits
					double tempdbl;
					// Limits come from the model variable only when the mapping row has none, so
					// limits entered on the mapping row are kept. The model's string limits are
					// parsed with the current culture and skipped if they don't parse.
					if (row.IsLowerNull() && !modelrow.IsLowerNull() && modelrow.Lower.Length > 0)
						if (double.TryParse(modelrow.Lower, NumberStyles.Any, CultureInfo.CurrentCulture, out tempdbl))
							row.Lower = tempdbl;
					if (row.IsUpperNull() && !modelrow.IsUpperNull() && modelrow.Upper.Length > 0)
						if (double.TryParse(modelrow.Upper, NumberStyles.Any, CultureInfo.CurrentCulture, out tempdbl))
							row.Upper = tempdbl;
					if (row.IsUpperClampNull() && !modelrow.IsUpperClampNull())
						row.UpperClamp = modelrow.UpperClamp;
					if (row.IsLowerClampNull() && !modelrow.IsLowerClampNull())
						row.LowerClamp = modelrow.LowerClamp;
				}
				else
				{
					// Without a model variable the model-side columns are cleared; for
					// model-reading directions the computed columns are cleared as well.
					row.SetColumnError("MdlVarID", Global.GetString("ModelVarMustBeSpecified", Global.TgtResStr.misc, "Tag2ModelController"));
					row.SetMdlNameNull();
					row.SetMdlValueNull();
					row.SetMdlUnitsNull();
					if (canCopyModelValue)
					{
						row.SetCondQualityNull();
						row.SetCondValueNull();
					}
				}
			}

			//update tags
			if (!isOnlyModelVarUpdate)
			{
				if (!row.IsTagVarIDNull())
				{
					ASWXLData.TagVariableRow tagrow = row.TagVariableRow;
					row.TagName = tagrow.Name;
					if (!tagrow.IsDescriptionNull())
						row.TagDesc = tagrow.Description;
					if (!tagrow.IsValueNull())
					{
						row.TagValue = tagrow.Value;

						//determine if quality is bad (= 1), in which case the value is not used
						string tagQualityString = string.Empty;
						// The error only marks the row; TagValue still holds the tag's value, but
						// the error makes the computed section clear CondValue.
						if (canCopyTagValue)
						{
							bool isTagQualityBad = false;
							if (!tagrow.IsQualityNull() && tagrow.ExternalQualityRow != null &&
								tagrow.ExternalQualityRow.TagQualityRow != null)
							{
								isTagQualityBad = (tagrow.ExternalQualityRow.TagQualityRow.ID == 1);
								tagQualityString = tagrow.ExternalQualityRow.TagQualityRow.Name;
							}
							if (isTagQualityBad)
								row.SetColumnError("TagValue", Global.GetString("ValNotUsedBecauseTagQuality", Global.TgtResStr.misc, "Tag2ModelController", new string[] { tagQualityString }));
						}
					}
					else
					{
						row.SetTagValueNull();
						if (canCopyTagValue)
							row.SetColumnError("TagValue", Global.GetString("TagIsEmptyValNotCopied", Global.TgtResStr.misc, "Tag2ModelController"));
					}

					if (!tagrow.IsUnitsNull())
						row.TagUnits = tagrow.Units;
					else
						row.SetTagUnitsNull();
				}
				else
				{
					// Without a tag variable the tag-side columns are cleared; for tag-reading
					// directions the computed columns are cleared as well.
					row.SetColumnError("TagVarID", Global.GetString("TagVariableMustBeSpecified", Global.TgtResStr.misc, "Tag2ModelController"));
					row.SetTagNameNull();
					row.SetTagValueNull();
					row.SetTagUnitsNull();
					if (canCopyTagValue)
					{
						row.SetCondQualityNull();
						row.SetCondValueNull();
					}
				}
			}

			//update computed row values
			if (!row.HasErrors)
			{
				try
				{
					string conditionedValAsString = string.Empty;
					// Starts as the localized Good caption; the limit checks below may replace it.
					string condQualityString = Global.GetString("TagQualityCaptionGood", Global.TgtResStr.misc, "TagVariableController");
					double conditionedValue = 0.0;
					bool isTagValueStillTheRawValue = true;

					ASWXLData.ModelVariableRow mr = row.ModelVariableRow;
					ASWXLData.TagVariableRow tr = row.TagVariableRow;

					//check for emptiness
					bool isModelValNull = true;
					double dblModelValue = 0.0;
					// MdlValue is a string and counts as present only when it parses as a number
					// in the current culture.
					if (!row.IsMdlValueNull() && double.TryParse(row.MdlValue, NumberStyles.Any, null, out dblModelValue))
						isModelValNull = false;
					bool isTagValNull = true;
                    double raw_tag_value = 0.0;
					if (!row.IsTagValueNull())
					{
                        raw_tag_value = row.TagValue;
						isTagValNull = false;
					}

					bool skipSettingDiff = false;

					//set difference
					if (canCopyModelValue)
					{
						if (isOnlyTagUpdate)
						{
							// The model side was not re-read, so the existing Difference is kept,
							// and skipSettingDiff stops the final branch from clearing it.
							skipSettingDiff = true;
						}
						else
						{
							skipSettingDiff = false;
							if (!isModelValNull)
							{
								//set intermediate value
								conditionedValue = dblModelValue;
								isTagValueStillTheRawValue = false;

								//copy, remove offset and multiply with coefficient to see the original tag value
								if (!row.IsTagOffsetNull())
									conditionedValue -= row.TagOffset;
								if (!row.IsTagMultNull())
									conditionedValue /= row.TagMult;
								
								//determine difference
								if (!isTagValNull)
									row.Difference = conditionedValue - tr.Value;
								else
									row.SetDifferenceNull();
							}
							else
								row.SetDifferenceNull();
						}
					}
					// Conditions the tag value: a raw tag of 25 with TagOffset 5 and TagMult 4
					// gives (25 - 5) / 4 = 5, and Difference is 5 minus the model value.
					if (canCopyTagValue)
					{
						if (isOnlyModelVarUpdate)
						{
							skipSettingDiff = true;
						}
						else
						{
							skipSettingDiff = false;
							if (!isTagValNull)
							{
								//set intermediate value
								conditionedValue = raw_tag_value;
								isTagValueStillTheRawValue = false;

								//copy, remove offset and multiply with coefficient to see the original tag value
								if (!row.IsTagOffsetNull())
									conditionedValue -= row.TagOffset;
								if (!row.IsTagMultNull())
									conditionedValue /= row.TagMult;
								
								//determine difference
								if (!isModelValNull)
									row.Difference = conditionedValue - dblModelValue;
								else
									row.SetDifferenceNull();
							}
							else
								row.SetDifferenceNull();
						}
					}

					//set quality
					if (!isTagValueStillTheRawValue && (canCopyTagValue || canCopyModelValue))
					{
						// A value above Upper is clamped to Upper with quality UL_Clamped when
						// UpperClamp is true; otherwise it is kept and marked UL_Exceeded. For
						// example, with Upper 100 and a value of 120, clamping gives 100. The
						// lower check runs after this one, so its result can replace the quality.
						if (!row.IsUpperNull() &&
							conditionedValue > row.Upper)
						{
							if (!row.IsUpperClampNull() && row.UpperClamp == true)
							{
								conditionedValue = row.Upper;
								condQualityString = GetCondQualityStatusString(CondQuality.UL_Clamped);
							}
							else
								condQualityString = GetCondQualityStatusString(CondQuality.UL_Exceeded);
						}
						if (!row.IsLowerNull() &&
							conditionedValue < row.Lower)
						{
							if (!row.IsLowerClampNull() && row.LowerClamp == true)
							{
								conditionedValue = row.Lower;
								condQualityString = GetCondQualityStatusString(CondQuality.LL_Clamped);
							}
							else
								condQualityString = GetCondQualityStatusString(CondQuality.LL_Exceeded);
						}
					}
					// Tag-to-model values are also checked against the model variable's own string
					// limits, within a 1e-6 tolerance. When clamping, the limit string is parsed.
					// Results are stored below only when a conditioned value was actually
					// computed.
					if (canCopyTagValue)
					{
						if (!mr.IsUpperNull() &&
							ValueComparer.Compare(conditionedValue, mr.Upper, 1e-6) > 0)
						{
							if (!mr.IsUpperClampNull() && mr.UpperClamp == true)
							{
								conditionedValue = double.Parse(mr.Upper);
								condQualityString = GetCondQualityStatusString(CondQuality.UL_Clamped);
							}
							else
								condQualityString = GetCondQualityStatusString(CondQuality.UL_Exceeded);
						}
						if (!mr.IsLowerNull() &&
							ValueComparer.Compare(conditionedValue, mr.Lower, 1e-6) < 0)
						{
							if (!mr.IsLowerClampNull() && mr.LowerClamp == true)
							{
								conditionedValue = double.Parse(mr.Lower);
								condQualityString = GetCondQualityStatusString(CondQuality.LL_Clamped);
							}
							else
								condQualityString = GetCondQualityStatusString(CondQuality.LL_Exceeded);
						}
					}

					if (!isTagValueStillTheRawValue)
					{
						// Stored as a string formatted in the current culture.
						conditionedValAsString = conditionedValue.ToString();

						//set the quality
						row.CondValue = conditionedValAsString;
						row.CondQuality = condQualityString;
					}
					else if (!skipSettingDiff)
					{
						// No value was computed and no flag asked to keep the old ones, so the
						// computed columns are cleared.
						row.SetCondQualityNull();
						row.SetCondValueNull();
						row.SetDifferenceNull();
					}
				}
				catch { }
			}
			else
			{
				row.SetCondQualityNull();
				row.SetCondValueNull();
				row.SetDifferenceNull();
			}

			}
			finally
			{
				_isUpdatingValues = false;
			}
		}

		private void UpdateValues(ASWXLData.Tag2ModelRow row)
		{
			UpdateValues(row, false, false);
		}

		/// <summary>
		/// Writes the CondValue of every enabled Tag2Model or Bidirectional row that has no errors
		/// and no bad quality into its model variable's Value. Bidirectional rows are first
		/// recomputed from the tag side only, so their CondValue comes from the tag rather than
		/// from a back-calculation of the model. Simulation updates stay locked during the copy,
		/// and the previous lock state is restored afterwards.
		/// </summary>
		public void CopyTagValuesToModel()
		{
			++Global.Application.SuspendScreenUpdates;
			ASWXLData.Tag2ModelDataTable dt = DataTable as ASWXLData.Tag2ModelDataTable; //strongly typed collection getter
			ASWXLData ds = Owner.DataSet;
			bool oldLockSimulationUpdates = Global.Application.ActiveWorkbook.LockSimulationUpdates;
			Global.Application.ActiveWorkbook.LockSimulationUpdates = true;
			ds.ModelVariable.BeginLoadData();
			try
			{
				DataRow[] rows = dt.Select("Enable = 'true' AND CondQuality <> 'Bad' AND CondQuality <> '" + (GetCurCaptionForBadQuality() ?? string.Empty).Replace("'", "''") + "' AND " +
							"( Type = 'Tag2Model' OR Type = 'Bidirectional' )"); //string compare is faster
				// A failure on one row is swallowed, so the remaining rows are still copied.
				foreach (ASWXLData.Tag2ModelRow row in rows)
				{
					try
					{
						if (!row.HasErrors && !row.IsCondValueNull())
						{
							if (row.Type == "Bidirectional")
								UpdateValues(row, true, false);
							row.ModelVariableRow.Value = row.CondValue;
						}
					}
					catch (System.Exception) { }
				}
			}
			finally
			{
				ds.ModelVariable.EndLoadData();
				Global.Application.ActiveWorkbook.LockSimulationUpdates = oldLockSimulationUpdates; 
				--Global.Application.SuspendScreenUpdates;
			}
		}

		/// <summary>
		/// For each enabled Model2Tag or Bidirectional row that has a model value and is
		/// Bidirectional or has no CondValue yet, the row is recomputed from the model side only. A
		/// CondValue that parses is then written to both the tag variable and the mapping row's
		/// TagValue. The row is fully recomputed afterwards, and the Excel tables of both
		/// controllers are redrawn once if any tag changed. Unlike CopyTagValuesToModel, this copy
		/// does not filter on quality.
		/// </summary>
		public void CopyModelValuesToTags()
		{
			bool modifiedTagValues = false;
			++Global.Application.SuspendScreenUpdates;
			ASWXLData.Tag2ModelDataTable dt = DataTable as ASWXLData.Tag2ModelDataTable; //strongly typed collection getter
			ASWXLData ds = Owner.DataSet;
			ds.TagVariable.BeginLoadData();
			try
			{
                string enableStr = "Enable = 'true' AND ( Type = 'Model2Tag' OR Type = 'Bidirectional' )";
                DataRow[] rows = DataTable.Select(enableStr); //string compare is faster
				foreach (ASWXLData.Tag2ModelRow row in rows)
				{
					bool needUpdate = false;
					try
					{
						if (!row.IsMdlValueNull())
						{
							if (row.Type == "Bidirectional" || row.IsCondValueNull())
								UpdateValues(row, false, true);
						}
						double n = 0.0;
						if (!row.HasErrors && double.TryParse(row.CondValue, NumberStyles.Any, null, out n))
						{
							modifiedTagValues = true;
							needUpdate = true;
							// Stops the tag write from triggering UpdateValues; the finally block
							// clears the flag before the explicit recompute.
							_isCopyingModelValsToTags = true;
							row.TagVariableRow.Value = n;
							row.TagValue = n;
						}
					}
					catch { }
					finally
					{
						_isCopyingModelValsToTags = false;
						if (needUpdate)
							UpdateValues(row);
					}
				}
				if (modifiedTagValues)
				{
					ParentTableController.UpdateExcelFromData();
					Owner.TagVarTableController.UpdateExcelFromData();
				}
			}
			finally
			{
				ds.TagVariable.EndLoadData();
				--Global.Application.SuspendScreenUpdates;
			}
		}

		public void SynchronizeTagAndModelValues()
		{
			// Does nothing unless the workbook has automatic tag update on.
			if (!Owner.Workbook.AutomaticTagUpdate)
				return;

			//remove dupe tag2model entries
			DisableDupeTag2Model(true);
		
			++Global.Application.SuspendScreenUpdates;
			ASWXLData.Tag2ModelDataTable dt = DataTable as ASWXLData.Tag2ModelDataTable; //strongly typed collection getter
			ASWXLData ds = Owner.DataSet;
			ds.ModelVariable.BeginLoadData();
			Owner.TagVariableController.SuspendExcel++;
			try
			{
				bool needUpdate = false;
				string caption = GetCurCaptionForBadQuality();
				DataRow[] rows = DataTable.Select("Enable = 'true' AND CondQuality <> 'Bad' AND CondQuality <> '" + (caption ?? string.Empty).Replace("'", "''") + "'"); //string compare is faster
				foreach (ASWXLData.Tag2ModelRow row in rows)
					needUpdate |= SynchronizeTagAndModelValues(row);
				if (needUpdate)
				{
					ParentTableController.UpdateExcelFromData();
					Owner.TagVarTableController.UpdateExcelFromData();
				}
			}
			finally
			{
				ds.ModelVariable.EndLoadData();
				Owner.TagVariableController.SuspendExcel--;
				--Global.Application.SuspendScreenUpdates;
			}
		}

		private bool SynchronizeTagAndModelValues(ASWXLData.Tag2ModelRow row)
		{
			return SynchronizeTagAndModelValues(row, true, true);
		}

		/// <summary>
		/// Requires a row with no errors, both variable IDs, a type, enabled, and a CondValue whose
		/// quality is not the current bad caption (compared case-insensitively). Tag2Model and
		/// Model2Tag fix the direction; any other type uses the two flags. Returns true when a
		/// model or tag value was written.
		/// </summary>
		private bool SynchronizeTagAndModelValues(ASWXLData.Tag2ModelRow row, bool isOnlyTag2ModelUpdate, bool isOnlyModel2TagUpdate)
		{
			if (!Owner.Workbook.AutomaticTagUpdate)
				return false;

			//remove dupe tag2model entries
			DisableDupeTag2Model(true);

            bool changed = false;
			ASWXLData.Tag2ModelDataTable dt = DataTable as ASWXLData.Tag2ModelDataTable; //strongly typed collection getter
			ASWXLData ds = Owner.DataSet;
			string caption = GetCurCaptionForBadQuality();
			if (!row.HasErrors &&
				!row.IsMdlVarIDNull() &&
				!row.IsTagVarIDNull() &&
				!row.IsTypeNull() &&
				!row.IsEnableNull() && row.Enable &&
				!row.IsCondValueNull() && !row.IsCondQualityNull() &&
				string.Compare(row.CondQuality, caption, true) != 0)
			{
				bool tag2ModelSuitable = false, model2TagSuitable = false;
				if (string.Compare(row.Type, "Tag2Model", true) == 0)
				{
					tag2ModelSuitable = true;
					model2TagSuitable = false;
				}
				else if (string.Compare(row.Type, "Model2Tag", true) == 0)
				{
					tag2ModelSuitable = false;
					model2TagSuitable = true;
				}
				else
				{
					tag2ModelSuitable = isOnlyTag2ModelUpdate;
					model2TagSuitable = isOnlyModel2TagUpdate;
				}

				if (tag2ModelSuitable)
				{
					try
					{
						ASWXLData.ModelVariableRow mr = row.ModelVariableRow;
						if (!mr.ReadOnly)
						{
							string mrvalue = mr.Value;
							string crvalue = row.CondValue;
							// Values are compared as text, so a CondValue of "20" is still written
							// over a model Value of "20.0". ReadOnly model variables are left
							// untouched.
							if (string.Compare(mrvalue, crvalue, true) !=  0)
							{
								mr.Value = crvalue;
								row.MdlValue = crvalue;
								changed = true;
							}
						}
					}
					catch (System.Exception) {}
				}
				if (model2TagSuitable)
				{
					try
					{
						ASWXLData.ModelVariableRow mr = row.ModelVariableRow;
						ASWXLData.TagVariableRow tr = row.TagVariableRow;

						double crval;
						if (double.TryParse(row.CondValue, NumberStyles.Any, null, out crval))
						{
							double trval = tr.Value;
							// The tag is written only when the values differ by more than the 1e-6
							// tolerance.
							if (ValueComparer.Compare(crval, trval, 1e-6) != 0)
							{
								tr.Value = crval;
								changed = true;
							}
						}
					}
					catch (System.Exception) {}
				}
			}
			return changed;
		}

		/// <summary>
		/// Returns true as soon as any of the IDs' mapping rows has at least one Tag2ModelTableList
		/// row; otherwise returns false.
		/// </summary>
		public override bool AreIDsReferenced(int[] ids)
		{
			foreach (int id in ids)
			{
				ASWXLData.Tag2ModelRow dt = DataTable.Rows.Find(id) as ASWXLData.Tag2ModelRow;
				if (dt.GetTag2ModelTableListRows().Length > 0)
					return true;
			}
			return false;
		}

		private void RefreshRow(ASWXLData.Tag2ModelRow row)
		{
			RefreshRow(row, false, false);
		}

		/// <summary>
		/// BeginEdit groups the writes so the row's RowChanged event fires once, at EndEdit.
		/// _isUpdatingValues is held during EndEdit so the events it raises don't recompute the row
		/// again, and errors from EndEdit are swallowed.
		/// </summary>
		private void RefreshRow(ASWXLData.Tag2ModelRow row, bool isOnlyTagVarUpdate, bool isOnlyModelVarUpdate)
		{
			row.BeginEdit();
			try
			{
				CopyValuesToChildren(row, isOnlyTagVarUpdate, isOnlyModelVarUpdate);
			}
			finally
			{
				bool oldVal = _isUpdatingValues;
				_isUpdatingValues = true;
				try
				{
					row.EndEdit();
				}
				catch { }
				finally
				{
					_isUpdatingValues = oldVal;
				}
			}
		}

		// Event handlers

		private void Tag2Model_ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			ASWXLData.Tag2ModelRow row = e.Row as ASWXLData.Tag2ModelRow;
			if (row != null)
				UpdateValues(row);
		}

		/// <summary>
		/// Any column change on a model variable refreshes its mapping rows, reading only the model
		/// side, then redraws the parent controller's Excel tables.
		/// </summary>
		private void ModelVariable_ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			ASWXLData.ModelVariableRow modelrow = e.Row as ASWXLData.ModelVariableRow;
			ASWXLData.Tag2ModelRow[] rows = modelrow.GetTag2ModelRows();
			if (rows != null)
				foreach (ASWXLData.Tag2ModelRow row in rows)
					RefreshRow(row, false, true);
			ParentTableController.UpdateExcelFromData();
		}

		/// <summary>
		/// Added and changed rows are refreshed in full; deleted rows are skipped, since reading a
		/// deleted row's current values throws. The flag is reset to false, not to its previous
		/// value.
		/// </summary>
		private void DataTable_RowChanged(object sender, DataRowChangeEventArgs e)
		{
			if (ignoreInternalEvents) return;
			ignoreInternalEvents = true;
			try
			{
				if (e.Action != DataRowAction.Nothing && e.Action != DataRowAction.Delete)
					RefreshRow(e.Row as ASWXLData.Tag2ModelRow);
			}
			finally
			{
				ignoreInternalEvents = false;
			}
		}

		public string GetCondQualityStatusString(CondQuality clampStatus)
		{
			string resString = Enum.GetName(typeof(CondQuality), clampStatus);
			// Looks the name up in the varCaption resources; a missing or empty resource falls
			// back to the enum name with spaces.
			string resource = Global.GetString(resString, Global.TgtResStr.varCaption, "Tag2ModelController");
			if (string.IsNullOrEmpty(resource))
				return resString.Replace("_", " ");
			return resource;
		}

        /// <summary>
        /// Gives the caption compared against CondQuality by the duplicate check, the tag-to-model
        /// copy and both synchronization methods.
        /// </summary>
        private string GetCurCaptionForBadQuality()
        {
            //First set value to the localized word for Bad (OOS) in case we don't have an active 
            // workbook in a loading state
            string curCaptionForBad = Global.GetString("TagQualityCaptionBad", Global.TgtResStr.misc, "TagVariableController");
            //Then set it to a default word of Bad in case even the resource doens't work
            if (string.IsNullOrEmpty(curCaptionForBad))
                curCaptionForBad = "Bad";
            //Then if we are active set it to our current name for Bad (OOS). We can do this
            //because we forbid users from changing the name to a non-unique value so if
            //we hit this code there will always only be one of "Bad" or "Bad (OOS)"
            if (Global.Application != null && Global.Application.ActiveWorkbook != null &&
                Global.Application.ActiveWorkbook.DataSet.TagQuality.Rows.Count == 2)
            {
                // A DBNull name becomes null here; the Select filters substitute an empty string
                // for it.
                curCaptionForBad = Global.Application.ActiveWorkbook.DataSet.TagQuality.Rows[1]["Name"] as string;
            }
            return curCaptionForBad;
        }
    }
}

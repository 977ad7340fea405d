/*
 * Exports a stream report to Excel, and the constructor does all the work. When the control has a
 * report grid and the case container returns an active case, it builds an Export2DTemplate and
 * opens its export dialog. The template holds a "Material" table read from the grid. Unless the
 * main node is a stream, it also holds "Heat" and "Work" tables read through
 * StreamSummaryPageWrapper from a node path derived from MainNodePath. Every table is built as one
 * record per stream: position 0 holds the stream name with path "cxs:#Empty", then one value and
 * one "cxs:" path per property row. Summary dictionaries become a tuple grid first, then records,
 * and GetStreamFullPath supplies the header paths.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.ExportToExcel;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMForms.GridForms.Controls;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.Engineering.GridControls;
using Microsoft.Practices.Composite.Logging;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport
{
	public class StreamReportExcelSender
	{
		/// <summary>
		/// The control that supplies the grid, the container and the main node path to every export
		/// step; the constructor rejects null, so it is set for the object's whole life.
		/// </summary>
		private readonly StreamReportControl _src;

		public StreamReportExcelSender(StreamReportControl src)
		{
			if (src == null)
			{
				throw new ArgumentNullException("src");
			}
			_src = src;
			// With no grid or no active case there is nothing to export, so the constructor
			// returns without building a template or opening a dialog.
			if (_src.ReportGrid == null)
			{
				return;
			}
			CxsCase activeCxsCase = _src.UnityContainer.GetActiveCxsCase();
			if (activeCxsCase == null)
			{
				return;
			}
			// Because the grid was checked above, the template cannot be null here; the case, its
			// file path, its application name and the owning window are all set before the dialog
			// opens.
			Export2DTemplate exportTemplate = GetExportTemplate();
			exportTemplate.Case = activeCxsCase;
			exportTemplate.CasePath = activeCxsCase.CaseFullFilePath;
			exportTemplate.ApplicationName = activeCxsCase.ApplicationName;
			exportTemplate.Owner = Window.GetWindow(_src);
			// Only exceptions from the dialog are caught and logged; anything thrown while the
			// template is built reaches the caller.
			try
			{
				exportTemplate.OpenDialog(GridFormsResources.Export_Stream_Summary_Form);
			}
			catch (Exception ex)
			{
				SystemEnvironment.Logger.Log(ex.Message, Category.Exception, Priority.High);
			}
		}

		public void SendToExcel()
		{
		}

		/// <summary>
		/// Returns null only when the control or grid is missing. Otherwise the Material table is
		/// always added, even when the grid has no usable data, in which case it has null labels
		/// and no records.
		/// </summary>
		private Export2DTemplate GetExportTemplate()
		{
			if (_src == null || _src.ReportGrid == null)
			{
				return null;
			}

			Export2DTemplate exportTemplate = new Export2DTemplate();
			#region General 2D Table
			string[] FieldLabels = null;
			System.Collections.Generic.List<Export2DTemplate.Record> Records = new List<Export2DTemplate.Record>();
			GetGridControlExportData(ref FieldLabels, ref Records);

			Export2DTemplate.Table2D material2DTable = new Export2DTemplate.Table2D()
			{
				FieldLabels = FieldLabels,
				Records = Records,
				Name = "Material"
			};
			material2DTable.Orientation = Export2DTemplate.Orientation.Landscape;
			exportTemplate.Tables.Add(material2DTable);
			#endregion

			#region Energy Summary 2D Tables
			// Heat and Work tables are considered only when a container exists.
			IUnityContainer unityContainer = _src.UnityContainer;
			if (unityContainer != null)
			{
				bool isStreamPath = false;
				string mainNodePathHeat = String.Empty;
				string mainNodePathWork = String.Empty;
				// For example, "Top.appModelV8.Results Summary" reads "…Results
				// Summary.Heat-Sum.Table" and "…Work-Sum.Table". A path containing ".Streams."
				// points both at ".Stream Results.Table" and sets isStreamPath, so no heat or work
				// table is added. If nothing matches, both paths stay empty and are still queried.
				if (_src.MainNodePath.Equals("Top.appModelV8.Results Summary"))
				{
					mainNodePathHeat = _src.MainNodePath + ".Heat-Sum.Table";
					mainNodePathWork = _src.MainNodePath + ".Work-Sum.Table";
				}
				else if (_src.MainNodePath.EndsWith(".Data.Results Summary"))
				{
					mainNodePathHeat = _src.MainNodePath + ".Heat-Sum.Table";
					mainNodePathWork = _src.MainNodePath + ".Work-Sum.Table";
				}
				else if (_src.MainNodePath.Contains(".Streams."))
				{
					mainNodePathHeat = _src.MainNodePath + ".Stream Results.Table";
					mainNodePathWork = _src.MainNodePath + ".Stream Results.Table";
					isStreamPath = true;
				}
				else if (_src.MainNodeType == StreamReportType.ResultsBlock)
				{
					mainNodePathHeat = _src.MainNodePath + ".Heat Results.Table";
					mainNodePathWork = _src.MainNodePath + ".Work Results.Table";
				}
				if (!isStreamPath)
				{
					var dicTableHeat = new Dictionary<string, List<StreamTableItem>>();
					dicTableHeat = StreamSummaryPageWrapper.GetStreamSummaryTable(mainNodePathHeat);
					// A null or empty summary gives a null array, so that table is left out
					// entirely rather than added empty.
					var arrTableHeat = ConvertSummaryTableDictionaryTo2DArray(dicTableHeat);
					if (arrTableHeat != null)
					{
						string[] Heat_FieldLabels = null;
						System.Collections.Generic.List<Export2DTemplate.Record> Heat_Records = new List<Export2DTemplate.Record>();
						GenerateTableFrom2DArray(ref Heat_FieldLabels, ref Heat_Records, arrTableHeat);

						Export2DTemplate.Table2D heat2DTable = new Export2DTemplate.Table2D()
						{
							FieldLabels = Heat_FieldLabels,
							Records = Heat_Records,
							Name = "Heat"
						};
						heat2DTable.Orientation = Export2DTemplate.Orientation.Landscape;
						exportTemplate.Tables.Add(heat2DTable);
					}

					var dicTableWork = new Dictionary<string, List<StreamTableItem>>();
					dicTableWork = StreamSummaryPageWrapper.GetStreamSummaryTable(mainNodePathWork);
					var arrTableWork = ConvertSummaryTableDictionaryTo2DArray(dicTableWork);
					if (arrTableWork != null)
					{
						string[] Work_FieldLabels = null;
						System.Collections.Generic.List<Export2DTemplate.Record> Work_Records = new List<Export2DTemplate.Record>();
						GenerateTableFrom2DArray(ref Work_FieldLabels, ref Work_Records, arrTableWork);

						Export2DTemplate.Table2D work2DTable = new Export2DTemplate.Table2D()
						{
							FieldLabels = Work_FieldLabels,
							Records = Work_Records,
							Name = "Work"
						};
						work2DTable.Orientation = Export2DTemplate.Orientation.Landscape;
						exportTemplate.Tables.Add(work2DTable);
					}
				}
			}
			#endregion
			return exportTemplate;
		}

		/// <summary>
		/// Transposes the grid: each column from index 1 to the second-to-last becomes one record
		/// named by its header, and every row but the last adds one cell. Column 0 gives the row
		/// labels, which become FieldLabels behind "Stream Name". Example: 4 columns and 5 rows
		/// give records for columns 1 and 2, each with 5 values (header plus 4 cells), and 5 field
		/// labels.
		/// </summary>
		private void GetGridControlExportData(ref string[] FieldLabels, ref List<Export2DTemplate.Record> Records)
		{
			if (_src == null || _src.ReportGrid == null)
			{
				return;
			}
			StreamReportDataTable ds = _src.ReportGrid.DataSource as StreamReportDataTable;
			// Missing or empty data leaves both ref arguments as the caller passed them.
			if (ds == null || ds.Rows == null || ds.Columns == null || ds.Rows.Count <= 0 || ds.Columns.Count <= 0)
			{
				return;
			}

			List<Engineering.GridControls.DataRow> rows = ds.Rows.ToList<Engineering.GridControls.DataRow>();
			List<DataColumn> columns = ds.Columns.ToList<DataColumn>();

			List<string> fieldLabel = new List<string>();

			bool isFieldLabelCompleted = false;
			Export2DTemplate.Record firstValidRecord = null;
			// Column 0 holds the labels and the last column is skipped, so only the columns in
			// between are exported.
			for (int i = 1; i < columns.Count; i++)
			{
				if (i == columns.Count - 1) continue;
				List<string> paths = new List<string>();
				List<object> values = new List<object>();

				for (int j = 0; j < rows.Count; j++)
				{
					// The last row is skipped here and in the rewrite pass below, so each record
					// stays the same length as the label list.
					if (j == rows.Count - 1) continue;
					if (!isFieldLabelCompleted)
					{
						// Labels are taken only during the first exported column, since the flag
						// is set after that pass.
						fieldLabel.Add(rows[j][0].ValueAsString);
					}

					var dCell = ds.Rows[j][i];
					// A missing cell still adds an empty value and path, so later positions stay
					// aligned with the labels.
					if (dCell == null)
					{
						values.Add(string.Empty);
						paths.Add("cxs:#Empty");
						continue;
					}

					string rPath = StreamReportSenderHelper.GetCxsDataPath(dCell.Tag);
					paths.Add("cxs:" + ((string.IsNullOrWhiteSpace(rPath)) ? "#Empty" : rPath));

					// Doubles are kept as numbers; all other values go out as text.
					if (dCell.Value is double)
						values.Add(dCell.Value);
					else
						values.Add(dCell.ValueAsString);
				}
				isFieldLabelCompleted = true;

				if (paths.Count > 0)
				{
					// The header goes in at index 0, which is why the rewrite below writes at j +
					// 1.
					values.Insert(0, columns[i].Header);
					paths.Insert(0, "cxs:#Empty");

					Export2DTemplate.Record row0Record = new Export2DTemplate.Record()
					{
						Name = columns[i].Header,
						Paths = paths.ToArray(),
						Values = values.ToArray(),
					};
					Records.Add(row0Record);

					// Only column 1's record is remembered, because it is the one rewritten after
					// the last column.
					if (i == 1)
					{
						firstValidRecord = row0Record;
					}
				}

				// On the last exported column, column 1's record is rewritten in place from column
				// 1's cells, with every value replaced by its ValueAsString text. Records already
				// holds that same record, so the change is what gets exported.
				if (i == (columns.Count - 2) && firstValidRecord != null)
				{
					for (int j = 0; j < rows.Count; j++)
					{
						if (j == (rows.Count - 1)) continue;

						string moleFracPath = string.Empty;
						string moleFracVal = string.Empty;
						var dCell = ds.Rows[j][1];
						if (dCell == null)
						{
							moleFracVal = string.Empty;
							moleFracPath = "cxs:#Empty";
						}
						else
						{
							string rPath = StreamReportSenderHelper.GetCxsDataPath(dCell.Tag);
							moleFracPath = "cxs:" + ((string.IsNullOrWhiteSpace(rPath)) ? "#Empty" : rPath);
							moleFracVal = dCell.ValueAsString;
						}

						firstValidRecord.Paths[j + 1] = moleFracPath;
						firstValidRecord.Values[j + 1] = moleFracVal;
					}
				}
			}

			fieldLabel.Insert(0, "Stream Name");
			FieldLabels = fieldLabel.ToArray();
		}

		/// <summary>
		/// Does the same transposition for a tuple grid: row 0 holds the stream headers, column 0
		/// holds the property labels, and every other cell holds a value in Item1 and a path in
		/// Item2. Unlike the grid version, no row or column after index 0 is skipped.
		/// </summary>
		private void GenerateTableFrom2DArray(ref string[] FieldLabels, ref List<Export2DTemplate.Record> Records, Tuple<string, string>[,] arrTable)
		{
			if (arrTable == null)
			{
				return;
			}
			if (arrTable.GetLength(0) <= 0 || arrTable.GetLength(1) <= 0)
			{
				return;
			}

			List<string> fieldLabel = new List<string>();

			bool isFieldLabelCompleted = false;
			for (int i = 1; i < arrTable.GetLength(1); i++)
			{
				List<string> paths = new List<string>();
				List<object> values = new List<object>();

				for (int j = 1; j < arrTable.GetLength(0); j++)
				{
					if (!isFieldLabelCompleted)
					{
						fieldLabel.Add(arrTable[j, 0].Item1);
					}

					Tuple<string, string> tCell = arrTable[j, i];
					// An empty path still exports the value, but with "cxs:#Empty" as its path.
					if (string.IsNullOrEmpty(tCell.Item2))
					{
						values.Add(tCell.Item1);
						paths.Add("cxs:#Empty");
						continue;
					}

					string rPath = tCell.Item2;
					// Item2 is known to be non-empty here, so this check only catches paths made
					// up of whitespace.
					paths.Add("cxs:" + ((string.IsNullOrWhiteSpace(rPath)) ? "#Empty" : rPath));
					values.Add(tCell.Item1);
				}
				isFieldLabelCompleted = true;

				if (paths.Count > 0)
				{
					values.Insert(0, arrTable[0, i].Item1);
					paths.Insert(0, "cxs:#Empty");

					Export2DTemplate.Record row0Record = new Export2DTemplate.Record()
					{
						Name = arrTable[0, i].Item1,
						Paths = paths.ToArray(),
						Values = values.ToArray(),
					};
					Records.Add(row0Record);
				}
			}

			fieldLabel.Insert(0, "Stream Name");
			FieldLabels = fieldLabel.ToArray();
		}

		public string GetStreamFullPath(string strStreamFullName)
		{
			// xyz.st1 => Top.appModelV8.Blocks.xyz.Data.Streams.st1
			// xyz1.xyz2.st1 => Top.appModelV8.Blocks.xyz1.Data.Blocks.xyz2.Data.Streams.st1
			if (string.IsNullOrEmpty(strStreamFullName))
			{
				return string.Empty;
			}

			string strPath = string.Empty;
			// A name with no dot is a top-level stream, for example "st1" becomes
			// "Top.appModelV8.Streams.st1".
			if (!strStreamFullName.Contains("."))
			{
				strPath = "Top.appModelV8.Streams." + strStreamFullName;
				return strPath;
			}

			strPath = strStreamFullName.Substring(0, strStreamFullName.LastIndexOf("."));
			strPath = strPath.Replace(".", ".Data.Blocks.");
			strPath = strPath + ".Data.Streams." + strStreamFullName.Substring(strStreamFullName.LastIndexOf(".") + 1);
			// Only one leading "Data." is stripped, before the root prefix is added.
			if (strPath.StartsWith("Data."))
			{
				strPath = strPath.Substring("Data.".Length);
			}
			strPath = "Top.appModelV8.Blocks." + strPath;

			return strPath;
		}

		/// <summary>
		/// Builds a tuple grid from a summary dictionary. t[0, j] holds a stream's name and full
		/// path, t[i, 0] holds "PropertyName Unit" taken from the first entry, and t[i, j] holds a
		/// value and its path. Numeric values in the input items are rewritten in place. If a
		/// stream's first property name occurs n times, n − 1 clone keys "key#1"… share its
		/// deduplicated list as extra columns.
		/// </summary>
		private Tuple<string, string>[,] ConvertSummaryTableDictionaryTo2DArray(Dictionary<string, List<StreamTableItem>> dicTableX)
		{
			if (dicTableX == null || dicTableX.Count <= 0) return null;
			// Adding extra column across "i" means the property name (such as mass flow, temperature and pressure) has duplicated items in the property list.
			Dictionary<string, List<StreamTableItem>> dicTable = new Dictionary<string, List<StreamTableItem>>();
			foreach (var p in dicTableX)
			{
				if (!dicTable.Keys.Contains(p.Key))
				{
					dicTable.Add(p.Key, p.Value);
				}

				StreamTableItem firstItem = p.Value.FirstOrDefault();
				int iCount = 0;
				if (firstItem != null)
				{
					List<StreamTableItem> lstPropertyItem = dicTable[p.Key];
					List<StreamTableItem> lPropertyItemUnique = new List<StreamTableItem>();
					string f_lastPropertyName = string.Empty;
					foreach (var q in lstPropertyItem)
					{
						// Only back-to-back repeats of a property name are dropped: A, A, B, A
						// keeps A, B, A.
						if (f_lastPropertyName != q.PropertyName)
						{
							double tmpVal;
							// Values are parsed in the current culture and rewritten in the
							// invariant one; for example, "1,5" under a comma-decimal culture
							// becomes "1.5".
							if (double.TryParse(q.Value, out tmpVal))
							{
								q.Value = tmpVal.ToString(CultureInfo.InvariantCulture);
							}
							f_lastPropertyName = q.PropertyName;
							lPropertyItemUnique.Add(q);
						}
					}
					dicTable[p.Key] = lPropertyItemUnique;

					// This counts every occurrence of the first name in the original list, not
					// just the adjacent ones; three occurrences give iCount 3 and the clones "#1"
					// and "#2".
					foreach (var q in p.Value)
					{
						if (firstItem.PropertyName == q.PropertyName)
						{
							iCount = iCount + 1;
						}
					}
				}
				for (int x = 1; x < iCount; x++)
				{
					string strCloned = p.Key + "#" + x.ToString();
					dicTable.Add(strCloned, dicTable[p.Key]);
				}
			}

			// Rows are the first entry's unique property count plus a header row; columns are all
			// keys, clones included, plus a label column. For example, two streams with four
			// unique properties and no repeats give k = 5 and m = 3.
			int k = 0;
			int m = dicTable.Keys.Count + 1;
			foreach (var p in dicTable)
			{
				k = p.Value.Count + 1;
				break;
			}
			KeyValuePair<string, List<StreamTableItem>> firstPair = new KeyValuePair<string, List<StreamTableItem>>();
			foreach (var p in dicTable)
			{
				firstPair = p;
				break;
			}

			Tuple<string, string>[,] t = new Tuple<string, string>[k, m]; // C# multi-dimensional array is: Array[numRow,numCol]
			for (int i = 0; i < k; i++)
			{
				if (i == 0)
				{
					t[i, 0] = new Tuple<string, string>(string.Empty, string.Empty);
				}
				else 
				{
					// Row labels come only from the first entry, so every column is read as having
					// its properties in that order.
					t[i, 0] = new Tuple<string, string>(firstPair.Value[i - 1].PropertyName + " " + firstPair.Value[i - 1].Unit, string.Empty);
				}
			}

			List<string> noDuplication = new List<string>();
			foreach (var p in dicTable)
			{
				// The clone suffix is removed so cloned columns show the stream's own name and
				// full path.
				string shortName = p.Key;
				if (shortName.Contains("#"))
				{
					shortName = shortName.Substring(0, shortName.IndexOf('#'));
				}
				noDuplication.Add(shortName);
			}
			for (int j = 0; j < m; j++)
			{
				if (j == 0)
				{
					t[0, j] = new Tuple<string, string>(string.Empty, string.Empty); // 0th position, header is ""
				}
				else 
				{
					string longNamePath = noDuplication[j - 1];
					t[0, j] = new Tuple<string, string>(noDuplication[j - 1], this.GetStreamFullPath(longNamePath));
				}
			}


			// m is reused as a column counter; the dictionary is not modified between these loops,
			// so columns follow the same key order as the headers.
			m = 1;
			foreach (var p in dicTable)
			{
				for (int i = 0; i < p.Value.Count; i++)
				{
					t[i + 1, m] = new Tuple<string, string>(p.Value[i].Value, p.Value[i].Path);
				}
				m = m + 1;
			}

			return t;
		}
	}
}

/*
 * Static helpers for the add-in's work in Excel: reading and formatting cells through the interop
 * API, turning address text into ranges, splitting and rewriting formula-like parameter strings,
 * converting instance names, dates and numbers between culture forms, and checking the client
 * license. Range lookups go through RangeReference, first against the active sheet and then
 * through GetRangeFromFullAddress. The string helpers build on each other:
 * SplitStringbySingleComma and ExtractParameter cut text into items, IsQuotedString and
 * RemoveQuotes strip literal quoting, and the list builders combine them. Failure handling differs
 * per method (message box, rethrow, null or a fallback value), so callers must check each one.
 * State shared across calls is the EngCulture field and the AssemblyResolve handler that
 * GetCacheHostAppDomain attaches only for the length of its search.
 */
namespace BelneLia.PME.ExcelAddin
{
    using System;
    using System.Windows.Forms;
    using BelneLia.PME.ExcelAddin.Common.View;
    using BelneLia.Time;
    using BelneLia.PME.ExcelAddin.Controls;
    using BelneLia.PME.ExcelAddin.Model;
    using BelneLia.Globalization;
    using System.Globalization;
    using BelneLia.PME.ProcessData;
    using Microsoft.Win32;
    using Excel = Microsoft.Office.Interop.Excel;
    using static AddinLogging;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using System.Reflection;
    using System.Text;

    public static partial class Utils
	{
		/// <summary>
		/// Reads a cell of whichever sheet is active in the Excel application and returns its
		/// trimmed text. Returns an empty string when the active sheet is not a worksheet, for
		/// example a chart sheet, because the "as" cast then yields null.
		/// </summary>
		public static string GetCellValue(Int32 row, Int32 column)
		{
			// The best way to get the actived sheet is from ActiveSheet of Excel
			Excel.Worksheet ws = RangeReference.ExcelApplication.ActiveSheet as Excel.Worksheet ;
			if (ws != null)
			{
				return Utils.GetCellValue(ws, row, column) ;
			}
			else
			{
				return "" ;
			}
		}

		/// <summary>
		/// Cells[row, column] counts from the range's top-left cell, so (1, 1) is that corner and
		/// not A1 of the sheet. Value2 gives the raw value, so a date cell yields its serial number
		/// as text. The result is trimmed, and an empty cell gives "".
		/// </summary>
		public static string GetCellValue(Excel.Range range, int row, int column)
		{
			string strTemp = string.Empty;

			if (range.Count > 0)
			{
                Excel.Range cell = range.Cells[row, column] as Excel.Range;
				if(cell.Value2 != null)
				{
					strTemp = cell.Value2.ToString().Trim();
				}
				else
				{
					strTemp = "";
				}
			}

			return strTemp;
		}

		/// <summary>
		/// Unlike the Range overload, this indexes from A1 of the sheet. A null sheet gives ""
		/// rather than an exception, and the trim at the end applies to every path.
		/// </summary>
		public static string GetCellValue(Excel.Worksheet sheet, int row, int column)
		{
			string strTemp = string.Empty ;

            if (sheet != null)
            {
                Excel.Range cell = sheet.Cells[row, column] as Excel.Range;
                if (cell.Value2 != null)
                {
                    strTemp = cell.Value2.ToString();
                }
                else
                {
                    strTemp = "";
                }
            }

			return strTemp.Trim();
		}

		/// <summary>
		/// Returns the raw Value2 object: a double, string, bool or boxed error code, for example.
		/// It returns null for an empty cell and also when the range has no cells, so callers
		/// cannot tell those two cases apart.
		/// </summary>
		public static object GetCellValueObject(Excel.Range range, int row, int column)
		{
			object value = null;

			if (range.Count > 0)
			{
                Excel.Range cell = range.Cells[row, column] as Excel.Range;
				if(cell.Value2 != null)
				{
					value = cell.Value2;
				}
			}

			return value;
		}

		/// <summary>
		/// Resolves the address text against the given sheet and returns the trimmed text of its
		/// value, or "" when the value is empty. The catch rethrows unchanged, so lookup failures
		/// reach the caller.
		/// </summary>
		public static string GetCellValue(Excel.Worksheet wrkSheet, string cellAddress)
		{
            Excel.Range range = null;
            try
            {
                range = RangeReference.GetRange(wrkSheet, cellAddress);
                if (range.Value2 == null)
                    return string.Empty;
                else
                    return range.Value2.ToString().Trim();
            }
            catch(Exception)
            {
                throw;
            }
		}

		/// <summary>
		/// Same lookup as GetCellValueObject, except that any double is read as an OLE Automation
		/// date. Every numeric cell is converted this way, not only date-formatted ones: 1.5
		/// becomes noon of the day after the OLE base day. Non-numeric values come back unchanged.
		/// </summary>
		public static object GetCellValueDateTime(Excel.Range range, int row, int column)
		{
			object objValue = null;

			if(range.Count > 0)
			{
                Excel.Range cell = range.Cells[row, column] as Excel.Range;
				if(cell.Value2 != null)
				{
					objValue = cell.Value2;

					if(objValue.GetType() == typeof(double))
						objValue = DateTime.FromOADate(Convert.ToDouble(objValue));
				}
			}

			return objValue;
		}

		/// <summary>
		/// Walks every cell of the range and collects its displayed Text, so number formats are
		/// applied (a cell showing "1.50" gives "1.50", not "1.5"). Blank displays are skipped, so
		/// the list can be shorter than the cell count.
		/// </summary>
		public static List<string> GetCellValueStringList(Excel.Range ranges)
		{
			List<String> list = new List<String>();

			foreach (Excel.Range range in ranges)
			{
				string itemValue = range.Text.ToString();
				if (!String.IsNullOrEmpty(itemValue))
				{
					list.Add(itemValue);
				}
			}
			return list;
		}

		/// <summary>
		/// Counts the items in a one-dimensional list placed along the sheet edge. A range that
		/// starts in column 1 returns its row count and is checked first, so a block starting at A1
		/// is measured by rows. A range that starts in row 1 elsewhere returns its column count.
		/// Any other position gives 0.
		/// </summary>
		public static int GetItemNumbersFromRange(Excel.Range range)
		{
			int rangeSize = 0;

			if (range.Column == 1)
				rangeSize = range.Rows.Count;
			else if (range.Row == 1)
				rangeSize = range.Columns.Count;

			return rangeSize;
		}

		/// <summary>
		/// Takes the text before the last '!', minus its first character and the character just
		/// before the '!'. This fits a quoted sheet name: for "'Data'!A1", nPos is 6 and
		/// Substring(1, 4) gives "Data". Text with no '!', or a '!' at position 0, gives "".
		/// </summary>
		public static string GetSheetName(string rangeString)
		{
			string strSheetName = string.Empty;

			int nPos = rangeString.LastIndexOf('!');
			if (nPos > 0)
			{
				strSheetName = rangeString.Substring(1, nPos - 2);
			}

			return strSheetName;
		}

		/// <summary>
		/// Only string input is tested. A double or DateTime taken from Value2 returns false at
		/// once, so it never reaches the address parser. Null or empty text is also false.
		/// Otherwise the result is whatever RangeReference.GetRange(string) resolves.
		/// </summary>
		public static bool IsRange(object inText)
		{
			Excel.Range range = null;
			bool result = false;

			//when Value2 equal to a mistaken string as date "5/4/2011 5:01:38 PM", it will throw exception or incorrect result
			if (inText.GetType() != typeof(string))
				return false;

			if (string.IsNullOrEmpty(inText.ToString()))
				return false;
			range = RangeReference.GetRange(inText.ToString());
			if (range != null)
				result = true;
			return result;
		}

		/// <summary>
		/// True when the text both starts and ends with a double quote. A lone '"' character
		/// satisfies both tests and so counts as quoted.
		/// </summary>
		public static bool IsQuotedString(string inText)
		{
			string strQuotation = "\"";
			bool result = false;

			if (inText.GetType() != typeof(string))
				return false;

			if (string.IsNullOrEmpty(inText))
				return false;

            if (inText.StartsWith(strQuotation, StringComparison.CurrentCulture) &&
					inText.EndsWith(strQuotation, StringComparison.CurrentCulture))
				result = true;
			return result;
		}

		/// <summary>
		/// Tries the address first as local to the active sheet of the active workbook. Only if
		/// that gives null is it tried as a full sheet-qualified address. Exceptions from either
		/// lookup are passed on to the caller.
		/// </summary>
		public static Excel.Range GetRange(string address)
		{
			Excel.Range range = null;

            try
            {
                Excel.Worksheet sheet = (Excel.Worksheet)RangeReference.ExcelApplication.ActiveWorkbook.ActiveSheet;

                range = RangeReference.GetRange(sheet, address);

                // check failure in local, then try in full address
                if (range == null)
                    range = GetRangeFromFullAddress(address);
            }
            catch(Exception e)
            {
                throw e;
            }
			return range;
		}

		/// <summary>
		/// Determines whether the two ranges intersect and how their areas relate.
		/// return code 1 if range1 contains range2
		/// 2 if range1 lies within range2
		/// 3 otherwise
		/// 0 if both are the same range
		/// -1 if they don't intersect or can't be compared
		/// </summary>
		/// <param name="range1">The range1.</param>
		/// <param name="range2">The range2.</param>
		/// <returns>The comparison code.</returns>
		public static int RangeCompare(Excel.Range range1, Excel.Range range2)
		{
			// Holds the overlap of the two ranges. It stays null when Excel finds no overlap or
			// when Intersect throws.
			Excel.Range intersectRange = null;
			int result = -1;

			try
			{
				// Failures in Intersect are swallowed on purpose, so ranges from different sheets
				// (which Excel refuses to intersect) are simply treated as having no overlap.
				try
				{
                    Excel.Application app = RangeReference.ExcelApplication;
                    if (app != null)
					{
						intersectRange = app.Intersect(range1, range2,
							Type.Missing, Type.Missing, Type.Missing,
							Type.Missing, Type.Missing, Type.Missing,
							Type.Missing, Type.Missing, Type.Missing,
							Type.Missing, Type.Missing, Type.Missing,
							Type.Missing, Type.Missing, Type.Missing,
							Type.Missing, Type.Missing, Type.Missing,
							Type.Missing, Type.Missing, Type.Missing,
							Type.Missing, Type.Missing, Type.Missing,
							Type.Missing, Type.Missing, Type.Missing,
							Type.Missing);
					}
				}
				catch
				{
				}

				// No overlap ends the comparison with -1 before any geometry is read.
				if(intersectRange == null)
				{
					result = -1;
					intersectRange = null;
					return result;
				}

				if(range1.Equals(range2))
				{
					result = 0;
				}
				else
				{
					// Containment is measured on the ranges' position and size in points, each
					// rounded through Convert.ToInt32. Example: range1 with Left 0, Width 100 and
					// range2 with Left 20, Width 30 on equal rows give 0 <= 20 and 100 >= 50, so
					// the result is 1 (range1 contains range2). Partial overlaps fall through to
					// 3.
					if(Convert.ToInt32(range1.Left) <= Convert.ToInt32(range2.Left) && Convert.ToInt32(range1.Top) <= Convert.ToInt32(range2.Top) &&
						(Convert.ToInt32(range1.Left) + Convert.ToInt32(range1.Width)) >= (Convert.ToInt32(range2.Left) + Convert.ToInt32(range2.Width)) &&
						(Convert.ToInt32(range1.Top) + Convert.ToInt32(range1.Height)) >= (Convert.ToInt32(range2.Top) + Convert.ToInt32(range2.Height)))
					{
						result = 1;
					}
					else if(Convert.ToInt32(range1.Left) >= Convert.ToInt32(range2.Left) && Convert.ToInt32(range1.Top) >= Convert.ToInt32(range2.Top) &&
						(Convert.ToInt32(range1.Left) + Convert.ToInt32(range1.Width)) <= (Convert.ToInt32(range2.Left) + Convert.ToInt32(range2.Width)) &&
						(Convert.ToInt32(range1.Top) + Convert.ToInt32(range1.Height)) <= (Convert.ToInt32(range2.Top) + Convert.ToInt32(range2.Height)))
						result = 2;
					else
						result = 3;
				}
			}
			catch
			{
				result = -1;
			}

			return result;
		}

		#region UI Functions
		/// <summary>
		/// Bolds the entire row that contains column 1 of the given row.
		/// </summary>
		public static void BoldRow(int row, Excel.Worksheet ws)
		{
			Excel.Range exRange = ws.Cells[row, 1] as Excel.Range;
			exRange.EntireRow.Font.Bold = true;
		}

		/// <summary>
		/// Fills only the single cell at (row, col), not the whole row.
		/// </summary>
		public static void ColorRow(int row, int col, Excel.Worksheet ws)
		{
            Excel.Range exRange = ws.Cells[row, col] as Excel.Range;
			exRange.Interior.Color = System.Drawing.Color.FromArgb(255, 120, 120).ToArgb();
		}

		public static void ColorAltRow(int row, int col, Excel.Worksheet ws)
		{
            Excel.Range exRange = ws.Cells[row, col] as Excel.Range;
			exRange.Interior.Color = System.Drawing.Color.FromArgb(255, 180, 180).ToArgb();
		}

		/// <summary>
		/// Setting ColorIndex on the Borders collection applies palette index 1 to all edges of the
		/// cell at once.
		/// </summary>
		public static void CellOutLine(int row, int col, Excel.Worksheet ws)
		{
            Excel.Range exRange = ws.Cells[row, col] as Excel.Range;
            exRange.Borders.ColorIndex = 1;
		}

		/// <summary>
		/// Row 1 is just a handle for reaching the entire column, so the format applies to every
		/// cell in that column, headers included.
		/// </summary>
		public static void FormatColumn(Excel.Worksheet ws, Int32 col, string format)
		{
            Excel.Range exRange = ws.Cells[1, col] as Excel.Range;
			exRange.EntireColumn.NumberFormat = format;
		}

		/// <summary>
		/// "@" is Excel's Text number format, so later entries in the column are kept as typed and
		/// not converted to numbers or dates.
		/// </summary>
		public static void FormatColumnText(Excel.Worksheet ws, Int32 col)
		{
            Excel.Range exRange = ws.Cells[1, col] as Excel.Range;
			exRange.EntireColumn.NumberFormat = "@";
		}

		/// <summary>
		/// ColumnWidth is measured in characters of the workbook's standard font, not in pixels or
		/// points.
		/// </summary>
		public static void SetColumnWidth(Excel.Worksheet ws, int col, int width)
		{
            Excel.Range exRange = ws.Cells[1, col] as Excel.Range;
			exRange.EntireColumn.ColumnWidth = width;
		}

		public static void AutoFitColumn(Excel.Worksheet ws, int col)
		{
            Excel.Range exRange = ws.Cells[1, col] as Excel.Range;
			exRange.EntireColumn.AutoFit();
		}
		#endregion

		#region Common Functions
            /// <summary>
            /// automatically decides output range by determine whether user prefers calculated range to input range.
            /// </summary>
        public static Excel.Range DecideOutputRange(Excel.Range rngSelected,
            Excel.Range rngCalculated, bool autosize, bool outputwarning)
        {
            // Returned range. Null means the user cancelled or an error occurred, so callers must
            // treat null as "do not write output".
            Excel.Range range = null;
            int result = 0;
            int dialogResult = 0;

            try
            {
                range = rngSelected;

                // With autosize on, a single selected cell is read as an anchor, and the
                // calculated range is used with no question asked.
                if (autosize && rngSelected.Cells.Count == 1)
                {
                    range = rngCalculated;
                }
                else if (outputwarning)
                {
                    // Asks the user only when the selection and the calculated range overlap but
                    // differ (codes 1, 2 and 3). Identical ranges (0) quietly take the calculated
                    // one. Non-overlapping ranges (-1) keep the selection, also with no question.
                    result = Utils.RangeCompare(rngSelected, rngCalculated);
                    if (result == 2 || result == 3 || result == 1)
                    {
                        // The localized message takes the calculated address as {0} and the
                        // selected address as {1}, both written out in full by
                        // RangeReference.GetFullCellAddress.
                        dialogResult = AskYesNoCancelQuestion2(
                            String.Format(AddinResources.GetLocalizedString(
                            AddinResources.IDS_MSG_OUTPUT_RANGE),
                            RangeReference.GetFullCellAddress(rngCalculated),
                            RangeReference.GetFullCellAddress(rngSelected)));

                        // Yes picks the calculated range, No keeps the selection, and Cancel or
                        // closing the dialog clears the result to null.
                        if (dialogResult == 1)
                        {
                            range = rngCalculated;
                        }
                        else if (dialogResult == 2)
                        {
                            range = rngSelected;
                        }
                        else
                        {
                            range = null;
                        }
                    }
                    else if (result == 0)
                    {
                        range = rngCalculated;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are reported to the user here and not rethrown, so the caller only sees a
                // null result.
                DisplayErrorMessage("Utils::DecideOutputRange:" + ex.Message);
                range = null;
            }

            return range;
        }

        /// <summary>
        /// Maps Yes/No/anything else to 1/2/0. Cancel is the default button, so pressing Enter
        /// without choosing gives 0 and DecideOutputRange returns null.
        /// </summary>
        public static int AskYesNoCancelQuestion2(string question)
        {
            int iRes = 0;

            DialogResult dialogResult =
                MessageBox.Show(question,
                AddinResources.GetLocalizedString(AddinResources.IDS_TXT_ADDIN),
                        MessageBoxButtons.YesNoCancel,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);

            if (dialogResult == DialogResult.Yes)
                iRes = 1;
            else if (dialogResult == DialogResult.No)
                iRes = 2;
            else
                iRes = 0;

            return iRes;
        }

        /// <summary>
        /// Tries three parsers in turn: DateTime.TryParse with the current culture, then a plain
        /// number read as an OLE Automation date, then the time library's AbsoluteTimeClass parser.
        /// Null or empty input, and any exception from the last parser, give null rather than an
        /// error.
        /// </summary>
        public static DateTime? StrToDate(string input)
        {
            DateTime? res = null;
            DateTime val;

            if (String.IsNullOrEmpty(input))
                return res;

            try
            {
                if (!DateTime.TryParse(input, out val))
                {
                    double dbValue = 0;
                    // A numeric string such as "1.5" becomes a date through FromOADate, the same
                    // serial form Excel uses in Value2.
                    if (double.TryParse(input, out dbValue))
                    {
                        res = DateTime.FromOADate(dbValue);
                        return res;
                    }
                    else
                    {
                        // Only text that is neither a culture date nor a number reaches this
                        // parser. Whatever it throws is caught below, and null is returned.
                        IAtAbsoluteTime atTime = new AbsoluteTimeClass();
                        atTime.Parse(input);
                        res = atTime.Value;
                    }
                }
                else
                {
                    res = val;
                }
            }
            catch
            {
                res = null;
            }

            return res;
        }

        /// <summary>
        /// Builds the text for one argument of a worksheet formula. Text that resolves to a range,
        /// locally or as a full address, is passed to ViewUtils.DecorateReference. Anything else
        /// becomes a quoted string literal, so "abc" turns into "\"abc\"". Lookup exceptions are
        /// swallowed and count as "not a range".
        /// </summary>
        public static string GetUDFString(string strItem)
        {
            string str = string.Empty;

            Excel.Range rngActive = null;

            try
            {

                Excel.Worksheet ws = (Excel.Worksheet)RangeReference.ExcelApplication.ActiveWorkbook.ActiveSheet;
                    rngActive = RangeReference.GetRange(ws, strItem);
                if (rngActive == null)
                    rngActive = GetRangeFromFullAddress(strItem);
            }
            catch
            {
            }

            // check valid range, if valid, allow not to check result for increasing performance
            if (rngActive != null)
                str = ViewUtils.DecorateReference(strItem, true);
            else
                str = "\"" + strItem + "\"";
            return str;
        }

        /// <summary>
        /// Splits the comma list with SplitStringbySingleComma, so ",," stays a literal comma.
        /// Quoted items lose their quotes. A quoted item whose content starts with "&amp;" also
        /// loses its first and last characters ("&amp;p&amp;" gives "p", and a lone "&amp;" gives
        /// ""). Unquoted items are added as they are, untrimmed. Null or empty input returns null,
        /// not an empty list.
        /// </summary>
        public static List<string> SetListFromItems(string input)
        {
            List<string> listOfItems = new List<string>();
            string strFinal = string.Empty;

            try
            {
                if (string.IsNullOrEmpty(input))
                    return null;

                List<string> listpath = Utils.SplitStringbySingleComma(input);
                foreach (string strSub in listpath)
                {
                    if (Utils.IsQuotedString(strSub))
                    {
                        string strtemp = Utils.RemoveQuotes(strSub);

                        // starts with "&" means there are some parameter
                        if (strtemp.StartsWith("&"))
                        {
                            if (strtemp.Length > 1)
                                strFinal = strtemp.Substring(1, strtemp.Length - 2);
                            else
                                strFinal = String.Empty;

                            listOfItems.Add(strFinal);
                        }
                        else
                        {
                            listOfItems.Add(Utils.RemoveQuotes(strSub));
                        }
                    }
                    else
                        listOfItems.Add(strSub);
                }
            }
            catch (Exception ex)
            {
                listOfItems = null;
                throw ex;
            }
            return listOfItems;
        }

        /// <summary>
        /// Works the same way as SetListFromItems, step for step, and gives the same null and
        /// "&amp;" results.
        /// </summary>
        public static List<string> SetListFromListItems(string input)
        {
            List<string> listOfItems = new List<string>();
            string strFinal = string.Empty;

            try
            {
                if (string.IsNullOrEmpty(input))
                    return null;

                List<string> listpath = Utils.SplitStringbySingleComma(input);
                foreach (string strSub in listpath)
                {
                    if (Utils.IsQuotedString(strSub))
                    {
                        string strtemp = Utils.RemoveQuotes(strSub);

                        // starts with "&" means there are some parameter
                        if (strtemp.StartsWith("&"))
                        {
                            if (strtemp.Length > 1)
                                strFinal = strtemp.Substring(1, strtemp.Length - 2);
                            else
                                strFinal = String.Empty;

                            listOfItems.Add(strFinal);
                        }
                        else
                        {
                            listOfItems.Add(Utils.RemoveQuotes(strSub));
                        }
                    }
                    else
                        listOfItems.Add(strSub);
                }
            }
            catch (Exception ex)
            {
                listOfItems = null;
                throw ex;
            }
            return listOfItems;
        }

        /// <summary>
        /// Adds up how many values a mixed list stands for. An item that GetRangeFromFullAddress
        /// resolves adds its cell count, and any other item adds 1. Example: a three-cell range
        /// address plus one literal gives 4.
        /// </summary>
        public static Int32 GetItemCountFromList(List<string> list)
        {
            Int32 itemCount = 0;

            try
            {
                Excel.Range range;
                foreach (string item in list)
                {
                    range = GetRangeFromFullAddress(item);
                    if (range != null)
                        itemCount += range.Count ;
                    else
                        itemCount += 1;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return itemCount;
        }

        // VBA version is call GetValueListFromReference(list)
        public static List<string> GetValueListFromReference(string refNames)
        {
            // Gives the non-empty cell values of the named range as strings. An address that does
            // not resolve is returned as a one-item list holding the text itself.
            List<string> arrayItems = new List<string>();

            try
            {
                Excel.Range refList = GetRange(refNames);

                if (refList != null)
                {
                    Object objValue = refList.Value2;
                    Array valueArray = objValue as Array;
                    string strValue = string.Empty;

                    // A multi-cell Value2 is a 1-based two-dimensional array indexed [row,
                    // column]. The outer loop runs over columns and the inner over rows, so items
                    // come out column by column: A1, A2, B1, B2 for A1:B2. Empty cells are
                    // skipped.
                    if(valueArray != null && valueArray.Rank == 2)
                    {
                        // b list
                        for (int count = 0; count < valueArray.GetLength(1); count++)
                        {
                            for (int count1 = 0; count1 < valueArray.GetLength(0); count1++)
                            {
                                // VBA passed 1 based array, c#, 0 based array
                                strValue = Convert.ToString(valueArray.GetValue(count1 + 1, count + 1));

                                if (!String.IsNullOrEmpty(strValue))
                                    arrayItems.Add(strValue);
                            }
                        }
                    }
                    else
                    {
                        // single range
                        strValue = refList.Value2 != null ? Convert.ToString(refList.Value2) : null;
                        // A single cell is added even when empty, as a null entry. The multi-cell
                        // path drops empty cells instead.
                        arrayItems.Add(strValue);
                    }
                }
                else
                {
                    arrayItems.Add(refNames);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return arrayItems;
        }

        /// <summary>
        /// Splits on single commas and unquotes quoted items. A quoted "&amp;" on its own becomes
        /// an empty string, while a longer "&amp;..." value is kept whole, unlike SetListFromItems.
        /// Null or empty input returns null.
        /// </summary>
        public static List<string> GetValueListFromString(string input)
        {
            List<String> arrayItems = new List<string>();

            try
            {
                if (string.IsNullOrEmpty(input))
                    return null;

                List<string> input2 = SplitStringbySingleComma(input);

                foreach (string item in input2)
                {
                    if (IsQuotedString(item))
                    {
                        if (RemoveQuotes(item) == "&")
                        {
                            arrayItems.Add(string.Empty);
                        }
                        else
                        {
                            arrayItems.Add(RemoveQuotes(item));
                        }
                    }
                    else
                        arrayItems.Add(item);
                }
            }
            catch (Exception ex)
            {
                arrayItems = null;
                throw ex;
            }
            return arrayItems;
        }		

		/// <summary>
		/// Split string by single comma. double comma,, is a single comma in content
		/// </summary>
		/// <param name="input">The original full string</param>
		/// <returns>The list of path</returns>
        public static List<string> SplitStringbySingleComma(string input)
        {
            // Leading and trailing spaces of the whole input are dropped, but the items themselves
            // are never trimmed.
            input = input.Trim();
            List<string> inputs = new List<string>();

            // The scan below runs only when an escaped comma exists. Each ",," adds one literal
            // comma to the current item. A single comma ends the item, and an empty item is
            // dropped. Example: "a,,b,c" gives "a,b" and "c". beginIndex records where the last
            // item began, so a trailing comma adds no empty last item.
            if (input.Contains(",,"))
            {
                int beginIndex = 0;
                StringBuilder tmpBuilder = new StringBuilder();

                for (int i = 0; i < input.Length; i++)
                {
                    if (input[i] == ',')
                    {
                        if (i + 1 < input.Length && input[i + 1] == ',')
                        {
                            tmpBuilder.Append(',');
                            i++;
                        }
                        else
                        {
                            if (tmpBuilder.Length > 0)
                            {
                                inputs.Add(tmpBuilder.ToString());
                                tmpBuilder.Clear();
                            }
                            beginIndex = i + 1;
                        }
                    }
                    else
                    {
                        tmpBuilder.Append(input[i]);
                    }
                }

                if (beginIndex != input.Length)
                {
                    inputs.Add(tmpBuilder.ToString());
                }
            }
            else
            {
                // can avoid the second loop if previous has checked there's no double commas
                string[] splits = input.Split(',');
                foreach (string path in splits)
                {
                    inputs.Add(path);
                }
            }

            return inputs;
        }

        /// <summary>
        /// Takes the text between the first start indicator and the last end indicator and splits
        /// it on commas at the top level. Commas inside double quotes, single quotes or nested
        /// parentheses do not split. Example: F(A1,"x,y",G(1,2)) gives A1, x,y and G(1,2). Each
        /// piece is trimmed and unquoted. A missing indicator, empty content or any exception
        /// returns null.
        /// </summary>
        public static List<String> ExtractParameter(string equation, string strStartIndicator, string strEndIndicator)
        {
            List<string> parameterList = new List<string>();
            string temp = string.Empty;
            string substring = string.Empty;
            string parseString = string.Empty;
            int braceNumber = 0;

            try
            {
                temp = equation.Trim();
                int startIndex = temp.IndexOf(strStartIndicator, 0);
                int endIndex = temp.LastIndexOf(strEndIndicator);

                if (startIndex < 0 || endIndex < 0 || startIndex >= endIndex)
                    return null;

                // startIndex + 1 skips exactly one character, so the start indicator is expected
                // to be a single character such as "(".
                parseString = temp.Substring(startIndex + 1, endIndex - startIndex - 1);

                if (string.IsNullOrEmpty(parseString))
                    return null;

                int lastIndex = 0;
                bool insideQuote = false;
                bool singleQuote = false;

                int i;
                for (i = 0; i < parseString.Length; i++)//find index of ','
                {
                    if (parseString[i] == '"')
                    {
                        // A closing double quote also clears the single-quote flag, so an
                        // apostrophe inside a string literal cannot leave the scanner stuck in
                        // quoted mode.
                        if (insideQuote == true)
                        {
                            insideQuote = false;
                            singleQuote = false;
                        }
                        else
                            insideQuote = true;
                        continue;
                    }
                    else if (parseString[i] == '(')
                    {
                        if (insideQuote == false)
                            braceNumber++;
                        continue;
                    }
                    else if (parseString[i] == ')')
                    {
                        if (insideQuote == false && braceNumber > 0)
                            braceNumber--;
                        continue;
                    }
                    else if (parseString[i] == '\'')
                    {
                        if (singleQuote)
                            singleQuote = false;
                        else
                            singleQuote = true;

                        continue;

                    }
                    else if (parseString[i] == ',' && insideQuote == false && !singleQuote && braceNumber == 0)//when ',' is not between double quotation mark
                    {
                        substring = parseString.Substring(lastIndex, i - lastIndex).Trim();
                        substring = RemoveQuotes(substring);
                        parameterList.Add(substring);
                        lastIndex = i + 1;
                    }
                }

                // Adds the text after the last top-level comma as the final parameter. When the
                // content ends in a comma, there is no such text and no empty last item is added.
                if (parseString.Length > lastIndex)
                {
                    string plot = parseString.Substring(lastIndex, parseString.Length - lastIndex).Trim();
                    plot = RemoveQuotes(plot);
                    parameterList.Add(plot);
                }
            }
            catch (Exception)
            {
                parameterList = null;
            }

            return parameterList;
        }

        /**
         * Replace the parameter with certain(index) index by the specified new parameter.
         */
        public static string ReplaceParameter(string equation, int indexToReplace, string sStringToReplace)
        {
            // Replaces the zero-based indexToReplace-th top-level argument of the call in equation
            // with new text and returns the whole string. Quotes and nested parentheses are
            // tracked as in ExtractParameter, but single quotes are not. Example: F(a,b,c) with
            // index 1 and "X" gives F(a,X,c). Null is returned when no parentheses are found or an
            // exception occurs.
            Int32 count = 0;
            string temp = string.Empty;
            string substring = string.Empty;
            string parseString = string.Empty;
            int braceNumber = 0;

            try
            {
                temp = equation.Trim();
                // The search begins at index 1, so the opening parenthesis is looked for after the
                // function name's first character.
                int startIndex = temp.IndexOf("(", 1);
                int endIndex = temp.LastIndexOf(")");

                if (startIndex < 0 || endIndex < 0 || startIndex >= endIndex)
                    return null;

                int lastIndex = startIndex + 1;
                bool insideQuote = false;

                int i;
                // find the parameter to replace
                for (i = startIndex + 1; i < temp.Length; i++)//find index of ','
                {
                    if (temp[i] == '"')
                    {
                        if (insideQuote == true)
                        {
                            insideQuote = false;
                        }
                        else
                            insideQuote = true;

                        continue;
                    }
                    else if (temp[i] == '(')
                    {
                        if (insideQuote == false)
                            braceNumber++;
                        continue;
                    }
                    else if (temp[i] == ')')
                    {
                        if (insideQuote == false && braceNumber > 0)
                            braceNumber--;
                        continue;
                    }
                    else if (temp[i] == ',' && insideQuote == false && braceNumber == 0)//when ',' is not between double quotation mark
                    {
                        // The replaced span runs from just after the previous separator up to this
                        // comma, so surrounding spaces are replaced along with the old value.
                        if (count == indexToReplace)
                        {
                            temp = temp.Remove(lastIndex, i - lastIndex);
                            temp = temp.Insert(lastIndex, sStringToReplace);
                            return temp;
                        }

                        count++;
                        lastIndex = i + 1;
                    }
                }

                // When the target is the last argument, no comma follows it, and everything from
                // lastIndex to the end of the string is replaced with the new text. An index
                // beyond the argument count leaves the equation unchanged.
                if (temp.Length > lastIndex && count == indexToReplace)
                {
                    temp = temp.Remove(lastIndex, temp.Length - lastIndex);
                    temp = temp.Insert(lastIndex, sStringToReplace);
                }
            }
            catch (Exception)
            {
                temp = null;
            }

            return temp;
        }

        /// <summary>
        /// Trims the text, then removes one pair of enclosing double quotes if present. Inner
        /// quotes stay, so "\"a\"b\"" gives a"b. The Length &gt;= 2 test keeps a lone quote
        /// character as it is.
        /// </summary>
        public static string RemoveQuotes(string str)
        {
            string strtemp = str.Trim();

            try
            {
                if (string.IsNullOrEmpty(str.Trim()))
                    return string.Empty;

                if (strtemp.StartsWith("\"")
                    && strtemp.EndsWith("\"")
                    && strtemp.Length >= 2)
                {
                    strtemp = strtemp.Substring(1, strtemp.Length - 2);
                }
            }
            catch (Exception)
            {
                strtemp = string.Empty;
            }

            return strtemp;
        }

        /// <summary>
        /// The single-quote version of RemoveQuotes: "'My Sheet'" gives "My Sheet". Blank input
        /// gives "".
        /// </summary>
        public static string RemoveSingleQuotes(string str)
        {
            string strtemp = str.Trim();

            try
            {
                if (string.IsNullOrEmpty(str.Trim()))
                    return string.Empty;

                if (strtemp.StartsWith("'")
                    && strtemp.EndsWith("'")
                    && strtemp.Length >= 2)
                {
                    strtemp = strtemp.Substring(1, strtemp.Length - 2);
                }
            }
            catch (Exception)
            {
                strtemp = string.Empty;
            }

            return strtemp;
        }

        /// <summary>
        /// Runs the named Excel macro with every optional argument left as Type.Missing. A COM
        /// failure, for example when the macro's workbook or add-in is not loaded, is shown to the
        /// user with a note chosen by flag ("PD", "IP.21" or "APRM"). Any other flag value shows
        /// nothing. Non-COM exceptions are rethrown.
        /// </summary>
        public static void RunMacroApplication(string macroName, String flag)
        {
            try
            {
                RangeReference.ExcelApplication.Run(macroName, Type.Missing, Type.Missing, Type.Missing,
                    Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                    Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                    Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                    Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            }
            catch (Exception ex)
            {
                if (ex.GetType() == typeof(System.Runtime.InteropServices.COMException))
                {
                    if (flag == "PD")
                    {
                        DisplayErrorMessage(ex.Message + "\n\n" + AddinResources.GetLocalizedString(AddinResources.IDS_MSG_PASTPDADDIN_LOADED));
                    }
                    else if (flag == "IP.21")
                    {
                        DisplayErrorMessage(ex.Message + "\n\n" + AddinResources.GetLocalizedString(AddinResources.IDS_MSG_PASTIPADDIN_LOADED));
                    }
                    else if (flag == "APRM")
                    {
                        DisplayErrorMessage(ex.Message + "\n\n" + AddinResources.GetLocalizedString(AddinResources.IDS_MSG_PASTAPRMADDIN_LOADED));
                    }
                }
                else
                    throw ex;
            }
        }

        /// <summary>
        /// Reads one string value from a registry key and returns null when the key or the value
        /// does not exist. All failures are rethrown as a plain Exception with this method's name
        /// in the message, so the original exception type is lost.
        /// </summary>
        public static string GetPathFromRegistry(Microsoft.Win32.RegistryKey sHive,
                                            string sRegistry, string strKey)
        {
            string strPath = null;

            try
            {
                int iPos;
                // On a 64-bit processor, a LocalMachine path gets "\Wow6432Node" inserted right
                // after its first "SOFTWARE", matched case-insensitively. "SOFTWARE\X\Y" becomes
                // "SOFTWARE\Wow6432Node\X\Y", the redirected view where 32-bit programs store
                // their keys.
                if (sHive == Registry.LocalMachine &&
                    Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE").Contains("64"))
                {
                    iPos = sRegistry.IndexOf("SOFTWARE", StringComparison.CurrentCultureIgnoreCase);

                    // search case insensitive
                    if (iPos >= 0)
                    {
                        sRegistry = sRegistry.Insert(iPos + "SOFTWARE".Length, "\\Wow6432Node");
                    }
                }

                RegistryKey homeKey = sHive;
                RegistryKey homeSubkey = homeKey.OpenSubKey(sRegistry);
                if (homeSubkey != null)
                {
                    object homeRef = homeSubkey.GetValue(strKey);
                    if (homeRef != null)
                        strPath = homeRef.ToString();
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Utils.cs::GetPathFromRegistry:" + ex.Message);
            }

            return strPath;
        }

        public static string ReplaceOutputLocation(string formula, string newOutputLocation)
        {
			return formula;
        }

        /// <summary>
        /// Rejects a name that contains any of the eight listed characters. Every other character,
        /// empty strings included, passes.
        /// </summary>
        public static bool IsValidFilename(string strFilename)
        {
            // Invalid Characters: \ / : * | < > "
            if (strFilename.Contains("<"))
                return false;
            if (strFilename.Contains(">"))
                return false;
            if (strFilename.Contains("\\"))
                return false;
            if (strFilename.Contains("/"))
                return false;
            if (strFilename.Contains(":"))
                return false;
            if (strFilename.Contains("*"))
                return false;
            if (strFilename.Contains("\""))
                return false;
            if (strFilename.Contains("|"))
                return false;

            return true;
        }

        public static void FormatDateTime(Excel.Range range)
        {
            // A DateTimeFormatInfo built with new is culture-invariant, so every range gets
            // "MM/dd/yyyy HH:mm:ss" whatever the user's regional settings.
            DateTimeFormatInfo dateinfo = new DateTimeFormatInfo();
            string sDateFormat = dateinfo.ShortDatePattern;
            string sTimeFormat = dateinfo.LongTimePattern;
            range.NumberFormat = sDateFormat + " " + sTimeFormat;
        }

        /// <summary>
        /// Shows an error box captioned with the add-in's localized name and returns the button
        /// pressed, which with a single OK button is always OK or a closed dialog.
        /// </summary>
        public static DialogResult DisplayErrorMessage(string message)
        {
            return MessageBox.Show(message,
                AddinResources.GetLocalizedString(AddinResources.IDS_TXT_ADDIN),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
		/// Get the AppDomain for the specified class
		/// </summary>
		/// <param name="CacheClassType">type you want to cache in a stable domain</param>
		/// <returns>domain or null</returns>
		public static AppDomain GetCacheHostAppDomain(Type CacheClassType)
		{
			IntPtr enumHandle = IntPtr.Zero;
            // CorRuntimeHost enumerates every AppDomain in the process, which AppDomain alone
            // cannot do. The search looks for a domain whose data slot, named "<executing assembly
            // full name>_<type name>", holds an object of exactly CacheClassType. Subclasses do
            // not match. Null is returned when no domain matches or the enumeration fails.
            mscoree.CorRuntimeHostClass domainManager = new mscoree.CorRuntimeHostClass();
			try
			{
                domainManager.EnumDomains(ref enumHandle);

				//Add event handler to load our assembly
                System.AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);

				//Look for our cache data
                string strName = Assembly.GetExecutingAssembly().FullName + "_" + CacheClassType.Name;
				object domain = null;
				while (true)
				{
					domainManager.NextDomain(enumHandle, ref domain);
					if (domain == null)
						break;
					AppDomain dm = (AppDomain)domain;
					// A domain whose data cannot be read is skipped, and the search moves on to
					// the next one.
					try
					{
						object cacheData = dm.GetData(strName);
						if (cacheData != null)
						{
							if (cacheData.GetType() == CacheClassType)
								return dm;
						}
					}
					catch
					{
					}
				}
			}
			catch
			{
			}
			finally
			{
                // Runs on every exit, including the early return of a match. The handler is
                // removed here with a new delegate, which works because delegates with the same
                // target and method compare equal.
                domainManager.CloseEnum(enumHandle);
				//memory leak issue, if relesaeComObject is not invoked, addin.Dispose will never be called.
				System.Runtime.InteropServices.Marshal.ReleaseComObject(domainManager);
                domainManager = null;
				System.AppDomain.CurrentDomain.AssemblyResolve -= new ResolveEventHandler(CurrentDomain_AssemblyResolve);
			}
			return null;
		}

		/// <summary>
		/// The implementation of the AssemblyResolve event handler. Returns the executing
		/// assembly when it is requested; otherwise returns null to fall back on the standard
		/// assembly loading behavior.
		/// </summary>		
		public static System.Reflection.Assembly CurrentDomain_AssemblyResolve(object sender, System.ResolveEventArgs args)
		{
			// Matches only the exact full name (name, version, culture and key). A request for any
			// other assembly returns null, so the normal load rules apply.
			Assembly thisAssembly = Assembly.GetExecutingAssembly();
			if (args.Name.Equals(thisAssembly.FullName))
				return thisAssembly;

			return null;             
		}

        /// <summary>
        /// The same box as DisplayErrorMessage, with a caller-supplied caption.
        /// </summary>
        public static DialogResult DisplayErrorMessageWTitle(string message, string title)
        {
            return MessageBox.Show(message,
                title,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }

    	public static string ConvertInstanceToDisplayNames(string vNameAndInstance)
    	{
    		string strInstanceConvert;
			try
			{
				// Matches a bracketed instance such as [Last] or [-2]. \w+ already covers positive
				// digits, and the second pattern adds the negative numbers. Each match's inner
				// text goes through ConvertToAPRMFriendlyInstanceName, and String.Replace swaps
				// every copy of that bracket text in the result. Any failure becomes an
				// InvalidOperationException with a localized message.
				Regex regex = new Regex(@"\[\w+\]|\[-?\d+\]");

				strInstanceConvert = vNameAndInstance;
				foreach (Match match in regex.Matches(vNameAndInstance))
				{
					string sOriginalInstance = match.Value.Substring(1, match.Length - 2);
					String sInstanceConvert = @"[" + ConvertToAPRMFriendlyInstanceName(sOriginalInstance) + "]";
					strInstanceConvert = strInstanceConvert.Replace(match.Value, sInstanceConvert);
				}
			}
			catch (Exception)
			{
				throw new InvalidOperationException( AddinResources.GetLocalizedString(AddinResources.IDS_ERR_INVALID_VALUE_RANGE));
			}

			return strInstanceConvert;
		}

        public static string ConvertInstanceToInternalNames(string vNameAndInstance)
        {
            string strInstance;
            try
            {
                // The reverse of ConvertInstanceToDisplayNames: bracketed names are turned into
                // numeric codes by ConvertToAPRMNumericInstance, with the same regex and the same
                // error handling.
                Regex regex = new Regex(@"\[\w+\]|\[-?\d+\]");

                strInstance = vNameAndInstance;
                foreach (Match match in regex.Matches(vNameAndInstance))
                {
                    string sOriginalInstance = match.Value.Substring(1, match.Length - 2);
                    String sInstance = @"[" + ConvertToAPRMNumericInstance(sOriginalInstance) + "]";
                    strInstance = strInstance.Replace(match.Value, sInstance);
                }
            }
            catch (Exception)
            {
                throw new InvalidOperationException(AddinResources.GetLocalizedString(AddinResources.IDS_ERR_INVALID_VALUE_RANGE));
            }

            return strInstance;
        }

		/// <summary>
		/// Maps an instance keyword to its numeric code: trigger -5, auto -4, next -3, last -2,
		/// first -1, any 0. Each keyword is compared case-insensitively, first in the current
		/// culture's wording, then in the resource default, then as the numeric text itself. Empty
		/// input gives "1", and anything else, such as "7", is returned trimmed and unchanged.
		/// </summary>
		public static string ConvertToAPRMNumericInstance(string instance)
		{
			instance = instance.Trim();

		    int lcid = System.Threading.Thread.CurrentThread.CurrentCulture.LCID;

			if (String.Compare(instance, AddinResources.GetLocalizedString(AddinResources.IDS_APRM_INSTANCE_TRIGGER,lcid), true) == 0)
				return "-5";
			else if(String.Compare(instance , AddinResources.GetLocalizedString(AddinResources.IDS_APRM_INSTANCE_TRIGGER),true) == 0)
				return "-5";
            else if (instance == "-5")
            {
                return "-5";
            }

			if (String.Compare(instance, AddinResources.GetLocalizedString(AddinResources.IDS_APRM_INSTANCE_AUTO,lcid), true) == 0)
				return "-4";
			else if(String.Compare(instance ,AddinResources.GetLocalizedString(AddinResources.IDS_APRM_INSTANCE_AUTO),true) == 0)
				return "-4";
            else if (instance == "-4")
    	    {
                return "-4";
            }

            if (String.Compare(instance, AddinResources.GetLocalizedString(AddinResources.IDS_APRM_INSTANCE_NEXT,lcid), true) == 0)
				return "-3";
			else if(String.Compare(instance ,AddinResources.GetLocalizedString(AddinResources.IDS_APRM_INSTANCE_NEXT),true) == 0)
				return "-3";
            else if (instance == "-3")
            {
                return "-3";
            }

            if (String.Compare(instance, AddinResources.GetLocalizedString(AddinResources.IDS_APRM_INSTANCE_LAST,lcid), true) == 0)
				return "-2";
			else if(String.Compare(instance ,AddinResources.GetLocalizedString(AddinResources.IDS_APRM_INSTANCE_LAST),true) == 0)
				return "-2";
            else if (instance == "-2")
    	    {
                return "-2";
            }

            if (String.Compare(instance, AddinResources.GetLocalizedString(AddinResources.IDS_APRM_INSTANCE_FIRST,lcid), true) == 0)
				return "-1";
			else if(String.Compare(instance ,AddinResources.GetLocalizedString(AddinResources.IDS_APRM_INSTANCE_FIRST),true) == 0)
				return "-1";
            else if (instance == "-1")
    	    {
                return "-1";
            }

            if (String.Compare(instance, AddinResources.GetLocalizedString(AddinResources.IDS_APRM_INSTANCE_ANY,lcid), true) == 0)
				return "0";
			else if(String.Compare(instance ,AddinResources.GetLocalizedString(AddinResources.IDS_APRM_INSTANCE_ANY),true) == 0)
				return "0";
            else if (instance == "0")
    	    {
                return "0";
            }

            if (instance == String.Empty)
                return "1";

            return instance;
		}

		/// <summary>
		/// The reverse of ConvertToAPRMNumericInstance. Codes -5 to 0 give the keyword in the
		/// current thread culture, empty input gives "1", and any other text is returned trimmed.
		/// This way "7" survives a round trip in both directions.
		/// </summary>
		public static string ConvertToAPRMFriendlyInstanceName(string instanceNumber)
		{
		    instanceNumber = instanceNumber.Trim();
            int lcid = System.Threading.Thread.CurrentThread.CurrentCulture.LCID;
            switch (instanceNumber)
			{
                case "-5":
                    return AddinResources.GetLocalizedString(AddinResources.IDS_APRM_INSTANCE_TRIGGER,lcid);
					
                case "-4":
					return AddinResources.GetLocalizedString(AddinResources.IDS_APRM_INSTANCE_AUTO,lcid);

                case "-3":
					return AddinResources.GetLocalizedString(AddinResources.IDS_APRM_INSTANCE_NEXT,lcid);

                case "-2":
					return AddinResources.GetLocalizedString(AddinResources.IDS_APRM_INSTANCE_LAST,lcid);

                case "-1":
					return AddinResources.GetLocalizedString(AddinResources.IDS_APRM_INSTANCE_FIRST,lcid);

				case "0":
					return AddinResources.GetLocalizedString(AddinResources.IDS_APRM_INSTANCE_ANY,lcid);

                case "" :
                    return "1";

                default:
                    return instanceNumber;
            }
        }

        /// <summary>
        /// Strings of up to 255 characters pass through unchanged. Longer ones are rewritten by
        /// StringUtils.ParseQuery.
        /// </summary>
        public static string ConvertToParameterFormat(string stringOriginal)
        {
            string strValue = string.Empty;

            // parameter support max 255 (only max to 254 in gridmodel, which is string.Empty)
            if (stringOriginal.Length > 255)
            {
                strValue = StringUtils.ParseQuery(stringOriginal, false);
            }
            else
            {
                strValue = stringOriginal;
            }

            return strValue;
        }

        /// <summary>
        /// Gives a W3C/ISO 8601 UTC string. Input that already parses, is 20 or 27 characters long
        /// and ends in "Z" (yyyy-MM-ddTHH:mm:ssZ, or that form with a seven-digit fraction) is
        /// returned unchanged. Other parseable input is read in the current culture, moved to UTC,
        /// formatted with "u" ("yyyy-MM-dd HH:mm:ssZ") and given a 'T' in place of the space.
        /// </summary>
        public static bool ParseDateTimeToW3C(string sValue, out string sDateTimeinW3C)
        {
            bool bParse = false;
            DateTime dtLocalValue;

            sDateTimeinW3C = string.Empty;

            if (DateTime.TryParse(sValue, out dtLocalValue))
            {
                if (sValue.Length == 20 || sValue.Length == 27)
                {
                    if (sValue.EndsWith("Z"))
                    {
                        sDateTimeinW3C = sValue;
                        bParse = true;
                        return bParse;
                    }
                }

                // ToUniversalTime treats a parsed value with unspecified kind as local time, so
                // the local offset is applied before formatting.
                sDateTimeinW3C = dtLocalValue.ToUniversalTime().ToString("u").Replace(' ', 'T');
                bParse = true;
            }

            return bParse;
        }

        public static bool ParseDateTimeToLocal(string sValue, out string sDateTimeinLocal)
        {
            bool bParse = false;

            sDateTimeinLocal = string.Empty;

            // A UTC string in the W3C form has its 'T' replaced with a space. DateTime.TryParse
            // then reads the trailing Z and adjusts the value to local time.
            if (sValue.Length == 20 || sValue.Length == 27)
            {
                if (sValue.EndsWith("Z"))
                {
                    sValue = sValue.Replace('T', ' ');
                }
            }

            DateTime dtLocalValue;
            if (DateTime.TryParse(sValue, out dtLocalValue))
            {
                sDateTimeinLocal = dtLocalValue.ToString();
                bParse = true;
            }
            else if (DateTime.TryParse(sValue, EngCulture, System.Globalization.DateTimeStyles.None, out dtLocalValue))
            {
                sDateTimeinLocal = dtLocalValue.ToString();
                bParse = true;
            }

            return bParse;
        }

        /// <summary>
        /// Rewrites a number typed in the current culture in en-US form. Under a culture with a
        /// comma decimal separator, "1,5" becomes "1.5". The output stays empty and false is
        /// returned when the text does not parse.
        /// </summary>
        public static bool ParseNumberLocalToEnglish(string sValue, out string dblEngValue)
        {
            bool bParse = false;
            double dblLocalValue = 0;

            dblEngValue = string.Empty;

            if (double.TryParse(sValue, out dblLocalValue))
            {
                dblEngValue = dblLocalValue.ToString(EngCulture);
                bParse = true;
            }

            return bParse;
        }

        public static bool ParseNumberEnglishToLocal(string sValue, out string dblLocalValue)
        {
            bool bParse = false;
            double dblEngValue = 0;

            dblLocalValue = string.Empty;

            // NumberStyles.Any accepts en-US thousands separators, signs, parentheses and currency
            // symbols. "1,234.5" is read as 1234.5 and written back with the current culture's
            // separators.
            if (double.TryParse(sValue, System.Globalization.NumberStyles.Any, EngCulture, out dblEngValue))
            {
                dblLocalValue = dblEngValue.ToString();
                bParse = true;
            }

            return bParse;
        }

        /// <summary>
        /// Shared en-US culture used by the number and date converters as the fixed "English" side.
        /// It is created once when the class is first used.
        /// </summary>
        public static System.Globalization.CultureInfo EngCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");


    // VBA version pass the license object
    public static bool CheckClientLicense(bool IsExcelServices, ref LicenseAssistant objLicense, 
               atApplicationEnum enumLicense, String sWebHost, ref bool bLicenseMsg, ref string strStatus)
    {
      // The start time is returned by the logger and passed back to OutputMethodEnd in the finally
      // block, so the method's duration is logged even when it throws.
      DateTime startTime = Logging.OutputMethodStart("Utils.cs::CheckClientLicense");
      bool bLicenceIsValid = false;
      bool bLoadWCF = true;
      try
      {
      try
      {
        // The license object is created and checked out only on the first call. Because it is
        // passed by ref, the caller keeps it, and later calls just query its state.
        if (objLicense == null)
        {
          objLicense = new LicenseAssistantClass();

          // Additional feature enabling
          // 1) remote licensing support
          // 2) allow forced WCF's licensing check to go through
          if (!string.IsNullOrEmpty(sWebHost))
          {
            // This property must be set before the licensed object
            objLicense.set_Property("Host", sWebHost);
            // With a remote host given, the local WCF load is turned off for the checkout.
            bLoadWCF = false;
          }

          // This property must be set before the licensed object
          if (IsExcelServices)
            objLicense.set_Property("ExcelServices", true);

          objLicense.CheckOutScript(enumLicense, bLoadWCF);
        }

        atLicenseStateEnum pCurrentState = atLicenseStateEnum.atStateNotInitial;
        String description = string.Empty;
        Int32 TimeRemain = 0;
        atFunctionalityEnum Functionality = atFunctionalityEnum.atReadOnly;

        string warningMessage = String.Empty;
             

        // Fills the state, description, time remaining, functionality and warning text in the
        // current thread's language, which decides the language of the warning text shown to the
        // user.
        objLicense.GetStateInfo(System.Threading.Thread.CurrentThread.CurrentCulture.LCID,
                                ref pCurrentState,
                                ref description,
                                ref TimeRemain,
                                ref Functionality,
                                ref warningMessage);

        // Monitor LCT
        string LogString = string.Format("Check out client license: CurrentState({0}) Description({1}) Time Remain({2}) Functionality({3}) CurrentWarningMessage({4}).", pCurrentState, description, TimeRemain, Functionality, warningMessage);
        Logging.OutputCall(LogString);

        // Any functionality level other than print-only counts as a valid license.
        if (Functionality != atFunctionalityEnum.atPrintOnly)
        {
          bLicenceIsValid = true; // no license message, enough
        }
        
        if (!string.IsNullOrEmpty(warningMessage))
        {
          bLicenseMsg = true;
          // Warnings are appended to the caller's status text without a separator, so several
          // calls sharing one status string run their messages together.
          strStatus += (warningMessage);
          Logging.OutputError(warningMessage);
        }
      }
      catch (Exception ex)
      {
        // Any failure, including one from creating or checking out the license object, is rethrown
        // as a plain Exception that carries only the original message.
        throw new Exception("Utils::CheckClientLicense: " + ex.Message);
      }
      }
      finally
      {
        Logging.OutputMethodEnd(startTime, "Utils.cs::CheckClientLicense");
      }

      return bLicenceIsValid;
    }

    /// <summary>
    /// Checks a range against the shape the caller expects. Cell needs exactly one cell, Column
    /// needs exactly one column of any height, and Row needs exactly one row of any width. Other
    /// RangeType values always pass, and a null range always fails.
    /// </summary>
    public static bool ValidateRange(Excel.Range range, RangeType rangeType)
    {
        bool result = false;

        if (range != null)
        {
            switch (rangeType)
            {
                case RangeType.Cell:
                    if (range.Cells.Count != 1)
                        break;
                    else
                        result = true;
                    break;
                case RangeType.Column:
                    if (range.Columns.Count != 1)
                        break;
                    else
                        result = true;
                    break;
                case RangeType.Row:
                    if (range.Rows.Count != 1)
                        break;
                    else
                        result = true;
                    break;
                default:
                    result = true;
                    break;
            }
        }

        return result;
    }

    /// <summary>
    /// Text that does not resolve to a range counts as valid (true), so literal values pass. Only
    /// text that names a range of the wrong shape is rejected.
    /// </summary>
    public static bool ValidateRange(string txtRange, RangeType rangeType)
    {
        bool res = false;

        Excel.Range rng = RangeReference.GetRange(txtRange);
        if (rng != null)
        {
            res = ValidateRange(rng, rangeType);
        }
        else
            res = true;

        return res;
    }

    /// <summary>
    /// VBA version use execute macro. Cross platform is a concern since Excel's macro doesn't run internally.
    /// </summary>
    public static string ReplaceSheetnameInAddress(string strAddress)
    {
        // Takes an ADDRESS(...) formula whose first argument has the form FUNC(Sheet!ref) and
        // whose fifth argument is a sheet name. When the two sheet names differ, ignoring case,
        // the formula is rebuilt with the first argument's sheet as the fifth argument. Example:
        // ADDRESS(ROW(Sheet2!A1),COLUMN(Sheet2!A1),4,1,"Sheet1") becomes
        // ADDRESS(ROW(Sheet2!A1),COLUMN(Sheet2!A1),4,1,"Sheet2"). In every other case the input is
        // returned unchanged.
        string targetAddress = strAddress;
        List<string> addressParameter = ExtractParameter(strAddress, "(", ")");

        if (addressParameter.Count == 5 && !String.IsNullOrEmpty(addressParameter[4]))
        {
            int currentSheetNamePos = addressParameter[0].IndexOf("(");
            int addressPos = addressParameter[0].IndexOf('!');
            if (currentSheetNamePos > 0 && addressPos > currentSheetNamePos)
            {
                // The sheet name is the text between the first "(" and the '!' of the first
                // argument, taken as it stands, quotes included. ExtractParameter has already
                // unquoted the fifth argument.
                string currentSheetname = addressParameter[0].Substring(currentSheetNamePos + 1, addressPos - currentSheetNamePos - 1);
                if (string.Compare(currentSheetname, addressParameter[4], true) != 0)
                {
                    // The first four arguments are written back in the form ExtractParameter
                    // returned them, trimmed and with outer double quotes removed, and only the
                    // sheet name is re-quoted.
                    targetAddress = "ADDRESS(" + addressParameter[0] + "," + addressParameter[1] + "," + addressParameter[2] + "," + addressParameter[3] + ",\"" + currentSheetname + "\"" + ")";
                }
            }
        }

        return targetAddress;
    }
    #endregion
	}
}

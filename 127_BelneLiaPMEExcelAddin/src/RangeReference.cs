/*
 * Converts between Excel address text and live Interop objects. It splits and rebuilds workbook,
 * sheet and cell address strings, resolves them to workbooks, worksheets and ranges, and reads or
 * writes formulas and array formulas. Many static helpers split a string with GetCellAddressParts
 * and rebuild it with GetFullCellAddress, so a change to either one spreads widely. Lookups by
 * text run GetRange(string), then GetWorkbook, GetWorksheet and GetRange(Worksheet, string), and
 * each step returns null rather than throwing when something can't be found. Every Excel call goes
 * through the shared static ExcelApplication, which must be filled from the add-in or its setter
 * before any workbook lookup can succeed.
 */
using System;
using System.Text.RegularExpressions;
using BelneLia.PME.ExcelAddin.Model;
using Microsoft.Office.Interop.Excel;
using BelneLia.PME.ProcessData;

namespace BelneLia.PME.ExcelAddin
{
    /// <summary>
    /// Points at one place on a sheet: a live Worksheet plus an address local to that sheet. XML
    /// serialisation skips both of those, so the location is persisted through the FullAddress
    /// string, whose setter resolves it back to a worksheet.
    /// </summary>
    [Serializable()]
    public class RangeReference
    {
        /// <summary>
        /// Live COM object; it is excluded from XML and is rebuilt when FullAddress is
        /// deserialised.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public Worksheet Worksheet { get; set; }
        /// <summary>
        /// Sheet-local address text, for example "$B$3", with no sheet or workbook prefix.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public string WorksheetAddress { get; set; }

        /// <summary>
        /// Serialised form of the reference: the sheet name and the local address, with no workbook
        /// part.
        /// </summary>
        public string FullAddress
        {
            get
            {
                // Throws if Worksheet is null, because the sheet name is read directly. The
                // workbook argument is empty, so the result looks like "Sheet1!$B$3", or "'My
                // Sheet'!$B$3" when the name needs quoting.
                return GetFullCellAddress(string.Empty, this.Worksheet.Name, this.WorksheetAddress);
            }
            set
            {
                // The parts start empty; GetCellAddressParts also resets them itself.
                string workbookName = string.Empty;
                string worksheetName = string.Empty;
                string cellAddress = string.Empty;
                // Any workbook part in the value is parsed but then ignored; the sheet is looked
                // up only in the active workbook.
                GetCellAddressParts(value, ref workbookName, ref worksheetName, ref cellAddress);
                // Strips the quotes that GetFullCellAddress adds around sheet names containing
                // spaces and similar characters, so that "'My Sheet'" compares equal to the Excel
                // name "My Sheet".
                if (!string.IsNullOrEmpty(worksheetName)) worksheetName = StringUtils.RemoveSurrounding(worksheetName, "'");
                // If no sheet name matches, Worksheet keeps its previous value while
                // WorksheetAddress is still overwritten below.
                foreach (Worksheet ws in ExcelApplication.ActiveWorkbook.Worksheets)
                {
                    if (ws.Name == worksheetName)
                    {
                        this.Worksheet = ws;
                        break;
                    }
                }
                this.WorksheetAddress = cellAddress;
            }
        }

        /// <summary>
        /// The range is re-evaluated from the stored sheet and address on every read, so it follows
        /// whatever currently sits at that address.
        /// </summary>
        public Range Range
        {
            get { return RangeReference.GetRange(this.Worksheet, this.WorksheetAddress); }
            set
            {
                // The setter copies the range's sheet and its address text. It reads value
                // directly, so a null range throws here.
                Worksheet = value.Worksheet;
                WorksheetAddress = value.GetAddress();
            }
        }
        /// <summary>
        /// Uses Worksheet.Evaluate, so any text Excel can evaluate to a range on that sheet works,
        /// not only A1 references. A non-range result, an empty address or any exception gives
        /// null.
        /// </summary>
        public static Range GetRange(Worksheet worksheet, string address)
        {
            try
            {
                if (string.IsNullOrEmpty(address)) return null;
                return worksheet.Evaluate(address) as Range;
            }
            catch (Exception) { return null; }
        }

        /// <summary>
        /// Gives the bare display address when the caller is on the same sheet (compared by name),
        /// and otherwise prefixes the sheet name, quoted if needed, as a formula on another sheet
        /// would need.
        /// </summary>
        public string GetDisplayAddress(Worksheet referencingWorksheet)
        {
            string retAddress;
            if (referencingWorksheet.Name == this.Worksheet.Name)
            {
                retAddress = Range.GetDisplayAddress();
            }
            else
            {
                retAddress = GetFullCellAddress(string.Empty, this.Worksheet.Name, Range.GetDisplayAddress());
            }
            return retAddress;
        }

        /// <summary>
        /// Clears every array formula that touches rg. For each cell that belongs to an array, the
        /// whole CurrentArray is cleared, even parts outside rg, because Excel won't change only
        /// part of an array. Every error is swallowed, so a failure stops the clearing silently.
        /// </summary>
        public static void ClearRangeFormulaArray(Range rg, bool clearCellsFormat)
        {
            try
            {
                if (rg == null) return;

                Range innerRange = null;
                // Walks the block row by row; for a 2x3 range the cells are visited at offsets
                // (0,0), (0,1), (0,2), (1,0) and so on.
                int nRows = rg.Rows.Count;
                int nCols = rg.Columns.Count;
                for (int i = 0; i < nRows; i++)
                {
                    for (int j = 0; j < nCols; j++)
                    {
                        // Narrows the offset range to the single cell at (i, j).
                        innerRange = rg.Offset[i, j].Resize[1, 1];
                        try
                        {
                            // A cell whose HasArray can't be read is treated as having no array
                            // and is skipped.
                            if ((bool)innerRange.HasArray)
                            {
                                // Widens to the whole array block, so later cells of the same
                                // block find HasArray false and are passed over.
                                innerRange = innerRange.CurrentArray;
                            }
                            else
                            {
                                innerRange = null;
                            }
                        }
                        catch (Exception)
                        {
                            innerRange = null;
                        }
                        if (innerRange != null)
                        {
                            try
                            {
                                innerRange.FormulaArray = null;
                                // Resetting to "General" drops any number format the old array
                                // output had.
                                if (clearCellsFormat) innerRange.NumberFormat = "General";
                            }
                            catch (Exception) { throw; }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Writes newFormula as an array formula across rg. If Excel refuses the first write, for
        /// example because rg overlaps part of an existing array, it clears the overlapping arrays
        /// and tries once more; a second failure reaches the caller. A null rg throws
        /// ArgumentNullException.
        /// </summary>
        public static void SetRangeFormulaArray(Range rg, string newFormula, bool clearCellsFormat)
        {
            try
            {
                if (rg == null) { throw new ArgumentNullException("rg"); }
                // Formulas longer than 255 characters are rejected only for multi-cell ranges; a
                // single cell still gets the write attempt.
                if (newFormula.Length > 255)
                {
                    if (rg.Rows.Count > 1 || rg.Columns.Count > 1)
                    {
                        // The user sees a localised error and nothing is written; the caller gets
                        // no exception and no return value telling it so.
                        Utils.DisplayErrorMessage(AddinResources.GetLocalizedString(AddinResources.IDS_ERR_FORMULA_ARRAY_LENGTH));
                        return;
                    }
                }
                try
                {
                    rg.FormulaArray = newFormula;
                    if (clearCellsFormat) rg.NumberFormat = "General";
                }
                catch (Exception)
                {
                    // Clears arrays across the target and any blocks it overlaps, then retries
                    // without a catch, so this attempt's exception propagates.
                    ClearRangeFormulaArray(rg, clearCellsFormat);
                    rg.FormulaArray = newFormula;
                }
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Splits "[Book]Sheet!Cell", "Sheet!Cell" or "Cell" into three parts, which are always
        /// reset to empty first. It returns false on a malformed input or any exception. Example:
        /// "[Book1.xlsx]Sheet1!A1" gives the workbook "Book1.xlsx", the sheet "Sheet1" and the cell
        /// "A1".
        /// </summary>
        public static bool GetCellAddressParts(string fullCellAddress, ref string workbookName, ref string worksheetName, ref string cellAddress)
        {
            try
            {
                workbookName = string.Empty;
                worksheetName = string.Empty;
                cellAddress = string.Empty;
                int foundCharInd = -1;
                int foundCharInd2 = -1;

                // Leading and trailing spaces are ignored; a null input throws here and ends in
                // the catch, which returns false.
                fullCellAddress = fullCellAddress.Trim();
                int len = fullCellAddress.Length;

                foundCharInd = fullCellAddress.IndexOf('[');
                // The bracket form is used only when '[' is the very first character; a '[' later
                // in the text, as in an R1C1 "R[1]C", leaves the input on the plain path below.
                if (foundCharInd == 0)
                {
                    foundCharInd = fullCellAddress.IndexOf(']');
                    if (foundCharInd < 0) { return false; }
                    // In the example, ']' is at index 11, so the name is the ten characters from
                    // index 1.
                    workbookName = fullCellAddress.Substring(1, foundCharInd - 1);

                    // A ']' at the end of the text leaves no sheet or cell, so the input is
                    // rejected.
                    if (foundCharInd >= len - 1) { return false; }
                    // Searches backwards from the last character, covering only the characters
                    // after ']', so a '!' inside the workbook name is not taken.
                    foundCharInd2 = fullCellAddress.LastIndexOf('!', len - 1, len - 1 - foundCharInd);
                    if (foundCharInd2 < 0) { return false; }
                    // The sheet name is kept exactly as written, including any surrounding single
                    // quotes.
                    worksheetName = fullCellAddress.Substring(foundCharInd + 1, foundCharInd2 - foundCharInd - 1);

                    // A trailing '!' means there is no cell part, which is treated as malformed.
                    if (foundCharInd2 >= len - 1) { return false; }
                    cellAddress = fullCellAddress.Substring(foundCharInd2 + 1);
                    return true;
                }
                else
                {
                    // The last '!' is used, so a '!' inside a sheet name stays with the sheet
                    // part.
                    foundCharInd = fullCellAddress.LastIndexOf('!');
                    if (foundCharInd >= 0)
                    {
                        worksheetName = fullCellAddress.Substring(0, foundCharInd);
                        // Only a triple-quote wrapper longer than six characters is removed;
                        // single quotes, as in "'My Sheet'", stay on the name.
                        if (worksheetName.StartsWith("'''") && worksheetName.EndsWith("'''") && worksheetName.Length > 6) worksheetName = worksheetName.Substring(3, worksheetName.Length - 6);

                        if (foundCharInd >= len - 1) { return false; }
                        cellAddress = fullCellAddress.Substring(foundCharInd + 1);
                        return true;
                    }
                    else
                    {
                        // With no '!' the whole text is the cell part and the workbook and sheet
                        // stay empty; this includes an empty string, which still returns true.
                        cellAddress = fullCellAddress;
                        return true;
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Joins the parts with no absoluteness rewriting, so the cell part is kept exactly as
        /// given.
        /// </summary>
        public static string GetFullCellAddress(string workbookName, string worksheetName, string cellAddress)
        {
            return GetFullCellAddress(workbookName, worksheetName, cellAddress, CellAddressAbsoluteness.Relative, false);
        }
        /// <summary>
        /// Builds "[Book]Sheet!Cell" from whichever parts are non-empty. When useAbsoluteness is
        /// true, the cell is re-split into column and row and rebuilt with '$' marks as
        /// absoluteness asks. An empty cellAddress always gives an empty result, even when the book
        /// and sheet are given.
        /// </summary>
        public static string GetFullCellAddress(string workbookName, string worksheetName, string cellAddress, CellAddressAbsoluteness absoluteness, bool useAbsoluteness)
        {
            string fullAddress = string.Empty;
            if (!string.IsNullOrEmpty(workbookName)) { fullAddress += "[" + workbookName + "]"; }
            if (!string.IsNullOrEmpty(worksheetName))
            {
                // The sheet is quoted when one of these characters appears after its first
                // character and the name has no quote yet. Example: "My Sheet" becomes "'My
                // Sheet'!". A name already holding a quote is left as it is.
                if (worksheetName.IndexOfAny(new char[] { ' ', '\t', '-', '=', '>', '<', '+', '&', '%', '^', '$', '#', '@', '!', '~', ',', '{', '}', '|', '(', ')' }) > 0 && worksheetName.IndexOf('\'') < 0)
                {
                    worksheetName = "'" + worksheetName + "'";
                }
                fullAddress = fullAddress + worksheetName + "!";
            }

            if (!string.IsNullOrEmpty(cellAddress))
            {
                if (useAbsoluteness)
                {
                    string cellColumn = string.Empty;
                    string cellRow = string.Empty;
                    // GetCellColumnAndRow accepts only a single cell such as "$B3" and strips its
                    // '$' marks, giving the column "B" and the row "3".
                    if (!GetCellColumnAndRow(cellAddress, ref cellColumn, ref cellRow))
                    {
                        fullAddress = string.Empty;
                    }
                    switch (absoluteness)
                    {
                        // With the column "B" and the row "3": AbsoluteColumn gives "$B3",
                        // AbsoluteRow gives "B$3", Absolute gives "$B$3" and Relative gives "B3".
                        case CellAddressAbsoluteness.AbsoluteColumn: cellAddress = "$" + cellColumn + cellRow; break;
                        case CellAddressAbsoluteness.AbsoluteRow: cellAddress = cellColumn + "$" + cellRow; break;
                        case CellAddressAbsoluteness.Absolute: cellAddress = "$" + cellColumn + "$" + cellRow; break;
                        case CellAddressAbsoluteness.Relative: cellAddress = cellColumn + cellRow; break;
                    }
                    fullAddress += cellAddress;
                }
                else
                {
                    fullAddress += cellAddress;
                }
            }
            else
            {
                fullAddress = string.Empty;
            }

            return fullAddress;
        }
        /// <summary>
        /// Sheet-qualified address of a live range, with no workbook part; a null range gives an
        /// empty string.
        /// </summary>
        public static string GetFullCellAddress(Range rg)
        {
            string worksheetName = string.Empty;
            string cellAddress = string.Empty;
            if (rg == null) return string.Empty;
            // The address text comes from the GetAddress extension, and the sheet name is added
            // only when the range reports a worksheet.
            cellAddress = rg.GetAddress();
            if (rg.Worksheet != null)
            {
                worksheetName = rg.Worksheet.Name;
            }

            return GetFullCellAddress(string.Empty, worksheetName, cellAddress);
        }
        /// <summary>
        /// Removes every '$' from the cell part and keeps the workbook and sheet, so
        /// "[Book1]Sheet1!$A$1" becomes "[Book1]Sheet1!A1". An unparsable input gives an empty
        /// string.
        /// </summary>
        public static string GetLocalCellAddress(string fullCellAddress)
        {
            try
            {
                string workbookName = string.Empty;
                string worksheetName = string.Empty;
                string cellAddress = string.Empty;
                if (!GetCellAddressParts(fullCellAddress, ref workbookName, ref worksheetName, ref cellAddress))
                    return string.Empty;
                cellAddress = StringUtils.Remove(cellAddress, "$");
                return GetFullCellAddress(workbookName, worksheetName, cellAddress);
            }
            catch (Exception) { return string.Empty; }
        }
        /// <summary>
        /// An empty name means the active workbook; otherwise the open workbook is looked up by
        /// name. A missing book or an unavailable Excel gives null.
        /// </summary>
        public static Workbook GetWorkbook(string workbookName)
        {
            Workbook targetWb = null;
            try
            {
                Application xlApp = ExcelApplication;
                if (xlApp == null) return null;
                if (!string.IsNullOrEmpty(workbookName))
                {
                    targetWb = xlApp.Workbooks[workbookName];
                }
                else
                {
                    targetWb = xlApp.ActiveWorkbook;
                }
                return targetWb;
            }
            catch (Exception) { return null; }
        }
        /// <summary>
        /// Same lookup as GetWorkbook, and the workbook found is also brought to the front.
        /// </summary>
        public static Workbook ActivateWorkbook(string workbookName)
        {
            Workbook targetWb = null;
            try
            {
                targetWb = GetWorkbook(workbookName);
                if (targetWb != null) targetWb.Activate();
                return targetWb;
            }
            catch (Exception) { return null; }
        }
        /// <summary>
        /// Quotes around the name are removed before the lookup, because Excel sheet names are
        /// stored without them. An empty name gives the workbook's active sheet, and an unknown
        /// name gives null.
        /// </summary>
        public static Worksheet GetWorksheet(Workbook workbook, string worksheetName)
        {
            Worksheet targetWs = null;
            try
            {
                if (!string.IsNullOrEmpty(worksheetName))
                {
                    worksheetName = StringUtils.RemoveSurrounding(worksheetName, "'");
                    targetWs = workbook.Worksheets[worksheetName];
                }
                else
                {
                    // ActiveSheet can be a chart sheet; any failure while treating it as a
                    // Worksheet falls into the catch and gives null.
                    targetWs = workbook.ActiveSheet;
                }
                return targetWs;
            }
            catch (Exception) { return null; }
        }
        /// <summary>
        /// This method has no try block of its own, so an exception from Activate reaches the
        /// caller, unlike the other lookup helpers.
        /// </summary>
        public static Worksheet ActivateWorksheet(Workbook workbook, string worksheetName)
        {
            Worksheet targetWs = null;
            targetWs = RangeReference.GetWorksheet(workbook, worksheetName);
            if (targetWs != null) targetWs.Activate();
            return targetWs;
        }
        /// <summary>
        /// Resolves a full address to a live range. A missing workbook part means the active
        /// workbook and a missing sheet part means that workbook's active sheet, so a bare "B3"
        /// resolves against whatever is active.
        /// </summary>
        public static Range GetRange(string fullCellAddress)
        {
            Range rg = null;
            try
            {
                if (string.IsNullOrEmpty(fullCellAddress)) return null;
                string workbookName = string.Empty;
                string worksheetName = string.Empty;
                string cellAddress = string.Empty;
                if (!GetCellAddressParts(fullCellAddress, ref workbookName, ref worksheetName, ref cellAddress))
                    return null;
                Workbook wb = GetWorkbook(workbookName);
                if (wb == null) return null;
                Worksheet ws = GetWorksheet(wb, worksheetName);
                if (ws == null) return null;
                rg = RangeReference.GetRange(ws, cellAddress);
                return rg;
            }
            catch (Exception) { return null; }
        }
        /// <summary>
        /// Same resolution as GetRange(string), but the workbook and the sheet are both activated
        /// on the way, which changes what the user sees in Excel.
        /// </summary>
        public static Range ActivateRange(string fullCellAddress)
        {
            Range rg = null;
            try
            {
                if (string.IsNullOrEmpty(fullCellAddress)) return null;
                string workbookName = string.Empty;
                string worksheetName = string.Empty;
                string cellAddress = string.Empty;
                if (!GetCellAddressParts(fullCellAddress, ref workbookName, ref worksheetName, ref cellAddress))
                    return null;
                Workbook wb = ActivateWorkbook(workbookName);
                if (wb == null) return null;
                Worksheet ws = ActivateWorksheet(wb, worksheetName);
                if (ws == null) return null;
                rg = RangeReference.GetRange(ws, cellAddress);
                return rg;
            }
            catch (Exception) { return null; }
        }
        /// <summary>
        /// Returns false only when the address doesn't resolve; an error while writing the formula
        /// goes to the caller.
        /// </summary>
        public static bool SetFormulaArray(string fullCellAddress, string newFormula, bool clearCellsFormat)
        {
            try
            {
                Range rg = RangeReference.GetRange(fullCellAddress);
                if (rg == null) return false;
                SetRangeFormulaArray(rg, newFormula, clearCellsFormat);
                return true;
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Array formulas touching the target are cleared first, because Excel won't let a plain
        /// Formula overwrite part of an array.
        /// </summary>
        public static bool SetFormula(string fullCellAddress, string newFormula, bool clearCellsFormat)
        {
            try
            {
                Range rg = RangeReference.GetRange(fullCellAddress);
                if (rg == null) return false;

                ClearRangeFormulaArray(rg, clearCellsFormat);
                rg.Formula = newFormula;

                return true;
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Names.Item throws when no such name exists, and the catch turns that into false; a null
        /// result also gives false.
        /// </summary>
        public static bool IsName(string fullCellAddress)
        {
            try
            {
                if (string.IsNullOrEmpty(fullCellAddress)) return false;
                Application xlApp = ExcelApplication;
                if (xlApp == null) return false;
                Name theName = xlApp.Names.Item(fullCellAddress, Type.Missing, Type.Missing);
                if (theName == null) return false;
                return true;
            }
            catch (Exception) { return false; }
        }
        /// <summary>
        /// Turns either a direct address or an "ADDRESS(ROW(x),COLUMN(x),...)" call text into a
        /// sheet-qualified address. The result keeps '$' marks only when the inner reference had
        /// them, and is localised otherwise. Any failure gives an empty string.
        /// </summary>
        public static string GetCellAddressFromAddressCall(string address)
        {
            try
            {
                string fullCellAddress = string.Empty;
                Application xlApp = ExcelApplication;
                if (xlApp == null) return string.Empty;
                bool absoluteness = false;

                // Text that already resolves as a range skips the ADDRESS parsing, and
                // absoluteness stays false, so the result is localised at the end.
                Range rg = RangeReference.GetRange(address);
                if (rg == null)
                {
                    //Probably Address call
                    fullCellAddress = xlApp._Evaluate(address).ToString();
                    string upperAddress = address.ToUpper();

                    // Example: for "ADDRESS(ROW(Sheet1!$B$3),COLUMN(Sheet1!$B$3),1,1,\"Sheet1\")",
                    // "ROW" is found at index 8, '(' at 11, and the last ')' before "COLUMN" at
                    // 23, giving "Sheet1!$B$3".
                    int indRow = upperAddress.IndexOf("ROW");
                    if (indRow > -1)
                    {
                        indRow = upperAddress.IndexOf('(', indRow + ("ROW").Length);
                        if (indRow > 0)
                        {
                            int indColumn = upperAddress.IndexOf("COLUMN", indRow);
                            if (indColumn > 0)
                            {
                                indColumn = upperAddress.LastIndexOf(')', indColumn);
                                if (indColumn > indRow)
                                {
                                    // The substring is cut from the original text, not the
                                    // upper-cased copy, so the sheet name keeps its case.
                                    string testAddress = address.Substring(indRow + 1, indColumn - indRow - 1);
                                    testAddress = testAddress.Trim();
                                    // The '$' marks in the extracted reference decide whether the
                                    // final address keeps its absoluteness.
                                    absoluteness = IsAbsoluteAddress(testAddress);
                                    fullCellAddress = testAddress;
                                }
                            }
                        }
                    }

                    rg = RangeReference.GetRange(fullCellAddress);
                }
                // If rg is still null, GetFullCellAddress returns an empty string, and so does the
                // localisation below.
                fullCellAddress = RangeReference.GetFullCellAddress(rg);
                if (!absoluteness) { fullCellAddress = GetLocalCellAddress(fullCellAddress); }
                return fullCellAddress;
            }
            catch (Exception) { return string.Empty; }
        }

        /// <summary>
        /// Builds the inverse of GetCellAddressFromAddressCall. Example: "Sheet1!$B$3" with
        /// useLocalAddress false and forceA1RefType true gives
        /// ADDRESS(ROW(Sheet1!$B$3),COLUMN(Sheet1!$B$3),1,1,"Sheet1").
        /// </summary>
        public static string GetAddressCallFromCellAddress(string cellAddress, bool useLocalAddress, bool forceA1RefType)
        {
            string fullCellAddress = string.Empty;
            string worksheetName = string.Empty;
            string fileName = string.Empty;
            string cellAddress2 = string.Empty;

            string testAddress = string.Empty;
            // The local form strips the '$' marks, so the ROW and COLUMN reference inside the call
            // becomes relative.
            if (useLocalAddress) { testAddress = GetLocalCellAddress(cellAddress); }
            else { testAddress = cellAddress; }
            if (string.IsNullOrEmpty(testAddress)) return string.Empty;

            if (!GetCellAddressParts(testAddress, ref fileName, ref worksheetName, ref cellAddress2)) return string.Empty;

            // The ADDRESS absoluteness argument is "1" (absolute) for the unchanged address and
            // "4" (relative) for the local form. Leaving the A1 argument empty leaves the
            // reference style to Excel's default, and the sheet name is passed as the text
            // argument.
            fullCellAddress = string.Format("ADDRESS(ROW({0}),COLUMN({0}),{1},{2},\"{3}\")", testAddress, !useLocalAddress ? "1" : "4", forceA1RefType ? "1" : string.Empty, worksheetName);

            return fullCellAddress;
        }
        /// <summary>
        /// In R1C1 mode this returns FormulaR1C1 rather than FormulaArray. Under any other
        /// ReferenceStyle value the result stays empty. A null rg throws.
        /// </summary>
        public static string GetRangeFormulaArray(Range rg)
        {
            string formula = string.Empty;
            Application xlApp = ExcelApplication;
            if (xlApp == null) return string.Empty;

            switch (xlApp.ReferenceStyle)
            {
                case XlReferenceStyle.xlR1C1:
                    formula = rg.FormulaR1C1.ToString();
                    break;
                case XlReferenceStyle.xlA1:
                    formula = rg.FormulaArray.ToString();
                    break;
            }

            return formula;
        }
        /// <summary>
        /// Reads the formula in the same reference style the application is currently using, so the
        /// text matches what the user sees in the formula bar.
        /// </summary>
        public static string GetRangeFormula(Range rg)
        {
            string formula = string.Empty;
            Application xlApp = ExcelApplication;
            if (xlApp == null) return string.Empty;

            switch (xlApp.ReferenceStyle)
            {
                case XlReferenceStyle.xlR1C1:
                    formula = rg.FormulaR1C1.ToString();
                    break;
                case XlReferenceStyle.xlA1:
                    formula = rg.Formula.ToString();
                    break;
            }

            return formula;
        }
        /// <summary>
        /// Checks whether the cell part looks like R1C1, accepting "R2C3", "R[-1]C" and "RC[2]".
        /// '$' marks are stripped first, and "A1" gives false.
        /// </summary>
        public static bool IsAddressInR1C1Style(string address)
        {
            string testWorkbookName = string.Empty;
            string testWorksheetName = string.Empty;
            string testCellAddress = string.Empty;
            string testLocalAddress = string.Empty;

            if (string.IsNullOrEmpty(address)) return false;

            testLocalAddress = GetLocalCellAddress(address);
            if (!RangeReference.GetCellAddressParts(testLocalAddress, ref testWorkbookName, ref testWorksheetName, ref testCellAddress)) return false;
            testCellAddress = testCellAddress.ToUpper();
            // Splitting on 'R' and 'C' must give exactly three pieces with an empty first one. For
            // example, "R2C3" gives "", "2", "3".
            string[] splitR1C1 = testCellAddress.Split(new char[] { 'R', 'C' });
            if (splitR1C1.Length != 3) return false;
            if (!string.IsNullOrEmpty(splitR1C1[0])) return false;
            int testNumber = 0;
            for (int i = 1; i < 3; i++)
            {
                // An empty row or column piece stands for "same row" or "same column" and is
                // accepted.
                if (!string.IsNullOrEmpty(splitR1C1[i]))
                {
                    // A bracketed relative offset such as "[-1]" splits into "", "-1", "", and
                    // only the middle piece must parse as an integer.
                    string[] splitR1C1_2 = splitR1C1[i].Split(new char[] { '[', ']' });
                    if (splitR1C1_2.Length == 1)
                    {
                        if (!int.TryParse(splitR1C1_2[0], out testNumber)) return false;
                    }
                    else if (splitR1C1_2.Length == 3)
                    {
                        if (!int.TryParse(splitR1C1_2[1], out testNumber)) return false;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Rebuilds the address without its workbook part, so "[Book1]Sheet1!A1" becomes
        /// "Sheet1!A1".
        /// </summary>
        public static string RemoveBookNameFromAddress(string fullCellAddress)
        {
            try
            {
                string workbookName = string.Empty;
                string worksheetName = string.Empty;
                string cellAddress = string.Empty;
                if (!GetCellAddressParts(fullCellAddress, ref workbookName, ref worksheetName, ref cellAddress))
                    return string.Empty;
                return GetFullCellAddress(string.Empty, worksheetName, cellAddress);
            }
            catch (Exception) { return string.Empty; }
        }
        /// <summary>
        /// Returns just the cell part, for example "A1" from "Sheet1!A1", or an empty string when
        /// the text can't be parsed.
        /// </summary>
        public static string GetCellAddressPart(string fullCellAddress)
        {
            try
            {
                string workbookName = string.Empty;
                string worksheetName = string.Empty;
                string cellAddress = string.Empty;
                if (!GetCellAddressParts(fullCellAddress, ref workbookName, ref worksheetName, ref cellAddress))
                    return string.Empty;
                return cellAddress;
            }
            catch (Exception) { return string.Empty; }
        }
        /// <summary>
        /// Converts the cell part of an address to the application's current reference style and
        /// puts the original workbook and sheet names back in front. An address already in that
        /// style is returned unchanged, and any exception gives an empty string.
        /// </summary>
        public static string GetAddressInCurentStyle(string address)
        {
            string retAd = address;
            try
            {
                Application xlApp = ExcelApplication;
                if (xlApp == null) return string.Empty;
                if (string.IsNullOrEmpty(address)) return string.Empty;
                string workbookName = string.Empty;
                string worksheetName = string.Empty;
                string cellAddress = string.Empty;
                // Text that can't be split is returned as it is, not emptied.
                if (!RangeReference.GetCellAddressParts(address, ref workbookName, ref worksheetName, ref cellAddress)) return address;
                switch (xlApp.ReferenceStyle)
                {
                    case XlReferenceStyle.xlR1C1:
                        if (!IsAddressInR1C1Style(address))
                        {
                            // Conversion to R1C1 is asked for as absolute.
                            retAd = xlApp.ConvertFormula(address, XlReferenceStyle.xlA1, XlReferenceStyle.xlR1C1, XlReferenceType.xlAbsolute).ToString();
                        }
                        else
                        { 
                            return address; 
                        }
                        break;
                    case XlReferenceStyle.xlA1:
                        if (IsAddressInR1C1Style(address))
                        {
                            // Conversion back to A1 is asked for as relative, so the converted
                            // address carries no '$' marks.
                            retAd = xlApp.ConvertFormula(address, XlReferenceStyle.xlR1C1, XlReferenceStyle.xlA1, XlReferenceType.xlRelative).ToString();
                        }
                        else 
                        { 
                            return address; 
                        }
                        break;
                }
                string testWorkbookName = string.Empty;
                string testWorksheetName = string.Empty;
                string cellAddress2 = string.Empty;
                // Only the cell part of Excel's converted text is kept; the names come from the
                // original split, which keeps their original quoting.
                if (!GetCellAddressParts(retAd, ref testWorkbookName, ref testWorksheetName, ref cellAddress2)) return retAd;
                retAd = GetFullCellAddress(workbookName, worksheetName, cellAddress2);
            }
            catch (Exception) { retAd = string.Empty; }
            return retAd;
        }
        /// <summary>
        /// Converts formula text to the current reference style. On any conversion error the input
        /// comes back unchanged.
        /// </summary>
        public static string GetFormulaInCurentStyle(string formula)
        {
            string testFormula = formula;
            try
            {
                Application xlApp = ExcelApplication;
                if (xlApp == null) return string.Empty;
                long tstNumber = 0;

                switch (xlApp.ReferenceStyle)
                {
                    case XlReferenceStyle.xlR1C1:
                        try
                        {
                            testFormula = xlApp.ConvertFormula(formula, XlReferenceStyle.xlA1, XlReferenceStyle.xlR1C1, XlReferenceType.xlAbsolute).ToString();
                            // A converted result that parses as a whole number is not taken, and
                            // the original text is kept instead.
                            if (long.TryParse(testFormula, out tstNumber)) testFormula = formula;
                        }
                        catch { testFormula = formula; }
                        break;
                    case XlReferenceStyle.xlA1:
                        try
                        {
                            testFormula = xlApp.ConvertFormula(formula, XlReferenceStyle.xlR1C1, XlReferenceStyle.xlA1, XlReferenceType.xlRelative).ToString();
                            if (long.TryParse(testFormula, out tstNumber)) testFormula = formula;
                        }
                        catch { testFormula = formula; }
                        break;
                }
            }
            catch { testFormula = formula; }
            return testFormula;
        }
        /// <summary>
        /// Absolute here means any '$' in the cell part, so the mixed forms "$A1" and "A$1" both
        /// count.
        /// </summary>
        public static bool IsAbsoluteAddress(string address)
        {
            string workbookName = string.Empty;
            string workSheetName = string.Empty;
            string cellAddress = string.Empty;
            if (string.IsNullOrEmpty(address)) return false;
            if (!RangeReference.GetCellAddressParts(address, ref workbookName, ref workSheetName, ref cellAddress)) return false;

            if (string.IsNullOrEmpty(cellAddress)) return false;
            else return (cellAddress.IndexOf("$") >= 0) ? true : false;
        }

        /// <summary>
        /// Shared by every instance and every static helper; it is filled lazily from the add-in or
        /// injected through the setter.
        /// </summary>
        private static Application m_ExcelApp;
        public static Application ExcelApplication
        {
            get
            {
                // Once a value is cached it is returned without checking the add-in again.
                if (m_ExcelApp != null) return m_ExcelApp;
                try
                {
                    if (Globals.ThisAddIn != null)
                    {
                        if (Globals.ThisAddIn.Application != null)
                        {
                            // While the add-in or its Application is still null, nothing is
                            // cached, so the next read tries again.
                            m_ExcelApp = Globals.ThisAddIn.Application;
                        }
                    }
                }
                catch (Exception)
                {
                    m_ExcelApp = null;
                }
                return m_ExcelApp;
            }
            set
            {
                // Replaces the cached application object, which every later Excel lookup in this
                // class then uses.
                m_ExcelApp = value;
            }
        }

        /// <summary>
        /// Returns the first cell, row by row, inside both rgSource and the sheet's UsedRange that
        /// holds a value, an array or a formula. With no such cell, no overlap, or an error, the
        /// result is null.
        /// </summary>
        public static Range GetFirstUsedCell(Range rgSource)
        {
            try
            {
                if (rgSource == null) return null;
                Range usedRange = rgSource.Worksheet.UsedRange;
                if (usedRange == null) return null;
                // Limiting the scan to the used range keeps a whole-column source from being
                // walked cell by cell.
                Range currentArea = usedRange.Intersect(rgSource);
                if (currentArea == null) return null;
                Range firstCell = null;
                int nRows = currentArea.Rows.Count;
                int nCols = currentArea.Columns.Count;
                for (int i = 0; i < nRows; i++)
                {
                    for (int j = 0; j < nCols; j++)
                    {
                        firstCell = currentArea.Offset[i, j].Resize[1, 1];
                        if (firstCell.Value2 != null || (bool)firstCell.HasArray || (bool)firstCell.HasFormula)
                        {
                            return firstCell;
                        }
                    }
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Both outputs are reset to empty first; any error leaves whatever was filled in so far.
        /// </summary>
        public static void GetWorkbookAndWorksheetNames(Range targetRange, ref string workbookName, ref string worksheetName)
        {
            try
            {
                workbookName = string.Empty;
                worksheetName = string.Empty;
                if (targetRange == null) return;
                Worksheet ws = targetRange.Worksheet;
                GetWorkbookName(ws, ref workbookName);
                worksheetName = ws.Name;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Finds the open workbook that contains the sheet by reference equality. When no workbook
        /// matches, the active workbook's name is used instead, so the result can name a workbook
        /// that doesn't contain the sheet.
        /// </summary>
        public static void GetWorkbookName(Worksheet targetWorksheet, ref string workbookName)
        {
            try
            {
                workbookName = string.Empty;
                Application xlApp = ExcelApplication;
                if (xlApp == null) return;
                if (targetWorksheet == null) return;
                bool foundInTargetWorkbook = false;
                foreach (Workbook wb in xlApp.Workbooks)
                {
                    foreach (Worksheet wsInWorkbook in wb.Worksheets)
                    {
                        if (object.ReferenceEquals(wsInWorkbook, targetWorksheet))
                        {
                            workbookName = wb.Name;
                            foundInTargetWorkbook = true;
                            break;
                        }
                    }
                    if (foundInTargetWorkbook)
                    {
                        break;
                    }
                }
                if (!foundInTargetWorkbook)
                {
                    workbookName = xlApp.ActiveWorkbook.Name;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// The cell part must be a list of single A1 cells joined by ',' or ':', with optional '$'
        /// marks, such as "$A$1:B2". "A:A", "1:1" and R1C1 text all fail.
        /// </summary>
        public static bool AddressIsWellFormed(string fullCellAddress)
        {
            try
            {
                string workbookName = string.Empty;
                string worksheetName = string.Empty;
                string cellAddress1 = string.Empty;
                if (string.IsNullOrEmpty(fullCellAddress))
                    return false;
                if (!GetCellAddressParts(fullCellAddress, ref workbookName, ref worksheetName, ref cellAddress1))
                    return false;
                string[] addressSegments = cellAddress1.Split(new char[] { ',', ':' });
                RegexOptions options = RegexOptions.None;
                options |= RegexOptions.IgnoreCase;
                foreach (string addressPart in addressSegments)
                {
                    Match m = null;
                    string regexpression = @"^[\$]*[a-zA-Z]+[\$]*[0-9]+$";
                    m = Regex.Match(addressPart, regexpression, options);
                    if (!m.Success)
                    {
                        return false;
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Splits one cell address such as "Sheet1!$AB$12" into the column "AB" and the row "12",
        /// with the '$' marks dropped. "A1:B2" passes AddressIsWellFormed but fails the match here,
        /// because only one cell is allowed.
        /// </summary>
        public static bool GetCellColumnAndRow(string fullCellAddress, ref string cellColumn, ref string cellRow)
        {
            try
            {
                cellColumn = String.Empty;
                cellRow = String.Empty;
                if (!AddressIsWellFormed(fullCellAddress))
                    return false;
                string workbookName = string.Empty;
                string worksheetName = string.Empty;
                string cellAddress1 = string.Empty;
                if (!GetCellAddressParts(fullCellAddress, ref workbookName, ref worksheetName, ref cellAddress1))
                    return false;
                RegexOptions options = RegexOptions.None;
                options |= RegexOptions.IgnoreCase;
                Match m = null;
                // The first group takes everything before the row digits except '$', and the
                // second group takes the trailing row number.
                string regexpression = @"^[\$]*([^0-9\$]+)[\$]*([0-9]+)$";
                m = Regex.Match(cellAddress1, regexpression, options);
                if (!m.Success)
                {
                    AddinLogging.Logging.OutputError("RangeReference::GetCellColumnAndRow: If this search does not match, the address format is not valid. Check AddressIsWellFormed()");
                    return false;
                }
                cellColumn = m.Groups[1].Value.Trim();
                cellRow = m.Groups[2].Value.Trim();
                return true;
            }
            catch
            {
                cellColumn = String.Empty;
                cellRow = String.Empty;
                return false;
            }
        }
        /// <summary>
        /// Reports the '$' pattern of the first cell in the address. A malformed input or any error
        /// gives Relative.
        /// </summary>
        public static CellAddressAbsoluteness GetCellAddressAbsoluteness(string fullCellAddress)
        {
            CellAddressAbsoluteness retVal;
            try
            {
                if (!AddressIsWellFormed(fullCellAddress))
                {
                    retVal = CellAddressAbsoluteness.Relative;
                    return retVal;
                }
                string workbookName = string.Empty;
                string worksheetName = string.Empty;
                string cellAddress1 = string.Empty;
                if (!GetCellAddressParts(fullCellAddress, ref workbookName, ref worksheetName, ref cellAddress1))
                {
                    retVal = CellAddressAbsoluteness.Relative;
                    return retVal;
                }
                string[] addressSegments = cellAddress1.Split(new char[] { ',', ':' });
                // Only the first segment is examined, so for "$A$1:B2" the answer comes from
                // "$A$1" alone.
                cellAddress1 = addressSegments[0];
                string[] splittedAddr = cellAddress1.Split(new char[] { '$' });
                int nItems = splittedAddr.Length;
                // Splitting on '$': "A1" gives one piece (Relative), "$A1" gives "", "A1"
                // (AbsoluteColumn), "A$1" gives "A", "1" (AbsoluteRow), and "$A$1" gives "", "A",
                // "1" (Absolute).
                switch (nItems)
                {
                    case 1: retVal = CellAddressAbsoluteness.Relative; break;
                    case 2: if (string.IsNullOrEmpty(splittedAddr[0])) { retVal = CellAddressAbsoluteness.AbsoluteColumn; } else { retVal = CellAddressAbsoluteness.AbsoluteRow; } break;
                    case 3: if (string.IsNullOrEmpty(splittedAddr[0])) { retVal = CellAddressAbsoluteness.Absolute; } else { retVal = CellAddressAbsoluteness.AbsoluteRow; } break;
                    default: retVal = CellAddressAbsoluteness.Relative; break;
                }
            }
            catch
            {
                retVal = CellAddressAbsoluteness.Relative;
            }
            return retVal;
        }
        /// <summary>
        /// Expands a range address into one full address per cell, row by row. Each cell carries
        /// the workbook and sheet names as written in the input and the '$' pattern of its first
        /// cell. An empty list means the address didn't resolve or a cell failed to parse.
        /// </summary>
        public static System.Collections.Generic.List<string> GetRangeCellsAddresses(string fullCellAddress)
        {
            System.Collections.Generic.List<string> retList = new System.Collections.Generic.List<string>();
            try
            {
                Range rg = RangeReference.GetRange(fullCellAddress);
                if (rg == null) return retList;
                string workbookName = string.Empty;
                string worksheetName = string.Empty;
                string cellAddress1 = string.Empty;
                if (!GetCellAddressParts(fullCellAddress, ref workbookName, ref worksheetName, ref cellAddress1))
                    return retList;
                // For "Sheet1!$A$1:$B$2" this is Absolute, so the four cells come out as
                // "Sheet1!$A$1", "Sheet1!$B$1", "Sheet1!$A$2", "Sheet1!$B$2".
                CellAddressAbsoluteness absoluteness = GetCellAddressAbsoluteness(cellAddress1);
                string cellFullAddress = string.Empty;
                Range singleCell = null;
                int nRows = rg.Rows.Count;
                int nCols = rg.Columns.Count;
                string row = string.Empty;
                string col = string.Empty;
                string address = string.Empty;
                for (int i = 0; i < nRows; i++)
                {
                    for (int j = 0; j < nCols; j++)
                    {
                        singleCell = rg.Offset[i, j].Resize[1, 1];
                        cellFullAddress = singleCell.GetAddress();
                        // Only the third output, the cell part, is used; the other two are
                        // discarded.
                        if (!GetCellAddressParts(cellFullAddress, ref row, ref col, ref address))
                        {
                            AddinLogging.Logging.OutputError("RangeReference::GetRangeCellsAddresses: Error getting the cell address parts");
                            retList.Clear();
                            return retList;
                        }
                        // Passing true rebuilds the cell with the range's '$' pattern, whatever
                        // marks the GetAddress text had.
                        cellFullAddress = GetFullCellAddress(workbookName, worksheetName, address, absoluteness, true);
                        retList.Add(cellFullAddress);
                    }
                }
            }
            catch (Exception ex)
            {
                // On an error the partial list is emptied, so callers never get a list that stops
                // part way.
                AddinLogging.Logging.OutputError("Error in RangeReference::GetRangeCellsAddresses: " + ex.Message);
                retList.Clear();
            }
            return retList;
        }
    }
}

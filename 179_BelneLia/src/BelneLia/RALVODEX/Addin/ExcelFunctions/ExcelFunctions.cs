/*
 * Inserts a named worksheet function into the current Excel selection and opens Excel's Function
 * Wizard on it. It also builds a sorted list that maps function names to help IDs, read from an
 * XML resource embedded in the executing assembly. InsertFunction works on the host application's
 * live selection, asks before overwriting cells that hold data, and clears the range again if the
 * wizard is cancelled. GetAvailableFunctions relies on GetFunctionsXML to find and read the
 * resource text, then parses it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml;
using Microsoft.Office.Interop.Excel;
using BelneLia.RALVODEX.Addin.Strings;

namespace BelneLia.RALVODEX.Addin.ExcelFunctions
{
    public static class ExcelFunctions
    {
        /// <summary>
        /// Does nothing when there is no selection, and declining the overwrite prompt leaves the
        /// sheet untouched.
        /// </summary>
        public static void InsertFunction(string functionName)
        {
            Range range = Global.Application.UnderlyingObject.Selection;
            if (range != null)
            {
                bool emptyRange = false;

                try
                {
                    // CountA counts non-blank cells in the selection; every other optional
                    // argument is filled with Type.Missing so only the range is counted.
                    object countOfNonEmptyCells = Global.Application.UnderlyingObject.WorksheetFunction.CountA(
                        range, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                        Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                        Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                        Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                        Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

                    // A null result or zero means the range is blank, e.g. three empty cells give
                    // 0.0 and skip the warning. If the result is not numeric, the cast throws and
                    // emptyRange stays false, so the user is asked as though the range held data.
                    if (countOfNonEmptyCells == null || (double)countOfNonEmptyCells == 0.0)
                    {
                        emptyRange = true;
                    }
                }
                catch
                {
                    // ignore error when resulting value is not numeric
                }

                if (!emptyRange)
                {
                    string strMessage2 = Strings.Strings.ExcelFunctions_SelectedRangeCleared;
                    string strTitle2 = Strings.Strings.ExcelFunctions_RangeNotEmpty;

                    // Any answer other than OK, including closing the box, returns before a cell
                    // is cleared.
                    if (System.Windows.MessageBox.Show(strMessage2, strTitle2, System.Windows.MessageBoxButton.OKCancel, System.Windows.MessageBoxImage.Warning) != System.Windows.MessageBoxResult.OK)
                    {
                        return;
                    }
                }

                try
                {
                    // Errors from clearing are swallowed, so insertion continues anyway.
                    range.ClearContents();
                }
                catch
                {
                    // ignore invalid ranges
                }

                // Cells[1, Type.Missing] yields the first cell of the range, which is where the
                // formula is written.
                dynamic firstNonEmptyCell = range.Cells[1, Type.Missing];  // Along first column or row
                if(firstNonEmptyCell != null)
                {
                    // See http://support.microsoft.com/kb/947683
                    firstNonEmptyCell.Value2 = "=" + functionName + "()";

                    // Selecting the range again makes it the active selection before the dialog
                    // opens.
                    range.Select();
                    
                    // When Show returns false (the wizard was cancelled), the placeholder formula
                    // is removed by clearing the whole range again.
                    if (Global.Application.UnderlyingObject.Dialogs[XlBuiltInDialog.xlDialogFunctionWizard].Show(
                            Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                            Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                            Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                            Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                            Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                            Type.Missing) == false)
                    {
                        try
                        {
                            range.ClearContents();
                        }
                        catch
                        {
                            // ignore invalid ranges
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns function names mapped to their HelpID text, kept sorted by name.
        /// </summary>
        public static SortedList<string, string> GetAvailableFunctions()
        {
            var xarr = new SortedList<string, string>();
            string functionsXml = GetFunctionsXML();
            var xmlDoc = new XmlDocument();
            // LoadXml throws if the resource was not found, because GetFunctionsXML then returns
            // an empty string.
            xmlDoc.LoadXml(functionsXml);
            const string nodeToSelect = "Functions/Function";
            foreach (XmlNode functionNode in xmlDoc.SelectNodes(nodeToSelect))
            {
                if (functionNode != null && functionNode.ChildNodes != null)
                {
                    // Both fields start empty, so a missing HelpID gives an empty value, while a
                    // missing or blank Name drops the entry.
                    string name = String.Empty, synopsisItemID = String.Empty;
                    foreach (XmlNode field in functionNode.ChildNodes)
                    {
                        switch (field.Name)
                        {
                            case "Name":
                                name = field.InnerText;
                                break;
                            case "HelpID":
                                synopsisItemID = field.InnerText;
                                break;
                        }
                    }

                    // Among duplicate names the first one wins; later ones are skipped rather than
                    // letting Add throw.
                    if (!String.IsNullOrWhiteSpace(name) && !xarr.ContainsKey(name))
                    {
                        xarr.Add(name, synopsisItemID);
                    }
                }
            }
            return xarr;
        }

        private static string GetFunctionsXML()
        {
            string returnVal = String.Empty;
            string resourcePath = string.Empty;
            string fileToFind = @"ExcelFunctions.xml";

            var assembly = Assembly.GetExecutingAssembly();
            var resourceFiles = assembly.GetManifestResourceNames();

            // find manifest resource name that ends in file name (manifest file prefix may differ depending on how it's unpacked).
            foreach (string name in resourceFiles)
            {
                // Matches the suffix while ignoring case, and the first matching resource name is
                // used.
                if (name.EndsWith(fileToFind, StringComparison.OrdinalIgnoreCase))
                {
                    resourcePath = name;
                    break;
                }
            }

            // With no matching resource, the empty string is returned unchanged.
            if (!string.IsNullOrEmpty(resourcePath))
            {
                using (Stream stream = assembly.GetManifestResourceStream(resourcePath))
                using (System.IO.StreamReader reader = new StreamReader(stream))
                {
                    returnVal = reader.ReadToEnd();
                }
            }
            return returnVal;
        }
    }
}

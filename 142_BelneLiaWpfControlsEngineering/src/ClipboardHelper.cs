/*
 * Wraps the WPF clipboard in a retry loop and builds the multi-format data that grid copy
 * operations put on it. ClipboardWrapper repeats each clipboard call up to twice and swallows any
 * failure, returning a default result when both tries throw. ClipboardHelper clears the clipboard,
 * then packs a case file XML, a selection XML (cell-based with row and column, or a plain moniker
 * list) and a plain text value into one DataObject, which CreateClipboard hands to the wrapper. On
 * paste, the selection XML is read back from the clipboard or from a data object, and
 * ParseCxsPathFromZaldetiaFormat extracts distinct item paths, but only when the XML's file
 * moniker matches the given base case path.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Windows;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Linq;
using BelneLia.Engineering.GridControls;
using BelneLia.Engineering.GridControls.Internal;

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// Every method follows the same pattern: call the Clipboard member, break out of the loop on
    /// success, and on any exception retry until tryTime attempts are used up. Exceptions are never
    /// rethrown, so callers cannot tell a failed call from an empty clipboard: getters return
    /// false, string.Empty or null, and setters silently do nothing.
    /// </summary>
    public static class ClipboardWrapper
    {
        /// <summary>
        /// Total number of attempts, the first call included; with 2 a call is retried once.
        /// </summary>
        private const int tryTime = 2;
        /// <summary>
        /// Passed to Thread.Sleep between attempts; a value of zero gives up the rest of the
        /// thread's time slice instead of waiting for a set time.
        /// </summary>
        private const int tryInterval = 0;

        /// <summary>
        /// Clears the clipboard, trying a second time if the first call throws.
        /// </summary>
        public static void Clear()
        {
            // The counter starts at 1, so i equals tryTime on the final attempt and the pause
            // below is skipped after the last failure.
            for (int i = 1; i <= tryTime; i++)
            {
                try
                {
                    Clipboard.Clear();
                }
                catch
                {
                    // Pausing only when another attempt follows avoids a needless wait before the
                    // method gives up.
                    if (i < tryTime)
                    {
                        System.Threading.Thread.Sleep(tryInterval);
                    }
                    continue;
                }
                // Reached only when the call did not throw, ending the loop after the first
                // success.
                break;
            }
        }
        /// <summary>
        /// Reports whether the clipboard holds text; false if it holds none or if both attempts
        /// throw.
        /// </summary>
        public static bool ContainsText()
        {
            bool result = false;
            for (int i = 1; i <= tryTime; i++)
            {
                try
                {
                    result = Clipboard.ContainsText();
                }
                catch
                {
                    if (i < tryTime)
                    {
                        System.Threading.Thread.Sleep(tryInterval);
                    }
                    continue;
                }
                break;
            }
            // Still false here when both attempts failed, since result is only assigned by a call
            // that returned normally.
            return result;
        }

        /// <summary>
        /// Same as ContainsText, limited to the given text format.
        /// </summary>
        public static bool ContainsText(TextDataFormat format)
        {
            bool result = false;
            for (int i = 1; i <= tryTime; i++)
            {
                try
                {
                    result = Clipboard.ContainsText(format);
                }
                catch
                {
                    if (i < tryTime)
                    {
                        System.Threading.Thread.Sleep(tryInterval);
                    }
                    continue;
                }
                break;
            }
            return result;
        }

        /// <summary>
        /// Checks for data in a named format such as ZaldetiaFormat; false when both attempts
        /// throw.
        /// </summary>
        public static bool ContainsData(string format)
        {
            bool result = false;
            for (int i = 1; i <= tryTime; i++)
            {
                try
                {
                    result = Clipboard.ContainsData(format);
                }
                catch
                {
                    if (i < tryTime)
                    {
                        System.Threading.Thread.Sleep(tryInterval);
                    }
                    continue;
                }
                break;
            }
            return result;
        }
        /// <summary>
        /// Returns string.Empty, not null, when both attempts throw.
        /// </summary>
        public static string GetText()
        {
            string result = string.Empty;
            for (int i = 1; i <= tryTime; i++)
            {
                try
                {
                    result = Clipboard.GetText();
                }
                catch
                {
                    if (i < tryTime)
                    {
                        System.Threading.Thread.Sleep(tryInterval);
                    }
                    continue;
                }
                break;
            }
            return result;
        }

        public static string GetText(TextDataFormat format)
        {
            string result = string.Empty;
            for (int i = 1; i <= tryTime; i++)
            {
                try
                {
                    result = Clipboard.GetText(format);
                }
                catch
                {
                    if (i < tryTime)
                    {
                        System.Threading.Thread.Sleep(tryInterval);
                    }
                    continue;
                }
                break;
            }
            return result;
        }

        /// <summary>
        /// Returns null when both attempts throw, so a null result may mean either no data in that
        /// format or a failing clipboard.
        /// </summary>
        public static object GetData(string format)
        {
            object result = null;
            for (int i = 1; i <= tryTime; i++)
            {
                try
                {
                    result = Clipboard.GetData(format);
                }
                catch
                {
                    if (i < tryTime)
                    {
                        System.Threading.Thread.Sleep(tryInterval);
                    }
                    continue;
                }
                break;
            }
            return result;
        }

        /// <summary>
        /// Returns the whole clipboard data object, or null if both attempts throw.
        /// </summary>
        public static IDataObject GetDataObject()
        {
            IDataObject result = null;
            for (int i = 1; i <= tryTime; i++)
            {
                try
                {
                    result = Clipboard.GetDataObject();
                }
                catch
                {
                    if (i < tryTime)
                    {
                        System.Threading.Thread.Sleep(tryInterval);
                    }
                    continue;
                }
                break;
            }
            return result;
        }

        /// <summary>
        /// Puts text on the clipboard; if both attempts throw, the clipboard is left as it was.
        /// </summary>
        public static void SetText(string text)
        {
            for (int i = 1; i <= tryTime; i++)
            {
                try
                {
                    Clipboard.SetText(text);
                }
                catch
                {
                    if (i < tryTime)
                    {
                        System.Threading.Thread.Sleep(tryInterval);
                    }
                    continue;
                }
                break;
            }
        }

        public static void SetText(string text, TextDataFormat format)
        {
            for (int i = 1; i <= tryTime; i++)
            {
                try
                {
                    Clipboard.SetText(text, format);
                }
                catch
                {
                    if (i < tryTime)
                    {
                        System.Threading.Thread.Sleep(tryInterval);
                    }
                    continue;
                }
                break;
            }
        }

        public static void SetData(string format, object data)
        {
            for (int i = 1; i <= tryTime; i++)
            {
                try
                {
                    Clipboard.SetData(format, data);
                }
                catch
                {
                    if (i < tryTime)
                    {
                        System.Threading.Thread.Sleep(tryInterval);
                    }
                    continue;
                }
                break;
            }
        }

        /// <summary>
        /// Places the data object on the clipboard using the single-argument overload.
        /// </summary>
        public static void SetDataObject(object data)
        {
            for (int i = 1; i <= tryTime; i++)
            {
                try
                {
                    Clipboard.SetDataObject(data);
                }
                catch
                {
                    if (i < tryTime)
                    {
                        System.Threading.Thread.Sleep(tryInterval);
                    }
                    continue;
                }
                break;
            }
        }

        /// <summary>
        /// With copy set to true the data stays on the clipboard after the application exits;
        /// CreateClipboard uses this overload.
        /// </summary>
        public static void SetDataObject(object data, bool copy)
        {
            for (int i = 1; i <= tryTime; i++)
            {
                try
                {
                    Clipboard.SetDataObject(data, copy);
                }
                catch
                {
                    if (i < tryTime)
                    {
                        System.Threading.Thread.Sleep(tryInterval);
                    }
                    continue;
                }
                break;
            }
        }
    }

    /// <summary>
    /// This is a help class which contains all the methods handling the clipboard data
    /// </summary>
    public static class ClipboardHelper
    {
        /// <summary>
        /// Zaldetia file format name
        /// </summary>
        public const string ZaldetiaFileFormat = "ZALDETIA File Format";

        /// <summary>
        /// Zaldetia format name
        /// </summary>
        public const string ZaldetiaFormat = "ZALDETIA Format";

        /// <summary>
        /// CSV format name
        /// </summary>
        public const string CsvFormat = "CSV";

        /// <summary>
        /// Old format used in Datagrid
        /// </summary>
        public const string DatagridMetadata = "DatagridMetadata";


        #region get DataObject
        /// <summary>
        /// Get stream data from the input parameter
        /// </summary>
        /// <param name="cellInfo"></param>
        /// <param name="value"></param>
        /// <param name="fullCasePath"></param>
        /// <param name="applicationName">application name</param>
        /// <returns></returns>
        public static DataObject GetDataObject(List<IGridCellData> cellInfo, string value, string fullCasePath, string applicationName)
        {
            // The clipboard is cleared before the new object is built, so the old content is gone
            // even if the caller never places this object.
            ClipboardWrapper.Clear();
            DataObject clipboardDataObject = new DataObject();

            // Yields null, and the format is left out, when no case path is given.
            MemoryStream zaldetiaXmlStream = GetZaldetiaFileXml(fullCasePath, applicationName);
            if (zaldetiaXmlStream != null)
                clipboardDataObject.SetData(DataFormats.GetDataFormat(ZaldetiaFileFormat).Name, zaldetiaXmlStream);

            // Cell-based selection: each cell keeps its row and column, which the moniker-list
            // overload below does not record.
            MemoryStream zaldetiaSelectionGridXmlStream = GetZaldetiaSelectionXmlGridFormatStream(cellInfo, fullCasePath, applicationName);
            if (zaldetiaSelectionGridXmlStream != null)
                clipboardDataObject.SetData(DataFormats.GetDataFormat(ZaldetiaFormat).Name, zaldetiaSelectionGridXmlStream);

            // Text is always set, with null turned into an empty string, so any plain text
            // consumer finds at least an empty value.
            clipboardDataObject.SetData(DataFormats.Text, value ?? string.Empty);
            return clipboardDataObject;
        }

        /// <summary>
        /// Create the clipboard
        /// </summary>
        /// <param name="cellInfo"></param>
        /// <param name="value"></param>
        /// <param name="fullCasePath"></param>
        /// <param name="applicationName"></param>
        public static void CreateClipboard(List<IGridCellData> cellInfo, string value, string fullCasePath, string applicationName)
        {
            // Builds the three-format object and places it on the clipboard so that it outlives
            // the application.
            ClipboardWrapper.SetDataObject(GetDataObject(cellInfo, value, fullCasePath, applicationName), true);
        }

        /// <summary>
        /// Gets the data object.
        /// </summary>
        /// <param name="monikers">Monikers selected</param>
        /// <param name="value">Text value</param>
        /// <param name="fullCasePath"></param>
        /// <param name="applicationName">applicaton name</param>
        /// <returns>Data Object</returns>
        public static DataObject GetDataObject(ICollection<string> monikers, string value, string fullCasePath, string applicationName)
        {
            // Same steps as the cell overload; only the selection XML differs, holding a flat list
            // of monikers.
            ClipboardWrapper.Clear();
            DataObject clipboardDataObject = new DataObject();

            MemoryStream zaldetiaXmlStream = GetZaldetiaFileXml(fullCasePath, applicationName);
            if (zaldetiaXmlStream != null)
                clipboardDataObject.SetData(DataFormats.GetDataFormat(ZaldetiaFileFormat).Name, zaldetiaXmlStream);

            // Null only when there are no monikers and no case path.
            MemoryStream zaldetiaSelectionXmlStream = GetZaldetiaSelectionXmlStream(monikers, fullCasePath, applicationName);
            if (zaldetiaSelectionXmlStream != null)
                clipboardDataObject.SetData(DataFormats.GetDataFormat(ZaldetiaFormat).Name, zaldetiaSelectionXmlStream);

            clipboardDataObject.SetData(DataFormats.Text, value ?? string.Empty);
            return clipboardDataObject;
        }

        #endregion

        /// <summary>
        /// Create the clipboard
        /// </summary>
        /// <param name="monikers"></param>
        /// <param name="value"></param>
        /// <param name="fullCasePath"></param>
        /// <param name="applicationName"></param>
        public static void CreateClipboard(ICollection<string> monikers, string value, string fullCasePath, string applicationName)
        {
            // Moniker-list variant of CreateClipboard; the data is likewise kept after the
            // application exits.
            ClipboardWrapper.SetDataObject(GetDataObject(monikers, value, fullCasePath, applicationName), true);
        }

        /// <summary>
        /// Creates the iff file content.
        /// </summary>
        /// <param name="fullCasePath">Full path of the active case</param>
        /// <param name="applicationName"></param>
        /// <returns>The memory stream of the file content.</returns>
        public static MemoryStream GetZaldetiaFileXml(string fullCasePath, string applicationName)
        {
            // Without a case path there is nothing to describe, so no stream is made and
            // GetDataObject leaves this format out.
            if (string.IsNullOrEmpty(fullCasePath))
                return null;

            // The declaration is omitted, so the stream holds only the root element and its
            // children.
            XmlWriterSettings ws = new XmlWriterSettings();
            ws.OmitXmlDeclaration = true;
            StringBuilder strBuilder = new StringBuilder();
            // Writing to a StringBuilder gives a string; the text is encoded as UTF-8 afterwards.
            using (XmlWriter writer = XmlWriter.Create(strBuilder, ws))
            {
                writer.WriteStartDocument();
                writer.WriteStartElement("SelectionFile");
                if (!string.IsNullOrEmpty(applicationName))
                    writer.WriteElementString("Product", applicationName);
                if (!string.IsNullOrEmpty(fullCasePath))
                    writer.WriteElementString("FileMoniker", fullCasePath);
                writer.WriteEndElement();
                writer.WriteEndDocument();
                writer.Flush();
            }
            // For applicationName "App" and path "c.cxs" the bytes spell
            // <SelectionFile><Product>App</Product><FileMoniker>c.cxs</FileMoniker></SelectionFile>,
            // with no byte order mark since UTF8Encoding is created with its defaults.
            return new MemoryStream(new UTF8Encoding().GetBytes(strBuilder.ToString()));
        }

        // This format is used by grid since row/col is important here
        public static MemoryStream GetZaldetiaSelectionXmlGridFormatStream(List<IGridCellData> cellInfo, string fullCasePath, string applicationName)
        {
            // Wraps the grid XML string as UTF-8 bytes; null passes through when there is nothing
            // to write.
            string xml = GetZaldetiaSelectionGridXml(cellInfo, fullCasePath, applicationName);
            if (xml == null)
                return null;
            return new MemoryStream(new UTF8Encoding().GetBytes(xml));
        }

        // This format is used by grid since row/col is important here
        public static string GetZaldetiaSelectionGridXml(List<IGridCellData> cellInfo, string fullCasePath, string applicationName)
        {
            // Null only when both the cells and the case path are missing; with cells but no path
            // the XML is still written, just without a FileMoniker element.
            if ((cellInfo == null || cellInfo.Count == 0) && string.IsNullOrEmpty(fullCasePath))
                return null;

            XmlWriterSettings ws = new XmlWriterSettings();
            ws.OmitXmlDeclaration = true;
            StringBuilder strBuilder = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(strBuilder, ws))
            {
                writer.WriteStartDocument();
                writer.WriteStartElement("Selection");
                if (!string.IsNullOrEmpty(fullCasePath))
                    writer.WriteElementString("FileMoniker", fullCasePath);
                if (!string.IsNullOrEmpty(applicationName))
                    writer.WriteElementString("Product", applicationName);
                // The fixed Format value of Grid marks this selection as cell-based; the
                // moniker-list XML has no Format element.
                writer.WriteElementString("Format", "Grid");
                if (cellInfo != null && cellInfo.Count > 0)
                {
                    writer.WriteStartElement("Items");
                    foreach (IGridCellData value in cellInfo)
                    {

                        // A cell without a moniker is written as a Text element holding its text
                        // value; one with a moniker becomes an Item holding its Path.
                        // ParseCxsPathFromZaldetiaFormat reads only Items/Item, so Text entries
                        // are skipped when paths are parsed back.
                        if (string.IsNullOrWhiteSpace(value.Moniker))
                        {
                            writer.WriteStartElement("Text");
                            writer.WriteElementString("Value", value.TextValue);
                        }
                        else
                        {
                            writer.WriteStartElement("Item");
                            writer.WriteElementString("Path", value.Moniker);
                        }

                        // Name is written only when it has visible characters.
                        if (!string.IsNullOrWhiteSpace(value.Name))
                        {
                            writer.WriteElementString("Name", value.Name);
                        }

                        // For a cell with no moniker, text "5", row 2 and column 3 the output is
                        // <Text><Value>5</Value><Row>2</Row><Col>3</Col></Text>.
                        writer.WriteElementString("Row", value.RowIndex.ToString());
                        writer.WriteElementString("Col", value.ColumnIndex.ToString());
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
                writer.WriteEndDocument();
                writer.Flush();
            }
            return strBuilder.ToString();
        }

        /// <summary>
        /// Get Zaldetia Selection Xml stream which is later use to add to clipboard dataObject
        /// </summary>
        /// <param name="monikers"></param>
        /// <param name="fullCasePath">full case file path</param>
        /// <param name="applicationName">application name</param>
        /// <returns></returns>
        public static MemoryStream GetZaldetiaSelectionXmlStream(ICollection<string> monikers, string fullCasePath, string applicationName)
        {
            string xml = GetZaldetiaSelectionXml(monikers, fullCasePath, applicationName);
            if (xml == null)
                return null;
            return new MemoryStream(new UTF8Encoding().GetBytes(xml));
        }

        /// <summary>
        /// Get Zaldetia Selection xml string for clipboard
        /// </summary>
        /// <param name="monikers"></param>
        /// <param name="fullCasePath"></param>
        /// <param name="applicationName"></param>
        /// <returns></returns>
        public static string GetZaldetiaSelectionXml(ICollection<string> monikers, string fullCasePath, string applicationName)
        {
            // Null only when both the moniker list and the case path are missing.
            if ((monikers == null || monikers.Count == 0) && string.IsNullOrEmpty(fullCasePath))
                return null;

            XmlWriterSettings ws = new XmlWriterSettings();
            ws.OmitXmlDeclaration = true;
            StringBuilder strBuilder = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(strBuilder, ws))
            {
                writer.WriteStartDocument();
                writer.WriteStartElement("Selection");
                if (!string.IsNullOrEmpty(fullCasePath))
                    writer.WriteElementString("FileMoniker", fullCasePath);
                if (!string.IsNullOrEmpty(applicationName))
                    writer.WriteElementString("Product", applicationName);
                // An Items element is written whenever the collection is non-empty, even if every
                // entry is blank and no Item follows.
                if (monikers != null && monikers.Count > 0)
                {
                    writer.WriteStartElement("Items");
                    foreach (string value in monikers)
                    {
                        // Blank or whitespace monikers are dropped; duplicates are kept here and
                        // removed only when parsed back.
                        if (!string.IsNullOrWhiteSpace(value))
                        {
                            writer.WriteStartElement("Item");
                            writer.WriteElementString("Path", value);
                            writer.WriteEndElement();
                        }
                    }
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
                writer.WriteEndDocument();
                writer.Flush();
            }
            return strBuilder.ToString();
        }

        /// <summary>
        /// Gets the zaldetia format string from the clipboard data
        /// </summary>
        /// <returns></returns>
        public static string GetZaldetiaFormatTextFromClipboard()
        {
            // Checked through the retrying wrapper, but the read below is a single direct call.
            if (ClipboardWrapper.ContainsData(ZaldetiaFormat))
            {
                object data = null;
                try
                {
                    // A failing read is swallowed and leaves data null, so the method then returns
                    // null.
                    data = Clipboard.GetData(ZaldetiaFormat);
                }
                catch
                { 
                }

                // The format may come back as a string or as a stream, depending on how it was
                // stored.
                if (data is string)
                {
                    return data as string;
                }
                // The stream is read from its current position to its end as text.
                if (data is Stream)
                {
                    StreamReader reader = new StreamReader(data as Stream);
                    return reader.ReadToEnd();
                }
            }
            return null;
        }

        /// <summary>
        /// Get the Zaldetia format text from the IDataObject
        /// </summary>
        /// <param name="dObject"></param>
        /// <returns></returns>
        public static string GetZaldetiaFormatTextFromDataObject(IDataObject dObject)
        {
            // Same result rules as the clipboard reader: the string itself, a stream read to its
            // end, or null for a missing object, a failed read or any other data type.
            if (dObject == null)
                return null;

            object data = null;
            try
            {
                data = dObject.GetData(ZaldetiaFormat);
            }
            catch
            {
                // A data object that throws for this format is treated as having no selection.
                return null;
            }

            if (data is string)
            {
                return data as string;
            }
            if (data is Stream)
            {
                StreamReader reader = new StreamReader(data as Stream);
                return reader.ReadToEnd();
            }
            return null;
        }

        /// <summary>
        /// Parses the cxs path from ZALDETIA file format.
        /// </summary>
        /// <param name="zaldetiaFormatText">The zaldetia format text.</param>
        /// <param name="baseCaseFilePath">The path for the base case, it's the case for the parent of current case.</param>
        /// <param name="maxPaths">The max paths form zaldetia format text. Considering the performance issue, usually it should be only one.</param>
        /// <returns>Returns a list of CXS paths from Zaldetia format text.</returns>
        public static IList<string> ParseCxsPathFromZaldetiaFormat(string zaldetiaFormatText, string baseCaseFilePath, int maxPaths = 1000000)
        {
            if (!string.IsNullOrEmpty(zaldetiaFormatText))
            {
                try
                {
                    // Trailing NUL characters are removed first, since XDocument.Parse rejects
                    // them and clipboard data can carry them at its end.
                    zaldetiaFormatText = zaldetiaFormatText.TrimEnd('\0');
                    XDocument xDoc = global::System.Xml.Linq.XDocument.Parse(zaldetiaFormatText);
                    if (xDoc != null)
                    {
                        XElement xFileMonikerEl = xDoc.Root.Element("FileMoniker");
                        // Paths are returned only when the copied XML came from the same case: the
                        // FileMoniker text must equal baseCaseFilePath under a culture-aware,
                        // case-sensitive comparison. A missing or different moniker falls through
                        // to return null.
                        if (xFileMonikerEl != null && string.Equals(xFileMonikerEl.Value, baseCaseFilePath, global::System.StringComparison.CurrentCulture))
                        {
                            List<string> monikers = new List<string>();
                            // Only Item elements under Items are read; Text entries from the grid
                            // format are ignored.
                            IEnumerable<XElement> xItems = xDoc.Root.XPathSelectElements("Items/Item");
                            if (xItems != null)
                            {
                                foreach (XElement xItem in xItems)
                                {
                                    XElement xPathEl = xItem.XPathSelectElement("Path");
                                    // Empty paths and paths already collected are skipped, so the
                                    // list keeps the first occurrence of each distinct path in
                                    // document order.
                                    if (xPathEl != null && !String.IsNullOrEmpty(xPathEl.Value) && !monikers.Contains(xPathEl.Value))
                                    {
                                        monikers.Add(xPathEl.Value);
                                        // Stops as soon as maxPaths distinct paths are collected;
                                        // with maxPaths 2 and paths A, A, B, C the result is A, B.
                                        // A maxPaths of zero or less never equals the count after
                                        // an add, so every distinct path is returned.
                                        if (monikers.Count == maxPaths)
                                        {
                                            return monikers;
                                        }
                                    }
                                }
                            }
                            return monikers;
                        }
                    }

                }
                catch
                {
                    // Malformed XML, or any other exception in parsing, yields null instead of a
                    // partial list.
                    return null;
                }
            }
            // Also reached for null or empty input text.
            return null;
        }
    }
}

/*
 * Builds the clipboard and drag payloads for a stream report grid selection. DoDataCopy and
 * DoDataDrag first check that the grid, its data source, a selection and the Unity container are
 * present. They then take the text from the event args and the active case from the container.
 * CreateCellDataPackage turns the selected headers and cells into IGridCellData items. Their row
 * and column indexes are made relative to the selection's top-left corner, and hidden columns are
 * skipped. GetCellCxsDataPath gives each cell its path, with stream-report metadata appended when
 * the cell tag carries an extra property template. FixSharedCxsPath is a separate entry point that
 * normalizes shared paths to a "cxs:" form and rewrites the segment after "appModel.".
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.IO;
using BelneLia.Engineering.GridControls;
using BelneLia.WpfControls.Engineering;
using BelneLia.Engineering.GridControls.EventArgs;
using BelneLia.CydaRa;
using Microsoft.Practices.Unity;
using BelneLia.Engineering.GridControls.Internal;
using System.Windows.Documents;
using System.Xml.Serialization;
using System.Xml.Linq;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport
{
    public static class StreamReportClipboardHelper
    {
        /// <summary>
        /// Puts the selection on the clipboard as plain text, CSV, metadata, ZALDETIA XML with cell data
        /// paths, and the case file descriptor, then marks the event handled.
        /// </summary>
        internal static void DoDataCopy(StreamReportControl src, GridControlCopyEventArgs e)
        {
            // If any piece is missing, the method returns before Handled is set, and nothing is
            // added to ClipboardContents here.
            if (src.ReportGrid == null || src.ReportGrid.DataSource == null || !src.ReportGrid.HasSelection || src.UnityContainer == null) return;

            //could be easier as using the copy the data to clipboard in CopyToClipboardAction
            //but this will allow lots of customizations

            string plainText = e.GenerateTextToCopy(); //default includes headers
            
            // The active case supplies the file path and application name used by both ZALDETIA
            // formats below.
            CxsCase ac = src.UnityContainer.GetActiveCxsCase();

            e.ClipboardContents.Add(DataFormats.Text, plainText);
            // The CSV is the tab-separated text with tabs swapped for commas; cell text that
            // holds a comma is quoted.
            e.ClipboardContents.Add("CSV", ConvertToStream(GenerateCsvFormatContent(plainText)));
            // The metadata holds "ColumnHeaderLineCount=1" when headers are included, and a single
            // space otherwise.
            e.ClipboardContents.Add("DatagridMetadata", ConvertToStream(GenerateDatagridMetadataFormatContent(src, e)));
            // The cell package follows e.ResolvedIncludeHeader, so header cells sit at row 0 only
            // when that flag is set.
            string xml = ClipboardHelper.GetZaldetiaSelectionGridXml(CreateCellDataPackage(src, e.ResolvedIncludeHeader), ac.CaseFullFilePath, ac.ApplicationName);
            e.ClipboardContents.Add("ZALDETIA Format", ConvertToStream(xml));
            e.ClipboardContents.Add("ZALDETIA File Format", ConvertToStream(GenerateZaldetiaFileFormatContent(ac.CaseFullFilePath, ac.ApplicationName)));

            // Handled is set only after all five formats have been added.
            e.Handled = true;
        }

        /// <summary>
        /// Drag carries only the text and ZALDETIA XML, and its XML package never includes headers.
        /// </summary>
        internal static void DoDataDrag(StreamReportControl src, GridControlDataDraggingEventArgs e)
        {
            if (src.ReportGrid == null || src.ReportGrid.DataSource == null || !src.ReportGrid.HasSelection || src.UnityContainer == null) return;
            
            //could be easier as using the copy the data to clipboard in CopyToClipboardAction
            //but this will allow lots of customizations

            string plainText = e.GenerateTextToCopy(); //default includes headers
            // Drag writes straight to the DataObject instead of ClipboardContents, and sets only
            // text and ZALDETIA XML.
            e.DataObject.SetData(DataFormats.Text, plainText);

            CxsCase ac = src.UnityContainer.GetActiveCxsCase();
            string xml = ClipboardHelper.GetZaldetiaSelectionGridXml(CreateCellDataPackage(src, false), ac.CaseFullFilePath, ac.ApplicationName);
            // GetDataFormat registers the format name if it is new; its Name is the same string
            // passed in.
            e.DataObject.SetData(DataFormats.GetDataFormat("ZALDETIA Format").Name, xml);
        }

        /// <summary>
        /// Splits on dots with empty entries dropped and starts at token 2. Each "Blocks" token
        /// adds "Blocks.&lt;next token&gt;.Data." and jumps four tokens; the stream name is the
        /// token after where the loop stops. For example,
        /// "SharedData.Flowsheet.Blocks.B1.Data.Flowsheet.Streams.S1" becomes
        /// "Blocks.B1.Data.Streams.S1.SharedData".
        /// </summary>
        private static string ConvertPathToCxs(string adsPath)
        {
            string res = "";
            string[] rawPaths = adsPath.Split(dotsplit, StringSplitOptions.RemoveEmptyEntries);
            int index = 2; //always Flowsheet or Simulation
            while (rawPaths[index].Equals("Blocks"))
            {
                res += "Blocks." + rawPaths[index + 1] + ".Data.";
                index += 4;
            }
            res += "Streams." + rawPaths[index + 1] + ".SharedData";
            return res;
        }

        /// <summary>
        /// A shared separator array for the Split call in ConvertPathToCxs.
        /// </summary>
        private static char[] dotsplit = new char[] { '.' };

        //convert shared cxspath
        internal static string FixSharedCxsPath(string originalSharedCxsPath)
        {
            // A null or empty path is returned unchanged.
            if (string.IsNullOrEmpty(originalSharedCxsPath)) return originalSharedCxsPath;

            string fixed1 = originalSharedCxsPath;
            // The check ignores case. "Flowsheet.X" becomes "cxs:Top.Flowsheet.X", "Top.X" becomes
            // "cxs:Top.X", and a path already starting with "cxs:" is left as it is.
            if(!string.IsNullOrEmpty(fixed1) && !fixed1.StartsWith("cxs:", StringComparison.InvariantCultureIgnoreCase))
            {
                if(!fixed1.StartsWith("Top.", StringComparison.InvariantCultureIgnoreCase))
                {
                    fixed1 = "Top." + fixed1;
                }
                fixed1 = "cxs:" + fixed1;
            }

            string fixed2 = fixed1;
            int headindex = fixed2.IndexOf("appModel.SharedData");
            int patternLen = "appModel.".Length;
            if (headindex >= 0)
            {
                // The search starts at the appModel match and tries "Flowsheet.Streams." before
                // "Simulation.Streams.".
                int streamAnchorIndex = fixed2.IndexOf(@"Flowsheet.Streams.", headindex);
                if (streamAnchorIndex == -1)
                {
                    streamAnchorIndex = fixed2.IndexOf(@"Simulation.Streams.", headindex);
                }
                // The third dot after the anchor ends the segment just after the stream name. For
                // "cxs:Top.appModel.SharedData.Flowsheet.Streams.S1.Temp", the segment is
                // "SharedData.Flowsheet.Streams.S1", and the result is
                // "cxs:Top.appModel.Streams.S1.SharedData.Temp".
                int dotIndex = fixed2.IndexOf(".", streamAnchorIndex + 1);
                dotIndex = fixed2.IndexOf(".", dotIndex + 1);
                dotIndex = fixed2.IndexOf(".", dotIndex + 1);
                string antdds = fixed2.Substring(headindex + patternLen, dotIndex - (headindex + patternLen));
                // Replace swaps every occurrence of the segment, not only the one after appModel.
                fixed2 = fixed2.Replace(antdds, ConvertPathToCxs(antdds));
            }
            
            return fixed2;
        }

        /// <summary>
        /// Each child is added only when its input is non-empty, so two empty inputs give a bare
        /// "&lt;SelectionFile /&gt;".
        /// </summary>
        private static string GenerateZaldetiaFileFormatContent(string caseFullFileName, string applicationName)
        {
            //<SelectionFile>
            //  <FileMoniker>Local:\\C:\Program Files (x86)\BelneLia\LanroVex V8.4\example_BatchRevamp.apw</FileMoniker>
            //  <Product>LanroVex</Product>
            //</SelectionFile> 

            XElement ele = new XElement("SelectionFile");
            if (!string.IsNullOrEmpty(caseFullFileName))
            {
                ele.Add(new XElement("FileMoniker", caseFullFileName));
            }
            if (!string.IsNullOrEmpty(applicationName))
            {
                ele.Add(new XElement("Product", applicationName));
            }
            return ele.ToString();
        }

        private static string GenerateCsvFormatContent(string text)
        {
            // The CSV conversion is delegated to the shared grid clipboard helper in MMControls.
            return BelneLia.LanroVex.MMControls.GridControlClipboardHelper.GenerateCsvFormatContent(text);
        }

        private static string GenerateDatagridMetadataFormatContent(StreamReportControl src, GridControlCopyEventArgs e)
        {
            if (e.ResolvedIncludeHeader)
            {
                return "ColumnHeaderLineCount=1";
            }
            return " ";
        }

        /// <summary>
        /// Example with headers included, selected DataTable rows 3 and 4, display columns 2 and 3,
        /// and no hidden columns. The headers become (row 0, columns 0 and 1) and the cells become
        /// rows 1 and 2, columns 0 and 1. Without headers, the cells become rows 0 and 1.
        /// </summary>
        private static List<IGridCellData> CreateCellDataPackage(StreamReportControl src, bool includesHeader)
        {
            List<IGridCellData> packages = new List<IGridCellData>();           

            //plus +1 to the index of top left selected cell if including column headers
            int topRowIndex = -1;
            int leftCelIndex = -1;

            //fix the column indexes after hidden the announce and notes column
            List<int> hiddenColumns = new List<int>();
            // Hidden columns are gathered by DisplayIndex so that later column indexes count only
            // visible columns.
            if (src.ReportGrid.DataSource != null && src.ReportGrid.DataSource.Columns != null)
            {
                foreach (BelneLia.Engineering.GridControls.DataColumn dc in src.ReportGrid.DataSource.Columns)
                {
                    if (dc.Visibility != System.Windows.Visibility.Visible)
                    {
                        hiddenColumns.Add(dc.DisplayIndex); 
                    }
                }
            }

            if (includesHeader)
            {
                foreach (var c in src.ReportGrid.SelectedColumns)
                {
                    CxsGridCellData cd = new CxsGridCellData();
                    cd.TextValue = c.Header;
                    cd.ColumnIndex = GetFinalColumnIndex(hiddenColumns, c);
                    cd.RowIndex = 0; //0 is always the header
                    packages.Add(cd);
                    // Header rows sit at 0 and are not shifted; data rows are shifted to start at 1.
                    topRowIndex = 0;
                }
            }

            // Header items are added first, then the cells, in the order TotalOrderedSelectedCells
            // gives.
            foreach (DataCellInfo cell in src.ReportGrid.TotalOrderedSelectedCells )
            {
                // The row index is the row's position in its DataTable, shifted by one when a
                // header row is present.
                int rowIndex = cell.Row.DataTable.Rows.IndexOf(cell.Row);
                if (includesHeader)
                {
                    //+1
                    rowIndex++;
                }
                int columnIndex = GetFinalColumnIndex(hiddenColumns, cell.Column);


                // When headers are included, the placeholder 0 is replaced by the first cell's
                // row. From then on, rowIndex is at least 1, so only smaller rows lower the
                // minimum.
                if (topRowIndex == -1 || (includesHeader && topRowIndex == 0) || rowIndex < topRowIndex)
                {
                    topRowIndex = rowIndex;
                }
                if (leftCelIndex == -1 || columnIndex < leftCelIndex)
                {
                    leftCelIndex = columnIndex;
                }            

                CxsGridCellData data = new CxsGridCellData();
                data.Moniker = GetCellCxsDataPath(cell);
                data.RowIndex = rowIndex;
                data.ColumnIndex = columnIndex;
                // Cells with no data carry empty text but are still packaged.
                data.TextValue = cell.Data != null ? cell.Data.ToString() : string.Empty;
                packages.Add(data);
            }
            foreach (var package in packages)
            {
                if (!includesHeader || package.RowIndex > 0)
                {
                    package.RowIndex -= includesHeader ? topRowIndex - 1 : topRowIndex;
                }
                package.ColumnIndex -= leftCelIndex;
            }
            return packages;
        }

        /// <summary>
        /// Subtracts the number of hidden columns placed before this one. With hidden display
        /// indexes 1 and 4, a column at 5 maps to 3.
        /// </summary>
        private static int GetFinalColumnIndex(List<int> hiddenColumns, DataColumn column)
        {
            int originalColumnIndex = column.DisplayIndex;
            int delta = 0;
            foreach (int hidden in hiddenColumns)
            {
                if (hidden < originalColumnIndex)
                {
                    delta++;
                }
            }
            originalColumnIndex -= delta;
            return originalColumnIndex;
        }

        /// <summary>
        /// Returns null when the cell has no data or its tag is not an ICellTag. Otherwise it
        /// returns the tag's CxsPath, with metadata appended when an extra property template is
        /// present.
        /// </summary>
        private static string GetCellCxsDataPath(DataCellInfo cell)
        {
            if (cell.Data != null)
            {
                ICellTag tag = cell.Data.Tag as ICellTag;
                if (tag != null)
                {
                    if (tag.ExtraPropertyTemplate != null)
                    {
                        return ComposeSpecialStreamReportCxsPath(tag.CxsPath, tag.FullStreamId, tag.ExtraPropertyTemplate);
                    }
                    return tag.CxsPath;
                }
            }
            return null;
        }

        /// <summary>
        /// Appends unformatted XML to the path: a metadata element with for="streamReport", a
        /// streamId child, and a property element holding tpi.Save(). A null path leaves only the
        /// XML, because string concatenation treats null as empty.
        /// </summary>
        public static string ComposeSpecialStreamReportCxsPath(string originalCxsPath, string streamId, TemplatePropertyItem tpi)
        {
            XElement root = new XElement("metadata");
            root.SetAttributeValue("for", "streamReport");
            root.SetElementValue("streamId", streamId);
            XElement el = new XElement("property");
            el.Add(tpi.Save());
            root.Add(el);
            return originalCxsPath + root.ToString(SaveOptions.DisableFormatting);
        }

        private static MemoryStream ConvertToStream(string value)
        {
            // Encoding.UTF8.GetBytes writes no byte-order mark, and the new stream starts at
            // position 0.
            return new MemoryStream(Encoding.UTF8.GetBytes(value));
        }
    }
}

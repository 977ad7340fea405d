using BelneLia.CydaRa.CxsViewModel;
using BelneLia.Engineering.GridControls;
using BelneLia.Engineering.GridControls.EventArgs;
using BelneLia.Engineering.GridControls.Internal;
using BelneLia.WpfControls.Engineering;
using Infragistics.Windows.DataPresenter;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Xml.Linq;

namespace BelneLia.LanroVex.MMControls.Ads
{
  /// <summary>
  /// This class holds functions that handle copy/drag between AdsDataGrids and other applications.
  /// 
  /// The logic in this class translates the selection in a 2D range. No relationship with the TreeView.
  /// The first row/column of the range is always (0,0).
  /// </summary>
  internal static class AdsDataGridClipboardHelper
  {

    /// <summary>
    /// Insert the labels of the non-header-only fields so that we can paste the text back to an ADS
    /// view.  Otherwise the paste target will not be able to recognize the fields that we are pasting to them.
    /// </summary>
    /// <param name="sb"></param>
    /// <param name="selectedFields"></param>
    /// <param name="sa"></param>
    private static void GetLabelOfNonHeaderOnlyFields(StringBuilder sb, IEnumerable<DataColumn> selectedFields, AdsDataGrid sa)
    {
      // Writes a quoted header row, then a unit row only when at least one column has units, then
      // a line break before the data text.
      if (sb == null || selectedFields == null || sa == null) return;

      List<DataColumn> selectedColumns = selectedFields.ToList();
      for (int i = 0; i < selectedColumns.Count; i++)
      {
        DataColumn dataColumn = selectedColumns[i];
        string val = "\"" + dataColumn.Header + "\"";
        sb.Append(val);
        if (i < (selectedColumns.Count - 1))
        {
          sb.Append('\t');
        }
      }

      var units = new List<string>();
      bool hasUnits = false;
      for (int i = 0; i < selectedColumns.Count; i++)
      {
        DataColumn item = selectedColumns[i];
        AdsField field = item.Tag as AdsField;
        if (field != null && field.CurrentHeaderUnits != null)
        {
          units.Add(field.CurrentHeaderUnits);
          hasUnits = true;
        }
        else
        {
          units.Add("");
        }
      }

      if (hasUnits && units.Count > 0)
      {
        string value = string.Join("\t", units.ToArray());
        sb.AppendLine();
        sb.Append(value);
      }

      sb.AppendLine();
    }

    /// <summary>
    /// Copy and update the data so that it is in line with the semantics of the received grid.
    /// </summary>
    /// <param name="adg"></param>
    /// <param name="e"></param>
    internal static void DoDataCopy(AdsDataGrid adg, GridControlCopyEventArgs e)
    {
      if (adg.AdbTopProvider == null || adg.ContainerViewModel == null || adg.InternalGridControl == null || !adg.IsLoaded) return;

      var stringBuilder = new StringBuilder();
      string rowColumnInfo = null;

      var oColumn = e.GridControl.SelectedColumns.FirstOrDefault();
      //restore to row column copy when selecting field cell.
      if (oColumn != null)
      {
        // Switching to row-and-columns mode makes the following GenerateTextToCopy call include
        // the column selection.
        e.GridControl.ClipboardCopyMode = GridControlClipboardCopyMode.RowAndColumns;

        rowColumnInfo = e.GenerateTextToCopy();

        GetLabelOfNonHeaderOnlyFields(stringBuilder, e.GridControl.SelectedColumns, adg);
      }
      if (rowColumnInfo != null)
      {
        stringBuilder.Append(rowColumnInfo);
      }
      else
      {
        stringBuilder.Append(e.GenerateTextToCopy());
      }
      var tabSeparatedText = stringBuilder.ToString();

      string cxsFullPath = adg.ContainerViewModel.ResolveViewPropertyPath("ResolvedCxsProvider.Case.CaseFullFilePath") as string;
      string cxsApplicationName = adg.ContainerViewModel.ResolveViewPropertyPath("ResolvedCxsProvider.Case.ApplicationName") as string;


      // Set the TEXT format
      e.ClipboardContents.Add(DataFormats.Text, tabSeparatedText);
      // The CSV form swaps tabs for commas and quotes values that contain commas.
      e.ClipboardContents.Add("CSV", ConvertToStream(GenerateCsvFormatContent(tabSeparatedText)));
      e.ClipboardContents.Add("DatagridMetadata", ConvertToStream(GenerateDatagridMetadataFormatContent(adg, e)));
      // Each custom clipboard format is stored as a UTF-8 MemoryStream. The Text format is added
      // as a plain string.
      e.ClipboardContents.Add("ZALDETIA Format", ConvertToStream(GenerateZaldetiaFormatContent(adg, e.ResolvedIncludeHeader, cxsFullPath, cxsApplicationName)));
      e.ClipboardContents.Add("ZALDETIA File Format", ConvertToStream(GenerateZaldetiaFileFormatContent(cxsFullPath, cxsApplicationName)));
      e.Handled = true;
    }

    internal static void DoDataDrag(AdsDataGrid adg, GridControlDataDraggingEventArgs e)
    {
      // Drag offers only Text and the ZALDETIA XML, which never includes a header.
      if (adg.AdbTopProvider == null || adg.ContainerViewModel == null || adg.InternalGridControl == null || !adg.IsLoaded) return;

      if (adg.InternalGridControl.DataSource == null || !adg.InternalGridControl.HasSelection || adg.ContainerViewModel.UnityContainer == null) return;

      string tabSeparatedText = e.GenerateTextToCopy();

      e.DataObject.SetData(DataFormats.Text, tabSeparatedText);

      string cxsFullPath = adg.ContainerViewModel.ResolveViewPropertyPath("ResolvedCxsProvider.Case.CaseFullFilePath") as string;
      string cxsApplicationName = adg.ContainerViewModel.ResolveViewPropertyPath("ResolvedCxsProvider.Case.ApplicationName") as string;
      string zaldetiaText = GenerateZaldetiaFormatContent(adg, false, cxsFullPath, cxsApplicationName);
      e.DataObject.SetData(DataFormats.GetDataFormat("ZALDETIA Format").Name, zaldetiaText);
    }

    private static string GenerateZaldetiaFormatContent(AdsDataGrid adg, bool includesHeader, string caseFullFileName, string applicationName)
    {
      return ClipboardHelper.GetZaldetiaSelectionGridXml(CreateCellDataPackage(adg, includesHeader), caseFullFileName, applicationName);
    }

    private static string GenerateZaldetiaFileFormatContent(string caseFullFileName, string applicationName)
    {
      var element = new XElement("SelectionFile");
      if (!string.IsNullOrEmpty(caseFullFileName))
      {
        element.Add(new XElement("FileMoniker", caseFullFileName));
      }
      if (!string.IsNullOrEmpty(applicationName))
      {
        element.Add(new XElement("Product", applicationName));
      }
      return element.ToString();
    }

    private static string GenerateCsvFormatContent(string text)
    {
      string[] lines = text.Split('\n');
      for (int i = 0; i < lines.Length; i++)
      {
        string line = lines[i];
        bool hasCr = line.EndsWith("\r");
        if (hasCr) line = line.Substring(0, line.Length - 1);
        lines[i] = string.Join(",", line.Split('\t').Select(QuoteCsvField)) + (hasCr ? "\r" : "");
      }
      return string.Join("\n", lines);
    }

    private static string QuoteCsvField(string field)
    {
      if (field.IndexOf(',') < 0 || (field.Length > 1 && field.StartsWith("\"") && field.EndsWith("\""))) return field;
      return "\"" + field.Replace("\"", "\"\"") + "\"";
    }

    private static string GenerateDatagridMetadataFormatContent(AdsDataGrid adg, GridControlCopyEventArgs e)
    {
      if (e.ResolvedIncludeHeader)
      {
        return "ColumnHeaderLineCount=1";
      }
      else
      {
        return " ";
      }
    }

    /// <summary>
    /// Builds ZALDETIA cells whose indices are relative to the top-left selected cell, so the range
    /// begins at (0,0). Hidden columns are not counted in column positions.
    /// </summary>
    private static List<IGridCellData> CreateCellDataPackage(AdsDataGrid adg, bool includesHeader)
    {
      var cellData = new List<IGridCellData>();
      int minActualRowIndex = -1;
      int minActualColumnIndex = -1;

      // Get the DisplayIndex of the hidden column.
      var hiddenColumnDisplayIndex = new List<int>();
      if (adg.InternalGridControl != null && adg.InternalGridControl.DataGridControlInstance != null && adg.InternalGridControl.DataGridControlInstance.Columns != null)
      {
        foreach (var column in adg.InternalGridControl.DataGridControlInstance.Columns)
        {
          if (column.Visibility != Visibility.Visible)
          {
            hiddenColumnDisplayIndex.Add(column.DisplayIndex);
          }
        }
      }
      if (includesHeader)
      {
        foreach (DataColumn column in adg.InternalGridControl.SelectedColumns)
        {
          int displayIndex = column.DisplayIndex;
          int hiddenCount = 0;
          // Each hidden column to the left moves the cell one place left. Example: display index 5
          // with hidden columns at 1 and 3 gives column 3.
          foreach (int n in hiddenColumnDisplayIndex)
          {
            if (n < displayIndex)
            {
              hiddenCount+=1;
            }
          }
          //from DisplayIndex to the actual rowIndex/columnIndex in the DataGrid
          displayIndex -= hiddenCount;

          StringBuilder displayInHeader = new StringBuilder();
          string headerString = string.Empty;
          AdsField adsField = column.Tag as AdsField;
          if (adsField != null)
          {
            headerString = adsField.Label + Environment.NewLine + adsField.CurrentHeaderUnits;
          }
          else
          {
            headerString = column.Header;
          }

          var headerCellData = new CxsGridCellData
          {
            TextValue = headerString,
            ColumnIndex = displayIndex,
            RowIndex = 0
          };
          cellData.Add(headerCellData);
        }
      }

      int headerCellCount = cellData.Count;
      foreach (DataCellInfo info in adg.InternalGridControl.TotalSelectedCells)
      {
        var selectedItem = info.Row;
        int actualRowIndex = selectedItem.DataTable.Rows.IndexOf(selectedItem);
        // add 1 for the header row
        if (includesHeader)
        {
          actualRowIndex += 1;
        }

        int dataTableColumnIndex = info.Column.DisplayIndex;
        int hiddenCount = 0;
        foreach (int index in hiddenColumnDisplayIndex)
        {
          if (index < dataTableColumnIndex)
          {
            hiddenCount += 1;
          }
        }

        //the actual column index in the DataGrid
        dataTableColumnIndex -= hiddenCount;

        // The minimums include selected cells that have no data path, even though those cells are
        // not added, so the offsets still follow the full selection.
        if (minActualRowIndex == -1 || actualRowIndex < minActualRowIndex)
        {
          minActualRowIndex = actualRowIndex;
        }

        if (minActualColumnIndex == -1 || dataTableColumnIndex < minActualColumnIndex)
        {
          minActualColumnIndex = dataTableColumnIndex;
        }

        string path = adg.GetCellCxsDataPath(info);
        if (!string.IsNullOrEmpty(path))
        {
          // Every V8 model prefix is written as the older Top.appModel form for the moniker.
          path = "cxs:" + path.Replace("Top.appModelV8", "Top.appModel");
          var item = new CxsGridCellData
          {
            Moniker = path,
            RowIndex = actualRowIndex,
            ColumnIndex = dataTableColumnIndex,
            TextValue = info.Data != null ? info.Data.ToString() : string.Empty
          };
          cellData.Add(item);
        }
      }

      // Normalize the selection cells bounds; header cells keep row 0 and data rows follow them.
      int cellIndex = 0;
      foreach (var item in cellData)
      {
        if (cellIndex++ >= headerCellCount)
        {
          item.RowIndex = item.RowIndex - minActualRowIndex + (includesHeader ? 1 : 0);
        }
        // Header cells also have their column reduced by the data minimum. This assumes they share
        // the data columns.
        item.ColumnIndex = item.ColumnIndex - minActualColumnIndex;
      }

      return cellData;
    }

    private static MemoryStream ConvertToStream(string value)
    {
      return new MemoryStream(Encoding.UTF8.GetBytes(value));
    }
  }
}

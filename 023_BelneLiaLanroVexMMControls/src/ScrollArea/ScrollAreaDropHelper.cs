/*
 * Handles a drop onto the data grid of an MMScrollAreaBase. DoDrop walks up the visual tree from
 * the drop's original source to find the target cell, then picks a strategy by control type.
 * MMHorizontalListEdit targets get every dropped token written into the first cell of successive
 * records. MMScrollArea targets take either a horizontal path, where each text line fills one
 * column down the rows, or a table path, which first grows variable-length data with new records
 * and then pastes tab-separated cells row by row. Both MMScrollArea paths switch the view model's
 * data provider into forced batch-paste mode and undo it in finally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.CydaRa.CxsViewModel;
using Infragistics.Windows.DataPresenter;
using BelneLia.WpfControls.Engineering;
using System.Windows;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using System.Windows.Input;
using BelneLia.LanroVex.MMControls.Properties;
using System.Windows.Media;

namespace BelneLia.LanroVex.MMControls.ScrollArea
{
    /// <summary>
    /// ScrollAreaDropHelper is to handle drag and drop between two instances of MMScrollAreaBase.
    /// </summary>
	internal static class ScrollAreaDropHelper
	{
		#region Properties
        /// <summary>
        /// Static, so one flag is shared by every scroll area; it is true only while
        /// ApplicationCommands.Paste runs on a cell editor during a drop.
        /// </summary>
        public static bool IsDropping
        {
            get;
            set;
        }

		#endregion

        #region Input and Output

        /// <summary>
        /// This method handles dropping from one instance of MMScrollAreaBase to another of its kind.
        /// </summary>
        /// <param name="sab">The MMScrollAreaBase instance to handle drop event</param>
        /// <param name="dea">The Drag Event Argument</param>
        /// <returns>true if successful; false otherwise</returns>
        public static bool DoDrop(MMScrollAreaBase sab, DragEventArgs dea)
        {
            // Null arguments throw before anything is read or changed.
            if (sab == null)
            {
                throw new ArgumentNullException("sab");
            }
            if (dea == null)
            {
                throw new ArgumentNullException("dea");
            }


            //Get data to drop
            IDataObject dest = dea.Data;

            // Null unless sab is an MMHorizontalListEdit; the static type of the argument below
            // decides which DoDropInternal overload runs.
            MMHorizontalListEdit hle = sab as MMHorizontalListEdit;

            //Find the drop copy and paste
            CellValuePresenter cvp = GetCellValuePresenter(dea.OriginalSource);
            // No CellValuePresenter among the ancestors of the drop target means there is no cell
            // to paste into, so nothing changes.
            if (cvp == null)
            {
                return false;
            }

            //Copy and Paste
            if (hle != null)
            {
                // The MMHorizontalListEdit overload ignores tab columns and flattens every token
                // into one cell per record.
                return DoDropInternal(hle, dest, cvp);
            }
            else
            {
                // The MMScrollAreaBase overload rejects anything that is not an MMScrollArea.
                return DoDropInternal(sab, dest, cvp);
            }
        }

        #region Misc

        /// <summary>
        /// Handle input for MMHorizontalListEdit. No array support
        /// </summary>
        /// <param name="hle">MMHorizontalListEdit</param>
        /// <param name="data">The IDataObject to get data from</param>
        /// <param name="cvp">The CellValuePresenter for any cell</param>
        /// <returns>true if successful; false otherwise</returns>
        private static bool DoDropInternal(MMHorizontalListEdit hle, IDataObject data, CellValuePresenter cvp)
        {
            // Writing starts at the record that received the drop and moves down one record per
            // token.
            int row = cvp.Record.Index;

            // Any exception ends the copy silently, leaving cells already written in place; the
            // method reports true either way.
            try
            {
                // Tokens are flattened in reading order: "a\tb\nc" dropped on record 2 writes a to
                // record 2, b to record 3 and c to record 4, always into Cells[0].
                IList<IList<string>> texts = data.GetPlainTexts();
                if (texts.Count > 0)
                {
                    for (int i = 0; i < texts.Count; i++ )
                    {
                        for (int j = 0; j < texts[i].Count; j++)
                        {
                            (hle.DataGrid.Records[row] as DataRecord).Cells[0].Value = texts[i][j];
                            row++;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return true;
        }

        #region Horizontal array

        /// <summary>
        /// Horizontal layout: each text line goes into one cell index, starting at the drop field's
        /// layout row, and its tokens go down the records from the drop record. "1\t2\n3\t4"
        /// dropped at record 0 with layout row 2 puts 1 and 2 into Cells[2] of records 0 and 1,
        /// then 3 and 4 into Cells[3].
        /// </summary>
        private static bool DoDropInternalForHorizontal(MMScrollArea sa, IDataObject data, CellValuePresenter cvp)
        {
            // The wait cursor is cleared in finally, including on the early return for a read-only
            // cell.
            Mouse.OverrideCursor = Cursors.Wait;
            CxsDataProvider dataProvider = null;
            try
            {
                if (!MMScrollAreaBase.IsCellEditable(cvp))
                {
                    return false;
                }

                // The field's layout row, not its field index, selects the cell index here, unlike
                // the table path.
                int startCol = cvp.Field.ActualPosition.Row;
                int startRow = cvp.Record.Index;

                IList<IList<string>> lines = data.GetPlainTexts();

                CxvViewModel cxvm = sa.DataContext as CxvViewModel;
                if (cxvm != null)
                {
                    dataProvider = cxvm.ResolvedCxsProvider;
                    if (dataProvider != null)
                    {
                        // Force and batch paste are turned off again in finally.
                        dataProvider.Force = true;
                        dataProvider.StartBatchPaste();
                    }
                }

                for (int i = 0; i < lines.Count; i++)
                {
                    IList<string> cells = lines[i];
                    int row = startRow;
                    // Reread for each line because earlier pastes may have added records.
                    int recordCount = sa.DataGrid.Records.Count;
                    for (int j = 0; j < cells.Count; j++)
                    {
                        string textToPaste = cells[j];

                        // Reaching the last known record triggers one recount; if none were added,
                        // the rest of this line is dropped but later lines still start again at
                        // startRow.
                        if (row == recordCount)
                        {
                            recordCount = sa.DataGrid.Records.Count;
                            //If still have more columns in the fragment to be drop, stop
                            if (row == recordCount)
                            {
                                break;
                            }
                        }

                        //Paste to a 1x1 cell
                        try
                        {
                            Cell cell = (sa.DataGrid.Records[row] as DataRecord).Cells[startCol];
                            // Without a presenter the value goes straight into the Cell, with
                            // empty text stored as null.
                            CellValuePresenter cvpp = CellValuePresenter.FromCell(cell);
                            if (cvpp != null)
                            {
                                // Only these two editor types get the Paste command; cells with
                                // other editors are left unchanged.
                                if (cvpp.Editor is AesXamValueEdit || cvpp.Editor is AesXamComboEdit)
                                {
                                    //Paste
                                    IsDropping = true;
                                    // Null text is passed as an empty string so the command always
                                    // receives a string.
                                    ApplicationCommands.Paste.Execute(textToPaste == null ? string.Empty : textToPaste, cvpp.Editor);
                                    IsDropping = false;
                                }
                            }
                            else
                            {
                                cell.Value = textToPaste == string.Empty ? null : textToPaste;
                            }
                        }
                        catch (Exception)
                        {
                        }

                        //Next cell
                        row++;
                    } //for: each cell in the fragment

                    //Next column
                    startCol++;
                } //For each line
            }
            catch (Exception)
            {
                // A failure outside a single cell shows a message, yet the method still returns
                // true.
                AesMessageBox.Show(Window.GetWindow(sa), Resources.strFailedToPaste);
            }
            finally
            {
                if (dataProvider != null)
                {
                    dataProvider.Force = false;
                    dataProvider.EndBatchPaste();
                }
                Mouse.OverrideCursor = null;
            }
            return true;

        }       
        #endregion

        #endregion
        #region Input
        /// <summary>
        /// Handle drop for MMScrollArea
        /// </summary>
        /// <param name="sab">The data source MMScrollAreaBase</param>
        /// <param name="data">The IDataObject to get data from</param>
        /// <param name="cvp">The CellValuePresenter for any cell</param>
        /// <returns>true if successful; false otherwise</returns>
        private static bool DoDropInternal(MMScrollAreaBase sab, IDataObject data, CellValuePresenter cvp)
        {
            //Don't allow drop when CSD is hierarchy chart.
            MMScrollArea mma = sab as MMScrollArea;
            // Hierarchy charts and any control that is not an MMScrollArea refuse the drop.
            if ((null == mma) || (mma.ContainsHierachy))
            {
                return false;
            }
            // for horizontal arrays
            if (mma.DataOrientation == System.Windows.Controls.Orientation.Horizontal)
            {
                return DoDropInternalForHorizontal(mma, data, cvp);
            }

            // for tables and straight lists
            CxvViewModel cxvm = null;
            CxsDataProvider dataProvider = null;
            // A read-only drop cell rejects the whole drop before any data is parsed.
            if (!MMScrollAreaBase.IsCellEditable(cvp))
            {
                return false;
            }

            //Get the drop row index and column in MMScrollArea.
            int startRow = cvp.Record.Index;
            // Kept because the resize loop below advances startRow and the paste loop must restart
            // at the drop row.
            int startRowSave = startRow;
            int startCol = cvp.Field.Index;

            // Always 0 here, so every line is processed by both loops.
            int startingLine = 0;
            try
            {
                string fragment = data.GetPlainText();
                // Empty text returns false; finally still runs with no provider to restore.
                if (string.IsNullOrEmpty(fragment))
                {
                    return false;
                }

                // Splitting on '\n' leaves any '\r' at line ends; it is removed per line in the
                // paste loop.
                List<string> lines = fragment.Split(new char[] { '\n' }).ToList();

                //last lines may only have no-visible white spaces. Remove blank lines at the end of fragment
                while (lines.Count > 0 && string.IsNullOrEmpty(lines[lines.Count - 1].Replace("\t","").Trim()))
                {
                    lines.RemoveAt(lines.Count - 1);
                }

                //Handle data provider.
                cxvm = sab.DataContext as CxvViewModel;
                if (cxvm != null)
                {
                    dataProvider = cxvm.ResolvedCxsProvider;
                    if (dataProvider != null)
                    {
                        dataProvider.SuspendNotifications();
                        dataProvider.Force = true;
                        // A single value without tabs is pasted as an ordinary edit rather than a
                        // batch.
                        if ((lines.Count > 1)||((lines.Count == 1) && lines[0].Contains('\t'))) // paste text cannot trigger batch paste
                            dataProvider.StartBatchPaste();
                    }
                }


                CxvVectorPropertyData cvpv = sab.DataGrid.DataSource as CxvVectorPropertyData;
                int fieldsCount = sab.DataGrid.DefaultFieldLayout.Fields.Count;
                //Resize dynamically for variable length.
                //If paste Row Number greater than the current cells number, add a record.
                for (int i = startingLine; i < lines.Count ; i++)
                {
                    if (startRow >= sab.DataGrid.Records.Count) //out of range
                    {
                        int row = startRow;
                        CxvChildCountIndexBasisData child = cvpv.IndexBasis as CxvChildCountIndexBasisData;
                        if (child == null || !cvpv.AllowNew)
                        {
                            break;
                        }
                        if (child.HasProxyRow)
                        {
                            // With a proxy row the insert goes one index earlier, before the proxy
                            // row.
                            row--;
                        }
                        cvpv.Insert(row, null);
                    }
                    startRow++;
                }

                if (dataProvider != null)
                {
                    // Resuming and suspending again lets the inserted records reach the grid
                    // before the paste loop reads Records.Count.
                    dataProvider.ResumeNotifications();
                    dataProvider.SuspendNotifications();
                }

                startRow = startRowSave;
                for (int i = startingLine; i < lines.Count; i++)
                {
                    //Convert lines[i] to array
                    string content = lines[i].Replace("\r", "");
                    // Lines beyond the last record, when growth was refused, are dropped.
                    if (startRow == sab.DataGrid.Records.Count)
                    {
                        break;
                    }
                    string[] cells = content.Split(new char[] { '\t' });

                    //Paste every lines
                    int col = startCol;
                    // j advances only when a token is pasted but col always advances, so fields
                    // whose ColumnSpan is not 1 are skipped without using a token: "x\ty" at col 0
                    // with col 1 spanning two puts x in col 0 and y in col 2.
                    for (int j = 0; j < cells.Length; )
                    {
                        string textToPaste = cells[j];

                        // The field count is reread once because pasting may add fields; if none
                        // appeared, the remaining tokens of this line are dropped.
                        if (col == fieldsCount)
                        {
                            dataProvider.ResumeNotifications();      // let listmodel field change come through
                            fieldsCount = sab.DataGrid.DefaultFieldLayout.Fields.Count;
                            dataProvider.SuspendNotifications();

                            //If still have more columns in the fragment to be drop, stop
                            if (col == fieldsCount)
                            {
                                break;
                            }
                        }

                        //Paste to a 1x1 cell
                        Field field = (sab.DataGrid.Records[startRow] as DataRecord).Cells[col].Field;
                        if (field.ColumnSpan == 1) //Editable field
                        {
                            Cell cell = (sab.DataGrid.Records[startRow] as DataRecord).Cells[col];
                            CellValuePresenter cvpp = CellValuePresenter.FromCell(cell);
                            if (cvpp != null)
                            {
                                if (cvpp.Editor is AesXamValueEdit || cvpp.Editor is AesXamComboEdit)
                                {
                                    //Paste
                                    if (ApplicationCommands.Paste.CanExecute(textToPaste == null ? string.Empty : textToPaste, cvpp.Editor))
                                    {
                                        IsDropping = true;
                                        ApplicationCommands.Paste.Execute(textToPaste == null ? string.Empty : textToPaste, cvpp.Editor);
                                        IsDropping = false;
                                    }
                                    else
                                    {
                                        dataProvider.BatchPasteError();
                                    }
                                }
                                else
                                {
                                    cell.Value = textToPaste == string.Empty ? null : textToPaste;
                                }
                            }
                            else
                            {
                                // Cells without a presenter get the raw text, with empty text
                                // stored as null.
                                cell.Value = textToPaste == string.Empty ? null : textToPaste;
                            }

                            //Next cell
                            j++;
                        }

                        //Next column
                        col++;

                    } //for: each cell

                    //Next line
                    startRow++;
                } //for: each line
            }
            catch (Exception)
            {
                // Errors show a message, but the method still returns true after cleanup.
                AesMessageBox.Show(Window.GetWindow(sab), Resources.strFailedToPaste);
            }
            finally
            {
                if (dataProvider != null)
                {
                    // Notifications are resumed before batch paste ends, so changes held back
                    // during the drop are released.
                    dataProvider.ResumeNotifications();
                    dataProvider.Force = false;
                    dataProvider.EndBatchPaste();
                }
            }
            return true;

        }
        #endregion

        /// <summary>
        /// Returns the nearest CellValuePresenter at or above the source in the visual tree, or
        /// null when the source is not a DependencyObject or the root is reached without finding
        /// one.
        /// </summary>
        private static CellValuePresenter GetCellValuePresenter(object originalSource)
        {
            DependencyObject element = originalSource as DependencyObject;
            while (element != null)
            {
                if (element is CellValuePresenter)
                {
                    return element as CellValuePresenter;
                }
                element = VisualTreeHelper.GetParent(element);
            }

            return null;
        }

        #endregion
	}

}

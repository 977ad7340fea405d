/*
 * Runs a small modal dialog for pushing configuration rows to IP.21 and reporting progress. The
 * button handlers record the user's choice in the User* flags and close the form. ResetForm must
 * run first: it stores the row count, diff mode and the delegate that supplies status updates.
 * After that, RecordsToProcessUpdate reports each batch and CompleteExport puts the dialog in its
 * finished state. ShowSummaryView pulls status updates through the stored delegate and shows a
 * summary window, which is reused until OK disposes it.
 */
using System;
using System.Windows.Forms;
using BelneLia.PME.ExcelAddin.IP21Config.Model;
using Microsoft.Office.Interop.Excel;

namespace BelneLia.PME.ExcelAddin.IP21Config.View
{
    public partial class frmIP21ConfigExportToIP21 : Form
    {

        /// <summary>
        /// Set by ResetForm and called by ShowSummaryView to fetch the updates for the summary
        /// window; until ResetForm runs it is null, and the call throws into that method's catch.
        /// </summary>
        private GetStatusUpdates m_getStatusUpdates;
        /// <summary>
        /// Kept between calls so ShowSummaryView reuses one window; btnOK_Click closes, disposes
        /// and nulls it.
        /// </summary>
        internal frmIP21ConfigSummaryView m_frmSummary;
        /// <summary>
        /// Row count from ResetForm, inserted into every status text and the "of N" suffix.
        /// </summary>
        private int m_numRecords;
        /// <summary>
        /// Diff-only mode from ResetForm; it changes which status wording RecordsToProcessUpdate
        /// picks.
        /// </summary>
        private bool m_showDiffs;

        public frmIP21ConfigExportToIP21()
        {
            InitializeComponent();
            // StartPosition is Manual in the designer, so these fixed coordinates are what place
            // the dialog.
            Top = 150;
            Left = 10;
            // Trims the window to end 10 pixels below the OK button; Height - ClientSize.Height is
            // the frame and title bar, e.g. button bottom 91 + frame 30 + 10 = 131.
            Height = btnOK.Bottom + (Height - ClientSize.Height) + 10;
            btnSummaryOfChanges.Text = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_CHANGE_SUMMARY);
            btnClose.Text = AddinResources.GetLocalizedString(AddinResources.IDS_CANCEL);
            btnOK.Text = AddinResources.GetLocalizedString(AddinResources.IDS_OK);

        }

        /// <summary>
        /// UserConfirmed also switches the status texts from "begin/total" wording to "record
        /// count" and "processed" wording.
        /// </summary>
        internal bool UserConfirmed { get; set; }
        internal bool UserSummaryViewRequest { get; set; }
        internal bool UserClosed { get; set; }
        internal bool UserCancelled { get; set; }

        /// <summary>
        /// True only while RecordsToProcessUpdate is updating the label and bar.
        /// </summary>
        internal bool IsProcessing { get; set; }

        // ---------------------------------
        //  Resets the form for pending OR actual update
        // ---------------------------------
        internal void ResetForm(int rowsToExport, GetStatusUpdates getStatusUpdates, bool showDiffs)
        {
            // The progress bar changes from the designer's marquee style to a continuous bar with
            // range 0..rowsToExport. Batch values passed later must stay inside that range.
            try
            {
                m_getStatusUpdates = getStatusUpdates;

                // Set the controls
                progressBar1.Minimum = 0;
                progressBar1.Maximum = rowsToExport;
                progressBar1.Style = ProgressBarStyle.Continuous;
                m_numRecords = rowsToExport;
                m_showDiffs = showDiffs;

                // Summary & Ok buttons
                // If UserConfirmed, RecordsToProcessUpdate skipped and display correct text immediately
                if (!UserConfirmed)
                {
                    // Reads m_numRecords and m_showDiffs, so both must be assigned before this
                    // call. With (0,0) it writes the "begin" text, or the "total" text in diff
                    // mode.
                    RecordsToProcessUpdate(0, 0);
                }

                lblStatus.Refresh();

                // If showing diffs only, initiate summary generation
                if ((showDiffs))
                {

                    // Diff mode hides OK and Summary and sets both flags, so the run behaves as a
                    // confirmed summary request with no further click needed.
                    btnSummaryOfChanges.Visible = false;
                    btnOK.Visible = false;
                    progressBar1.Enabled = true;
                    UserSummaryViewRequest = true;
                    UserConfirmed = true;
                    Text = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_SHOW_DIFFERENCE);
                }


                // Clears a cancellation left over from an earlier run, so btnCancel_Click treats
                // the next click as a fresh cancel.
                UserCancelled = false;

            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("frmIP21ConfigExportToIP21.ResetForm: " + ex.Message);
            }
        }

        // ---------------------------------
        // Show record processing as its performed
        // ---------------------------------
        public void RecordsToProcessUpdate(int fromRecord, int toRecord)
        {
            // (0,0) means no batch has run yet and shows a header text, chosen by UserConfirmed
            // first and then by diff mode; any other pair shows a batch range.
            try
            {
                IsProcessing = true;

                if ((fromRecord == 0 && toRecord == 0))
                {
                    if (UserConfirmed)
                    {
                        lblStatus.Text = string.Format(AddinResources.GetLocalizedString(AddinResources.IDS_TXT_RECORD_COUNT),
                                                       m_numRecords);
                    }
                    else if (!m_showDiffs)
                    {
                        lblStatus.Text = string.Format(AddinResources.GetLocalizedString(AddinResources.IDS_TXT_BEGIN_RECORDS),
                                                       m_numRecords);
                    }
                    else
                    {
                        lblStatus.Text = string.Format(AddinResources.GetLocalizedString(AddinResources.IDS_TXT_TOTAL_RECORDS),
                                                       m_numRecords);
                    }
                }
                else
                {
                    // Diff mode takes priority over a summary request when choosing the batch
                    // prefix.
                    var text = "";
                    if (m_showDiffs){
                        text = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_CALCULAT_DIFF);
                    }
                    else if (UserSummaryViewRequest)
                    {
                        text = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_GENERATE_SUMMARY) + ": ";
                    }
                    else 
                    {
                        text = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_PROCESS_RECORD);
                    }
                    // E.g. batch 101–200 of 500 records gives "<prefix>101-200   of   500".
                    lblStatus.Text = string.Concat(text, fromRecord, "-", toRecord, "   of   ", m_numRecords);
                }

                lblStatus.Refresh();
                // The bar shows the batch midpoint using integer division, e.g. 101 + 99/2 = 150.
                // A value outside 0..Maximum makes ProgressBar throw, and the catch reports it.
                progressBar1.Value = fromRecord + (toRecord - fromRecord) / 2;

                IsProcessing = false;
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("frmIP21ConfigExportToIP21.RecordsToProcessUpdate: " + ex.Message);
            }
        }


        /// <summary>
        /// Puts the form in its finished state. The Close text set here is what btnCancel_Click
        /// compares against to decide that the run is over and it should close the form.
        /// </summary>
        internal void CompleteExport(int lastRecordCount, int totalRecords)
        {
            try
            {

                // Update Cancel button to display closed
                btnClose.Text = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_CLOSE);

                if (UserConfirmed)
                {
                    // Math.Min caps the reported count, e.g. a last batch ending at 520 of 500
                    // shows 500 of 500.
                    lblStatus.Text = string.Format(AddinResources.GetLocalizedString(AddinResources.IDS_TXT_PROCESSED_RECORDS),
                                                   Math.Min(lastRecordCount, totalRecords), totalRecords);

                    // A cancelled run leaves the bar where it stopped, not full.
                    if (!UserCancelled)
                        progressBar1.Value = progressBar1.Maximum;
                }
                else
                {
                    lblStatus.Text = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_GENERATE_SUMMARY);
                }

                // Re-enables the Summary button that btnOK_Click disabled.
                btnSummaryOfChanges.Enabled = true;
                lblStatus.Refresh();

            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("frmIP21ConfigExportToIP21.CompleteExport: " + ex.Message);
            }
        }

        // ---------------------------------
        // Events
        // ---------------------------------

        // Update IP.21 process accepted from user - run it
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Excel shows a wait cursor during the connection check, and the finally block
                // restores it even on error.
                Globals.ThisAddIn.Application.Cursor = Microsoft.Office.Interop.Excel.XlMousePointer.xlWait;
                // If the check fails, the form closes with UserClosed set and UserConfirmed
                // unchanged.
                if (Globals.ThisAddIn.IP21Config.CurrentSession.VerifyIP21Connection(true))
                {
                    UserConfirmed = true;
                    UserSummaryViewRequest = false;

                    progressBar1.Enabled = true;
                    progressBar1.Style = ProgressBarStyle.Continuous;
                    progressBar1.MarqueeAnimationSpeed = 100;
                    // Hiding OK is one of the signs btnCancel_Click uses to treat Cancel as
                    // stopping a run in progress.
                    btnOK.Visible = false;
                    btnSummaryOfChanges.Enabled = false;

                    // Close the summary view window if opened
                    if (m_frmSummary != null)
                    {
                        // The open summary window was built with the unconfirmed flag, so it is
                        // disposed and nulled; the next ShowSummaryView then builds a fresh one.
                        m_frmSummary.Close();
                        m_frmSummary.Dispose();
                        m_frmSummary = null;
                    }

                    Close();
                }
                else
                {
                    UserClosed = true;
                    Close();
                }
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("frmIP21ConfigExportToIP21.btnOK_Click: " + ex.Message);
            }
            finally
            {
                Globals.ThisAddIn.Application.Cursor = Microsoft.Office.Interop.Excel.XlMousePointer.xlDefault;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // UserClosed is set in both branches. The form stays open and only sets
                // UserCancelled when three things hold: no cancel is pending yet, OK is hidden,
                // and CompleteExport has not relabelled the button. A second click, or any other
                // state, closes the form.
                UserClosed = true;

                // Cancel while processing 
                // otherwise close form
                if (!UserCancelled && !btnOK.Visible && btnClose.Text != AddinResources.GetLocalizedString(AddinResources.IDS_TXT_CLOSE))
                {
                    lblStatus.Text = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_CANCELING);
                    UserCancelled = true;
                }
                else
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("frmIP21ConfigExportToIP21.btnCancel_Click: " + ex.Message);
            }
        }



        private void btnSummaryOfChanges_Click(object sender, EventArgs e)
        {
            try
            {
                Globals.ThisAddIn.Application.Cursor = Microsoft.Office.Interop.Excel.XlMousePointer.xlWait;
                // On success only UserSummaryViewRequest is set; UserConfirmed keeps whatever
                // value it had.
                if (Globals.ThisAddIn.IP21Config.CurrentSession.VerifyIP21Connection(true))
                {

                    progressBar1.Enabled = true;
                    progressBar1.Style = ProgressBarStyle.Continuous;
                    UserSummaryViewRequest = true;
                    Close();
                }
                else
                {
                    UserClosed = true;
                    Close();
                }
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("frmIP21ConfigExportToIP21.btnSummaryOfChanges_Click: " + ex.Message);
            }
            finally
            {
                Globals.ThisAddIn.Application.Cursor = Microsoft.Office.Interop.Excel.XlMousePointer.xlDefault;
            }

        }

        // ---------------------------------
        // Creates and displays the session summary form if it is not already open
        // ---------------------------------
        internal void ShowSummaryView()
        {
            try
            {
                // Saves the label and the bar, shows the summary modally, then restores both. The
                // bar is full while the summary is open.
                Cursor = Cursors.WaitCursor;

                // appearance changes
                var restoreLastStatusText = lblStatus.Text;
                var progressValue = progressBar1.Value;
                progressBar1.Value = 0;

                // get the info
                var statusUpdates = m_getStatusUpdates();

                // create the window, if not already done
                if (m_frmSummary == null)
                {
                    // The second argument is true while the update has not been confirmed.
                    m_frmSummary = new frmIP21ConfigSummaryView(statusUpdates, !UserConfirmed);
                }

                // position and show window
                m_frmSummary.Top = Top + Height + 100;
                // Placed 100 pixels right of this form, and below it by the form height plus 100.
                m_frmSummary.Left = Left + 100;
                lblStatus.Text = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_REPORT_SUMMARY);
                progressBar1.Value = progressBar1.Maximum;

                // Blocks until the summary window closes; only then do the restore lines below
                // run.
                m_frmSummary.ShowDialog();

                // restore progress bar
                lblStatus.Text = restoreLastStatusText;
                progressBar1.Value = progressValue;

            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("frmIP21ConfigExportToIP21.ShowSummaryView: " + ex.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void frmIP21ConfigExportToIP21_Paint(object sender, PaintEventArgs e)
        {
            // The gradient background is repainted on each Paint event.
            Globals.ThisAddIn.IP21Config.Utilities.PaintGradientForm(this, e);
        }

        private void frmIP21ConfigExportToIP21_Load(object sender, EventArgs e)
        {
            Text = AddinResources.GetLocalizedString(AddinResources.IDS_TITLE_UPDATA_IP21);
            // The gap fills the width left by the three buttons and a 20-pixel margin. E.g. 474 -
            // 181 - 75 - 75 - 20 = 123, so OK.Left = 189 + 123 = 312 and Close.Left = 387 + 5 =
            // 392.
            var leftBetweenButtons = Width - btnSummaryOfChanges.Width - btnOK.Width - btnClose.Width - 20;
            btnOK.Left = btnSummaryOfChanges.Right + leftBetweenButtons;
            btnClose.Left = btnOK.Right + 5;

            // Test modes click a button automatically once the form loads; the summary test takes
            // priority over the plain auto test.
            if (Globals.ThisAddIn.IP21Config.IsAutoSummaryTest)
            {
                btnSummaryOfChanges_Click(this, null);
            }
            else if (Globals.ThisAddIn.IP21Config.IsAutoTest)
            {
                btnOK_Click(this, null);
            }
        }
    }
}

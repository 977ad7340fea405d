using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BelneLia.PME.ExcelAddin.IP21Config.Model;
using Excel = Microsoft.Office.Interop.Excel;

namespace BelneLia.PME.ExcelAddin.IP21Config.View
{
    /// <summary>
    /// Manage Records: picks a target IP.21, what to get (tags of a tag type, records of a
    /// definition record, or the occurrences of a repeat area), the definition record, record and
    /// name mask, and on OK writes the matching records into the active sheet as a maintenance
    /// table (a name "BelneLiaIP21Maintenance..." over the table whose comment keeps the choice).
    /// </summary>
    public class frmIP21ConfigGetTags : Form
    {
        internal const string MaintenanceTableNamePrefix = "BelneLiaIP21Maintenance";

        internal ComboBox cboTargetIP21 = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        internal ComboBox cboType = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        internal ComboBox cboDefinitionRecords = new ComboBox();
        internal ComboBox cboRecords = new ComboBox();
        internal ComboBox cboRepeatAreas = new ComboBox();
        internal TextBox txtRecordMask = new TextBox();
        internal Button btnOK = new Button { Text = "OK" };
        internal Button btnCancel = new Button { Text = "Cancel" };

        public frmIP21ConfigGetTags()
        {
            Text = AddinResources.GetLocalizedString(AddinResources.IDS_RIBBON_MANAGE_RECORDS);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoSize = true };
            foreach (var row in new[] { Tuple.Create("IP.21:", (Control)cboTargetIP21), Tuple.Create("Get:", (Control)cboType),
                Tuple.Create("Definition record:", (Control)cboDefinitionRecords), Tuple.Create("Record:", (Control)cboRecords),
                Tuple.Create("Repeat area:", (Control)cboRepeatAreas), Tuple.Create("Name mask:", (Control)txtRecordMask) })
            {
                layout.Controls.Add(new Label { Text = row.Item1, AutoSize = true });
                row.Item2.Width = 220;
                layout.Controls.Add(row.Item2);
            }
            layout.Controls.Add(btnOK);
            layout.Controls.Add(btnCancel);
            Controls.Add(layout);
            ClientSize = new System.Drawing.Size(340, 220);

            cboType.Items.AddRange(new object[] { "Tags", "Records", "Repeat Area" });
            cboTargetIP21.SelectedIndexChanged += (s, e) => Globals.ThisAddIn.IP21Config.CurrentSession.TargetIP21 = cboTargetIP21.Text;
            cboType.SelectedIndexChanged += (s, e) => PopulateDefinitionRecords();
            cboDefinitionRecords.DropDown += (s, e) => { if (cboDefinitionRecords.Items.Count == 0) PopulateDefinitionRecords(); };
            cboDefinitionRecords.SelectedIndexChanged += (s, e) => { cboRecords.Items.Clear(); PopulateRepeatAreas(); };
            cboRecords.DropDown += (s, e) => PopulateRecords();
            cboRepeatAreas.DropDown += (s, e) => PopulateRepeatAreas();
            btnOK.Click += btnOK_Click;
            btnCancel.Click += (s, e) => HideForm();
            FormClosing += (s, e) =>
            {
                // Closing only hides the window, so Manage Records reopens it with its choices.
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    e.Cancel = true;
                    HideForm();
                }
            };
        }

        /// <summary>
        /// Hides the window and lets the ribbon show Manage Records released.
        /// </summary>
        private void HideForm()
        {
            Hide();
            Globals.ThisAddIn.FluentRibbonTab.Invalidate();
        }

        private IP21ConfigDatabaseSchema Schema
        {
            get { return Globals.ThisAddIn.IP21Config.CurrentSession.Schema; }
        }

        /// <summary>
        /// Back to the defaults: the current target, tags, no record, no mask.
        /// </summary>
        internal void Reset()
        {
            Globals.ThisAddIn.IP21Config.Utilities.PopulateTargetIP21DropDown(cboTargetIP21);
            string target = Globals.ThisAddIn.IP21Config.CurrentSession.TargetIP21;
            cboTargetIP21.SelectedIndex = Math.Max(0, cboTargetIP21.Items.IndexOf(target));
            cboType.SelectedIndex = 0;
            cboRecords.Items.Clear();
            cboRecords.Text = string.Empty;
            cboRepeatAreas.Items.Clear();
            txtRecordMask.Text = string.Empty;
        }

        /// <summary>
        /// When the active sheet holds a maintenance table, shows the choices it was made with.
        /// </summary>
        internal void LoadMaintenanceTableProperties()
        {
            Excel.Name table = Globals.ThisAddIn.IP21Config.CurrentSession.MaintenanceTable;
            if (table == null)
                return;
            string[] parts = Convert.ToString(table.Comment).Split('|');
            if (parts.Length < 4)
                return;
            cboType.SelectedIndex = Convert.ToInt32(parts[0]);
            cboDefinitionRecords.Text = parts[1];
            cboRepeatAreas.Text = parts[2];
            cboRecords.Text = parts[3];
        }

        private void PopulateDefinitionRecords()
        {
            cboDefinitionRecords.Items.Clear();
            if (Schema == null || !Globals.ThisAddIn.IP21Config.CurrentSession.VerifyIP21Connection(false, false))
                return;
            List<string> list = Schema.DefinitionRecords.GetDefinitionRecordList(
                cboType.SelectedIndex == 0 ? enumIP21ConfigDefinitionRecordListType.MapRecords
                : cboType.SelectedIndex == 1 ? enumIP21ConfigDefinitionRecordListType.NonMapRecords : enumIP21ConfigDefinitionRecordListType.All,
                cboType.SelectedIndex == 2);
            if (list == null)
                return;
            foreach (string name in list)
                cboDefinitionRecords.Items.Add(name);
            if (cboDefinitionRecords.Items.Count > 0)
                cboDefinitionRecords.SelectedIndex = 0;
        }

        private void PopulateRecords()
        {
            cboRecords.Items.Clear();
            if (Schema == null)
                return;
            List<string> list = Schema.GetRecordListByDefinitionRecordAndMask(DefinitionRecordName, txtRecordMask.Text);
            if (list != null)
                foreach (string name in list)
                    cboRecords.Items.Add(name);
        }

        private void PopulateRepeatAreas()
        {
            cboRepeatAreas.Items.Clear();
            if (Schema == null || cboType.SelectedIndex != 2)
                return;
            List<string> list = Schema.GetRepeatAreaListByDefinitionRecord(DefinitionRecordName);
            if (list != null)
                foreach (string name in list)
                    cboRepeatAreas.Items.Add(name);
            if (cboRepeatAreas.Items.Count > 0)
                cboRepeatAreas.SelectedIndex = 0;
        }

        /// <summary>
        /// The chosen definition record; a tag type entry "Real (IP_AnalogDef)" gives IP_AnalogDef.
        /// </summary>
        private string DefinitionRecordName
        {
            get
            {
                string text = cboDefinitionRecords.Text;
                int open = text.LastIndexOf('(');
                return open >= 0 && text.EndsWith(")") ? text.Substring(open + 1, text.Length - open - 2) : text;
            }
        }

        /// <summary>
        /// Writes the records that match into the active sheet from A1, field names in the first
        /// row, and names the table as the sheet's maintenance table.
        /// </summary>
        internal void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                RangeReference.ExcelApplication.Cursor = Excel.XlMousePointer.xlWait;
                if (!Globals.ThisAddIn.IP21Config.CurrentSession.VerifyIP21Connection(false, false) || Schema == null)
                    return;
                string repeatArea = cboType.SelectedIndex == 2 ? cboRepeatAreas.Text : string.Empty;
                DataTable records = Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.GetIP21FieldValues(
                    Schema, DefinitionRecordName, repeatArea, cboRecords.Text, txtRecordMask.Text);

                Excel.Worksheet sheet = Globals.ThisAddIn.ActiveWorksheet;
                int rows = records.Rows.Count + 1, columns = Math.Max(1, records.Columns.Count);
                for (int c = 0; c < records.Columns.Count; c++)
                {
                    ((Excel.Range)sheet.Cells[1, c + 1]).Value2 = records.Columns[c].ColumnName;
                    for (int r = 0; r < records.Rows.Count; r++)
                        ((Excel.Range)sheet.Cells[r + 2, c + 1]).Value2 = records.Rows[r][c] == DBNull.Value ? null : records.Rows[r][c];
                }
                Excel.Range table = sheet.get_Range(sheet.Cells[1, 1], sheet.Cells[rows, columns]);

                Excel.Name previous = Globals.ThisAddIn.IP21Config.CurrentSession.MaintenanceTable;
                if (previous != null)
                    previous.Delete();
                Excel.Name name = sheet.Names.Add(MaintenanceTableNamePrefix + "_" + sheet.Name.Replace(' ', '_'), table);
                name.Comment = cboType.SelectedIndex + "|" + DefinitionRecordName + "|" + repeatArea + "|" + cboRecords.Text;

                HideForm();
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("frmIP21ConfigGetTags.btnOK_Click: " + ex.Message);
            }
            finally
            {
                RangeReference.ExcelApplication.Cursor = Excel.XlMousePointer.xlDefault;
            }
        }
    }
}

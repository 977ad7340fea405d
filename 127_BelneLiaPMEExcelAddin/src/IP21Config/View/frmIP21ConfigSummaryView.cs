using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using BelneLia.PME.ExcelAddin.IP21Config.Model;

namespace BelneLia.PME.ExcelAddin.IP21Config.View
{
    /// <summary>
    /// Lists the summary of an update of IP.21: one line per SummaryLog row (type, entry, sheet
    /// row, existing value). As a preview it shows what the update would change.
    /// </summary>
    public class frmIP21ConfigSummaryView : Form
    {
        internal TextBox txtStatusUpdates;

        public frmIP21ConfigSummaryView(List<object[]> statusUpdates, bool isPreview)
        {
            txtStatusUpdates = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill };
            Controls.Add(txtStatusUpdates);
            ClientSize = new System.Drawing.Size(600, 400);
            StartPosition = FormStartPosition.Manual;
            Text = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_REPORT_SUMMARY);

            var text = new StringBuilder();
            foreach (object[] statusUpdate in statusUpdates ?? new List<object[]>())
            {
                var type = (enumStatusUpdateType)Convert.ToInt32(statusUpdate[0]);
                int row = statusUpdate.Length > 2 ? Convert.ToInt32(statusUpdate[2]) : -1;
                text.Append(type).Append('\t').Append(Convert.ToString(statusUpdate[1]).Trim());
                if (row >= 0)
                    text.Append("\t(row ").Append(row).Append(')');
                if (isPreview && statusUpdate.Length > 3 && !string.IsNullOrWhiteSpace(Convert.ToString(statusUpdate[3])))
                    text.Append("\twas: ").Append(Convert.ToString(statusUpdate[3]).Trim());
                text.AppendLine();
            }
            txtStatusUpdates.Text = text.ToString();
        }
    }
}

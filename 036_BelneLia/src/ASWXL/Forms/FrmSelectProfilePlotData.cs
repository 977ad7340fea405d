using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BelneLia.ASWXL.Forms
{
    /// <summary>The choices for plotting a profile table: the columns to draw, the labels, and where the chart goes.</summary>
    public class ProfileTablePlotOptionsResults
    {
        public List<bool> IncludeCols = new List<bool>();
        public bool PlotRelativeTime;
        public bool PutChartOnNewTab;
        public bool TitleInclude = true;
        public bool XaxisInclude = true;
        public bool YaxisInclude = true;
        public string TitleLabel = string.Empty;
        public string XaxisLabel = string.Empty;
        public string YaxisLabel = string.Empty;
    }

    /// <summary>Asks which columns of a profile table to plot and how to label the chart.</summary>
    public class FrmSelectProfilePlotData : Form
    {
        private CheckedListBox _columns = new CheckedListBox { Location = new Point(12, 12), Size = new Size(200, 150), CheckOnClick = true };
        private TextBox _title = new TextBox { Location = new Point(224, 12), Size = new Size(180, 20) };
        private TextBox _xaxis = new TextBox { Location = new Point(224, 40), Size = new Size(180, 20) };
        private TextBox _yaxis = new TextBox { Location = new Point(224, 68), Size = new Size(180, 20) };
        private CheckBox _relativeTime = new CheckBox { Text = "Relative time", Location = new Point(224, 96), AutoSize = true };
        private CheckBox _newTab = new CheckBox { Text = "Chart on a new sheet", Location = new Point(224, 120), AutoSize = true };

        public FrmSelectProfilePlotData(string xAxisLabel, string yAxisLabel, string title, bool hasRelativeTime, List<string> columnNames)
        {
            Text = Global.AppDisplayName;
            ClientSize = new Size(416, 206);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            foreach (string name in columnNames)
                _columns.Items.Add(name, true);
            _title.Text = title;
            _xaxis.Text = xAxisLabel;
            _yaxis.Text = yAxisLabel;
            _relativeTime.Enabled = hasRelativeTime;
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(248, 172) };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(329, 172) };
            Controls.AddRange(new Control[] { _columns, _title, _xaxis, _yaxis, _relativeTime, _newTab, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>The choices made (read after OK).</summary>
        public ProfileTablePlotOptionsResults Results
        {
            get
            {
                ProfileTablePlotOptionsResults r = new ProfileTablePlotOptionsResults();
                for (int i = 0; i < _columns.Items.Count; i++)
                    r.IncludeCols.Add(_columns.GetItemChecked(i));
                r.PlotRelativeTime = _relativeTime.Enabled && _relativeTime.Checked;
                r.PutChartOnNewTab = _newTab.Checked;
                r.TitleLabel = _title.Text;
                r.XaxisLabel = _xaxis.Text;
                r.YaxisLabel = _yaxis.Text;
                r.TitleInclude = r.TitleLabel.Length > 0;
                r.XaxisInclude = r.XaxisLabel.Length > 0;
                r.YaxisInclude = r.YaxisLabel.Length > 0;
                return r;
            }
        }
    }
}

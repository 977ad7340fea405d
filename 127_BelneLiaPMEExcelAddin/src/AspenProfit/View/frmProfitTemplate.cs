using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BelneLia.PME.ExcelAddin.DataAccess;
using BelneLia.SQLplus;

namespace BelneLia.PME.ExcelAddin.AspenProfit.View
{
    /// <summary>
    /// Picks the IP.21 data source and the plant whose Profit template opens. Configure may name
    /// a new plant; entering costs and verifying flows take a plant already configured (a record
    /// "&lt;plant&gt;.Config" of ProfitConfigDef).
    /// </summary>
    public class frmProfitTemplate : Form
    {
        private readonly ProfitUtils.ProfitActionEnum m_action;
        private readonly ComboBox cboDataSource = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 220 };
        private readonly ComboBox cboPlant = new ComboBox { Width = 220 };
        private readonly Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK };

        public frmProfitTemplate(ProfitUtils.ProfitActionEnum action)
        {
            m_action = action;
            Text = AddinResources.GetLocalizedString(AddinResources.IDS_ASPEN_PROFIT);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            layout.Controls.Add(new Label { Text = "Data source:", AutoSize = true });
            layout.Controls.Add(cboDataSource);
            layout.Controls.Add(new Label { Text = "Plant:", AutoSize = true });
            layout.Controls.Add(cboPlant);
            layout.Controls.Add(btnOK);
            layout.Controls.Add(new Button { Text = "Cancel", DialogResult = DialogResult.Cancel });
            Controls.Add(layout);
            ClientSize = new System.Drawing.Size(340, 110);
            AcceptButton = btnOK;
            cboPlant.DropDownStyle = action == ProfitUtils.ProfitActionEnum.Configure ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;

            foreach (string dataSource in ADSA_Functions.GetDataSourceList(ADSA_Functions.CAT_ID_SQLP))
                cboDataSource.Items.Add(dataSource);
            cboDataSource.SelectedIndexChanged += (s, e) => LoadPlants();
            int current = cboDataSource.Items.IndexOf(Globals.ThisAddIn.IP21Config.CurrentSession.TargetIP21);
            if (cboDataSource.Items.Count > 0)
                cboDataSource.SelectedIndex = Math.Max(0, current);
            btnOK.Click += (s, e) =>
            {
                if (string.IsNullOrEmpty(Template))
                    DialogResult = DialogResult.None;
            };
        }

        public string DataSource { get { return cboDataSource.Text; } }

        /// <summary>The plant chosen.</summary>
        public string Template { get { return cboPlant.Text.Trim(); } }

        private void LoadPlants()
        {
            cboPlant.Items.Clear();
            Globals.ThisAddIn.IP21Config.CurrentSession.TargetIP21 = DataSource;
            if (!Globals.ThisAddIn.IP21Config.CurrentSession.VerifyIP21Connection(true, false))
                return;
            using (var command = new SQLplusCommand())
            {
                command.Connection = Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection;
                command.CommandText = "SELECT NAME FROM ProfitConfigDef";
                using (SQLplusDataReader reader = command.ExecuteReader())
                    while (reader.Read())
                    {
                        string name = Convert.ToString(reader["NAME"]);
                        if (name.EndsWith(".Config"))
                            cboPlant.Items.Add(name.Substring(0, name.Length - ".Config".Length));
                    }
            }
        }
    }
}

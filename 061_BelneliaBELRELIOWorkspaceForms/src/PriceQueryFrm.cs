namespace Belnelia.BELRELIO.WorkspaceForms
{
    using Belnelia.Enterprise;
    using Belnelia.Enterprise.Repository;
    using Belnelia.Enterprise.Workspace;
    using Belnelia.BELRELIO.Pricing;
    using System;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Builds a price query (or, for commodity prices, a commodity price query) from the
    /// identity, description and active date entered; GetQuery returns null when cancelled.
    /// </summary>
    public class PriceQueryFrm : Form
    {
        private readonly IPriceRepositoryController priceController;
        private readonly bool commodityPrice;
        private IQuery query;
        private TextBox NameFld = new TextBox();
        private TextBox idFld = new TextBox();
        private TextBox DescriptionFld = new TextBox();
        private CheckBox ActiveDateChk = new CheckBox();
        private DateTimePicker activeDateTimeFld = new DateTimePicker();
        private Button CreateQueryBtn = new Button();
        private Button CancelBtn = new Button();

        public PriceQueryFrm(IWorkspace ws, bool commodityPrice)
        {
            this.commodityPrice = commodityPrice;
            object obj = ws.Find(typeof(IPriceRepositoryController));
            if (obj is ControllerShell)
                obj = ((ControllerShell)obj).ReferenceController;
            this.priceController = (IPriceRepositoryController)obj;
            this.query = null;
            this.InitializeComponent();
            this.activeDateTimeFld.Value = DateTime.Today;
        }

        private void InitializeComponent()
        {
            AddRow("Name:", this.NameFld, 8);
            AddRow("ID:", this.idFld, 36);
            AddRow("Description:", this.DescriptionFld, 64);
            this.ActiveDateChk.Text = "Active Date:";
            this.ActiveDateChk.Location = new Point(8, 92);
            this.activeDateTimeFld.Location = new Point(112, 92);
            this.activeDateTimeFld.Size = new Size(200, 20);
            this.CreateQueryBtn.Text = "Create Query";
            this.CreateQueryBtn.Location = new Point(112, 124);
            this.CreateQueryBtn.Click += new EventHandler(this.CreateQueryBtn_Click);
            this.CancelBtn.Text = "Cancel";
            this.CancelBtn.Location = new Point(212, 124);
            this.CancelBtn.Click += new EventHandler(this.CancelBtn_Click);
            base.Controls.AddRange(new Control[] { this.ActiveDateChk, this.activeDateTimeFld, this.CreateQueryBtn, this.CancelBtn });
            base.ClientSize = new Size(420, 160);
            this.Text = this.commodityPrice ? "Commodity Price Query" : "Price Query";
        }

        private void AddRow(string label, TextBox field, int top)
        {
            Label caption = new Label();
            caption.Text = label;
            caption.Location = new Point(8, top);
            field.Location = new Point(112, top);
            field.Size = new Size(296, 20);
            base.Controls.Add(caption);
            base.Controls.Add(field);
        }

        public IQuery GetQuery()
        {
            return this.query;
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void CreateQueryBtn_Click(object sender, EventArgs e)
        {
            try
            {
                IPriceQueryBuilder builder = this.commodityPrice
                    ? this.priceController.PriceQueryFactory.CreateCommodityPriceQueryBuilder()
                    : this.priceController.PriceQueryFactory.CreatePriceQueryBuilder();
                if (this.NameFld.Text.Length > 0 || this.idFld.Text.Length > 0)
                {
                    int id = (this.idFld.Text.Length > 0) ? int.Parse(this.idFld.Text) : 0;
                    builder.SetIdentity(id, Guid.Empty, this.NameFld.Text);
                }
                if (this.DescriptionFld.Text.Length > 0)
                    builder.Description = this.DescriptionFld.Text;
                if (this.ActiveDateChk.Checked)
                    builder.ExistsAt = this.activeDateTimeFld.Value.ToUniversalTime();
                if (this.commodityPrice)
                    this.query = ((ICommodityPriceQueryBuilder)builder).CreateCommodityPriceQuery();
                else
                    this.query = builder.CreatePriceQuery();
            }
            catch (Exception ex)
            {
                StringBuilder msg = new StringBuilder();
                msg.AppendFormat("Error Creating Query. -- {0}", ex.ToString());
                MessageBox.Show(msg.ToString(), "Query Creation Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            base.Close();
        }
    }
}

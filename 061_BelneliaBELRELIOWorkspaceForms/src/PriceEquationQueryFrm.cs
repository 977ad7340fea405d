/*
 * Dialog that collects a name, ID, GUID, description and optional active date and turns them into
 * a price equation query. The constructor gets the price repository controller from the workspace,
 * builds the controls, then clears their placeholder text. Create Query passes the non-empty
 * inputs to a builder from the controller's query factory, stores the result and closes the form.
 * On any error it shows a message and stays open. Callers read the result through GetQuery.
 */
namespace Belnelia.BELRELIO.WorkspaceForms
{
    using Belnelia.Enterprise;
    using Belnelia.Enterprise.Repository;
    using Belnelia.Enterprise.Repository.Query;
    using Belnelia.Enterprise.Workspace;
    using Belnelia.BELRELIO.Pricing;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    public class PriceEquationQueryFrm : Form
    {
        private IWorkspace ws;
        private IPriceRepositoryController priceController;
        private IPriceRepository priceRepo;
        private IQuery query;
        private Button CancelBtn;
        private Button CreateQueryBtn;
        private TextBox DescriptionFld;
        private TextBox NameFld;
        private Label label18;
        private Label label17;
        private Label label1;
        private Label label2;
        private CheckBox ActiveDateChk;
        private DateTimePicker activeDateTimeFld;
        private TextBox guidFld;
        private TextBox idFld;
        private Container components;

        public PriceEquationQueryFrm(IWorkspace ws)
        {
            this.ws = ws;
            // If Find returns null, the next line throws a NullReferenceException, so the form
            // cannot be built without the controller.
            this.priceController = (IPriceRepositoryController) ws.Find(typeof(IPriceRepositoryController));
            this.priceRepo = (IPriceRepository) this.priceController.GetRepository(null);
            // Stays null until a query is built, so GetQuery returns null after Cancel or failed
            // attempts.
            this.query = null;
            this.InitializeComponent();
            // InitializeComponent fills the fields with labels such as "Name"; clearing them makes
            // an untouched field count as empty, which means no filter when the query is built.
            this.NameFld.Text = "";
            this.DescriptionFld.Text = "";
            this.idFld.Text = "";
            this.guidFld.Text = "";
            this.activeDateTimeFld.Value = DateTime.Today;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(PriceEquationQueryFrm));
            this.CancelBtn = new Button();
            this.CreateQueryBtn = new Button();
            this.DescriptionFld = new TextBox();
            this.NameFld = new TextBox();
            this.label18 = new Label();
            this.label17 = new Label();
            this.guidFld = new TextBox();
            this.idFld = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.ActiveDateChk = new CheckBox();
            this.activeDateTimeFld = new DateTimePicker();
            base.SuspendLayout();
            this.CancelBtn.Location = new Point(0x138, 0x88);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new Size(0x58, 0x18);
            this.CancelBtn.TabIndex = 7;
            this.CancelBtn.Text = "Cancel";
            this.CancelBtn.Click += new EventHandler(this.CancelBtn_Click);
            this.CreateQueryBtn.Location = new Point(0xd0, 0x88);
            this.CreateQueryBtn.Name = "CreateQueryBtn";
            this.CreateQueryBtn.Size = new Size(0x58, 0x18);
            this.CreateQueryBtn.TabIndex = 6;
            this.CreateQueryBtn.Text = "Create Query";
            this.CreateQueryBtn.Click += new EventHandler(this.CreateQueryBtn_Click);
            this.DescriptionFld.Location = new Point(0x170, 0x18);
            this.DescriptionFld.Name = "DescriptionFld";
            this.DescriptionFld.Size = new Size(0xe0, 20);
            this.DescriptionFld.TabIndex = 4;
            this.DescriptionFld.Text = "Description";
            this.NameFld.Location = new Point(80, 0x18);
            this.NameFld.Name = "NameFld";
            this.NameFld.Size = new Size(0xc0, 20);
            this.NameFld.TabIndex = 8;
            this.NameFld.Text = "Name";
            this.label18.Location = new Point(0x128, 0x18);
            this.label18.Name = "label18";
            this.label18.Size = new Size(0x40, 0x10);
            this.label18.TabIndex = 0x48;
            this.label18.Text = "Description:";
            this.label17.Location = new Point(8, 0x18);
            this.label17.Name = "label17";
            this.label17.Size = new Size(0x40, 0x18);
            this.label17.TabIndex = 0x47;
            this.label17.Text = "Name:";
            this.guidFld.Location = new Point(0x170, 0x38);
            this.guidFld.Name = "guidFld";
            this.guidFld.Size = new Size(0xe0, 20);
            this.guidFld.TabIndex = 5;
            this.guidFld.Text = "GUID";
            this.idFld.Location = new Point(80, 0x38);
            this.idFld.Name = "idFld";
            this.idFld.Size = new Size(0xc0, 20);
            this.idFld.TabIndex = 1;
            this.idFld.Text = "ID";
            this.label1.Location = new Point(0x128, 0x38);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x40, 0x10);
            this.label1.TabIndex = 0x4c;
            this.label1.Text = "GUID:";
            this.label2.Location = new Point(8, 0x38);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x40, 0x10);
            this.label2.TabIndex = 0x4b;
            this.label2.Text = "ID:";
            this.ActiveDateChk.Location = new Point(8, 0x58);
            this.ActiveDateChk.Name = "ActiveDateChk";
            this.ActiveDateChk.Size = new Size(0x40, 0x20);
            this.ActiveDateChk.TabIndex = 2;
            this.ActiveDateChk.Text = "Active Date:";
            this.activeDateTimeFld.CustomFormat = "M/d/yyyy  hh:mm:ss t'";
            this.activeDateTimeFld.Format = DateTimePickerFormat.Custom;
            this.activeDateTimeFld.Location = new Point(80, 0x58);
            this.activeDateTimeFld.Name = "activeDateTimeFld";
            this.activeDateTimeFld.Size = new Size(0xc0, 20);
            this.activeDateTimeFld.TabIndex = 3;
            base.AutoScaleBaseSize = new Size(5, 13);
            base.ClientSize = new Size(0x260, 0xae);
            base.Controls.Add(this.ActiveDateChk);
            base.Controls.Add(this.activeDateTimeFld);
            base.Controls.Add(this.guidFld);
            base.Controls.Add(this.idFld);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.DescriptionFld);
            base.Controls.Add(this.NameFld);
            base.Controls.Add(this.label18);
            base.Controls.Add(this.label17);
            base.Controls.Add(this.CancelBtn);
            base.Controls.Add(this.CreateQueryBtn);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "PriceEquationQueryFrm";
            this.Text = "PriceEquationQueryFrm";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public IQuery GetQuery()
        {
            // Returns null unless Create Query has succeeded.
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
                string name = this.NameFld.Text;
                string str2 = this.idFld.Text;
                string str3 = this.guidFld.Text;
                string description = this.DescriptionFld.Text;
                // Converted to UTC here, but used only when the Active Date box is checked.
                DateTime activeDate = this.activeDateTimeFld.Value.ToUniversalTime();
                IPriceEquationQueryBuilder builder = (IPriceEquationQueryBuilder) this.priceController.PriceQueryFactory.CreateQueryBuilder(typeof(IPriceEquationQuery));
                // Identity is set when any one of the three parts is given; the missing parts stay
                // 0, Guid.Empty or an empty name.
                if (((name.Length > 0) || (str2.Length > 0)) || (str3.Length > 0))
                {
                    int id = 0;
                    Guid guid = Guid.Empty;
                    if (str2.Length > 0)
                    {
                        // Input like "12a" or a value beyond int range throws here, and the outer
                        // catch reports it.
                        id = int.Parse(str2);
                    }
                    if (str3.Length > 0)
                    {
                        try
                        {
                            guid = new Guid(str3);
                        }
                        catch (Exception exception)
                        {
                            // Rewraps the parse failure so the message shown names the GUID field.
                            throw new InvalidCastException("GUID Format Error.", exception);
                        }
                    }
                    builder.SetIdentity(id, guid, name);
                }
                if (description.Length > 0)
                {
                    builder.Description = description;
                }
                if (this.ActiveDateChk.Checked)
                {
                    builder.ExistsAt = activeDate;
                }
                this.query = builder.CreatePriceEquationQuery();
            }
            catch (Exception exception2)
            {
                StringBuilder builder2 = new StringBuilder();
                builder2.AppendFormat("Error Creating Query. -- {0}", exception2.ToString());
                string text = builder2.ToString();
                MessageBox.Show(text, "Query Creation Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Closing happens only after a query was built.
            base.Close();
        }
    }
}

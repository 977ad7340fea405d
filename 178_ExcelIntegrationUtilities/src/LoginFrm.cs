/*
 * Collects database credentials for a SQL Server or Oracle data source, builds an OLE DB
 * connection string from them, and opens a connection when OK is pressed to prove it works.
 * Read-only properties give the caller the open connection and the entered user, password and
 * trusted flag after the dialog closes. DialogResult carries the outcome: OK after a successful
 * open, Retry after an OleDbException, Ignore when the second button is pressed.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.ComponentModel;
using ExcelIntegrationUtilities.PublicResources;

namespace ExcelIntegrationUtilities
{
    public class LoginFrm : System.Windows.Forms.Form
    {
        private string dbType;
        private string dbName;
        /// <summary>
        /// Null until GenerateConnectionString runs, and left unchanged by it for database types
        /// other than SQL_SERVER and ORACLE_SERVER.
        /// </summary>
        private string connectionString = null;
        /// <summary>
        /// Created and opened by TestConnection, then handed out through OleDBConnection instead of
        /// being closed here.
        /// </summary>
        private System.Data.OleDb.OleDbConnection oleDBConnection;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label_LoginID;
        private System.Windows.Forms.Label label_Password;
        private System.Windows.Forms.TextBox txtUserID;
        private System.Windows.Forms.TextBox txtPasswd;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnIgnore;
        private System.Windows.Forms.CheckBox ckTrusted;
        private System.Windows.Forms.Label lbDatasource;
        private System.Windows.Forms.Label label_DataSource;

        /// <summary>
        /// These three are copied from the controls only when OK is pressed. Until then UserName
        /// holds the constructor value, Password is empty and NtTrusted is false.
        /// </summary>
        private string m_UserName;
        private bool m_NtTrusted;
        private string m_Password;

        public System.Data.OleDb.OleDbConnection OleDBConnection
        {
            get
            {
                return this.oleDBConnection;
            }
        }

        public bool NtTrusted
        {
            get
            {
                return this.m_NtTrusted;
            }
        }

        public string UserName
        {
            get
            {
                return this.m_UserName;
            }
        }

        public string Password
        {
            get
            {
                return this.m_Password;
            }
        }

        public LoginFrm(string dataSource, string dataBase, string databaseType, string userID)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            InitializeLocalization();

            this.dbName = dataBase;
            this.dbType = databaseType;
            this.lbDatasource.Text = dataSource;
            this.m_UserName = userID;
            this.m_Password = string.Empty;

            this.txtUserID.Text = this.m_UserName;
            this.txtPasswd.Text = this.m_Password;

            // Oracle connections are always built with a user id and password, so the trusted
            // option is disabled.
            if (databaseType == "ORACLE_SERVER")
            {
                this.Text = ExcelIntegrationUtilities.Properties.Resources.testLoginTitle_Oracle;
                this.ckTrusted.Enabled = false;
            }
            else if (databaseType == "SQL_SERVER")
            {
                this.Text = ExcelIntegrationUtilities.Properties.Resources.testLoginTitle_SQL_Server;
            }

            this.txtPasswd.Focus();

            this.DialogResult = DialogResult.No;
        }

        /// <summary>
        /// The trimmed entries are saved before the test so GenerateConnectionString reads the
        /// values just typed.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            this.m_UserName = this.txtUserID.Text.Trim();
            this.m_Password = this.txtPasswd.Text.Trim();
            this.m_NtTrusted = this.ckTrusted.Checked;
            try
            {
                TestConnection();
                this.DialogResult = DialogResult.OK;
            }
            catch (System.Data.OleDb.OleDbException ex)
            {
                // Only the first OLE DB error is shown, and the result becomes Retry so a failed
                // test is not reported as OK. Exceptions other than OleDbException are not caught
                // here.
                System.Windows.Forms.MessageBox.Show(ex.Errors[0].Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.DialogResult = DialogResult.Retry;
                return;
            }
        }

        private void btnIgnore_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Ignore;
        }

        /// <summary>
        /// Get database user name and password.
        /// </summary>
        /// <param name="uid">database user</param>
        /// <param name="pwd">database password</param>
        public void GetUidInfo(ref string uid, ref string pwd)
        {
            // Reads the text boxes directly, so unlike UserName and Password it reflects the
            // current entries even if OK was never pressed.
            uid = this.txtUserID.Text.Trim();
            pwd = this.txtPasswd.Text.Trim();
        }

        /// <summary>
        /// A trusted login needs no typed credentials, so both boxes are disabled while the box is
        /// checked.
        /// </summary>
        private void ckTrusted_CheckedChanged(object sender, System.EventArgs e)
        {
            txtUserID.Enabled = !ckTrusted.Checked;
            txtPasswd.Enabled = !ckTrusted.Checked;
        }

        private void GenerateConnectionString()
        {
            if (this.dbType == "SQL_SERVER")
            {
                // Integrated Security = SSPI signs in with the current Windows account, so no user
                // id or password is added.
                if (this.ckTrusted.Checked)
                {
                    this.connectionString = StaticStrings.databaseConnectString_SQL_Server + "; Data Source = " + this.lbDatasource.Text
                                            + "; Initial Catalog = " + this.dbName
                                            + "; Integrated Security = SSPI;";
                }
                else
                {
                    this.connectionString = StaticStrings.databaseConnectString_SQL_Server + "; Data Source = " + this.lbDatasource.Text
                                            + "; Initial Catalog = " + this.dbName
                                            + "; User Id = " + QuoteConnectionValue(m_UserName)
                                            + "; Password = " + QuoteConnectionValue(m_Password) + ";";
                }
            }

            if (this.dbType == "ORACLE_SERVER")
            {
                // Oracle goes through the OraOLEDB provider and takes no catalog; the data source
                // alone names the target.
                this.connectionString = "Provider = OraOLEDB.Oracle;" + " Data Source = " + this.lbDatasource.Text
                                            + "; User Id = " + QuoteConnectionValue(m_UserName) + "; Password = " + QuoteConnectionValue(m_Password) + ";";
            }
        }

        /// <summary>
        /// Wraps a value in double quotes and doubles any quote inside, so ab"c becomes "ab""c" and
        /// cannot end the value early. Null becomes an empty quoted value.
        /// </summary>
        internal static string QuoteConnectionValue(string value)
        {
            return "\"" + (value ?? string.Empty).Replace("\"", "\"\"") + "\"";
        }

        private void TestConnection()
        {
            // RegistryProcessor is called before the string is built and the connection opened.
            // Any exception from Open passes up to btnOK_Click.
            RegistryProcessor.SetSQLServerProvider();

            this.GenerateConnectionString();
            this.oleDBConnection = new System.Data.OleDb.OleDbConnection(this.connectionString);
            this.oleDBConnection.Open();
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginFrm));
            this.label_LoginID = new System.Windows.Forms.Label();
            this.label_Password = new System.Windows.Forms.Label();
            this.txtUserID = new System.Windows.Forms.TextBox();
            this.txtPasswd = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnIgnore = new System.Windows.Forms.Button();
            this.ckTrusted = new System.Windows.Forms.CheckBox();
            this.lbDatasource = new System.Windows.Forms.Label();
            this.label_DataSource = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_LoginID
            // 
            resources.ApplyResources(this.label_LoginID, "label_LoginID");
            this.label_LoginID.Name = "label_LoginID";
            // 
            // label_Password
            // 
            resources.ApplyResources(this.label_Password, "label_Password");
            this.label_Password.Name = "label_Password";
            // 
            // txtUserID
            // 
            resources.ApplyResources(this.txtUserID, "txtUserID");
            this.txtUserID.Name = "txtUserID";
            // 
            // txtPasswd
            // 
            resources.ApplyResources(this.txtPasswd, "txtPasswd");
            this.txtPasswd.Name = "txtPasswd";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnIgnore
            // 
            this.btnIgnore.DialogResult = System.Windows.Forms.DialogResult.Abort;
            resources.ApplyResources(this.btnIgnore, "btnIgnore");
            this.btnIgnore.Name = "btnIgnore";
            this.btnIgnore.UseVisualStyleBackColor = true;
            this.btnIgnore.Click += new System.EventHandler(this.btnIgnore_Click);
            // 
            // ckTrusted
            // 
            resources.ApplyResources(this.ckTrusted, "ckTrusted");
            this.ckTrusted.Name = "ckTrusted";
            this.ckTrusted.UseVisualStyleBackColor = true;
            this.ckTrusted.CheckedChanged += new System.EventHandler(this.ckTrusted_CheckedChanged);
            // 
            // lbDatasource
            // 
            resources.ApplyResources(this.lbDatasource, "lbDatasource");
            this.lbDatasource.Name = "lbDatasource";
            // 
            // label_DataSource
            // 
            resources.ApplyResources(this.label_DataSource, "label_DataSource");
            this.label_DataSource.Name = "label_DataSource";
            // 
            // LoginFrm
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ckTrusted);
            this.Controls.Add(this.lbDatasource);
            this.Controls.Add(this.label_DataSource);
            this.Controls.Add(this.btnIgnore);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtPasswd);
            this.Controls.Add(this.txtUserID);
            this.Controls.Add(this.label_Password);
            this.Controls.Add(this.label_LoginID);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginFrm";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
            
        }

        /// <summary>
        /// Runs after InitializeComponent, so these resource strings replace the texts applied from
        /// the form's resources.
        /// </summary>
        private void InitializeLocalization()
        {
            this.ckTrusted.Text = ExcelIntegrationUtilities.Properties.Resources.formText_ckTrusted;
            this.label_DataSource.Text = ExcelIntegrationUtilities.Properties.Resources.formText_Label_DataSource;
            this.label_LoginID.Text = ExcelIntegrationUtilities.Properties.Resources.formText_Label_LoginID;
            this.label_Password.Text = ExcelIntegrationUtilities.Properties.Resources.formText_Label_Password;
            this.btnOK.Text = ExcelIntegrationUtilities.Properties.Resources.formText_Button_OK;
            this.btnIgnore.Text = ExcelIntegrationUtilities.Properties.Resources.formText_Button_Cancel;
        }
    }
}

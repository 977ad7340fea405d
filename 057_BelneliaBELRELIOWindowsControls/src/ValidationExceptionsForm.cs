/*
 * A dialog that lists validation error messages beneath a read-only title header for a repository
 * definition. The full constructor passes the control services to the base form, builds the
 * controls, then assigns the item builder, which the overridden property forwards to the header
 * editor. The error array is kept until the Load event. Load fills the list in array order and
 * then asks the header to load its data.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Windows.Controls
{
	public class ValidationExceptionsForm : WinFormBase
    {
        private DefinitionTitleEditor definitionTitleEditor1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox listBox1;
        
        private ValidationException[] errors;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Leaves errors null, so the list shows nothing when the form loads.
        /// </summary>
        public ValidationExceptionsForm()
        {
            InitializeWinForm();
        }

        public ValidationExceptionsForm(ControlServices controlServices, 
            IRepositoryItemBuilder builder, ValidationException[] errors) : 
            base(controlServices)
        {
            InitializeWinForm();

            // Assigned after InitializeWinForm so that the header editor already exists and
            // receives the builder through the overridden setter.
            this.DefinitionItemBuilder = builder;
            this.errors = errors;
        }

        private void ValidationExceptionsForm_Load(object sender, System.EventArgs e)
        {
            // A null or empty error array leaves the list empty, but the header still loads.
            if (errors != null && errors.GetLength(0) > 0 )
            {
                foreach (ValidationException ve in errors)
                {
                    this.listBox1.Items.Add(ve.Message);
                }
            }
            definitionTitleEditor1.LoadData();
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValidationExceptionsForm));
            this.definitionTitleEditor1 = new DefinitionTitleEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // definitionTitleEditor1
            // 
            this.definitionTitleEditor1.ControlServices = null;
            this.definitionTitleEditor1.DefinitionItem = null;
            this.definitionTitleEditor1.DefinitionItemBuilder = null;
            this.definitionTitleEditor1.Dock = System.Windows.Forms.DockStyle.Top;
            this.definitionTitleEditor1.Location = new System.Drawing.Point(0, 0);
            this.definitionTitleEditor1.MinimumSize = new System.Drawing.Size(474, 80);
            this.definitionTitleEditor1.Modified = false;
            this.definitionTitleEditor1.Name = "definitionTitleEditor1";
            this.definitionTitleEditor1.ReadOnly = true;
            this.definitionTitleEditor1.Size = new System.Drawing.Size(680, 80);
            this.definitionTitleEditor1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Navy;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(680, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "Validation Errors";
            // 
            // listBox1
            // 
            this.listBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox1.Location = new System.Drawing.Point(0, 94);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(680, 264);
            this.listBox1.TabIndex = 4;
            // 
            // ValidationExceptionsForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(680, 360);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.definitionTitleEditor1);
            this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            this.Name = "ValidationExceptionsForm";
            this.Text = "Validation Errors";
            this.Load += new System.EventHandler(this.ValidationExceptionsForm_Load);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The initialized flag comes from the base form. When it is already set, the designer
        /// controls are not created again; base initialization runs either way.
        /// </summary>
        protected override void InitializeWinForm()
        {
            if (! this.initialized)
            {
                InitializeComponent();
            }
            base.InitializeWinForm ();
        }

        /// <summary>
        /// Both type overrides return the general repository interfaces rather than a specific
        /// definition type.
        /// </summary>
        public override Type DefinitionItemType
        {
            get {return typeof(Belnelia.Enterprise.Repository.IRepositoryItem);}
        }

        public override Type DefinitionItemBuilderType
        {
            get {return typeof(Belnelia.Enterprise.Repository.IRepositoryItemBuilder);}
        }

        public override ControlServices ControlServices
        {
            get
            {
                return base.ControlServices;
            }
            set
            {
                base.ControlServices = value;
                // The null check covers a call that arrives before InitializeComponent has created
                // the header editor.
                if (this.definitionTitleEditor1 != null)
                {
                    this.definitionTitleEditor1.ControlServices = value;
                }
            }
        }

        public override IRepositoryItemBuilder DefinitionItemBuilder
        {
            get
            {
                return base.DefinitionItemBuilder;
            }
            set
            {
                base.DefinitionItemBuilder = value;
                // Same guard as ControlServices: the builder reaches the header only once the
                // editor exists.
                if (this.definitionTitleEditor1 != null)
                {
                    this.definitionTitleEditor1.DefinitionItemBuilder = value;
                }
            }
        }

        protected override System.ComponentModel.IContainer Components
        {
            get
            {
                return this.components;
            }
        }

        private void link_Click(object sender, System.EventArgs e)
        {
            if (sender is LinkLabel)
            {
                LinkLabel link = (LinkLabel)sender;

                if (link.Tag != null)
                {
                    ExceptionDetailForm f = new ExceptionDetailForm ((System.Exception) link.Tag);
                    f.ShowDialog(this);
                }

            }
        }
    }
}

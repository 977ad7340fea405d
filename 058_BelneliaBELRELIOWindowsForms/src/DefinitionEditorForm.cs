namespace Belnelia.BELRELIO.Windows.Forms
{
    using System;
    using System.Collections.Specialized;
    using System.Drawing;
    using System.Windows.Forms;

    using Belnelia.BELRELIO.Windows.Controls;
    using Belnelia.Enterprise.Repository;

    /// <summary>
    /// Edits one definition: an existing item (by DefinitionItem or DefinitionIdentifier) is
    /// edited through a builder modifying it at the active date, a new or copied item through the
    /// builder given. Save adds the new item or modifies the existing one through ControlServices;
    /// InhibitSave turns saving off.
    /// </summary>
    public class DefinitionEditorForm : WinFormBase
    {
        private readonly PropertyGrid propertyGrid = new PropertyGrid();
        private readonly Button buttonSave = new Button();
        private readonly Button buttonClose = new Button();
        private bool inhibitSave;

        public DefinitionEditorForm(ControlServices controlServices) : base(controlServices)
        {
            this.Text = "Definition Editor";
            this.ClientSize = new Size(480, 520);
            Panel buttons = new Panel();
            buttons.Dock = DockStyle.Bottom;
            buttons.Height = 36;
            this.buttonSave.Text = "Save";
            this.buttonSave.Location = new Point(304, 6);
            this.buttonSave.Click += new EventHandler(this.buttonSave_Click);
            this.buttonClose.Text = "Close";
            this.buttonClose.Location = new Point(392, 6);
            this.buttonClose.Click += delegate { this.Close(); };
            buttons.Controls.Add(this.buttonSave);
            buttons.Controls.Add(this.buttonClose);
            this.propertyGrid.Dock = DockStyle.Fill;
            this.propertyGrid.PropertyValueChanged += delegate { this.Modified = true; };
            this.Controls.Add(this.propertyGrid);
            this.Controls.Add(buttons);
        }

        /// <summary>
        /// Opens the item named by the "id" parameter.
        /// </summary>
        public DefinitionEditorForm(ControlServices controlServices, NameValueCollection formParams) : this(controlServices)
        {
            string id = formParams["id"];
            if (!string.IsNullOrEmpty(id))
                this.DefinitionIdentifier = id;
        }

        public override Type DefinitionItemType
        {
            get { return typeof(IRepositoryItem); }
        }

        public override Type DefinitionItemBuilderType
        {
            get { return typeof(IRepositoryItemBuilder); }
        }

        public bool InhibitSave
        {
            get { return inhibitSave; }
            set { inhibitSave = value; this.buttonSave.Enabled = !value; }
        }

        /// <summary>
        /// Setting an identifier loads that item for editing.
        /// </summary>
        public override string DefinitionIdentifier
        {
            get { return base.DefinitionIdentifier; }
            set
            {
                base.DefinitionIdentifier = value;
                IRepositoryItem item = ControlServices.ParseIdentifier(value) as IRepositoryItem;
                if (item == null)
                    throw new ArgumentException(string.Format("No item '{0}' exists at the active date.", value));
                this.DefinitionItem = item;
            }
        }

        /// <summary>
        /// Setting an existing item starts editing it with a builder modifying it.
        /// </summary>
        public override IRepositoryItem DefinitionItem
        {
            get { return base.DefinitionItem; }
            set
            {
                base.DefinitionItem = value;
                if (value != null)
                {
                    this.DefinitionItemBuilder = ControlServices.GetBuilder(ControlServices.GetCollection(value.RepositoryItemType), value);
                    this.Text = value.Name + " - Definition Editor";
                }
            }
        }

        public override IRepositoryItemBuilder DefinitionItemBuilder
        {
            get { return base.DefinitionItemBuilder; }
            set
            {
                base.DefinitionItemBuilder = value;
                this.propertyGrid.SelectedObject = value;
            }
        }

        /// <summary>
        /// Adds the new item or modifies the edited one; the saved item becomes DefinitionItem.
        /// </summary>
        public virtual IRepositoryItem Save()
        {
            if (this.InhibitSave)
                throw new InvalidOperationException("Saving is turned off for this editor.");
            IRepositoryItem saved = (this.DefinitionItem == null)
                ? ControlServices.AddItem(this.DefinitionItemBuilder)
                : ControlServices.ModifyItem(this.DefinitionItem, this.DefinitionItemBuilder);
            if (saved != null)
            {
                this.DefinitionItem = saved;
                this.Modified = false;
            }
            return saved;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Save();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "mMDM Editor Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
    }
}

/*
 * Shows a list of validation exceptions in an embedded viewer control, with a definition title
 * editor above it and OK and Delete All buttons below. The constructors chain to one that builds
 * the controls and hands the exception array to the viewer. The overloads then set an item, an
 * item list or a builder, and the overridden setters forward that value to both child controls. On
 * Load the form subscribes to the viewer's ItemEdited event and calls LoadData, which fills both
 * children, or moves the viewer to fill the form when HasMultipleDefintions is set. Delete All
 * passes the repository-item constraints of the exceptions to ControlServices and records the
 * result in dependencyRemoved, while OK clears that flag.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Windows.Controls
{
	/// <summary>
	/// This form is used to display Validation errors.
	/// </summary>
	public class ValidationExceptionViewerForm : WinFormBase
    {
        #region Class Member Declarations
        
        /// <summary>
        /// Read by LoadData, so it must be set through HasMultipleDefintions before the form's Load
        /// event to change the layout.
        /// </summary>
        private bool hasMultipleDefintions = false;
        /// <summary>
        /// Public so callers can read it after the form closes; only Delete All sets it true, after
        /// SetItemsEndDatetoStartDate returns true, and OK resets it to false.
        /// </summary>
        public bool dependencyRemoved = false;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button button1;
        private ValidationExceptionViewer validationExceptionViewer1;
        private DefinitionTitleEditor definitionTitleEditor1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxValidationErrors;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBoxDefinition;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private RichTextBox richTextBoxMessage;
        private Button buttonDeleteAll;

        #endregion // Class Member Declarations

        #region Constructors and Destructor

        /// <summary>
		/// Construtor without parameters to suport designer.
		/// </summary>
		public ValidationExceptionViewerForm()
            : base()
		{
            // Parameterless path used by the designer; no control services or exceptions are
            // passed to the children.
            InitializeWinForm();
		}

		/// <summary>
        /// Creates a validation exception viewer for a group of validation exceptions that do not contain a repositoy item.
		/// </summary>
        /// <param name="controlServices">The control services.</param>
		/// <param name="validationExceptions">A group of validation exceptions to show.</param>
		public ValidationExceptionViewerForm(
			ControlServices controlServices, 
			Exception[] validationExceptions)
			: base(controlServices)
		{
			// Creates the child controls first, since everything below and every chained overload
			// writes to them.
			InitializeWinForm();

			if (this.validationExceptionViewer1 != null)
			{
				try
				{
					// InhibitLoadData is held true only while the array is assigned, and the
					// finally block clears it even if the setter throws; the actual loading waits
					// for LoadData on Load.
					this.validationExceptionViewer1.InhibitLoadData = true;
					this.validationExceptionViewer1.ValidationExceptions = validationExceptions;
				}
				finally
				{
					this.validationExceptionViewer1.InhibitLoadData = false;
				}
			}
		}

        /// <summary>
        /// Creates a validation exception viewer for a group of validation exceptions that are associated with a repository item.
        /// </summary>
        /// <param name="controlServices">The control services.</param>
        /// <param name="item">The definition item.</param>
        /// <param name="validationExceptions">A group of validation exceptions to show.</param>
        public ValidationExceptionViewerForm(
            ControlServices controlServices,
            IRepositoryItem item,
            Exception[] validationExceptions)
            :this(controlServices, validationExceptions)
        {
            // Runs after the chained constructor, so the children already exist when the
            // overridden setter forwards the item to them.
            this.DefinitionItem = item;
        }

        /// <summary>
        /// Creates a validation exception viewer for a group of validation exceptions that are associated with a collection of repository items.
        /// </summary>
        /// <param name="controlServices">The control services.</param>
        /// <param name="items">The definition items.</param>
        /// <param name="validationExceptions">A group of validation exceptions to show.</param>
        public ValidationExceptionViewerForm(
            ControlServices controlServices,
            ArrayList items,
            Exception[] validationExceptions)
            :this(controlServices, validationExceptions)
        {
            this.DefinitionItems = items;
        }

        /// <summary>
        /// Creates a validation exception viewer for a group of validation exceptions that are associated with a repository item builder.
        /// </summary>
        /// <param name="controlServices">The control services.</param>
        /// <param name="builder">The definition item builder.</param>
        /// <param name="validationExceptions">A group of validation exceptions to show.</param>
        public ValidationExceptionViewerForm(
            ControlServices controlServices,
            IRepositoryItemBuilder builder,
            Exception[] validationExceptions)
            : this(controlServices, validationExceptions)
        {
            this.DefinitionItemBuilder = builder;
        }

        /// <summary>
        /// Runs after every constructor setter has finished, so LoadData sees the final item, item
        /// list or builder; the ItemEdited handler is attached here, not in a constructor.
        /// </summary>
        private void ValidationExceptionViewerForm_Load(object sender, System.EventArgs e)
        {
            validationExceptionViewer1.ItemEdited += new System.EventHandler(validationExceptionViewer1_ItemEdited);
            LoadData();
        }
        #endregion // Constructors and Destructor

        #region Abstract Member Override Implementations

        #region DefinitionItemType

        /// <summary>
        /// Gets the Type of the definition items.
        /// </summary>
        public override Type DefinitionItemType
        {
            get { return typeof(IRepositoryItem); }
        }

        #endregion // DefinitionItemType

        #region DefinitionItemBuilderType

        /// <summary>
        /// Gets the Type of the definition item builder.
        /// </summary>
        public override Type DefinitionItemBuilderType
        {
            get { return typeof(IRepositoryItemBuilder); }
        }
        #endregion // DefinitionItemBuilderType

        #endregion // Abstract Member Override Implementations

        #region Abstract Member Override Overrides

        #region InitializeWinForm

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        protected override void InitializeWinForm()
        {
            // InitializeComponent runs only while the base's initialized flag is false, so a
            // repeated call does not build a second set of controls; the base step always runs
            // after the controls exist.
            if (!this.initialized)
            {
                InitializeComponent();
            }

            base.InitializeWinForm();
        }

        #endregion // InitializeWinForm

        #region DefinitionItem

        /// <summary>
        /// Gets or sets the definition item.
        /// </summary>
        /// <value></value>
        public override Belnelia.Enterprise.Repository.IRepositoryItem DefinitionItem
        {
            get { return base.DefinitionItem; }
            set
            {
                // Stores the value in the base first, then pushes the same value to both children;
                // the null checks cover calls made before InitializeComponent has created them.
                base.DefinitionItem = value;
                if (this.definitionTitleEditor1 != null)
                {
                    definitionTitleEditor1.DefinitionItem = value;
                }
                if (this.validationExceptionViewer1 != null)
                {
                    validationExceptionViewer1.DefinitionItem = value;
                }
            }
        }
        #endregion // DefinitionItem

        #region DefinitionItems

        /// <summary>
        /// Gets or sets the definition items.
        /// </summary>
        /// <value></value>
        public override System.Collections.ArrayList DefinitionItems
        {
            get { return base.DefinitionItems; }
            set
            {
                // Same forwarding pattern as DefinitionItem, applied to the item list.
                base.DefinitionItems = value;
                if (this.definitionTitleEditor1 != null)
                {
                    definitionTitleEditor1.DefinitionItems = value;
                }
                if (this.validationExceptionViewer1 != null)
                {
                    validationExceptionViewer1.DefinitionItems = value;
                }
            }
        }
        #endregion // DefinitionItems

        #region DefinitionItemBuilder

        /// <summary>
        /// Gets or sets the definition item builder.
        /// </summary>
        /// <value></value>
        public override Belnelia.Enterprise.Repository.IRepositoryItemBuilder DefinitionItemBuilder
        {
            get { return base.DefinitionItemBuilder; }
            set
            {
                // Same forwarding pattern, applied to the builder.
                base.DefinitionItemBuilder = value;
                if (this.definitionTitleEditor1 != null)
                {
                    definitionTitleEditor1.DefinitionItemBuilder = value;
                }
                if (this.validationExceptionViewer1 != null)
                {
                    validationExceptionViewer1.DefinitionItemBuilder = value;
                }
            }
        }
        #endregion // DefinitionItemBuilder

        #region ControlServices

        /// <summary>
        /// Gets or sets the control services.
        /// </summary>
        /// <value></value>
        public override ControlServices ControlServices
        {
            get { return base.ControlServices; }
            set
            {
                // Same forwarding pattern, so both children use the services held by the form.
                base.ControlServices = value;
                if (this.definitionTitleEditor1 != null)
                {
                    definitionTitleEditor1.ControlServices = value;
                }
                if (this.validationExceptionViewer1 != null)
                {
                    validationExceptionViewer1.ControlServices = value;
                }
            }
        }
        #endregion // ControlServices

        #endregion // Abstract Member Override Overrides

        #region ValidationExceptions

        /// <summary>
        /// Gets or sets the validation exceptions.
        /// </summary>
        /// <value></value>
        public System.Exception[] ValidationExceptions
        {
            // Passes straight through to the viewer with no null check, so it needs the controls
            // to exist.
            get { return this.validationExceptionViewer1.ValidationExceptions; }
            set { this.validationExceptionViewer1.ValidationExceptions = value; }
        }

        #endregion // ValidationExceptions

        #region DefinitionEditingEnabled

        /// <summary>
        /// Gets or sets a value indicating whether [definition editing is enabled].
        /// </summary>
        /// <value>
        ///     <c>true</c> if [definition editing is enabled]; otherwise, <c>false</c>.
        /// </value>
        public bool DefinitionEditingEnabled
        {
            get { return validationExceptionViewer1.DefinitionEditingEnabled; }
            set { validationExceptionViewer1.DefinitionEditingEnabled = value; }
        }
        #endregion // DefinitionEditingEnabled

        #region HasMultipleDefintions
        /// <summary>
        /// Gets or sets a value indicating whether [Has Multiple Definitions is enabled].
        /// </summary>
        /// <value>
        ///     <c>true</c> if [Has Multiple Definitions is enabled]; otherwise, <c>false</c>.
        /// </value>
        public bool HasMultipleDefintions
        {
            get { return hasMultipleDefintions; }
            set { hasMultipleDefintions = value; }
        }
        #endregion // HasMultipleDefintions

        /// <summary>
        /// Text of the rich text box docked above the viewer inside the Validation Errors group.
        /// </summary>
        public string Message
        {
            get { return richTextBoxMessage.Text; }
            set { this.richTextBoxMessage.Text = value; }
        }

        /// <summary>
        /// Toggles only the message box; the group around it stays visible unless LoadData hides
        /// it.
        /// </summary>
        public bool ShowMessage
        {
            get { return richTextBoxMessage.Visible; }
            set { this.richTextBoxMessage.Visible = value; }
        }

        /// <summary>
        /// Called from the Load handler and public for callers that refill the form. The definition
        /// part runs before the viewer part, and the viewer part then loads the exceptions.
        /// </summary>
        public void LoadData()
        {

            if (this.definitionTitleEditor1 != null)
            {
                if (this.HasMultipleDefintions)
                {
                    // With several definitions the whole Definition group is hidden and the title
                    // editor is not loaded at all.
                    ultraExpandableGroupBoxDefinition.Visible = false;
                }
                else
                {
                    definitionTitleEditor1.LoadData();
                    // The group is collapsed only when all three sources are empty: no item, no
                    // builder, and an item list with zero entries.
                    if (this.DefinitionItem == null && this.DefinitionItemBuilder == null && this.DefinitionItems.Count == 0)
                    {
                        ultraExpandableGroupBoxDefinition.Expanded = false;
                    }
                }
            }
            if (this.validationExceptionViewer1 != null)
            {
                if (this.HasMultipleDefintions)
                {
                    // Moves the viewer out of the Validation Errors group, which is then hidden
                    // together with the message box inside it. The viewer is re-added to the form
                    // itself and filled, and BringToFront puts it first in z-order so the Fill
                    // dock takes the space the other docked controls leave.
                    ultraGroupBoxValidationErrors.Controls.Remove(validationExceptionViewer1);
                    ultraGroupBoxValidationErrors.Visible = false;
                    this.Controls.Add(validationExceptionViewer1);
                    this.validationExceptionViewer1.Dock = DockStyle.Fill;
                    this.validationExceptionViewer1.BringToFront();
                }
                validationExceptionViewer1.LoadData();
                // Raised only after the viewer's own LoadData has run.
                validationExceptionViewer1.referentialIntegrityFlag = true; 
            }
        }

        /// <summary>
        /// Lets a caller remove the Delete All action, leaving only OK.
        /// </summary>
        public void HideButtonDeleteAll()
        {
            this.buttonDeleteAll.Hide();
        }
        #region validationExceptionViewer1_ItemEdited
        /// <summary>
        /// Reloads the title editor whenever the viewer reports an edit, so the definition header
        /// matches the edited item.
        /// </summary>
        private void validationExceptionViewer1_ItemEdited(object sender, EventArgs e)
        {
            definitionTitleEditor1.LoadData();
        }
        #endregion // validationExceptionViewer1_ItemEdited

        #region button1_Click
        private void button1_Click(object sender, EventArgs e)
        {
            // Besides setting the result and clearing dependencyRemoved, this writes
            // deleteActionCancelled on the shared ControlServices object, which outlives the form.
            this.DialogResult = DialogResult.OK;
            this.dependencyRemoved = false;
            this.ControlServices.deleteActionCancelled=true;
            this.Close();
        }
        #endregion // button1_Click

        #region buttonDeleteAll_Click
        private void buttonDeleteAll_Click(object sender, EventArgs e)
        {
            // An empty array leaves the form open and does nothing.
            if (this.ValidationExceptions.Length > 0)
            {
                // Lets collect list of items for which we need to delete dependencies
                ArrayList Idependencies = new ArrayList();
                // The foreach casts every element to ValidationException, so any other exception
                // type in the array throws InvalidCastException. Only constraints that are
                // IRepositoryItem are kept: for example, three exceptions of which two have
                // repository-item constraints give a list of two.
                foreach (ValidationException vEx in this.ValidationExceptions)
                {

                    IRepositoryItem Ii = vEx.Constraint as IRepositoryItem;


                    if (Ii != null)
                    {
                        Idependencies.Add(Ii);
                       
                    }
                }
                // No service call when nothing qualifies, but the form still closes below.
                if (Idependencies.Count > 0)
                {
                    Exception VE = null;
                    try
                    {
                        bool success = false;
                        // A false result leaves dependencyRemoved unchanged, so the caller sees
                        // false unless an earlier call succeeded.
                        success = this.ControlServices.SetItemsEndDatetoStartDate(Idependencies);
                        if (success == true)
                        {
                            dependencyRemoved = true;
                        }
                    }

                    catch (Exception E)
                    {
                        // The exception is caught and shown as a message box with the parent form
                        // as owner, then the form still closes.
                        VE = E;
                    }
                    if (VE != null)
                    {
                        MessageBox.Show(this.ParentForm, string.Format("Cannot complete operation. {0}", VE.Message), "Contoso mMDM Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
                    // Reached on success, failure or no qualifying items whenever the array is
                    // non-empty; DialogResult is not set on this path.
                    this.Close();
              
            }

        }
        #endregion //buttonDeleteAll_Click

        #region IDisposable Implementation

        /// <summary>
        /// Disposes the specified disposing.
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> [disposing].</param>
        protected override void Dispose( bool disposing )
		{
			// Managed components are disposed only on an explicit Dispose, not from a finalizer;
			// the base handles the rest either way.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion // IDisposable Implementation

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValidationExceptionViewerForm));
            this.button1 = new System.Windows.Forms.Button();
            this.validationExceptionViewer1 = new Belnelia.BELRELIO.Windows.Controls.ValidationExceptionViewer();
            this.definitionTitleEditor1 = new Belnelia.BELRELIO.Windows.Controls.DefinitionTitleEditor();
            this.ultraGroupBoxValidationErrors = new Infragistics.Win.Misc.UltraGroupBox();
            this.richTextBoxMessage = new System.Windows.Forms.RichTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraExpandableGroupBoxDefinition = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.buttonDeleteAll = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxValidationErrors)).BeginInit();
            this.ultraGroupBoxValidationErrors.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBoxDefinition)).BeginInit();
            this.ultraExpandableGroupBoxDefinition.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Location = new System.Drawing.Point(728, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(65, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // validationExceptionViewer1
            // 
            this.validationExceptionViewer1.ControlServices = null;
            this.validationExceptionViewer1.DefinitionEditingEnabled = false;
            this.validationExceptionViewer1.DefinitionItem = null;
            this.validationExceptionViewer1.DefinitionItemBuilder = null;
            this.validationExceptionViewer1.DefinitionItems = null;
            this.validationExceptionViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.validationExceptionViewer1.EnableAdvancedMode = true;
            this.validationExceptionViewer1.ExceptionInfo = null;
            this.validationExceptionViewer1.FocusPath = null;
            this.validationExceptionViewer1.InhibitSave = false;
            this.validationExceptionViewer1.Location = new System.Drawing.Point(2, 69);
            this.validationExceptionViewer1.Modified = false;
            this.validationExceptionViewer1.Name = "validationExceptionViewer1";
            this.validationExceptionViewer1.ReadOnly = false;
            this.validationExceptionViewer1.Size = new System.Drawing.Size(792, 254);
            this.validationExceptionViewer1.TabIndex = 1;
            this.validationExceptionViewer1.ValidationExceptions = null;
            this.validationExceptionViewer1.ValidationMode = Belnelia.BELRELIO.Windows.Controls.ValidationMode.Standard;
            // 
            // definitionTitleEditor1
            // 
            this.definitionTitleEditor1.ActiveDateVisible = true;
            this.definitionTitleEditor1.ControlServices = null;
            this.definitionTitleEditor1.DefinitionItem = null;
            this.definitionTitleEditor1.DefinitionItemBuilder = null;
            this.definitionTitleEditor1.DefinitionItems = null;
            this.definitionTitleEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.definitionTitleEditor1.FocusPath = null;
            this.definitionTitleEditor1.ItemDescription = "";
            this.definitionTitleEditor1.ItemName = "";
            this.definitionTitleEditor1.Location = new System.Drawing.Point(0, 0);
            this.definitionTitleEditor1.MinimumSize = new System.Drawing.Size(474, 80);
            this.definitionTitleEditor1.Modified = false;
            this.definitionTitleEditor1.Name = "definitionTitleEditor1";
            this.definitionTitleEditor1.ReadOnly = true;
            this.definitionTitleEditor1.Size = new System.Drawing.Size(792, 81);
            this.definitionTitleEditor1.TabIndex = 0;
            // 
            // ultraGroupBoxValidationErrors
            // 
            this.ultraGroupBoxValidationErrors.Controls.Add(this.validationExceptionViewer1);
            this.ultraGroupBoxValidationErrors.Controls.Add(this.richTextBoxMessage);
            this.ultraGroupBoxValidationErrors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxValidationErrors.Location = new System.Drawing.Point(0, 105);
            this.ultraGroupBoxValidationErrors.Name = "ultraGroupBoxValidationErrors";
            this.ultraGroupBoxValidationErrors.Size = new System.Drawing.Size(796, 325);
            this.ultraGroupBoxValidationErrors.TabIndex = 2;
            this.ultraGroupBoxValidationErrors.Text = "Validation Errors";
            this.ultraGroupBoxValidationErrors.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // richTextBoxMessage
            // 
            this.richTextBoxMessage.Dock = System.Windows.Forms.DockStyle.Top;
            this.richTextBoxMessage.Location = new System.Drawing.Point(2, 18);
            this.richTextBoxMessage.Name = "richTextBoxMessage";
            this.richTextBoxMessage.Size = new System.Drawing.Size(792, 51);
            this.richTextBoxMessage.TabIndex = 2;
            this.richTextBoxMessage.Text = "";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonDeleteAll);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 430);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(796, 30);
            this.panel1.TabIndex = 3;
            // 
            // ultraExpandableGroupBoxDefinition
            // 
            this.ultraExpandableGroupBoxDefinition.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.ultraExpandableGroupBoxDefinition.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBoxDefinition.ExpandedSize = new System.Drawing.Size(796, 105);
            this.ultraExpandableGroupBoxDefinition.Location = new System.Drawing.Point(0, 0);
            this.ultraExpandableGroupBoxDefinition.Name = "ultraExpandableGroupBoxDefinition";
            this.ultraExpandableGroupBoxDefinition.Size = new System.Drawing.Size(796, 105);
            this.ultraExpandableGroupBoxDefinition.TabIndex = 4;
            this.ultraExpandableGroupBoxDefinition.Text = "Definition";
            this.ultraExpandableGroupBoxDefinition.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.definitionTitleEditor1);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(2, 22);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(792, 81);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // buttonDeleteAll
            // 
            this.buttonDeleteAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDeleteAll.Location = new System.Drawing.Point(642, 4);
            this.buttonDeleteAll.Name = "buttonDeleteAll";
            this.buttonDeleteAll.Size = new System.Drawing.Size(75, 23);
            this.buttonDeleteAll.TabIndex = 1;
            this.buttonDeleteAll.Text = "Delete All";
            this.buttonDeleteAll.UseVisualStyleBackColor = true;
            this.buttonDeleteAll.Click += new System.EventHandler(this.buttonDeleteAll_Click);
            // 
            // ValidationExceptionViewerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(796, 460);
            this.Controls.Add(this.ultraGroupBoxValidationErrors);
            this.Controls.Add(this.ultraExpandableGroupBoxDefinition);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ValidationExceptionViewerForm";
            this.Text = "Validation Errors";
            this.Load += new System.EventHandler(this.ValidationExceptionViewerForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxValidationErrors)).EndInit();
            this.ultraGroupBoxValidationErrors.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBoxDefinition)).EndInit();
            this.ultraExpandableGroupBoxDefinition.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}

/*
 * Shows a package's parts in a dialog and lets the user embed, link, remove, view, extract and
 * convert them. The constructor builds the controls and then calls LoadParts. LoadParts puts
 * embedded parts in one list view and link-only parts in another, puts the root part's Uri in a
 * read-only text box, and refreshes the status strip. Each editing action changes m_Package first
 * and then rebuilds or trims the lists, so the package stays the source of truth; every list item
 * carries its part in Tag. Button and context-menu states are recomputed from the two list
 * selections plus m_RootTextBoxSelected, which stands in for selection of the read-only root box.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Xceed.Zip;
using System.Diagnostics;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;

namespace BelneLia.CompositeDoc
{
	internal class ManifestForm : Form
	{
        /// <summary>
        /// Used as the caption of every message box shown by this class.
        /// </summary>
        private static readonly string _aspenCompoundFile = "Aspen Compound File"; // Deliberately not localized, to help prevent confusing users.

        /// <summary>
        /// Picks the title that PromptForFiles gives its open-file dialog; NotDefined yields an
        /// empty title, which makes PromptForFiles return no files without showing a dialog.
        /// </summary>
        private enum FileAddType
        {
            NotDefined, EmbedFile, LinkFile
        };

		// Constructors -----------------------------------
		public ManifestForm(IPackage package)
		{
			// The controls must exist before LoadParts writes to them, so this call has to come
			// first.
			InitializeComponent();
			m_Package = package;
			// With a null package LoadParts returns at once, leaving both lists and the root box
			// empty.
			LoadParts();
		}

		// Variables -----------------------------------------

		private Label label1;
		/// <summary>
		/// Holds the parts that are neither root nor link-only; each item's Tag is its part.
		/// </summary>
		private ListView fileListView;
		private Label fileLabel;
		private ColumnHeader nameCcolumnHeader;
		private ColumnHeader pathColumnHeader;
		private Button addButton;
		private Button removeButton;
		private System.ComponentModel.IContainer components;
		private Label label2;
		private TextBox rootTextBox;
		private Label label3;
        private ToolTip toolTip1;
        private Button moreButton;
        private ColumnHeader dateColumnHeader;
        private ColumnHeader sizeColumnHeader;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel statusLengthLabel;
        private ToolStripStatusLabel statusNumberLabel;
        private Button viewButton;
        private Button extractButton;
        private Button cmdClose;
        private Panel panFileLists;
        private SplitContainer split;
        /// <summary>
        /// Holds the link-only parts; GetItem shades a row pink when no file exists at its part's
        /// Uri.
        /// </summary>
        private ListView fileListViewForLinks;
        private ColumnHeader colHdrName;
        private ColumnHeader colHdrPath;
        private ColumnHeader colHdrModified;
        private ColumnHeader colHdrSize;
        private SplitContainer splitEmbedPanel;
        private Label label4;
        private SplitContainer splitLink;
        private Label label5;
        private ColumnHeader typeColumnHeader;
        private ColumnHeader colHdrType;
        /// <summary>
        /// Package shown and edited by this form; it is set once in the constructor and may be
        /// null.
        /// </summary>
        private IPackage m_Package;
        private Button linkButton;
        private ContextMenuStrip contextMenuEmbed;
        private ToolStripMenuItem contextMenuRemove;
        private ToolStripMenuItem contextMenuView;
        private ToolStripMenuItem contextMenuExtract;
        private ToolStripSeparator contextMenuSep1;
        private ToolStripMenuItem contextMenuEmbedNew;
        private ContextMenuStrip contextMenuLink;
        private ToolStripMenuItem contextMenuLinkAdd;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem contextMenuLinkRemove;
        private ToolStripMenuItem contextMenuLinkView;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem contextMenuLinkEmbedFile;

		/// <summary>
		/// The read-only root box has no selection of its own, so this flag records whether it
		/// counts as selected; SetRootFileTextboxSelected writes it and the view, extract and
		/// button-state code read it.
		/// </summary>
		private bool m_RootTextBoxSelected = false;
        private FlowLayoutPanel flowBtnsLeft;

		// Methods -------------------------------------
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit Dispose, not when called from a
			// finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManifestForm));
			this.label1 = new System.Windows.Forms.Label();
			this.fileListView = new System.Windows.Forms.ListView();
			this.nameCcolumnHeader = new System.Windows.Forms.ColumnHeader();
			this.pathColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.typeColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.dateColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.sizeColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.contextMenuEmbed = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.contextMenuEmbedNew = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuSep1 = new System.Windows.Forms.ToolStripSeparator();
			this.contextMenuRemove = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuView = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuExtract = new System.Windows.Forms.ToolStripMenuItem();
			this.fileLabel = new System.Windows.Forms.Label();
			this.addButton = new System.Windows.Forms.Button();
			this.removeButton = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.rootTextBox = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.moreButton = new System.Windows.Forms.Button();
			this.viewButton = new System.Windows.Forms.Button();
			this.extractButton = new System.Windows.Forms.Button();
			this.linkButton = new System.Windows.Forms.Button();
			this.cmdClose = new System.Windows.Forms.Button();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.statusLengthLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusNumberLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.panFileLists = new System.Windows.Forms.Panel();
			this.split = new System.Windows.Forms.SplitContainer();
			this.splitEmbedPanel = new System.Windows.Forms.SplitContainer();
			this.label4 = new System.Windows.Forms.Label();
			this.splitLink = new System.Windows.Forms.SplitContainer();
			this.label5 = new System.Windows.Forms.Label();
			this.fileListViewForLinks = new System.Windows.Forms.ListView();
			this.colHdrName = new System.Windows.Forms.ColumnHeader();
			this.colHdrPath = new System.Windows.Forms.ColumnHeader();
			this.colHdrType = new System.Windows.Forms.ColumnHeader();
			this.colHdrModified = new System.Windows.Forms.ColumnHeader();
			this.colHdrSize = new System.Windows.Forms.ColumnHeader();
			this.contextMenuLink = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.contextMenuLinkAdd = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.contextMenuLinkRemove = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuLinkView = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.contextMenuLinkEmbedFile = new System.Windows.Forms.ToolStripMenuItem();
			this.flowBtnsLeft = new System.Windows.Forms.FlowLayoutPanel();
			this.contextMenuEmbed.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.panFileLists.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.split)).BeginInit();
			this.split.Panel1.SuspendLayout();
			this.split.Panel2.SuspendLayout();
			this.split.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitEmbedPanel)).BeginInit();
			this.splitEmbedPanel.Panel1.SuspendLayout();
			this.splitEmbedPanel.Panel2.SuspendLayout();
			this.splitEmbedPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitLink)).BeginInit();
			this.splitLink.Panel1.SuspendLayout();
			this.splitLink.Panel2.SuspendLayout();
			this.splitLink.SuspendLayout();
			this.contextMenuLink.SuspendLayout();
			this.flowBtnsLeft.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// fileListView
			// 
			this.fileListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.nameCcolumnHeader,
            this.pathColumnHeader,
            this.typeColumnHeader,
            this.dateColumnHeader,
            this.sizeColumnHeader});
			this.fileListView.ContextMenuStrip = this.contextMenuEmbed;
			resources.ApplyResources(this.fileListView, "fileListView");
			this.fileListView.HideSelection = false;
			this.fileListView.Name = "fileListView";
			this.fileListView.UseCompatibleStateImageBehavior = false;
			this.fileListView.View = System.Windows.Forms.View.Details;
			this.fileListView.SelectedIndexChanged += new System.EventHandler(this.fileListView_SelectedIndexChanged);
			this.fileListView.Enter += new System.EventHandler(this.fileListView_Enter);
			// 
			// nameCcolumnHeader
			// 
			resources.ApplyResources(this.nameCcolumnHeader, "nameCcolumnHeader");
			// 
			// pathColumnHeader
			// 
			resources.ApplyResources(this.pathColumnHeader, "pathColumnHeader");
			// 
			// typeColumnHeader
			// 
			resources.ApplyResources(this.typeColumnHeader, "typeColumnHeader");
			// 
			// dateColumnHeader
			// 
			resources.ApplyResources(this.dateColumnHeader, "dateColumnHeader");
			// 
			// sizeColumnHeader
			// 
			resources.ApplyResources(this.sizeColumnHeader, "sizeColumnHeader");
			// 
			// contextMenuEmbed
			// 
			this.contextMenuEmbed.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuEmbedNew,
            this.contextMenuSep1,
            this.contextMenuRemove,
            this.contextMenuView,
            this.contextMenuExtract});
			this.contextMenuEmbed.Name = "contextMenu";
			resources.ApplyResources(this.contextMenuEmbed, "contextMenuEmbed");
			// 
			// contextMenuEmbedNew
			// 
			this.contextMenuEmbedNew.Name = "contextMenuEmbedNew";
			resources.ApplyResources(this.contextMenuEmbedNew, "contextMenuEmbedNew");
			this.contextMenuEmbedNew.Click += new System.EventHandler(this.contextMenuEmbedNew_Click);
			// 
			// contextMenuSep1
			// 
			this.contextMenuSep1.Name = "contextMenuSep1";
			resources.ApplyResources(this.contextMenuSep1, "contextMenuSep1");
			// 
			// contextMenuRemove
			// 
			this.contextMenuRemove.Name = "contextMenuRemove";
			resources.ApplyResources(this.contextMenuRemove, "contextMenuRemove");
			this.contextMenuRemove.Click += new System.EventHandler(this.contextMenuRemove_Click);
			// 
			// contextMenuView
			// 
			this.contextMenuView.Name = "contextMenuView";
			resources.ApplyResources(this.contextMenuView, "contextMenuView");
			this.contextMenuView.Click += new System.EventHandler(this.contextMenuView_Click);
			// 
			// contextMenuExtract
			// 
			this.contextMenuExtract.Name = "contextMenuExtract";
			resources.ApplyResources(this.contextMenuExtract, "contextMenuExtract");
			this.contextMenuExtract.Click += new System.EventHandler(this.contextMenuExtract_Click);
			// 
			// fileLabel
			// 
			resources.ApplyResources(this.fileLabel, "fileLabel");
			this.fileLabel.ForeColor = System.Drawing.Color.Navy;
			this.fileLabel.Name = "fileLabel";
			// 
			// addButton
			// 
			resources.ApplyResources(this.addButton, "addButton");
			this.addButton.Name = "addButton";
			this.toolTip1.SetToolTip(this.addButton, resources.GetString("addButton.ToolTip"));
			this.addButton.Click += new System.EventHandler(this.addButton_Click);
			// 
			// removeButton
			// 
			resources.ApplyResources(this.removeButton, "removeButton");
			this.removeButton.Name = "removeButton";
			this.toolTip1.SetToolTip(this.removeButton, resources.GetString("removeButton.ToolTip"));
			this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// rootTextBox
			// 
			resources.ApplyResources(this.rootTextBox, "rootTextBox");
			this.rootTextBox.BackColor = System.Drawing.SystemColors.Window;
			this.rootTextBox.Name = "rootTextBox";
			this.rootTextBox.ReadOnly = true;
			this.toolTip1.SetToolTip(this.rootTextBox, resources.GetString("rootTextBox.ToolTip"));
			this.rootTextBox.TextChanged += new System.EventHandler(this.rootTextBox_TextChanged);
			this.rootTextBox.Enter += new System.EventHandler(this.rootTextBox_Enter);
			this.rootTextBox.Leave += new System.EventHandler(this.rootTextBox_Leave);
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// moreButton
			// 
			resources.ApplyResources(this.moreButton, "moreButton");
			this.moreButton.Name = "moreButton";
			this.toolTip1.SetToolTip(this.moreButton, resources.GetString("moreButton.ToolTip"));
			this.moreButton.Click += new System.EventHandler(this.moreButton_Click);
			// 
			// viewButton
			// 
			resources.ApplyResources(this.viewButton, "viewButton");
			this.viewButton.Name = "viewButton";
			this.toolTip1.SetToolTip(this.viewButton, resources.GetString("viewButton.ToolTip"));
			this.viewButton.Click += new System.EventHandler(this.viewButton_Click);
			// 
			// extractButton
			// 
			resources.ApplyResources(this.extractButton, "extractButton");
			this.extractButton.Name = "extractButton";
			this.toolTip1.SetToolTip(this.extractButton, resources.GetString("extractButton.ToolTip"));
			this.extractButton.Click += new System.EventHandler(this.extractButton_Click);
			// 
			// linkButton
			// 
			resources.ApplyResources(this.linkButton, "linkButton");
			this.linkButton.Name = "linkButton";
			this.toolTip1.SetToolTip(this.linkButton, resources.GetString("linkButton.ToolTip"));
			this.linkButton.Click += new System.EventHandler(this.linkButton_Click);
			// 
			// cmdClose
			// 
			resources.ApplyResources(this.cmdClose, "cmdClose");
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLengthLabel,
            this.statusNumberLabel});
			resources.ApplyResources(this.statusStrip1, "statusStrip1");
			this.statusStrip1.Name = "statusStrip1";
			// 
			// statusLengthLabel
			// 
			this.statusLengthLabel.Name = "statusLengthLabel";
			resources.ApplyResources(this.statusLengthLabel, "statusLengthLabel");
			// 
			// statusNumberLabel
			// 
			this.statusNumberLabel.Name = "statusNumberLabel";
			resources.ApplyResources(this.statusNumberLabel, "statusNumberLabel");
			// 
			// panFileLists
			// 
			resources.ApplyResources(this.panFileLists, "panFileLists");
			this.panFileLists.BackColor = System.Drawing.SystemColors.Control;
			this.panFileLists.Controls.Add(this.split);
			this.panFileLists.Name = "panFileLists";
			// 
			// split
			// 
			resources.ApplyResources(this.split, "split");
			this.split.Name = "split";
			// 
			// split.Panel1
			// 
			this.split.Panel1.Controls.Add(this.splitEmbedPanel);
			// 
			// split.Panel2
			// 
			this.split.Panel2.Controls.Add(this.splitLink);
			// 
			// splitEmbedPanel
			// 
			resources.ApplyResources(this.splitEmbedPanel, "splitEmbedPanel");
			this.splitEmbedPanel.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitEmbedPanel.Name = "splitEmbedPanel";
			// 
			// splitEmbedPanel.Panel1
			// 
			this.splitEmbedPanel.Panel1.Controls.Add(this.label4);
			// 
			// splitEmbedPanel.Panel2
			// 
			this.splitEmbedPanel.Panel2.Controls.Add(this.fileListView);
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// splitLink
			// 
			resources.ApplyResources(this.splitLink, "splitLink");
			this.splitLink.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitLink.Name = "splitLink";
			// 
			// splitLink.Panel1
			// 
			this.splitLink.Panel1.Controls.Add(this.label5);
			// 
			// splitLink.Panel2
			// 
			this.splitLink.Panel2.Controls.Add(this.fileListViewForLinks);
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			resources.ApplyResources(this.label5, "label5");
			this.label5.ForeColor = System.Drawing.Color.Red;
			this.label5.Name = "label5";
			// 
			// fileListViewForLinks
			// 
			this.fileListViewForLinks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colHdrName,
            this.colHdrPath,
            this.colHdrType,
            this.colHdrModified,
            this.colHdrSize});
			this.fileListViewForLinks.ContextMenuStrip = this.contextMenuLink;
			resources.ApplyResources(this.fileListViewForLinks, "fileListViewForLinks");
			this.fileListViewForLinks.HideSelection = false;
			this.fileListViewForLinks.Name = "fileListViewForLinks";
			this.fileListViewForLinks.UseCompatibleStateImageBehavior = false;
			this.fileListViewForLinks.View = System.Windows.Forms.View.Details;
			this.fileListViewForLinks.SelectedIndexChanged += new System.EventHandler(this.fileListViewForLinks_SelectedIndexChanged);
			this.fileListViewForLinks.Enter += new System.EventHandler(this.fileListViewForLinks_Enter);
			// 
			// colHdrName
			// 
			resources.ApplyResources(this.colHdrName, "colHdrName");
			// 
			// colHdrPath
			// 
			resources.ApplyResources(this.colHdrPath, "colHdrPath");
			// 
			// colHdrType
			// 
			resources.ApplyResources(this.colHdrType, "colHdrType");
			// 
			// colHdrModified
			// 
			resources.ApplyResources(this.colHdrModified, "colHdrModified");
			// 
			// colHdrSize
			// 
			resources.ApplyResources(this.colHdrSize, "colHdrSize");
			// 
			// contextMenuLink
			// 
			this.contextMenuLink.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuLinkAdd,
            this.toolStripSeparator1,
            this.contextMenuLinkRemove,
            this.contextMenuLinkView,
            this.toolStripSeparator2,
            this.contextMenuLinkEmbedFile});
			this.contextMenuLink.Name = "contextMenu";
			resources.ApplyResources(this.contextMenuLink, "contextMenuLink");
			this.contextMenuLink.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuLink_Opening);
			// 
			// contextMenuLinkAdd
			// 
			this.contextMenuLinkAdd.Name = "contextMenuLinkAdd";
			resources.ApplyResources(this.contextMenuLinkAdd, "contextMenuLinkAdd");
			this.contextMenuLinkAdd.Click += new System.EventHandler(this.contextMenuLinkAdd_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
			// 
			// contextMenuLinkRemove
			// 
			this.contextMenuLinkRemove.Name = "contextMenuLinkRemove";
			resources.ApplyResources(this.contextMenuLinkRemove, "contextMenuLinkRemove");
			this.contextMenuLinkRemove.Click += new System.EventHandler(this.contextMenuLinkRemove_Click);
			// 
			// contextMenuLinkView
			// 
			this.contextMenuLinkView.Name = "contextMenuLinkView";
			resources.ApplyResources(this.contextMenuLinkView, "contextMenuLinkView");
			this.contextMenuLinkView.Click += new System.EventHandler(this.contextMenuLinkView_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
			// 
			// contextMenuLinkEmbedFile
			// 
			this.contextMenuLinkEmbedFile.Name = "contextMenuLinkEmbedFile";
			resources.ApplyResources(this.contextMenuLinkEmbedFile, "contextMenuLinkEmbedFile");
			this.contextMenuLinkEmbedFile.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
			// 
			// flowBtnsLeft
			// 
			resources.ApplyResources(this.flowBtnsLeft, "flowBtnsLeft");
			this.flowBtnsLeft.BackColor = System.Drawing.SystemColors.Control;
			this.flowBtnsLeft.Controls.Add(this.addButton);
			this.flowBtnsLeft.Controls.Add(this.linkButton);
			this.flowBtnsLeft.Controls.Add(this.removeButton);
			this.flowBtnsLeft.Controls.Add(this.viewButton);
			this.flowBtnsLeft.Controls.Add(this.extractButton);
			this.flowBtnsLeft.Controls.Add(this.moreButton);
			this.flowBtnsLeft.Name = "flowBtnsLeft";
			// 
			// ManifestForm
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.cmdClose);
			this.Controls.Add(this.flowBtnsLeft);
			this.Controls.Add(this.panFileLists);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.rootTextBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.fileLabel);
			this.Controls.Add(this.label1);
			this.MinimizeBox = false;
			this.Name = "ManifestForm";
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.ManifestForm_Load);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(ManifestForm_HelpRequested);
			this.contextMenuEmbed.ResumeLayout(false);
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.panFileLists.ResumeLayout(false);
			this.split.Panel1.ResumeLayout(false);
			this.split.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.split)).EndInit();
			this.split.ResumeLayout(false);
			this.splitEmbedPanel.Panel1.ResumeLayout(false);
			this.splitEmbedPanel.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitEmbedPanel)).EndInit();
			this.splitEmbedPanel.ResumeLayout(false);
			this.splitLink.Panel1.ResumeLayout(false);
			this.splitLink.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitLink)).EndInit();
			this.splitLink.ResumeLayout(false);
			this.contextMenuLink.ResumeLayout(false);
			this.flowBtnsLeft.ResumeLayout(false);
			this.flowBtnsLeft.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

        /// <summary>
        /// The name of the root file.
        /// </summary>
        public string FileName
        {
            // Backed by the label text, so reading it returns whatever LoadParts or a caller last
            // put there.
            get { return fileLabel.Text; }
            set
            {
                fileLabel.Text = value;
            }
        }
		/// <summary>
		/// Loads the part data into the forms listview
		/// </summary>
		private void LoadParts()
		{
			if (m_Package == null)
				return;

			// A wait cursor covers the rebuild, and the finally block restores it even if the
			// package throws.
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				// Populate parts
				this.FileName = m_Package.OriginalFileName;
				// Both lists are emptied before refilling, so calling LoadParts after any change
				// rebuilds them without duplicates and drops any selection.
				this.fileListView.Items.Clear();
                this.fileListViewForLinks.Items.Clear();
                foreach (AspenPart part in m_Package.GetParts())
				{
					// The root part appears in the text box, never in either list.
					if (part.IsRoot)
						continue;
                    
                    if (part.IsLinkOnly)
                        this.fileListViewForLinks.Items.Add(GetItem(part));
                    else
                        this.fileListView.Items.Add(GetItem(part));
				}

				if (m_Package.RootPart != null)
				{
					// Populate root file
					rootTextBox.Text = m_Package.RootPart.Uri;
				}

				UpdateStatus();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
			// The add button's text depends on whether the package has a root Uri, so it is
			// refreshed after every reload.
			UpdateAddButtonsEnabled();
		}

		/// <summary>
		/// Bold text marks the root box as selected; a new Font is built from the current family
		/// and size with only the style changed.
		/// </summary>
		private void SetRootFileTextboxSelected(bool isSelected)
		{
			// Set the root file textbox to look like it's been selected,
			// even though it's a ReadOnly textbox
			Font fontNormal = this.rootTextBox.Font;
			FontStyle fontStyle = isSelected ? FontStyle.Bold : FontStyle.Regular;
            Font fontNew = new Font(fontNormal.FontFamily, fontNormal.Size, fontStyle);
			this.rootTextBox.Font = fontNew;

			m_RootTextBoxSelected = isSelected;
		}

		/// <summary>
		/// Root parts show their Uri and embedded parts their Name; link-only parts show their Name
		/// followed by a bracketed localized missing marker when no file exists at the Uri. A null
		/// part yields an empty string.
		/// </summary>
		private string GetPartNameForList(IPart part)
		{
            if (part == null)
                return "";
			if (part.IsRoot)
				return part.Uri;

			string name = "";
            if (part.IsLinkOnly == false)
				name = part.Name;
            else
            {
                if (System.IO.File.Exists(part.Uri) == false)
                {
                    name = string.Format("{0} [{1}]", part.Name, Global.GetString("ManifestForm___FileMissing"));
                }
                else
                    name = part.Name;
            }

			return name;
		}

		private void UpdateStatus()
		{
			if (m_Package != null)
			{
                // Size comes from the package cast to AspenPackage, not from adding up the listed
                // parts.
                long filesSize = (m_Package as AspenPackage).Size;  //omitted the size of the current document zip form this count.
				// The singular text is used only for exactly one byte; any other value, zero
				// included, shows the number and then the localized plural word, e.g. 2048 and the
				// word for bytes.
				statusLengthLabel.Text = (filesSize == 1) ? Global.GetString("ManifestForm___OneByte") : string.Format("{0} {1}", filesSize, Global.GetString("ManifestForm___Bytes"));
                
                // Unlike LoadParts, this loop does not skip the root part, so a root that is not
                // link-only is counted.
                int count = 0;  //don't count linked files.
                foreach (IPart part in m_Package.GetParts())
                    if (part.IsLinkOnly == false)
                        count++;
                    
                statusNumberLabel.Text = (count == 1) ? Global.GetString("ManifestForm___OneFile") : string.Format("{0} {1}", count,  Global.GetString("ManifestForm___Files"));
			}
		}

		#region Adding, removing, & extracting parts
 
		/// <summary>
		/// Updates button-enabled states based on currently selected part & whether the root file is selected
		/// </summary>
		private void UpdateButtonsEnabled()
        {
            // Recomputes every selection-dependent button and menu item from scratch, so it can be
            // called after any selection or list change.
            bool enableRemove = false, enableExtract = false;
            bool enableView = false;
            bool embeddedListItemSelected = false, linkedListItemIsSelected = false;
            bool rootTextBoxSelected = false;

            if (this.fileListView.SelectedIndices.Count > 0)
                embeddedListItemSelected = true;
            if (this.fileListViewForLinks.SelectedIndices.Count > 0)
                linkedListItemIsSelected = true;
            if (m_RootTextBoxSelected)
                rootTextBoxSelected = true;

            // Root file
            if (m_RootTextBoxSelected && m_Package.RootPart != null)
			{
				m_RootTextBoxSelected = true;
			}

            // Remove needs a list selection and no root selection; extract needs an embedded
            // selection or the root; view accepts any of the three. Example: one link selected and
            // root not selected turns remove and view on and extract off.
            enableRemove = (embeddedListItemSelected || linkedListItemIsSelected) && (rootTextBoxSelected == false);
            enableExtract = embeddedListItemSelected || rootTextBoxSelected;
            enableView = embeddedListItemSelected || linkedListItemIsSelected || rootTextBoxSelected;
            

            removeButton.Enabled = enableRemove;
			extractButton.Enabled = enableExtract;
			viewButton.Enabled = enableView;
            

            // The embedded list's context-menu items look only at that list, so a root selection
            // alone leaves them off.
            contextMenuRemove.Enabled = embeddedListItemSelected && (rootTextBoxSelected == false);
            contextMenuView.Enabled = embeddedListItemSelected;
            contextMenuExtract.Enabled = embeddedListItemSelected;

            //link list items on right form
            contextMenuLinkRemove.Enabled = linkedListItemIsSelected;
            contextMenuLinkView.Enabled = linkedListItemIsSelected;
            contextMenuLinkEmbedFile.Enabled = linkedListItemIsSelected;
		}
        
		/// <summary>
		/// Add a new part
		/// </summary>
		private void addButton_Click(object sender, EventArgs e)
		{
            AddEmbeddedPart();
		}

        /// <summary>
        /// Add a part, passing in the absolute file paths.  The paths are not presented in the open file dialog box.
        /// </summary>
        /// <param name="pathsToAdd"></param>
        private List<string> AddEmbeddedPart(string[] pathsToAdd)
        {
            // Null or empty input returns an empty list without touching the package or the form.
            if (pathsToAdd == null || pathsToAdd.Length == 0)
                return new List<string>();

            List<string> couldNotBeAdded = new List<string>();
            List<string> addedOk = new List<string>();
            foreach (string path in pathsToAdd)
            {
                try
                {
                    // Each path is embedded on its own, so one failure does not stop the rest of
                    // the batch.
                    AspenPart part = (AspenPart)m_Package.CreateEmbeddedPart(path, "", false);
                    part.AddedByUser = true;
                    addedOk.Add(path);
                }
                catch
                {
                    // A failed path is recorded, and DeletePart is called with the same path to
                    // undo any partial add.
                    couldNotBeAdded.Add(path);
                    // revert any changes
                    m_Package.DeletePart(path);
                }
            }

            UpdateStatus();
            if (couldNotBeAdded.Count > 0)
                ShowMsgFilesCouldNotBeAdded(couldNotBeAdded);
            
            // The lists are rebuilt from the package after the whole batch; because that clears
            // selections, button states are recomputed right after.
            LoadParts();
            UpdateButtonsEnabled();

            // Holds only the paths whose add did not throw; LinkToEmbedResponse uses this to
            // decide which links to drop.
            return addedOk;
        }

        /// <summary>
        /// Prompts user to select a file for adding to this part.
        /// </summary>
        /// <returns></returns>
        private List<string> PromptForFiles(FileAddType addType)
        {

            List<string> selectedFiles = new List<string>();

            string  fileDialogTitle = "";
            switch (addType)
            {
                case FileAddType.EmbedFile:
                    fileDialogTitle = Global.GetString("ManifestForm___SelectFilesToAddTitle");
                    break;
                case FileAddType.LinkFile:
                    fileDialogTitle = Global.GetString("ManifestForm___SelectFilesToLinkTitle");
                    break;
                case FileAddType.NotDefined:
                default:
                    break;
            }
            // An empty title means an undefined add type, so no dialog is shown and the empty list
            // is returned.
            if (string.IsNullOrWhiteSpace(fileDialogTitle))
                return selectedFiles;

            string filterString = string.Format("{0} (*.*)|*.*", Global.GetString("ManifestForm___AllFiles"));
			using (OpenFileDialog dlg = new OpenFileDialog())
			{
                dlg.Filter = filterString;
                dlg.Multiselect = true;
                string actfilename = this.m_Package.LocalFileName;
                // The dialog opens in the folder that holds the package's local file.
                dlg.InitialDirectory = System.IO.Path.GetDirectoryName(actfilename);
                dlg.Title = fileDialogTitle;
				// Show dialog and get filenames
				if (dlg.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // Multiselect lets FileNames hold several full paths; any error here
                        // leaves the list empty.
                        selectedFiles = new List<string>(dlg.FileNames);
                    }
                    catch {/* just swallow any error and return no files to add */}
                }
			}
            return selectedFiles;
        }
        /// <summary>
        /// Lists each failed path on its own line under a localized heading, with no cap on how
        /// many are shown.
        /// </summary>
        private void ShowMsgFilesCouldNotBeAdded(List<string> filesNotAdded)
        {
            string msg = Global.GetString("ManifestForm___FilesNotAdded") + ":\r\n\r\n";
            foreach (string f in filesNotAdded)
                msg += f + "\r\n";
            MessageBox.Show(msg, _aspenCompoundFile, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
		/// <summary>
		/// Adds selected file(s) as embedded part(s).
		/// </summary>
		private void AddEmbeddedPart()
		{

            // A cancelled dialog or an empty choice ends here with no change.
            List<string> selectedFiles = PromptForFiles(FileAddType.EmbedFile);
            if (selectedFiles == null || selectedFiles.Count == 0)
                return;
            
            AddEmbeddedPart(selectedFiles.ToArray());
		}

        /// <summary>
        /// Adds selected file(s) as linked files.
        /// </summary>
        private void AddLinkedPart()
        {
            // Follows the same add, undo, report and reload steps as the path-array
            // AddEmbeddedPart, but goes through CreatePart with its last argument true and returns
            // nothing.
            List<string> selectedFiles = PromptForFiles(FileAddType.LinkFile);
            if (selectedFiles == null || selectedFiles.Count == 0)
                return;

            List<string> couldNotBeAdded = new List<string>();

            foreach (string s in selectedFiles)
            {
                try
                {
                    (m_Package.CreatePart(s, "", false, true) as AspenPart).AddedByUser = true;
                }
                catch
                {
                    couldNotBeAdded.Add(s);
                    // revert any changes
                    m_Package.DeletePart(s);
                }
            }
            UpdateStatus();
            if (couldNotBeAdded.Count > 0)
                ShowMsgFilesCouldNotBeAdded(couldNotBeAdded);
            LoadParts();
            UpdateButtonsEnabled();
        }
		/// <summary>
		/// Removes the selected part
		/// </summary>
		private void RemoveSelectedPart()
		{
            ListView lvToRemoveFrom = null;
            // If both lists have selections, the embedded list wins because it is checked second.
            if (this.fileListViewForLinks.SelectedIndices.Count > 0)
                lvToRemoveFrom = this.fileListViewForLinks;

            if (this.fileListView.SelectedIndices.Count > 0)
                lvToRemoveFrom = this.fileListView;
		
			if (lvToRemoveFrom == null)
				return;

            // Get the items and store them in an array, because the live collection is a link to the list view internal state
            object[] array = new object[lvToRemoveFrom.SelectedItems.Count];
            // Removing items below changes the live SelectedItems collection, so the selection is
            // copied first and the copy is walked instead.
            lvToRemoveFrom.SelectedItems.CopyTo(array, 0);

            // Ask the user if he really want do do this.
            List<string> requiredListViewItems = new List<string>();
            // Only parts that are not link-only and are marked required are collected; any of them
            // switches the prompt to the required-file wording and a warning icon.
            foreach (ListViewItem listViewItem in array)
            {
                // If the part isn't null and is linked, no message is required.
                // Note: the part may be null if it is in the list view and has been deleted from the package.
                if (listViewItem.Tag is AspenPart)
                {
                    AspenPart part = listViewItem.Tag as AspenPart;
                    if (!part.IsLinkOnly && part.IsRequired)
                    {
                        requiredListViewItems.Add(part.Name);
                    }
                }
            }
            string msg = string.Empty;
            string caption = string.Empty;
            caption = _aspenCompoundFile;
                          
			// One selected item picks between the plain and required single-file prompts.
			if (lvToRemoveFrom.SelectedItems.Count == 1)
			{
                if (requiredListViewItems.Count == 0)
                    msg = Global.GetString("ManifestForm___AreYouSureRemoveFile");
                else
					msg = Global.GetString("ManifestForm___AreYouSureRemoveRequiredFile");
			}
			else
			{
                // For several items the prompt is plain when none are required, a required-files
                // prompt when all are, and otherwise a count summary.
                if (requiredListViewItems.Count == 0)
                    msg = Global.GetString("ManifestForm___AreYouSureRemoveFiles");
                else if (requiredListViewItems.Count == lvToRemoveFrom.SelectedItems.Count)
					msg = Global.GetString("ManifestForm___AreYouSureRemoveRequiredFiles");
				else
				{
					// Mixed case: shows the total and required counts, then at most ten required
					// names. Example: 14 required names print ten names and then "...".
					StringBuilder builder = new StringBuilder();
					builder.Append(Global.GetString("ManifestForm___NumberOfSelectedFiles"));
					builder.Append(": ");
					builder.Append(lvToRemoveFrom.SelectedItems.Count.ToString());
					builder.Append("\r\n");
                    builder.Append(Global.GetString("ManifestForm___NumberOfSelectedFilesRequired"));
					builder.Append(": ");
                    builder.Append(requiredListViewItems.Count.ToString());
					builder.Append("\r\n\r\n");

					int numAdded = 0;
					foreach (string item in requiredListViewItems)
					{
						// The check comes before appending, so exactly ten names are printed
						// before the ellipsis.
						if (numAdded >= 10)
						{
							builder.AppendLine("...");
							break;
						}
						builder.AppendLine(item);
						numAdded++;
					}

					builder.Append("\r\n");
					builder.Append(Global.GetString("ManifestForm___AreYouSureRemoveReqFiles"));

					msg = builder.ToString();
				}
			}
			
            MessageBoxIcon iconType = requiredListViewItems.Count > 0 ? MessageBoxIcon.Warning : MessageBoxIcon.Question;
			// Any answer other than Yes cancels with no change to the package or lists.
			if (MessageBox.Show(this, msg, caption, MessageBoxButtons.YesNo, iconType) != DialogResult.Yes)
				return;

			// Remove the items
			foreach (ListViewItem listViewItem in array)
			{
				// partToRemove may be null.  Even though it is in the ListView, it may have been deleted from the package.
                AspenPart partToRemove = listViewItem.Tag as AspenPart;
                // Delete the item from the package
                m_Package.DeletePart(partToRemove.Uri);

				// Delete it from the screen
               lvToRemoveFrom.Items.Remove(listViewItem);
			}

			// Update the status line
			UpdateStatus();
		}

		/// <summary>
		/// Views the selected part
		/// </summary>
		private void ViewSelectedPart()
		{
            // Priority is the root selection, then the embedded list, then the link list; only the
            // first selected item is viewed.
            IPart partToView = null;

            if (m_RootTextBoxSelected == true)
            {
                partToView = m_Package.RootPart;
            }
            else if (this.fileListView.SelectedIndices.Count > 0)
            {
                partToView = fileListView.SelectedItems[0].Tag as IPart;
            }
            else if (this.fileListViewForLinks.SelectedIndices.Count > 0)
            {
                // A linked file is opened in place from its Uri, not copied; if it is missing, a
                // message is shown instead.
                IPart p = fileListViewForLinks.SelectedItems[0].Tag as IPart;
                try
                {
                    if (File.Exists(p.Uri) == false)
                    {
                        MessageBox.Show(Global.GetString("ManifestForm___LinkedFileNotExist"), _aspenCompoundFile, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    else
                        LaunchAppFile(p.Uri, true);
                }
                catch (Exception e)
                {
                    MessageBox.Show(string.Format("{0}: {1}", Global.GetString("ManifestForm___ErrorLaunchingFile"), e.Message), _aspenCompoundFile, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                // The link branch always returns here, so the temp-folder steps below serve only
                // root and embedded parts.
                return;
            }

			if (partToView != null)
			{
				// Extract to a temporary directory
				string tempDirPath = CreateTemporaryDirectory();
				try
				{
                    // Extract the file to the directory
					string path = CombineWithinFolder(tempDirPath, partToView.Name);
					// CombineWithinFolder returns null when the part name would resolve outside
					// the temp folder, and nothing is written in that case.
					if (path == null)
					{
						MessageBox.Show(Global.GetString("ManifestForm___ErrorWhileAttemptingToViewFile"), _aspenCompoundFile, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
					partToView.SaveToFile(path);

					// Launch the file
					LaunchAppFile(path, true);
				}
				catch (Exception ex)
				{
					MessageBox.Show(string.Format("{0}: {1}", Global.GetString("ManifestForm___ErrorWhileAttemptingToViewFile"), ex.Message), _aspenCompoundFile, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				finally
				{
					// Cleanup
					try
					{
						// LaunchAppFile is called with waiting on, so the folder is deleted only
						// after the started process exits. A deletion failure is ignored and
						// leaves the folder behind.
						Directory.Delete(tempDirPath, true);
					}
					catch
					{
						// Ignore deletion errors
					}
				}
			}
		}

		/// <summary>
		/// Turns the selected link-only parts into embedded parts, then drops the links whose embed
		/// worked.
		/// </summary>
		private void LinkToEmbedResponse()
		{
            List<string> selectedAbsFilePaths = new List<string>();
            List<string> missingAbsFilePaths = new List<string>();
            if (this.fileListViewForLinks.SelectedItems.Count == 0)
                return;

            // The key source must be stored on an array, because over time that the keys are invalidated.
            List < AspenPart > selectedLinkedlistViewParts = new List<AspenPart>();
            // Parts are copied out of SelectedItems first, because removing list items later
            // changes the selection.
            foreach (ListViewItem singleSelectedFile in this.fileListViewForLinks.SelectedItems)
            {
                if (singleSelectedFile.Tag is AspenPart) 
                    selectedLinkedlistViewParts.Add(singleSelectedFile.Tag as AspenPart);
            }
            
            foreach (AspenPart part in selectedLinkedlistViewParts)
            {
                if (part != null)
                {
                    string absFilePath = part.Uri;
                    // The selection is split into paths that exist and paths that do not; only the
                    // existing ones can be embedded.
                    if (File.Exists(absFilePath))
                        selectedAbsFilePaths.Add(absFilePath);
                    else
                        missingAbsFilePaths.Add(absFilePath);
                }
            }
            int nFilesSelectedToEmbed = selectedAbsFilePaths.Count + missingAbsFilePaths.Count;
            if (nFilesSelectedToEmbed < 1)
                return;

            // When nothing selected exists, the user gets a report and the method stops. A single
            // missing file is named by its path, while several get a general message.
            if (selectedAbsFilePaths.Count == 0)
            {
                StringBuilder stbr = new StringBuilder();
                if (nFilesSelectedToEmbed > 1)
                    stbr.Append(Global.GetString("ManifestForm___NoneOfFilesToEmbedFound"));
                else
                    stbr.Append(string.Format("{0} ({1}).", Global.GetString("ManifestForm___FileToEmbedNotFound"), missingAbsFilePaths[0]));

                MessageBox.Show(stbr.ToString(), _aspenCompoundFile, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            StringBuilder msgBuilder = new StringBuilder();
            // Some found and some missing: lists up to ten missing paths, then asks whether to
            // embed the found ones. Example: 12 missing paths show ten paths, then a line of "..."
            // with a more-files note.
            if (selectedAbsFilePaths.Count > 0 && missingAbsFilePaths.Count > 0)
            {
                msgBuilder.Append(Global.GetString("ManifestForm___NumLinkedFilesChoseToEmbed"));
                msgBuilder.Append(": ");
                msgBuilder.Append(nFilesSelectedToEmbed.ToString());
                msgBuilder.Append("\r\n");
                msgBuilder.Append(Global.GetString("ManifestForm___LinkedFilesNotFoundAtSpecifiedPaths"));
                msgBuilder.Append(string.Format(" ({0} {1}):", missingAbsFilePaths.Count, Global.GetString("ManifestForm___total")));
                msgBuilder.Append("\r\n");
                int numAdded = 0;
                foreach (string item in missingAbsFilePaths)
                {
                    msgBuilder.Append("\r\n");
                    // The check comes after the line break, so the eleventh entry becomes the
                    // ellipsis line.
                    if (numAdded > 9)
                    {
                        msgBuilder.Append(string.Format("...{0}", Global.GetString("ManifestForm___MoreFiles")));
                        break;
                    }
                    msgBuilder.Append(item);
                    numAdded++;
                }
                msgBuilder.Append("\r\n\r\n");
                string endMsg = (missingAbsFilePaths.Count > 1) ? Global.GetString("ManifestForm___DoYouWantToEmbedFilesFound") : Global.GetString("ManifestForm___DoYouWantToEmbedFileFound");
                msgBuilder.Append(endMsg);
            }
            else
            {
                // All selected files were found: lists them and asks whether to continue.
                if (nFilesSelectedToEmbed > 1)
                    msgBuilder.Append(Global.GetString("ManifestForm___YouSelectedToEmbedLinkedFiles"));
                else
                    msgBuilder.Append(Global.GetString("ManifestForm___YouSelectedToEmbedLinkedFile"));

                msgBuilder.Append(":\r\n\r\n");
                int numAdded = 0;
                foreach (string item in selectedAbsFilePaths)
                {
                    // A break goes only between entries, so the list has no leading blank line;
                    // the tenth path is the last one printed.
                    if (numAdded > 0)
                        msgBuilder.Append("\r\n");
                    if (numAdded > 9)
                    {
                        msgBuilder.Append(string.Format("...{0}", Global.GetString("ManifestForm___MoreFiles")));
                        break;
                    }
                    msgBuilder.Append(item);
                    numAdded++;
                }
                msgBuilder.Append("\r\n\r\n");
                msgBuilder.Append(Global.GetString("ManifestForm___DoYouWantToContinue"));
            }
            // Only Yes proceeds; No and Cancel both leave the links as they are. A hand icon marks
            // that some files were missing.
            if (MessageBox.Show(msgBuilder.ToString(), _aspenCompoundFile, MessageBoxButtons.YesNoCancel, (missingAbsFilePaths.Count > 0) ? MessageBoxIcon.Hand : MessageBoxIcon.None) != DialogResult.Yes)
                return;

            // AddEmbeddedPart reloads the lists itself; the returned paths tell which embeds
            // succeeded.
            List<string> addedOk = AddEmbeddedPart(selectedAbsFilePaths.ToArray());

            foreach (string filePath in selectedAbsFilePaths)
            {
                if (addedOk.Contains(filePath))
                {
                    // remove the linked item
                    try
                    {
                        // DeletePart is called only for paths whose embed succeeded, and the link
                        // list row is removed only when DeletePart returns true.
                        if (m_Package.DeletePart(filePath))
                            RemoveListViewItem(filePath, true);
                    }
                    catch
                    {}
                }
            }
            UpdateStatus();
		}
        
        /// <summary>
        /// Looks up rows in the chosen list by their part's Uri, compared with path ignoring case
        /// under the invariant culture.
        /// </summary>
        private void RemoveListViewItem(string path, bool isLinkItem)
        {
            ListView lv = null;
            if (isLinkItem)
                lv = this.fileListViewForLinks;
            else
                lv = this.fileListView;

            foreach (ListViewItem item in lv.Items)
            {
                AspenPart part = null;
                if (item.Tag != null && item.Tag is AspenPart)
                    part = item.Tag as AspenPart;
                if (part != null && string.Compare(part.Uri, path, StringComparison.InvariantCultureIgnoreCase) == 0)
                {
                    try
                    {
                        lv.Items.Remove(item);
                    }
                    catch {}
                }
            }
        }

		// Builds a ListViewItem that represents this part
		private ListViewItem GetItem(IPart part)
		{
			// The five columns are name, file path, type, last modified and size, in the order the
			// designer added the headers.
			string[] subItems = new string [5];
			// note: we use GetPartNameForList to get the part name.  This
			// function is aware of embedded/linked and root file names
            subItems[0] = GetPartNameForList(part);
			subItems[1] = part.FilePath;

            // Use the content-type if one is stored with the file (root file does not have one).
            // Note: the content type may have been saved with the file or it may have been detected by the file i/o code.
            string contentType = part.ContentType;  
            // With no stored content type, the type column falls back to the shell's friendly
            // document name for the part's extension; a part with no extension gets an empty type.
            if (String.IsNullOrEmpty(contentType))
            {
                string extension = System.IO.Path.GetExtension(part.Name);
                if (!string.IsNullOrEmpty(extension))
                {
                    NativeMethods.AssocF flags = NativeMethods.AssocF.None;
                    // This flag makes the shell fall back to its "*" entry for extensions it does
                    // not know.
                    flags |= NativeMethods.AssocF.Init_DefaultToStar;
                    uint uiBufSize = 0;
                    // The first call passes no buffer and only reports the needed length in
                    // uiBufSize; the second call fills a buffer of that size.
                    NativeMethods.AssocQueryString(flags, NativeMethods.AssocStr.FriendlyDocName, extension, null, null, ref uiBufSize);
                    StringBuilder strbld = new StringBuilder((int)uiBufSize);
                    NativeMethods.AssocQueryString(flags, NativeMethods.AssocStr.FriendlyDocName, extension, null, strbld, ref uiBufSize);
                    contentType = strbld.ToString();
                }
            }
            subItems[2] = contentType;

			// "g" is the current culture's short date plus short time; the size uses group
			// separators and no decimals, e.g. 1234567 shows as 1,234,567 under en-US.
			subItems[3] = part.LastModified.ToString("g");
			subItems[4] = String.Format("{0:n0}", part.Size);

			ListViewItem item = new ListViewItem(subItems);
			// The remove, view, extract and convert actions find the package part behind a row
			// through this Tag.
			item.Tag = part;
            if (part.IsLinkOnly && File.Exists(part.Uri) == false)
                item.BackColor = Color.Pink;

            return item;
		}

		#endregion

		#region Event Handlers
        
        /// <summary>
		/// Removes the selected part
		/// </summary>
		private void removeButton_Click(object sender, EventArgs e)
		{
            RemoveSelectedPart();
        }

		private void fileListView_SelectedIndexChanged(object sender, EventArgs e)
		{
			// If a part is selected, make sure the remove button is enabled
			int selectedCount = fileListView.SelectedItems.Count;
			removeButton.Enabled = (selectedCount > 0);

            // Clearing the link list keeps at most one list with a selection; UpdateButtonsEnabled
            // then overwrites the remove state set above.
            fileListViewForLinks.SelectedIndices.Clear();
			
            UpdateButtonsEnabled();
		}

		/// <summary>
		/// Opens a modal dialog on the same package; the using block disposes it when the dialog
		/// closes.
		/// </summary>
		private void moreButton_Click(object sender, EventArgs e)
		{
			// Open the more form
			using (MoreInfoForm dlg = new MoreInfoForm(m_Package))
			{
				dlg.ShowDialog(this);
			}
		}
 
		private void UpdateForButtonLayout()
		{
            // addButton.Top is relative to the flow panel, so the panel's Top is added to line the
            // close button up with the button row.
            cmdClose.Top = flowBtnsLeft.Top + addButton.Top;
            // Widens the form when the panel's right edge plus a 32-pixel cushion reaches past the
            // close button. Example: panel right 500 and close left 480 give 20 + 32 = 52, so the
            // form grows by 52.
            int xDiff = flowBtnsLeft.Left + flowBtnsLeft.Width - cmdClose.Left;
            xDiff += 32;  //32 points of width cushion
			if (xDiff > 0)
				this.Width += xDiff;
		}

		private void viewButton_Click(object sender, System.EventArgs e)
		{
			// View the part
			ViewSelectedPart();
		}

		/// <summary>
		/// Resolves name under folder and returns the full path, or null if the result is not
		/// inside folder or any path call throws.
		/// </summary>
		private static string CombineWithinFolder(string folder, string name)
		{
			try
			{
				string baseFull = Path.GetFullPath(folder);
				string full = Path.GetFullPath(Path.Combine(baseFull, name));
				// A trailing separator is added so a sibling such as C:\T2 does not pass as inside
				// C:\T. Example: folder C:\T and name ..\x.txt resolve to C:\x.txt, which lacks
				// the C:\T\ prefix, so null is returned.
				string prefix = baseFull.EndsWith(Path.DirectorySeparatorChar.ToString()) ? baseFull : baseFull + Path.DirectorySeparatorChar;
				if (!full.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
					return null;
				return full;
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Tries a fixed folder name in the user's temp path, then that name with 2, 3 and so on
		/// appended, and creates the first one that does not exist yet.
		/// </summary>
		private static string CreateTemporaryDirectory()
		{
			// Create the base path
			string tempDirPath = Path.GetTempPath();
			tempDirPath += "AspenCompFile";
			string tempDirPath2 = tempDirPath;
			
			// Use a different name if this directory already exists
			int num = 2;
			while (Directory.Exists(tempDirPath2))
			{
				tempDirPath2 = tempDirPath + (num++).ToString();
			}
			
			// Create the new directory
			Directory.CreateDirectory(tempDirPath2);

			return tempDirPath2;
		}

		/// <summary>
		/// Opens the file through the shell with the file's own folder as the working directory.
		/// Errors are shown in a message box here rather than thrown, so the callers' catch blocks
		/// do not see launch failures.
		/// </summary>
		private static void LaunchAppFile(string filePath, bool waitFinish)
		{
			Process p = new Process();
			try
			{
				// Launch the file & set the working directory to the temp directory
				p.StartInfo.UseShellExecute = true;
				p.StartInfo.WorkingDirectory = Path.GetDirectoryName(filePath);
				p.StartInfo.FileName = filePath;
				p.StartInfo.Arguments = filePath;
				p.Start();
				
				// Wait on the thread if requested
				if (waitFinish)
				{
					// Blocks the UI thread until the started process exits when waitFinish is set.
					p.WaitForExit();
				}
			}
			catch (Exception e)
			{
				MessageBox.Show(string.Format("{0}: {1}", Global.GetString("ManifestForm___ErrorWhileAttemptingToViewFile"), e.Message), _aspenCompoundFile, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void extractButton_Click(object sender, System.EventArgs e)
		{
			ExtractButtonResponse();
		}

        private void ExtractButtonResponse()
        {
            // Needs an embedded selection or the root; linked files cannot be extracted.
            if (this.fileListView.SelectedIndices.Count == 0 && m_RootTextBoxSelected == false)
                return;

            // Create the folder browser & set it's properties
			FolderBrowserDialog folderDlg = new FolderBrowserDialog();

			// Show the dialog
			if (folderDlg.ShowDialog() != DialogResult.OK)
				return;

			// Parts and their target paths are kept as parallel lists, so index i in one matches
			// index i in the other.
			List<IPart> partsToExtract = new List<IPart>();
			List<string> filePathesToExtractTo = new List<string>();
			if (m_RootTextBoxSelected == true)
			{
                IPart r = m_Package.RootPart;
				if (r != null)
				{
					partsToExtract.Add(r);
					// A null target from CombineWithinFolder is kept in the list and counted as a
					// failure below.
					filePathesToExtractTo.Add(CombineWithinFolder(folderDlg.SelectedPath, r.Name));
				}
			}
			for (int i=0; i<this.fileListView.SelectedIndices.Count; i++)
			{
				if (this.fileListView.SelectedItems[i].Tag is IPart)
				{
					partsToExtract.Add(this.fileListView.SelectedItems[i].Tag as IPart);
					filePathesToExtractTo.Add(CombineWithinFolder(folderDlg.SelectedPath, (this.fileListView.SelectedItems[i].Tag as IPart).Name));
				}
			}
			int fileSaveAttemptCount = partsToExtract.Count;
			int failedSaveCount = 0;
			for (int i=0; i<partsToExtract.Count; i++)
			{
				// Null targets are skipped without writing, and a save that throws also counts as
				// a failure.
				if (filePathesToExtractTo[i] == null)
				{
					failedSaveCount++;
					continue;
				}
				try
				{
					partsToExtract[i].SaveToFile(filePathesToExtractTo[i]);
				}
				catch
				{
					failedSaveCount++;
				}
			}
			// Success is reported only when every save worked; otherwise one file gets a short
			// message and several get the attempted and failed counts.
			if (failedSaveCount == 0)
			{
				MessageBox.Show(partsToExtract.Count == 1 ? Global.GetString("ManifestForm___FileSavedSuccessfully") : Global.GetString("ManifestForm___FilesSavedSuccessfully"), _aspenCompoundFile, MessageBoxButtons.OK, MessageBoxIcon.None);
			}
			else
			{
				string displayMsg = string.Empty;
				if (partsToExtract.Count == 1)
					displayMsg = Global.GetString("ManifestForm___FileNotSavedSuccessfully");
				else
					displayMsg = String.Format("{0}\r\n\r\n{1}: {2}\r\n{3}: {4}", Global.GetString("ManifestForm___SomeFilesWereNotSavedSuccessfully"), Global.GetString("ManifestForm___NumOfFilesAttemptedSaved"), fileSaveAttemptCount, Global.GetString("ManifestForm___NumOfFilesNotSavedOK"), failedSaveCount);

				MessageBox.Show(displayMsg, _aspenCompoundFile, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
        }

		private void cmdClose_Click(object sender, System.EventArgs e)
		{
			// Close the form
			Close();
		}

        /// <summary>
        /// A null package disables add. An empty RootUri keeps it enabled but labels it for adding
        /// a root file; otherwise it is labeled for embedding new files. The click handler is the
        /// same in every case.
        /// </summary>
        private void UpdateAddButtonsEnabled()
        {
            if (m_Package == null)
            {
                addButton.Enabled = false;
                addButton.Text = String.Format("{0}...", Global.GetString("ManifestForm___AddRootFile"));
                return;
            }
            if (m_Package.RootUri.Length < 1)
            {
                addButton.Enabled = true;
                addButton.Text = String.Format("{0}...", Global.GetString("ManifestForm___AddRootFile"));
                return;
            }
            addButton.Enabled = true;
            addButton.Text = String.Format("{0}...", Global.GetString("ManifestForm___EmbedNewFiles"));
        }

        private void fileListViewForLinks_SelectedIndexChanged(object sender, EventArgs e)
        {
            // If a part is selected, make sure the remove button is enabled
            int selectedCount = fileListViewForLinks.SelectedItems.Count;
            removeButton.Enabled = (selectedCount > 0);
            // View and extract are set here for a single link selection, but UpdateButtonsEnabled
            // right after recomputes both.
            viewButton.Enabled = extractButton.Enabled = (selectedCount == 1);
            fileListView.SelectedIndices.Clear();

            UpdateButtonsEnabled();
                
        }



        /// <summary>
        /// Entering the root box clears both lists and sets the buttons directly, without calling
        /// UpdateButtonsEnabled. View, extract and more are enabled only while a root part exists;
        /// the more button's state is changed only here.
        /// </summary>
        private void rootTextBox_Enter(object sender, EventArgs e)
        {
            SetRootFileTextboxSelected(true);

            bool isRootPartSet = m_Package.RootPart != null;

            this.fileListView.SelectedIndices.Clear();
            this.fileListViewForLinks.SelectedIndices.Clear();
            this.removeButton.Enabled = false;
            this.viewButton.Enabled = isRootPartSet;
            this.extractButton.Enabled = isRootPartSet;
            this.moreButton.Enabled = isRootPartSet;
        }
        private void rootTextBox_Leave(object sender, EventArgs e)
        {
        }

        private void fileListView_Enter(object sender, EventArgs e)
        {
            // Focus moving into either list ends the root box's pseudo-selection before the
            // buttons are recomputed.
            SetRootFileTextboxSelected(false);
            UpdateButtonsEnabled();
        }

        private void fileListViewForLinks_Enter(object sender, EventArgs e)
        {
            SetRootFileTextboxSelected(false);
            UpdateButtonsEnabled();
        }

        private void rootTextBox_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Handles opening the Helpfile.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="hlpevent"></param>
        private void ManifestForm_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Shows help only when the lookup yields a non-empty path to an existing file; any
            // error is swallowed.
            string assemblylocation = GetHelpFileFullPath();

            if (string.IsNullOrEmpty(assemblylocation))
                return;
            try
            {
                if (System.IO.File.Exists(assemblylocation) == false)
                    return;

                System.Windows.Forms.Help.ShowHelp(this, assemblylocation);
            }
            catch
            {}

        }


        /// <summary>
        /// Walks Software\Microsoft\Windows\HTML Help under HKLM, reads the value named after the
        /// help file without its extension, and joins its trimmed text with the full file name. Any
        /// missing key, missing value or exception yields an empty string.
        /// </summary>
        string GetHelpFileFullPath()
        {
            try
            {
                Microsoft.Win32.RegistryKey keyLocalMachine = Microsoft.Win32.Registry.LocalMachine;
                if (keyLocalMachine == null)
                    return String.Empty;
                Microsoft.Win32.RegistryKey keySoftware = keyLocalMachine.OpenSubKey("Software");
                if (keySoftware == null)
                    return String.Empty;
                keySoftware = keySoftware.OpenSubKey("Microsoft");
                if (keySoftware == null)
                    return String.Empty;
                keySoftware = keySoftware.OpenSubKey("Windows");
                if (keySoftware == null)
                    return String.Empty;
                keySoftware = keySoftware.OpenSubKey("HTML Help");
                if (keySoftware == null)
                    return String.Empty;
                string htmlFilename = System.IO.Path.GetFileNameWithoutExtension(m_HelpFileRegKeyName);
                if (String.IsNullOrEmpty(htmlFilename))
                    return String.Empty;
                object oPath = keySoftware.GetValue(htmlFilename);
                if (oPath == null)
                    return String.Empty;
                return System.IO.Path.Combine(oPath.ToString().Trim(), m_HelpFileRegKeyName);
            }
            catch
            {
                return String.Empty;
            }
        }
        /// <summary>
        /// Serves both as the registry value name, once its extension is stripped, and as the file
        /// name joined to that value.
        /// </summary>
        private readonly string m_HelpFileRegKeyName = "AspenCompoundFile320.chm";

		private void linkButton_Click(object sender, EventArgs e)
		{
            AddLinkedPart();
		}

        private void contextMenuLink_Opening(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// The context-menu handlers check that their own list has a selection before calling the
        /// shared action, because the shared action may otherwise act on the other list or on the
        /// root.
        /// </summary>
        private void contextMenuRemove_Click(object sender, EventArgs e)
        {
            if (this.fileListView.SelectedIndices.Count == 0)
                return;

            RemoveSelectedPart();
        }

        private void contextMenuLinkRemove_Click(object sender, EventArgs e)
        {
            if (this.fileListViewForLinks.SelectedIndices.Count == 0)
                return;

            RemoveSelectedPart();
        }

        private void contextMenuView_Click(object sender, EventArgs e)
        {
            if (this.fileListView.SelectedIndices.Count == 0)
                return;

            ViewSelectedPart();
        }

        private void contextMenuLinkView_Click(object sender, EventArgs e)
        {
            if (this.fileListViewForLinks.SelectedItems.Count == 0)
                return;

            ViewSelectedPart();
        }

        private void contextMenuEmbedNew_Click(object sender, EventArgs e)
        {
            AddEmbeddedPart();
        }

        private void contextMenuLinkAdd_Click(object sender, EventArgs e)
        {
            AddLinkedPart();
        }

        /// <summary>
        /// Bound to the link menu's embed item; converts the selected links into embedded parts.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (this.fileListViewForLinks.SelectedIndices.Count == 0)
                return;

            LinkToEmbedResponse();
        }

        private void contextMenuExtract_Click(object sender, EventArgs e)
        {
            if (this.fileListView.SelectedIndices.Count == 0)
                return;

            ExtractButtonResponse();
        }

		/// <summary>
		/// Runs the layout adjustment at load time, once the sizes applied from resources are in
		/// place.
		/// </summary>
		private void ManifestForm_Load(object sender, EventArgs e)
		{
            UpdateForButtonLayout();
		}

		#endregion
	}
}

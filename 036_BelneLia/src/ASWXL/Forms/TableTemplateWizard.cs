using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using BelneLia.ASWXL.Data;
using BelneLia.ASWXL.Forms;


namespace BelneLia.ASWXL.Forms
{
    /// <summary>
    /// A dialog that allows users to define table templates
    /// </summary>
    public partial class TableTemplateWizard : TableWizardBase
    {
        #region "private class members"
        /* 
         * this number can be adjusted to tell the GUI what the vertical proportional size of the "Variables" tab"
         * should be compared to the "PatterField" tab.  The default value for the ratio is 1 (Variables tab has
         * the same height as the PatternField tab).
         */
        private double topBottomTabHeightRatio = 1;
        private int vertPixelSpaceBetweenTabs = 10;
        private System.Windows.Forms.Label label1;
        private ToolTip toolTip;
        private System.Windows.Forms.TabPage variablesPage;
        protected System.Windows.Forms.Label lblSubAttributes;
        protected System.Windows.Forms.Label lblVariables;
        protected System.Windows.Forms.PropertyGrid propertyGridSubVar;
        protected System.Windows.Forms.Button btnDefineWildcard;
        protected System.Windows.Forms.Button btnDefineSubstitution;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imageList2;
        private BelneLia.ASWXL.VariableOrganizer.FormVariableBrowser _browser = null;
        private ListBox listPatterns;
        private TreeView treeViewVarPaths;
        private List<string> _patterns;
        protected List<SubstitutionVariable> _substitutionVars;
        private Button btnRemovePattern;
        private Button btnAddNewPattern;
        private Button btnAddBlankPattern;
        private GroupBox groupBoxPatterns;
        private string _newNodeName;
        private GroupBox groupBox1;
        private TextBox txtTemplateName;
        private TreeNode _prevSelectedNode;
        private Data.TableTemplate _currentTemplate;
        private Button btnDown;
        private Button btnUp;
        public bool IsDuplicateName;

        #endregion

        #region constructors

        /// <summary>
        /// Standard constructor - calls InitializeComponent
        /// </summary>
        public TableTemplateWizard() 
        {
            InitializeComponent();
            this.listColumns.RemoveBindingColumns("Column");
            this._patterns = new List<string>();
            this._substitutionVars = new List<SubstitutionVariable>();

            // This is a compromise.  6 is better when the sub tabs are expanded but if the top item 'Template Name' 
            // Is collapsed the tops of the sub tabs overlap.  Further tuning of the control alignment and anchoring 
            // in the designer might allow this to move to 6 permanently.
            this.vertPixelSpaceBetweenTabs = 6;
            // This ratio is captured from the designer sizes before any resize.
            // UpdateSubstitutionTabLayout keeps this proportion; designer heights of 200 and 100
            // give 2.
            topBottomTabHeightRatio = (double)groupBox1.Height/(double)groupBoxPatterns.Height;
        }
        #endregion

        #region overrides

        /// <summary>
        /// Clears the resources consumed by the window
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TableTemplateWizard));
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.variablesPage = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblVariables = new System.Windows.Forms.Label();
            this.lblSubAttributes = new System.Windows.Forms.Label();
            this.btnDefineWildcard = new System.Windows.Forms.Button();
            this.treeViewVarPaths = new System.Windows.Forms.TreeView();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.btnDefineSubstitution = new System.Windows.Forms.Button();
            this.propertyGridSubVar = new System.Windows.Forms.PropertyGrid();
            this.groupBoxPatterns = new System.Windows.Forms.GroupBox();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.listPatterns = new System.Windows.Forms.ListBox();
            this.btnAddNewPattern = new System.Windows.Forms.Button();
            this.btnAddBlankPattern = new System.Windows.Forms.Button();
            this.btnRemovePattern = new System.Windows.Forms.Button();
            this.txtTemplateName = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.tabErrorProvider)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tablePage.SuspendLayout();
            this.tableSettingsGroup.SuspendLayout();
            this.addressGroup.SuspendLayout();
            this.columnsPage.SuspendLayout();
            this.variablesPage.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBoxPatterns.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkTitle
            // 
            resources.ApplyResources(this.checkTitle, "checkTitle");
            // 
            // textTitle
            // 
            resources.ApplyResources(this.textTitle, "textTitle");
            // 
            // checkHeadings
            // 
            resources.ApplyResources(this.checkHeadings, "checkHeadings");
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            // 
            // btnFinish
            // 
            resources.ApplyResources(this.btnFinish, "btnFinish");
            // 
            // propertyBrowser
            // 
            resources.ApplyResources(this.propertyBrowser, "propertyBrowser");
            // 
            // removeButton
            // 
            resources.ApplyResources(this.removeButton, "removeButton");
            // 
            // addDownButton
            // 
            resources.ApplyResources(this.addDownButton, "addDownButton");
            // 
            // listColumns
            // 
            resources.ApplyResources(this.listColumns, "listColumns");
            // 
            // propertiesLabel
            // 
            resources.ApplyResources(this.propertiesLabel, "propertiesLabel");
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.variablesPage);
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged_1);
            this.tabControl.Resize += new System.EventHandler(this.tabControl_Resize);
            this.tabControl.Controls.SetChildIndex(this.variablesPage, 0);
            this.tabControl.Controls.SetChildIndex(this.columnsPage, 0);
            this.tabControl.Controls.SetChildIndex(this.tablePage, 0);
            // 
            // tablePage
            // 
            resources.ApplyResources(this.tablePage, "tablePage");
            this.tablePage.UseVisualStyleBackColor = true;
            // 
            // tableSettingsGroup
            // 
            resources.ApplyResources(this.tableSettingsGroup, "tableSettingsGroup");
            // 
            // addressGroup
            // 
            resources.ApplyResources(this.addressGroup, "addressGroup");
            // 
            // columnsPage
            // 
            resources.ApplyResources(this.columnsPage, "columnsPage");
            this.columnsPage.UseVisualStyleBackColor = true;
            // 
            // bottomLine
            // 
            resources.ApplyResources(this.bottomLine, "bottomLine");
            // 
            // downButton
            // 
            resources.ApplyResources(this.downButton, "downButton");
            // 
            // upButton
            // 
            resources.ApplyResources(this.upButton, "upButton");
            // 
            // bestFitCheckBox
            // 
            resources.ApplyResources(this.bestFitCheckBox, "bestFitCheckBox");
            // 
            // btnAddBlank
            // 
            resources.ApplyResources(this.btnAddBlank, "btnAddBlank");
            // 
            // cboTableStyle
            // 
            resources.ApplyResources(this.cboTableStyle, "cboTableStyle");
            // 
            // cboTitleStyle
            // 
            resources.ApplyResources(this.cboTitleStyle, "cboTitleStyle");
            // 
            // cboHeadingStyle
            // 
            resources.ApplyResources(this.cboHeadingStyle, "cboHeadingStyle");
            // 
            // btnDefineTableStyle
            // 
            resources.ApplyResources(this.btnDefineTableStyle, "btnDefineTableStyle");
            // 
            // btnDefineTitleStyle
            // 
            resources.ApplyResources(this.btnDefineTitleStyle, "btnDefineTitleStyle");
            // 
            // btnDefineHeadingStyle
            // 
            resources.ApplyResources(this.btnDefineHeadingStyle, "btnDefineHeadingStyle");
            // 
            // mergeTitleCheckBox
            // 
            resources.ApplyResources(this.mergeTitleCheckBox, "mergeTitleCheckBox");
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // variablesPage
            // 
            this.variablesPage.Controls.Add(this.groupBox1);
            this.variablesPage.Controls.Add(this.groupBoxPatterns);
            resources.ApplyResources(this.variablesPage, "variablesPage");
            this.variablesPage.Name = "variablesPage";
            this.variablesPage.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.lblVariables);
            this.groupBox1.Controls.Add(this.lblSubAttributes);
            this.groupBox1.Controls.Add(this.btnDefineWildcard);
            this.groupBox1.Controls.Add(this.treeViewVarPaths);
            this.groupBox1.Controls.Add(this.btnDefineSubstitution);
            this.groupBox1.Controls.Add(this.propertyGridSubVar);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // lblVariables
            // 
            resources.ApplyResources(this.lblVariables, "lblVariables");
            this.lblVariables.Name = "lblVariables";
            // 
            // lblSubAttributes
            // 
            resources.ApplyResources(this.lblSubAttributes, "lblSubAttributes");
            this.lblSubAttributes.Name = "lblSubAttributes";
            // 
            // btnDefineWildcard
            // 
            resources.ApplyResources(this.btnDefineWildcard, "btnDefineWildcard");
            this.btnDefineWildcard.Name = "btnDefineWildcard";
            this.btnDefineWildcard.Click += new System.EventHandler(this.btnDefineWildcard_Click);
            // 
            // treeViewVarPaths
            // 
            this.treeViewVarPaths.AllowDrop = true;
            resources.ApplyResources(this.treeViewVarPaths, "treeViewVarPaths");
            this.treeViewVarPaths.HideSelection = false;
            this.treeViewVarPaths.ImageList = this.imageList2;
            this.treeViewVarPaths.Name = "treeViewVarPaths";
            this.treeViewVarPaths.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.varPathsTreeView_AfterSelect);
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "folder.png");
            this.imageList2.Images.SetKeyName(1, "folderselected.png");
            this.imageList2.Images.SetKeyName(2, "MoveDown_16.png");
            this.imageList2.Images.SetKeyName(3, "MoveUp_16.png");
            // 
            // btnDefineSubstitution
            // 
            resources.ApplyResources(this.btnDefineSubstitution, "btnDefineSubstitution");
            this.btnDefineSubstitution.Name = "btnDefineSubstitution";
            this.btnDefineSubstitution.Click += new System.EventHandler(this.btnDefineSubstitution_Click);
            // 
            // propertyGridSubVar
            // 
            resources.ApplyResources(this.propertyGridSubVar, "propertyGridSubVar");
            this.propertyGridSubVar.BackColor = System.Drawing.SystemColors.Window;
            this.propertyGridSubVar.CommandsBackColor = System.Drawing.SystemColors.Window;
            this.propertyGridSubVar.LineColor = System.Drawing.SystemColors.ScrollBar;
            this.propertyGridSubVar.Name = "propertyGridSubVar";
            this.propertyGridSubVar.ToolbarVisible = false;
            this.propertyGridSubVar.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propertyGridSubVar_PropertyValueChanged);
            // 
            // groupBoxPatterns
            // 
            resources.ApplyResources(this.groupBoxPatterns, "groupBoxPatterns");
            this.groupBoxPatterns.Controls.Add(this.btnDown);
            this.groupBoxPatterns.Controls.Add(this.btnUp);
            this.groupBoxPatterns.Controls.Add(this.listPatterns);
            this.groupBoxPatterns.Controls.Add(this.btnAddNewPattern);
            this.groupBoxPatterns.Controls.Add(this.btnAddBlankPattern);
            this.groupBoxPatterns.Controls.Add(this.btnRemovePattern);
            this.groupBoxPatterns.Name = "groupBoxPatterns";
            this.groupBoxPatterns.TabStop = false;
            // 
            // btnDown
            // 
            resources.ApplyResources(this.btnDown, "btnDown");
            this.btnDown.ImageList = this.imageList2;
            this.btnDown.Name = "btnDown";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            resources.ApplyResources(this.btnUp, "btnUp");
            this.btnUp.ImageList = this.imageList2;
            this.btnUp.Name = "btnUp";
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // listPatterns
            // 
            resources.ApplyResources(this.listPatterns, "listPatterns");
            this.listPatterns.FormattingEnabled = true;
            this.listPatterns.Name = "listPatterns";
            this.listPatterns.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            // 
            // btnAddNewPattern
            // 
            resources.ApplyResources(this.btnAddNewPattern, "btnAddNewPattern");
            this.btnAddNewPattern.Name = "btnAddNewPattern";
            this.btnAddNewPattern.UseVisualStyleBackColor = true;
            this.btnAddNewPattern.Click += new System.EventHandler(this.btnAddNewPattern_Click);
            // 
            // btnAddBlankPattern
            // 
            resources.ApplyResources(this.btnAddBlankPattern, "btnAddBlankPattern");
            this.btnAddBlankPattern.Name = "btnAddBlankPattern";
            this.btnAddBlankPattern.UseVisualStyleBackColor = true;
            this.btnAddBlankPattern.Click += new System.EventHandler(this.btnAddBlankPattern_Click);
            // 
            // btnRemovePattern
            // 
            resources.ApplyResources(this.btnRemovePattern, "btnRemovePattern");
            this.btnRemovePattern.Name = "btnRemovePattern";
            this.btnRemovePattern.UseVisualStyleBackColor = true;
            this.btnRemovePattern.Click += new System.EventHandler(this.btnRemovePattern_Click);
            // 
            // txtTemplateName
            // 
            resources.ApplyResources(this.txtTemplateName, "txtTemplateName");
            this.txtTemplateName.Name = "txtTemplateName";
            this.txtTemplateName.TextChanged += new System.EventHandler(this.txtTemplateName_TextChanged);
            // 
            // TableTemplateWizard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtTemplateName);
            this.DoubleBuffered = true;
            this.MaximizeBox = true;
            this.Name = "TableTemplateWizard";
            this.ResizeEnd += new System.EventHandler(this.TableTemplateWizard_ResizeEnd);
            this.Resize += new System.EventHandler(this.TableTemplateWizard_Resize);
            this.Controls.SetChildIndex(this.txtTemplateName, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.btnFinish, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.tabControl, 0);
            this.Controls.SetChildIndex(this.bottomLine, 0);
            ((System.ComponentModel.ISupportInitialize)(this.tabErrorProvider)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tablePage.ResumeLayout(false);
            this.tableSettingsGroup.ResumeLayout(false);
            this.tableSettingsGroup.PerformLayout();
            this.addressGroup.ResumeLayout(false);
            this.columnsPage.ResumeLayout(false);
            this.variablesPage.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBoxPatterns.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Creates a builder to to be used with this form
        /// </summary>
        /// <returns>a new <see cref="Data.TableTemplateBuilder" /> for this form</returns>
        protected override BaseTableBuilder CreateBuilder()
        {
            return new TableTemplateBuilder();
        }
        #endregion

        #region public methods and properties

        /// <summary>
        /// The data table builder that handles the logic as far as the persistence and retrieval of zdt default values
        /// are concerned
        /// </summary>
        public TableTemplateBuilder TableBuilder
        {
            // This yields null if the builder is not a TableTemplateBuilder; CreateBuilder
            // supplies one.
            get { return this._builder as TableTemplateBuilder; }
            set { this._builder = value; }
        }
        /// <summary>
        /// Loads the values from the <see cref="TableTemplateBuilder"/> into the form.
        /// Default values are a settings section for table style, title style, heading style
        /// everything else in an attribute path/column list
        /// </summary>
        public override void LoadForm()
        {
            // Reload skips the pattern data while _currentTemplate is null, so this must be set
            // before base.LoadForm.
            _currentTemplate = this.TableBuilder.CurrentTemplate;
            txtTemplateName.Text = _currentTemplate.Name;
            btnDefineTableStyle.Visible = false;
            btnDefineTitleStyle.Visible = false;
            btnDefineHeadingStyle.Visible = false;
            base.LoadForm();
        }

        /// <summary>
        /// Reloads the controls from a memento
        /// </summary>
        protected override void Reload()
        {
            // Patterns are loaded only after LoadForm has set _currentTemplate.
            if (this._currentTemplate != null)
            {
                this._patterns.Clear();
                this._substitutionVars.Clear();
                // The dialog's own lists are filled from the memento. Adding or removing entries
                // leaves the memento's lists unchanged until SavePatterns.
                if (this.TableBuilder.Memento.Patterns.Count > 0)
                {
                    this._patterns.AddRange(this.TableBuilder.Memento.Patterns);
                }
                if (this.TableBuilder.Memento.SubstitutionVars.Count > 0)
                {
                    this._substitutionVars.AddRange(this.TableBuilder.Memento.SubstitutionVars);
                }
                this.RefreshTreeView();
                this.RefreshPatterns();
                this.propertyGridSubVar.SelectedObject = null;
            }
            btnDefineSubstitution.Enabled = false;
            btnDefineWildcard.Enabled = false;
            base.Reload();
        }

        /// <summary>
        /// Event handler for the Finish button event.  Checks for duplicate template name and
        /// displays a messagebox if so, else saves the values for the memento and templates then closes
        /// </summary>
        /// <returns></returns>
        protected override bool OnFinish()
        {
            // Patterns are saved into the memento before the duplicate check, so they are stored
            // even when the user answers No.
            this.SavePatterns();
            string templateName = this._currentTemplate.Name;
            IsDuplicateName = false;
            foreach (TableTemplate tt in this.TableBuilder.Templates)
            {
                // The ID test keeps the template being edited from matching itself.
                if (tt.Name == templateName && tt.ID != this._currentTemplate.ID)
                {
                    IsDuplicateName = true;
                    break;
                }
            }

            if (IsDuplicateName)
            {
                DialogResult result = MessageBox.Show(
                    Global.GetString("DuplicateTemplate", Global.TgtResStr.messageBox, this),
                    Global.GetString("Warning", Global.TgtResStr.messageBoxTitle, this),
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (result == DialogResult.Yes)
                {
                    return true;
                }
                else
                {
                    // Answering No returns false instead of finishing.
                    return false;
                }
            }
            else
            {
                return true;
            }
        }
        #endregion

        #region private methods

        /// <summary>
        /// Saves the memento current patterns and substitution variables
        /// </summary>
        private void SavePatterns()
        {
            //save patterns in the memento
            if (this.TableBuilder.Memento != null)
            {
                TableTemplateMemento memo = this.TableBuilder.Memento;
                if (this._patterns != null)
                {
                    memo.Patterns.Clear();
                    //copy values
                    memo.Patterns.AddRange(this._patterns);
                    
                }
                if (this._substitutionVars != null)
                {
                    memo.SubstitutionVars.Clear();
                    memo.SubstitutionVars.AddRange(this._substitutionVars);
                }
            }
        }
        /// <summary>
        /// Event handler when template name is changed
        /// Generates the error provider text when template name is empty and 
        /// disables finish button.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtTemplateName_TextChanged(object sender, EventArgs e)
        {
            string error = string.Empty;
            // The trimmed name is written straight to the template on every keystroke.
            _currentTemplate.Name = txtTemplateName.Text.Trim();
            if (string.IsNullOrWhiteSpace(_currentTemplate.Name))
            {
                error = Global.GetString("NameEmpty", Global.TgtResStr.misc, this);
                btnFinish.Enabled = false;
            }
            else
            {
                // A non-empty name alone does not enable Finish; the attribute list must also
                // validate.
                btnFinish.Enabled = ValidateAttributeList();
            }
            // The table tab shows image 1 while there is an error and image 0 otherwise.
            tablePage.ImageIndex = string.IsNullOrWhiteSpace(error) ? 0 : 1;
            tabErrorProvider.SetError(txtTemplateName, error);
            tabErrorProvider.SetError(tablePage, error);
        }

        /// <summary>
        /// Event handler for the TreeView's AfterSelect event.
        /// Policies on which buttons to enable when a node is selected is:
        /// When a higher level node is selected, both "Define Sub." and "Define Wildcard"
        /// are enabled
        /// When a leaf node is selected, only "Define Sub." is enabled
        /// When an already substituted node is selected ("%1%"), the PropertyGrid is enabled
        /// and user can modify the prompt.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void varPathsTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode node = treeViewVarPaths.SelectedNode;
            if (node != null)
            {
                if (_prevSelectedNode != null)
                {
                    _prevSelectedNode.BackColor = Color.White;
                }
                this.propertyGridSubVar.SelectedObject = null;
                // Everything is disabled first; the rules below re-enable only what applies to
                // this node.
                DisableVariablePageControls();
                //let's find the relevant pattern selected and highlight it
                if (this.listPatterns.Items.Count > 0)
                {
                    // Clearing first leaves only the patterns matched for this node highlighted.
                    this.listPatterns.SelectedIndex = -1;
                    string patternToFind = node.Name;
                    // The list shows prompt text, not variable names, so the node key is
                    // translated the same way RefreshPatterns does, including stopping at the
                    // first variable. Otherwise a substituted path would never match.
                    foreach (SubstitutionVariable substVar in this._substitutionVars)
                    {
                        if (patternToFind.Contains(substVar.NameWithPercents))
                        {
                            patternToFind = patternToFind.Replace(substVar.NameWithPercents, substVar.PromptWithSymbols);
                            break;
                        }
                    }
                    for (int i = 0; i < this.listPatterns.Items.Count; i++)
                    {
                        // The comparison ignores case by upper-casing both sides.
                        string patternItem = this.listPatterns.Items[i].ToString().ToUpper();
                        if (patternItem.Contains(patternToFind.ToUpper()))
                        {
                            //let's make sure that we found the name at the end of the path - in other words, exact match
                            if (patternItem.EndsWith(patternToFind.ToUpper()) || patternItem.Contains(patternToFind.ToUpper() + "."))
                            {
                                this.listPatterns.SelectedIndex = i;
                            }
                        }
                    }
                }

                // Keys holding % come from substituted paths. Either this node is the variable
                // itself or it lies below one.
                if (node.Name.Contains("%"))
                {
                    foreach (SubstitutionVariable subVar in _substitutionVars)
                    {
                        if (node.Name.Contains(subVar.NameWithPercents))
                        {
                            this.propertyGridSubVar.SelectedObject = subVar;
                            // The node showing the prompt is the variable itself, so only its
                            // prompt may be edited. Descendants of a variable may still be
                            // replaced by a wildcard.
                            if (node.Text == subVar.PromptWithSymbols)
                            {
                                propertyGridSubVar.Enabled = true;
                            }
                            else if (node.Text != "*")
                            {
                                //we've replaced on node, let's enable it for wildcard addition.  Wildcard trumps substition (right now) so that node
                                //can be replaced.
                                btnDefineWildcard.Enabled = true;
                            }
                            break;//break out of foreach loop
                        }
                    }
                }
                else if (node.Level > 1)
                {
                    // Below a wildcard only another wildcard is offered.
                    if (node.Parent.Name.Contains("*"))
                    {
                        btnDefineWildcard.Enabled = true;
                    }

                    else if (node.Text != "*")
                    {
                        // This searches for the smallest positive number not already used as a
                        // variable name. For existing names "1" and "3" it picks "2". The search
                        // ends because the list is finite.
                        int i = 1;
                        while (true)
                        {
                            bool availableName = true;
                            string varName = i.ToString();
                            if (_substitutionVars.Count > 0)
                            {
                                foreach (SubstitutionVariable svar in _substitutionVars)
                                {
                                    if (varName == svar.Name)
                                    {
                                        availableName = false;
                                        break;
                                    }
                                }
                            }
                            if (availableName)
                            {
                                //the fact that we're storing the prefix in the substitution variable means that we're
                                //making the assumption that all substition variables will stay in an input table in 
                                //the current workbook.
                                SubstitutionVariable svar = new SubstitutionVariable(varName, node.Text, node.Parent.Name);
                                // The candidate is only shown in the property grid. It joins
                                // _substitutionVars only when Define Substitution is clicked.
                                this.propertyGridSubVar.SelectedObject = svar;
                                EnableVariablePageControls();
                                break;
                            }
                            else
                            {
                                i++;
                            }
                        }
                    }
                }
                // The highlight is painted by hand and removed from _prevSelectedNode on the next
                // selection.
                node.BackColor = Color.LightBlue;
                _prevSelectedNode = node;
            }
        }

        /// <summary>
        /// Event handler for the define substitution button, creates a SubstitutionVariable
        /// and adds it to the variables list (if it's unique), then replaces the nodes and patterns
        /// where it's necessary.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDefineSubstitution_Click(object sender, EventArgs e)
        {
            _newNodeName = string.Empty;
            TreeNode node = treeViewVarPaths.SelectedNode;
            if (node != null)
            {
                if (this.propertyGridSubVar.SelectedObject != null)
                {
                    SubstitutionVariable subVar = (SubstitutionVariable)this.propertyGridSubVar.SelectedObject;
                    if (string.IsNullOrWhiteSpace(subVar.Prompt))
                    {
                        using (EnterPromptFrom prompt = new EnterPromptFrom())
                        {
                            DialogResult result = prompt.ShowDialog(Global.ExcelWin);
                            if (result == DialogResult.OK)
                            {
                                subVar.Prompt = prompt.Prompt;
                                this.propertyGridSubVar.Refresh();
                            }
                        }
                        
                    }
                    // If the prompt dialog was cancelled, the prompt stays blank and no variable
                    // is added.
                    if (subVar.Prompt != string.Empty)
                    {
                        // The variable is added before the refreshes because both RefreshPatterns
                        // and RefreshTreeView read _substitutionVars.
                        _substitutionVars.Add(subVar);
                        // RefreshTreeView uses this key to reselect and expand the new node.
                        _newNodeName = subVar.NameWithPercents;

                        foreach (var selectedIndex in this.listPatterns.SelectedIndices)
                        {
                            string pattern = this._patterns[(int)selectedIndex];
                            //define a new pattern
                            string newPattern = string.Empty;
                            if (pattern != null && pattern.Contains(subVar.Prefix))
                            {
                                newPattern = pattern;
                                // Only selected patterns are rewritten. With prefix "A.B" and node
                                // "C", "A.B.C.D" becomes NameWithPercents followed by ".D".
                                newPattern = newPattern.Replace(subVar.Prefix + "." + subVar.Node, subVar.NameWithPercents);
                                if (!string.IsNullOrWhiteSpace(newPattern))
                                {
                                    // The pattern is replaced at the same index so order and the
                                    // list-to-pattern index mapping are kept.
                                    this._patterns.RemoveAt((int)selectedIndex);
                                    this._patterns.Insert((int)selectedIndex, newPattern);
                                }
                            }
                        }
                        RefreshPatterns();
                        //Refresh Tree View depends on first refresh the Pattern list, because
                        //TreeView use this._patterns member.
                        RefreshTreeView();
                        // This runs after RefreshTreeView, so it overrides whatever the
                        // AfterSelect raised by the reselection enabled.
                        DisableVariablePageControls();
                    }
                }
            }
        }

        /// <summary>
        /// Event handler for the define wildcard button, replaces the last part of a 
        /// variable's attribute path with a "*" in the treeview.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDefineWildcard_Click(object sender, EventArgs e)
        {
            _newNodeName = string.Empty;
            TreeNode node = treeViewVarPaths.SelectedNode;
            if (node != null)
            {
                //select the tree item below
                _newNodeName = node.Parent.Name + ".*";
                foreach (var selectedIndex in this.listPatterns.SelectedIndices)
                {
                    string pattern = this._patterns[(int)selectedIndex];
                    //define a new pattern
                    if (pattern != null && (pattern == node.Name || pattern.StartsWith(node.Name + ".", StringComparison.Ordinal)))
                    {
                        // The pattern must begin with the node's full key. For node "A.B.C" and
                        // pattern "A.B.C.D", patternEnd is ".D" and the new pattern is "A.B.*.D".
                        string patternEnd = pattern.Substring(node.Name.Length);
                        string newPattern = node.Parent.Name + ".*" + patternEnd;
                        this._patterns.RemoveAt((int)selectedIndex);
                        this._patterns.Insert((int)selectedIndex, newPattern);
                       
                    }
                }
                RefreshPatterns();
                //Refresh Tree View depends on first refresh the Pattern list, because
                //TreeView use this._patterns member.
                RefreshTreeView();
                DisableVariablePageControls();
            }
        }


        /// <summary>
        /// Event handler for the add new pattern button, opens the variable browser
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddNewPattern_Click(object sender, EventArgs e)
        {
            // The browser is created once and reused while open. The Closed handler disposes it
            // and clears the field, so the next click builds a fresh one.
            if (_browser == null)
            {
                // Open the single-simulation-only version of the variable browser.
                _browser = new BelneLia.ASWXL.VariableOrganizer.FormVariableBrowser();

                // Point the variable browser to the simulations of the active workbook.
                _browser.VariableBrowser.SimulationPtr = Global.Application.ActiveWorkbook.Simulations;

                // Subscribe to the search form's events.
                _browser.Closed += new EventHandler(this.FormVariableBrowser_Closed);
                _browser.VariableBrowser.VariablesAdded += new BelneLia.ASWXL.VariableBrowser.VariableBrowser.AddVariablesEventHandler(VariableBrowser_VariablesAdded);
                _browser.VariableBrowser.ClickSelectItemsFromClipboard += new EventHandler(VariableBrowser_ClickSelectItemsFromClipboard);
            }
            if (_browser.Visible)
            {
                _browser.BringToFront();
            }
            else
            {
                _browser.Show();
            }

        }

        /// <summary>
        /// Event handler for the variable browser form's Closed event.  Unsubscribes from the VariableBrowser internal events
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormVariableBrowser_Closed(object sender, System.EventArgs e)
        {
            try
            {
                // Unsubscribe from the form's Closed event and the browser's AddVariablesEventHandler event.
                _browser.Closed -= new EventHandler(FormVariableBrowser_Closed);
                _browser.VariableBrowser.VariablesAdded -= new BelneLia.ASWXL.VariableBrowser.VariableBrowser.AddVariablesEventHandler(VariableBrowser_VariablesAdded);
                _browser.VariableBrowser.ClickSelectItemsFromClipboard -= new EventHandler(VariableBrowser_ClickSelectItemsFromClipboard);
                

                // Dispose of the variable browser control so it will get reloaded from scratch 
                // the next time the form is shown.
                _browser.Dispose();
            }
            finally
            {
                // Remove the reference to the cached browser form.
                _browser = null;
            }
        }

        /// <summary>
        /// Event Handler for VariableAdded event from variable browser control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void VariableBrowser_VariablesAdded(object sender, AddVariablesEventArgs e)
        {
            if (e.Selection == null) 
            { 
                return; 
            }
            foreach (object obj in e.Selection)
            {
                IVariable var = obj as IVariable;
                if (var != null)
                {
                    if (!string.IsNullOrWhiteSpace(var.Path))
                    {
                        // Paths already present are skipped. The check is an exact, case-sensitive
                        // string match.
                        if (!this._patterns.Contains(var.Path))
                        {
                            this._patterns.Add(var.Path);
                        }
                    }
                }
            }
            RefreshTreeView();
            RefreshPatterns();
            DisableVariablePageControls();
        }

        /// <summary>
        /// Event handler for the Paste button from the variable browser control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void VariableBrowser_ClickSelectItemsFromClipboard(object sender, EventArgs e)
        {
            // A paste is ignored when the browser is gone or the workbook has no simulations.
            if (this._browser == null || Global.Application.ActiveWorkbook.Simulations == null) { return; }

            this._browser.VariableBrowser.SelectItemsFromClipboard();
        }

        /// <summary>
        /// Event handler for the add blank row button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddBlankPattern_Click(object sender, EventArgs e)
        {
            //add at the end of the listpatterns if there are no selections, otherwise
            //insert at the selected spot and move the remaining down
            if (this.listPatterns.SelectedIndex == -1)
            {
                this._patterns.Add("Blank Row");
            }
            else
            {
                // The blank row goes above the selected item and pushes the rest down.
                this._patterns.Insert(this.listPatterns.SelectedIndex, "Blank Row");
            }
            RefreshTreeView();
            RefreshPatterns();
            DisableVariablePageControls();
        }

        /// <summary>
        /// Event handler for the Remove Pattern button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRemovePattern_Click(object sender, EventArgs e)
        {
            if (this.listPatterns.SelectedIndex != -1)
            {
                // Removal runs from the highest selected index down so earlier removals do not
                // shift indices still to be removed.
                for (int i = listPatterns.SelectedIndices.Count - 1; i >= 0;  --i)
                {
                    // listPatterns is not refreshed until after the loop, so SelectedIndices stays
                    // stable while _patterns shrinks.
                    this._patterns.RemoveAt(this.listPatterns.SelectedIndices[i]);
                }
                RefreshTreeView();
                RefreshPatterns();
                // Variables no longer used by any remaining pattern are dropped.
                RefreshSubstitutionVariables();
                DisableVariablePageControls();
            }
        }
        /// <summary>
        /// Event handler for the property value changed event for a substitution variable, fired when
        /// the a prompt is changed. 
        /// </summary>
        /// <param name="s"></param>
        /// <param name="e"></param>
        private void propertyGridSubVar_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            SubstitutionVariable subVar = (SubstitutionVariable)propertyGridSubVar.SelectedObject;
            //if this is already in our list, then we should update the prompt
            if (this._substitutionVars.Contains(subVar))
            {
                this._newNodeName = subVar.NameWithPercents;
                RefreshPatterns();
                RefreshTreeView();
            }
        }
        /// <summary>
        /// Disables the controls on the variable page of the form
        /// </summary>
        private void DisableVariablePageControls()
        {
            this.propertyGridSubVar.Enabled = false;
            this.btnDefineSubstitution.Enabled = false;
            this.btnDefineWildcard.Enabled = false;
        }
        /// <summary>
        /// Enables the controls on the variable page of the form
        /// </summary>
        private void EnableVariablePageControls()
        {
            this.propertyGridSubVar.Enabled = true;
            this.btnDefineSubstitution.Enabled = true;
            this.btnDefineWildcard.Enabled = true;
        }

        /// <summary>
        /// Refreshes the tree view so that user can see how the substitution variables are 
        /// being portrayed.
        /// </summary>
        private void RefreshTreeView()
        {
            // Nodes.Clear discards the old nodes, so references to them are dropped.
            _prevSelectedNode = null;
            this.propertyGridSubVar.SelectedObject = null;
            this.treeViewVarPaths.Nodes.Clear();
            foreach (string pattern in this._patterns)
            {
                //blank row settings should not be displayed in the tree view
                if (string.Compare(pattern, "Blank Row") != 0)
                {
                    // Each dot-separated segment becomes a node whose Name is the dotted path up
                    // to it. "A.B.C" yields keys "A", "A.B" and "A.B.C" with texts "A", "B" and
                    // "C".
                    string[] patterns = pattern.Trim().Split('.');

                    //create the tree structure
                    for (int i = 0; i < patterns.Length; i++)
                    {
                        string nodeName = patterns[0];//"first" item in the array, not necessarily the first node
                        //on the node!
                        string parentNodeName = string.Empty;
                        // For i = 2 this builds nodeName "A.B.C" and parentNodeName "A.B".
                        for (int j = 1; j <= i; j++)
                        {
                            if (j == i)//one to the right of the one we're looking at
                            {
                                parentNodeName = nodeName;
                            }
                            nodeName = nodeName + "." + patterns[j];
                        }
                        
                        TreeNode tn = new TreeNode(patterns[i]);
                        tn.Name = nodeName;

                        //see where to hook it up at
                        if (i == 0)
                        {
                            if (treeViewVarPaths.Nodes.Count == 0)
                            {
                                treeViewVarPaths.Nodes.Add(tn);
                            }
                            else
                            {
                                // The whole tree is searched, so a root already created by an
                                // earlier pattern is not added again.
                                TreeNode[] foundNode = this.treeViewVarPaths.Nodes.Find(nodeName, true);
                                if (foundNode.Length == 0)
                                {
                                    treeViewVarPaths.Nodes.Add(tn);
                                }
                            }
                        }
                        else
                        {
                            TreeNode[] checkNodeName = this.treeViewVarPaths.Nodes.Find(nodeName, true);
                            TreeNode[] parentNode = this.treeViewVarPaths.Nodes.Find(parentNodeName, true);
                            // A node is attached only when its parent exists and its key is new,
                            // so patterns with shared prefixes merge into one branch.
                            if (parentNode.Length != 0 && checkNodeName.Length == 0)
                            {
                                TreeNode pNode = parentNode[0];
                                pNode.Nodes.Add(tn);
                            }
                        }
                    }
                }
            }
            //only continue when the tree is not empty
            if (this.treeViewVarPaths.Nodes.Count > 0)
            {
                //now find the substitution variable names and set the text
                foreach (SubstitutionVariable subVar in this._substitutionVars)
                {
                    // Only nodes whose whole key equals the variable name are relabelled with the
                    // prompt.
                    TreeNode[] foundVariable = this.treeViewVarPaths.Nodes.Find(subVar.NameWithPercents, true);
                    foreach (TreeNode nodeToChange in foundVariable)
                    {
                        nodeToChange.Text = subVar.PromptWithSymbols;
                    }

                }

                if (this._newNodeName != string.Empty)
                {
                    TreeNode[] newNode = this.treeViewVarPaths.Nodes.Find(this._newNodeName, true);
                    // The node is reselected only when the key is unique. Setting SelectedNode
                    // raises AfterSelect.
                    if (newNode.Length == 1)
                    {
                        treeViewVarPaths.SelectedNode = newNode[0];
                        treeViewVarPaths.SelectedNode.ExpandAll();
                    }
                }

            }
        }

        /// <summary>
        /// This function refreshes the listpatterns control, changing patterns back into
        /// Prompt Based names (i.e changes %1% back to Column Name) to create more user-readable patterns
        /// </summary>
        private void RefreshPatterns()
        {
            listPatterns.Items.Clear();
            // One list item is added per pattern, in order, so listPatterns indices equal
            // _patterns indices. The define, remove, move and blank-row handlers index _patterns
            // with list indices and depend on this.
            foreach (string pattern in this._patterns)
            {
                //see if the pattern has a substitution var in it
                string newPattern = string.Empty;
                // Only the first variable found in a pattern is turned into its prompt text.
                // _patterns itself keeps the raw variable names, so this affects display only.
                foreach (SubstitutionVariable svar in this._substitutionVars)
                {
                    if (pattern.Contains(svar.NameWithPercents))
                    {
                        newPattern = pattern.Replace(svar.NameWithPercents, svar.PromptWithSymbols);
                        break;
                    }
                }
                if (newPattern != string.Empty)
                {
                    listPatterns.Items.Add(newPattern);
                }
                else
                {
                    listPatterns.Items.Add(pattern);
                }
            }
        }

        /// <summary>
        /// This function checks variable names against the patterns to make sure the substitution var is still valid;  users
        /// may change their minds about a pattern to substitute and will remove a path from the pattern view.
        /// </summary>
        private void RefreshSubstitutionVariables()
        {
            if (this._patterns.Count == 0)
            {
                this._substitutionVars.Clear();
                return;
            }

            // Iterating backwards keeps RemoveAt from shifting entries not yet checked.
            for (int i = this._substitutionVars.Count - 1; i >= 0; --i)
            {
                bool foundPath = false;
                foreach (string pattern in this._patterns)
                {
                    if (pattern.Contains(this._substitutionVars[i].NameWithPercents))
                    {
                        foundPath = true;
                        break;
                    }
                }
                if (!foundPath)
                {
                    this._substitutionVars.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Overriden to hide the Design... items from the UI
        /// </summary>
        /// <returns></returns>
        protected override System.ComponentModel.Design.DesignerVerbCollection GetDesignerVerbsList()
        {
            return new System.ComponentModel.Design.DesignerVerbCollection();
        }

        private void tabControl_Resize(object sender, EventArgs e)
        {
        }

        private void TableTemplateWizard_ResizeEnd(object sender, EventArgs e)
        {

        }

        private void TableTemplateWizard_Resize(object sender, EventArgs e)
        {
            UpdateSubstitutionTabLayout();          
        }

        private void UpdateSubstitutionTabLayout()
        {
            // The space shared by the two group boxes runs from the top of groupBox1 to the bottom
            // of groupBoxPatterns, so groupBox1 has to sit above groupBoxPatterns. For example,
            // tops 10 and 216 with a patterns height of 100 give 306 pixels.
            int totalPixelsAvailable = groupBoxPatterns.Top + groupBoxPatterns.Height - groupBox1.Top;
            int totalPixelsForTabGroups = totalPixelsAvailable - vertPixelSpaceBetweenTabs;

            //now find out how many pixels and what percent height each tab should get based on the total space available
            int newGroup1Height = System.Convert.ToInt32(totalPixelsForTabGroups * topBottomTabHeightRatio / (topBottomTabHeightRatio + 1));
            // 1D forces floating-point division so the share is not truncated before rounding.
            int newGroup2Height = System.Convert.ToInt32(totalPixelsForTabGroups * 1D / (topBottomTabHeightRatio + 1));

            //now resize the tabs
            groupBox1.Height = newGroup1Height;
            groupBoxPatterns.Height = newGroup2Height;
            // Moving groupBoxPatterns below groupBox1 plus the gap keeps its bottom edge where the
            // total was measured, apart from rounding.
            groupBoxPatterns.Top = groupBox1.Top + groupBox1.Height + vertPixelSpaceBetweenTabs;
        }

        private void tabControl_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Layout is recomputed on tab switch as well as on resize, so a newly shown variables
            // page is sized too.
            UpdateSubstitutionTabLayout();
        }

        /// <summary>
        /// Moves the selected items in "listPatterns" up and also moves them up in the list and the vars
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUp_Click(object sender, EventArgs e)
        {
            List<int> selectedListPatternsSort = new List<int>();
            List<int> patternSelection;


            foreach (int index in listPatterns.SelectedIndices)
            {
                selectedListPatternsSort.Add(index);

            }
           
            // Items are processed top-down so each moved item swaps with the unselected item above
            // it. The earlier selected items have already moved or are pinned.
            selectedListPatternsSort.Sort(delegate(int a, int b) { return a.CompareTo(b); });

            listPatterns.ClearSelected();

            patternSelection = new List<int>();

            // breakingIndex counts the selected items already packed against the top. Those items
            // cannot move and must stay put. For a selection of {0,1,3}, 0 and 1 stay,
            // breakingIndex becomes 2, and 3 moves to 2, leaving {0,1,2} selected.
            var breakingIndex = 0;
            foreach (int index in selectedListPatternsSort)
            {
                

                if (_patterns.Count > index)
                {

                    if (index > breakingIndex)
                    {

                        var itemValue = _patterns[index];
                        _patterns.RemoveAt(index);
                        _patterns.Insert(index - 1, itemValue);
                        patternSelection.Add(index - 1);
                    }
                    else
                    {
                        patternSelection.Add(index);
                        breakingIndex++;
                    }

                    
                }

               

            }
            RefreshPatterns();
            // Selection is restored after RefreshPatterns rebuilt the items, using the new
            // positions collected during the moves.
            foreach (int pattern in patternSelection)
            {
                if (listPatterns.Items.Count > pattern)
                {
                    listPatterns.SelectedItems.Add(listPatterns.Items[pattern]);
                }
            }



        }

        /// <summary>
        /// Moves the selected items in "listPatterns" down and also moves them down in the list and the vars
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDown_Click(object sender, EventArgs e)
        {
            List<int> selectedListPatternsSort = new List<int>();
            List<int> patternSelection;
            

            foreach (int index in listPatterns.SelectedIndices)
            {
                selectedListPatternsSort.Add(index);
                
            }

            selectedListPatternsSort.Sort(delegate(int a, int b) { return -1 * a.CompareTo(b); });//reverse the sort so we're going 
            //bottom-up when we move things down

            listPatterns.ClearSelected();

            patternSelection = new List<int>();

            // Starting at 1, Count - breakingIndex is the first index that cannot move down. With
            // 5 items and {4,3,1} selected, 4 and 3 stay (breakingIndex grows to 3) and 1 moves to
            // 2.
            var breakingIndex = 1;
            foreach (int index in selectedListPatternsSort)
            {

               
                // An item may move only while it is above the block of selected items already
                // packed at the bottom.
                if (_patterns.Count - breakingIndex > index)
                {
                   

                    var itemValue = _patterns[index];
                    _patterns.RemoveAt(index);
                    _patterns.Insert(index + 1, itemValue);
                    patternSelection.Add(index + 1);

                    
                }
                else
                {
                    patternSelection.Add(index);
                    breakingIndex++;
                }

                



            }
            RefreshPatterns();

            foreach (int pattern in patternSelection)
            {
                if (listPatterns.Items.Count > pattern)
                {
                    listPatterns.SelectedItems.Add(listPatterns.Items[pattern]);
                }
            }

        }
       #endregion
    }
}

namespace Belnelia.BELRELIO.Windows.Forms
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Reflection;
    using System.Resources;
    using System.Globalization;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Collections;
    using System.Collections.Specialized;

    using Belnelia.BELRELIO.Hierarchy;
    using Belnelia.BELRELIO.Services;
    using Belnelia.BELRELIO.Windows.Controls;
    using Belnelia.Enterprise.Workspace;
    using Belnelia.Enterprise.Repository;
    using Connection = Belnelia.BELRELIO.Windows.Controls.Connection;
    using ServicesRepositoryItemIdentifier = Belnelia.Enterprise.IIdentifier;

    public class DefinitionSelectorForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private Belnelia.BELRELIO.Windows.Controls.DefinitionTreeViewer belrelioDefinitionSelector1;
        private System.Windows.Forms.TabPage tabPage2;
        private Belnelia.BELRELIO.Windows.Controls.ClassDefinitionTreeViewer classDefinitionTreeViewer1;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabPage tabPage3;
        private Belnelia.BELRELIO.Windows.Controls.HierarchyDefinitionTreeViewer hierarchyDefinitionTreeViewer1;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button buttonHelp;

        private StatusStrip statusStrip1;
        private ToolStripStatusLabel statusBarPanelStatus;
        private ToolStripStatusLabel toolStripStatusLabel5;
        private ToolStripStatusLabel toolStripStatusLabelVersion;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel toolStripStatusLabelConnectionType;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel toolStripStatusLabelActiveDate;
        private ToolStripStatusLabel toolStripStatusLabel4;
        
        private Connection _bpcconnection;

        #region Private Member Variables

        private bool isConnected;
        private ControlServices controlServices;
        private DragDropEffects activeDragDropEffect;

        private string tabToShow = "";
        private ArrayList RepositoryArray = new ArrayList();

        private bool[] pageLoaded = new bool[3];
        private Hashtable formList = new Hashtable();

        private Belnelia.Enterprise.Workspace.WorkspaceVersionChangeDel workspaceVersionChangeEvent;
        private RepositoryCacheInvalidatedEventHandler repositoryCacheInvalidatedEventHandler;
        private RequestChangeActiveDateEventHandler requestChangeActiveDateHandler;

        #endregion

        #region Constructors

        public DefinitionSelectorForm(string connectionAlias, NameValueCollection formParams)
        {
            InitializeComponent();

            string activeDateStr = formParams["activedate"];
            tabToShow = formParams["tab"];
            if (activeDateStr == null || activeDateStr == string.Empty)
                activeDateStr = "1/2/2000";

            InitializeForm(connectionAlias, activeDateStr);
        }

        public DefinitionSelectorForm(ControlServices controlServices)
        {
            InitializeComponent();
            InitializeForm(controlServices);
        }

        #endregion

        private void InitializeForm(ControlServices controlServices)
        {
            // Ensure that dialogs look properly in themed applications
            Application.EnableVisualStyles();

            this.ControlServices = controlServices;
            this.isConnected = controlServices.Workspace != null;

            this.UpdateConnectionType();
            this.SetWorkspaceVersion();
        }

        private void InitializeForm(string connectionAlias, string activeDate)
        {
            _bpcconnection = new Connection();
            _bpcconnection.Alias = connectionAlias;

            DateTime activeDateTime;
            if (!DateTime.TryParse(activeDate, CultureInfo.InvariantCulture, DateTimeStyles.None, out activeDateTime))
                activeDateTime = new DateTime(2000, 1, 2);

            activeDateTime = activeDateTime.ToUniversalTime();

            ControlServices controlServices = new ControlServices(_bpcconnection, activeDateTime);

            InitializeForm(controlServices);
        }

        private void LoadData()
        {
            toolStripStatusLabelActiveDate.Text = ControlServices.FormatShortDateLongTime(ControlServices.ActiveDate);

            Array.Clear(pageLoaded, 0, pageLoaded.Length);

            TabPage tabToSelect = tabPage1;
            if (tabToShow != null && tabToShow != string.Empty)
            {
                switch (tabToShow.ToLower())
                {
                    case "class": tabToSelect = tabPage2; break;
                    case "hierarchy": tabToSelect = tabPage3; break;
                    default: break;
                }
            }

            tabControl1.SelectedTab = tabToSelect;
            LoadPageData(tabControl1.SelectedIndex);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void ConnectToWorkspace()
        {
            if (!isConnected)
            {
                this.Cursor = Cursors.WaitCursor;
                ConnectionDelegate conn = new ConnectionDelegate(this.OpenConnection);
                conn.BeginInvoke(this.ControlServices, null, null);
            }
            else
                LoadData();
        }

        public void OpenConnection(ControlServices controlServices)
        {
            try
            {
                controlServices.Connection.Open();

                if (controlServices.Connection.IsConnected)
                {
                    ShowProgress("Connected to " + controlServices.Connection.Alias, true);
                }
            }
            catch (Exception ex)
            {
                string m = string.Format("Error connecting to workspace: {0}.\r\n\r\n{1}{2}",
                    controlServices.Connection.Alias, ex.Message,
                    ex.InnerException != null ? "\r\n\r\n" + ex.InnerException.Message : "");

                MessageBox.Show(m, "mMDM Advanced Editor Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);


                ShowProgress("Connection error.", false);
            }
        }

        public void ShowProgress(string msg, bool connected)
        {
            EventArgs args = new ConnectionProgressEvents(msg, connected, null);
            Object[] oa = { this, args };
            this.BeginInvoke(new ConnectionProgressEventsHandler(this.UpdateConnectionStatus), oa);

        }

        private void UpdateConnectionStatus(object sender, ConnectionProgressEvents e)
        {
            if (e.Connected)
            {
                this.isConnected = true;

                this.UpdateConnectionType();
                this.SetWorkspaceVersion();
                LoadData();
            }
            else
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void UpdateConnectionType()
        {
            if (this.ControlServices != null)
            {
                string connAlias = null;
                string resIcon = null;
                string descInfo = null;

                this.ControlServices.GetConnectionTypeInfo(ref connAlias, ref resIcon, ref descInfo);

                if (!string.IsNullOrEmpty(connAlias))
                    this.statusBarPanelStatus.Text = connAlias;

                if (!string.IsNullOrEmpty(resIcon))
                {
                    Icon connectionIcon = new Icon(this.GetType().Assembly.GetManifestResourceStream(resIcon));
                    this.toolStripStatusLabelConnectionType.Image = connectionIcon.ToBitmap();
                }

                if (!string.IsNullOrEmpty(descInfo))
                    this.toolStripStatusLabelConnectionType.ToolTipText = descInfo;
            }
        }

        private void DefinitionSelectorForm_Load( object sender, System.EventArgs e )
        {
            ConnectToWorkspace();
        }

        private void DefinitionSelectorForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                if (tabControl1.SelectedTab == tabPage1)
                    belrelioDefinitionSelector1.ReloadData();
                else if (tabControl1.SelectedTab == tabPage3)
                    hierarchyDefinitionTreeViewer1.ReloadData();
            }
        }


        private void DefinitionSelectorForm_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
        }

        private void DefinitionSelectorForm_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            bool belrelioIdentifierPresent = e.Data.GetDataPresent("BELRELIOIdentifier");
            bool textPresent = e.Data.GetDataPresent(System.Windows.Forms.DataFormats.Text);
            if (belrelioIdentifierPresent || textPresent)
            {
                e.Effect = System.Windows.Forms.DragDropEffects.Copy;
            }
        }

        private void DefinitionSelectorForm_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            bool belrelioIdentifierPresent = e.Data.GetDataPresent("BELRELIOIdentifier");
            bool textPresent = e.Data.GetDataPresent(System.Windows.Forms.DataFormats.Text);
            if (belrelioIdentifierPresent || textPresent)
            {
                e.Effect = System.Windows.Forms.DragDropEffects.Copy;
                activeDragDropEffect = e.Effect;
            }
        }

        private void DefinitionSelectorForm_HelpRequested(object sender, HelpEventArgs helpEvent)
        {
            if (ControlServices != null)
            {
                ControlServices.HelpWindowOpen();
                helpEvent.Handled = true;
            }
        }

        private void DefinitionSelectorForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = !CanShutdown;
            if (!e.Cancel)
            {
                try
                {
                    if (ControlServices != null)
                        ControlServices.CloseHelpWrapper();
                }
                catch
                {
                    // Closing the help window is not essential for shutdown
                }

                if (ControlServices != null)
                    ControlServices.LiveValueUnregisterLicensedWindow(this.Handle);

                Shutdown();
            }
        }

        private void DefinitionSelectorForm_SizeChanged(object sender, EventArgs e)
        {
            string statusText = statusBarPanelStatus.Text;
            statusBarPanelStatus.Text = " ";
            statusBarPanelStatus.Text = statusText;
        }

        private bool ChangeActiveDate(DateTime? newDateTime, IWin32Window requestingWindow)
        {
            bool activeDateChanged = false;
            DialogResult result = DialogResult.OK;

            if (requestingWindow == null)
                requestingWindow = this;

            result = DialogResult.OK;
            if (!newDateTime.HasValue)
            {
                ActiveDateForm adf = new ActiveDateForm();
                adf.OriginalDate = this.ControlServices.ActiveDate;
                adf.StartPosition = FormStartPosition.CenterParent;
                result = adf.ShowDialog(requestingWindow);
                if (result == DialogResult.OK)
                {
                    newDateTime = adf.NewDate.ToUniversalTime();
                }
            }

            if (result == DialogResult.OK && newDateTime.HasValue)
            {
                this.ControlServices.ActiveDate = newDateTime.Value;
                activeDateChanged = true;
            }

            return activeDateChanged;
        }

        private DialogResult ChangeRepositoryItem(IRepositoryItem item, bool useStandardView,
            bool inhibitSave, bool showModal, string focusTab, string focusPath)
        {
            DialogResult result = DialogResult.OK;

            if (!useStandardView)
                throw new ApplicationException("The mMDM Editor currently requires using the standard view, so useStandardView argument must be true.");
            else
            {
                if (item != null)
                {
                    this.Cursor = Cursors.WaitCursor;
                    try
                    {
                        ServicesRepositoryItemIdentifier defIdent = item.CreateIdentifier();

                        NameValueCollection formParams = new NameValueCollection();
                        formParams.Add("id", defIdent.ToString());
                        formParams.Add("focustab", focusTab);
                        formParams.Add("focustab", focusPath);

                        DefinitionEditorForm definitionEditorForm = new DefinitionEditorForm(this.ControlServices, formParams);

                        if (!definitionEditorForm.IsDisposed && !definitionEditorForm.IsDisposed)
                        {
                            definitionEditorForm.InhibitSave = inhibitSave;

                            definitionEditorForm.Closed += definitionEditorForm_Closed;
                            formList.Add(definitionEditorForm, definitionEditorForm);
                            if (showModal)
                                definitionEditorForm.ShowDialog(this);
                            else
                                definitionEditorForm.Show();
                        }
                    }
                    finally
                    {
                        this.Cursor = Cursors.Default;
                    }
                }
            }

            return result;
        }

        private void HandleDragDrop(string droppedString)
        {
            bool multipleDefinitionSelect = false;
            bool singleDefinitionDrop = false;

            string selectedID = droppedString;
            if (selectedID.Split('\t').GetLength(0) > 1)
            {
                multipleDefinitionSelect = true;
            }
            else if (selectedID.Split('.').GetLength(0) > 1)
            {
                singleDefinitionDrop = true;
            }

            if (multipleDefinitionSelect)
            {
                // Several identifiers dropped at once: nothing is loaded
            }
            else if (singleDefinitionDrop)
            {
                Services svcs = new Services(this.ControlServices.Connection.Alias, this.ControlServices.Connection.Workspace);
                object parent = null;
                object collection = null;
                object qualifier = null;
                object parsedIdentifier = svcs.ParseIdentifier(null, selectedID, this.ControlServices.ActiveDate, ref parent, ref collection, ref qualifier);

                // See what type of repository item this is
                if (collection != null)
                {
                    if (collection is IHierarchyCollection)
                    {
                        hierarchyDefinitionTreeViewer1.LoadIdentifier(selectedID);
                        tabControl1.SelectedTab = tabPage3;
                    }
                    else
                    {
                        belrelioDefinitionSelector1.LoadIdentifier(selectedID);
                        tabControl1.SelectedTab = tabPage1;
                    }
                }
            }
        }
        private void belrelioDefinitionSelector1_Item_DragEnter(object sender, DragEventArgs e)
        {
        }

        private void belrelioDefinitionSelector1_Item_DragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.Text))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        private void belrelioDefinitionSelector1_Item_DragDrop(object sender, DragEventArgs e)
        {
            if ((string)e.Data.GetData(System.Windows.Forms.DataFormats.Text) != null)
            {
                HandleDragDrop((string)e.Data.GetData(System.Windows.Forms.DataFormats.Text));
            }
        }

        private void belrelioDefinitionSelector1_Item_Open_Clicked(object sender, GridClickEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (e.SelectedItem != null)
                {
                    DefinitionEditorForm definitionEditorForm = new DefinitionEditorForm(ControlServices);
                    if (!definitionEditorForm.IsDisposed)
                    {
                        definitionEditorForm.DefinitionIdentifier = controlServices.CreateIntIdentifier(e.SelectedItem);

                        definitionEditorForm.Closed += definitionEditorForm_Closed;
                        formList.Add(definitionEditorForm, definitionEditorForm);
                        definitionEditorForm.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                ShowErrorMessage(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void belrelioDefinitionSelector1_Item_Copy_Clicked(object sender, GridClickEventArgs e)
        {
            IRepositoryItem selected = e.SelectedItem;

            if (selected != null)
            {
                IRepositoryItemCollection coll = ControlServices.GetCollection(selected.RepositoryItemType);
                IRepositoryItemBuilder builder = ControlServices.GetBuilderforCopy(coll, selected);

                if (builder != null)
                {
                    DefinitionEditorForm definitionEditorForm = new DefinitionEditorForm(ControlServices);

                    if (!definitionEditorForm.IsDisposed)
                    {
                        definitionEditorForm.DefinitionItem = null;
                        definitionEditorForm.DefinitionItemBuilder = builder;
                        definitionEditorForm.Modified = true;

                        definitionEditorForm.Closed += definitionEditorForm_Closed;
                        formList.Add(definitionEditorForm, definitionEditorForm);
                        definitionEditorForm.Show();
                    }
                }
            }
        }

        private void belrelioDefinitionSelector1_Item_Delete_Clicked(object sender, GridClickEventArgs e)
        {
            DialogResult res = MessageBox.Show("Are you sure you want to delete the selected item " + e.SelectedItem.Name + "?", "Delete", MessageBoxButtons.YesNo);

            if (res == DialogResult.Yes)
            {
                belrelioDefinitionSelector1.SetItemsEndDatetoStartDate();
            }
        }

        private void belrelioDefinitionSelector1_Item_New_Clicked(object sender, ItemSelectedEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                Type selectedItemType = null;

                if (e.SelectedItem != null)
                {
                    if (e.SelectedItem is IRepositoryItemCollection)
                        selectedItemType = ((IRepositoryItemCollection)e.SelectedItem).ItemType;
                    else if (e.SelectedItem is IRepositoryItem)
                        selectedItemType = ((IRepositoryItem)e.SelectedItem).RepositoryItemType;

                    if (selectedItemType != null)
                    {
                        IRepositoryItemCollection coll = ControlServices.GetCollection(selectedItemType);
                        if (coll != null)
                        {
                            IRepositoryItemBuilder builder = ControlServices.GetBuilder(coll, null);
                            if (builder != null)
                            {
                                if (selectedItemType.IsAssignableFrom(typeof(IHierarchyDefinition)))
                                    LaunchHierarchyCreationWizard(coll, builder);
                                else
                                {
                                    DefinitionEditorForm definitionEditorForm = new DefinitionEditorForm(ControlServices);

                                    if (!definitionEditorForm.IsDisposed)
                                    {
                                        definitionEditorForm.DefinitionItem = null;
                                        definitionEditorForm.DefinitionItemBuilder = builder;

                                        definitionEditorForm.Closed += definitionEditorForm_Closed;
                                        formList.Add(definitionEditorForm, definitionEditorForm);
                                        definitionEditorForm.Show();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        
        private void hierarchyDefinitionTreeViewer1_Item_Selected(object sender, ItemSelectedEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (e.SelectedItem != null)
                {
                    DefinitionEditorForm definitionEditorForm = new DefinitionEditorForm(ControlServices);
                    if (!definitionEditorForm.IsDisposed)
                    {
                        definitionEditorForm.DefinitionIdentifier = controlServices.CreateIntIdentifier(e.SelectedItem);

                        definitionEditorForm.Closed += definitionEditorForm_Closed;
                        formList.Add(definitionEditorForm, definitionEditorForm);
                        definitionEditorForm.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                ShowErrorMessage(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void hierarchyDefinitionTreeViewer1_Item_DragDrop(object sender, DragEventArgs e)
        {
            if ((string)e.Data.GetData(System.Windows.Forms.DataFormats.Text) != null)
            {
                try
                {
                    HandleDragDrop((string)e.Data.GetData(System.Windows.Forms.DataFormats.Text));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
        }

        private void hierarchyDefinitionTreeViewer1_Item_DragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.Text))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        private void ControlServices_RepositoryCacheInvalidated(object sender, EventArgs e)
        {
            this.toolStripStatusLabelActiveDate.Text = ControlServices.FormatShortDateLongTime(ControlServices.ActiveDate);
        }

        private void ControlServices_RequestChangeActiveDateEvent(object sender, RequestChangeActiveDateEventArgs e)
        {
            e.ActiveDateChanged = ChangeActiveDate(e.NewActiveDate, e.RequestingWindow);
        }

        private void buttonClose_Click( object sender, System.EventArgs e )
        {
            this.Close();
        }

        private void buttonHelp_Click( object sender, System.EventArgs e )
        {
            if (ControlServices != null)
                ControlServices.HelpWindowOpen();
        }

        private void definitionEditorForm_Closed(object sender, EventArgs e)
        {
            Form formToRemove = (Form)formList[sender];
            if (formToRemove != null)
                formList.Remove(sender);
        }

        private void OnWorkspaceVersionChange(int majorVersion, int minorVersion)
        {
            this.ControlServices.InvalidateRepositoryCache();
            SetWorkspaceVersion();
        }

        private void ControlServices_WorkspaceVersionChangeEvent(int majorVersion, int minorVersion)
        {
            Belnelia.Enterprise.Workspace.WorkspaceVersionChangeDel d =
                new Belnelia.Enterprise.Workspace.WorkspaceVersionChangeDel(this.OnWorkspaceVersionChange);
            this.Invoke(d, new object[] { majorVersion, minorVersion });
        }

        private void statusBarPanelActiveDate_DoubleClick(object sender, System.EventArgs e)
        {
            ChangeActiveDate( null, null );
        }

        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            LoadPageData(tabControl1.SelectedIndex);
        }

        private void LaunchHierarchyCreationWizard(IRepositoryItemCollection coll, IRepositoryItemBuilder builder)
        {
            HierarchyCreationWizard wiz = new HierarchyCreationWizard();
            wiz.ControlServices = ControlServices;
            wiz.DefinitionItem = null;
            wiz.DefinitionItemBuilder = builder;
            Cursor.Current = Cursors.Default;
            if (wiz.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    IRepositoryItem newDefItem = ControlServices.AddItem(coll, wiz.DefinitionItemBuilder);
                    if (newDefItem != null)
                    {
                        ChangeRepositoryItem(newDefItem, true, false, false, "Details", null);
                    }
                }
                catch (Exception err)
                {
                    MessageBox.Show(this, err.Message, "mMDM Editor Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        private void LoadPageData(int pageIndex)
        {
            bool pageLoadedData = false;
            if (pageIndex >= 0 && pageIndex < pageLoaded.Length)
                pageLoadedData = pageLoaded[pageIndex];
            if (!pageLoadedData)
            {
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    switch (pageIndex)
                    {
                        case 0:
                            try
                            {
                                belrelioDefinitionSelector1.OptionShowClassValues = true;
                                belrelioDefinitionSelector1.OptionRemoveRootNode = true;
                                belrelioDefinitionSelector1.OptionShowCategories = true;
                                belrelioDefinitionSelector1.LoadData();
                                pageLoaded[pageIndex] = true;
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message, "Exception when loading the DefinitionsTreeViewer");
                            }
                            break;
                        case 1:
                            try
                            {
                                classDefinitionTreeViewer1.LoadData();
                                pageLoaded[pageIndex] = true;
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message, "Exception when loading the ClassDefinitionTreeViewer");
                            }
                            break;
                        case 2:
                            try
                            {
                                hierarchyDefinitionTreeViewer1.LoadData();
                                pageLoaded[pageIndex] = true;
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message, "Exception when loading the HierarchyDefinitionTreeViewer");
                            }
                            break;
                    }
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void SetWorkspaceVersion()
        {
            if (this.ControlServices != null)
            {
                this.toolStripStatusLabelVersion.Text = this.ControlServices.GetWorkspaceVersionInfo();
                this.toolStripStatusLabelVersion.ToolTipText =
                    "This shows the current version of the data loaded in the workspace.\nUse the Tools | Publish menu to create and publish a new version.";
            }
        }

        private void toolStripStatusLabelConnectionType_DoubleClick(object sender, EventArgs e)
        {
            ShowConnectionReport();
        }

        private void ShowConnectionReport()
        {
            string connAlias = null;
            string resIcon = null;
            string descInfo = null;

            this.ControlServices.GetConnectionTypeInfo(ref connAlias, ref resIcon, ref descInfo);
            string versionInfo = this.ControlServices.GetWorkspaceVersionInfo();

            string s = String.Format("{0}\nVersion Info: {1}", descInfo, versionInfo);

            MessageBox.Show(this, s, "Fabrikam mMDM Workspace Connection Report", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void ShowErrorMessage(Exception ex)
        {
            MessageBox.Show(ex.Message, "mMDM Advanced Editor Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void Shutdown()
        {
            // Close any open forms
            Form[] tempFormList = new Form[formList.Count];
            formList.Values.CopyTo(tempFormList, 0);
            foreach (Form f in tempFormList)
                f.Close();
            formList.Clear();

            UnsubscribeToControlServicesEvents();

            if (ControlServices != null)
            {
                // Close the workspace
                ControlServices.CloseConnection();
            }
        }

        private void UnsubscribeToControlServicesEvents()
        {
            if (this.ControlServices != null)
            {
                if (this.repositoryCacheInvalidatedEventHandler != null)
                    this.ControlServices.RepositoryCacheInvalidated -= this.repositoryCacheInvalidatedEventHandler;
                this.repositoryCacheInvalidatedEventHandler = null;

                if (this.workspaceVersionChangeEvent != null)
                    this.ControlServices.WorkspaceVersionChangeEvent -= this.workspaceVersionChangeEvent;
                this.workspaceVersionChangeEvent = null;

                if (this.requestChangeActiveDateHandler != null)
                    this.ControlServices.RequestChangeActiveDateEvent -= this.requestChangeActiveDateHandler;
                this.requestChangeActiveDateHandler = null;
            }
        }

        public ControlServices ControlServices
        {
            set
            {
                ControlServices currControlServices = this.ControlServices;
                this.controlServices = value;
                if (value != null)
                {
                    this.classDefinitionTreeViewer1.ControlServices = this.ControlServices;
                    this.belrelioDefinitionSelector1.ControlServices = this.ControlServices;
                    this.hierarchyDefinitionTreeViewer1.ControlServices = this.ControlServices;
                    if (value != currControlServices)
                    {
                        this.workspaceVersionChangeEvent = new Belnelia.Enterprise.Workspace.WorkspaceVersionChangeDel(ControlServices_WorkspaceVersionChangeEvent);
                        this.ControlServices.WorkspaceVersionChangeEvent += this.workspaceVersionChangeEvent;

                        this.repositoryCacheInvalidatedEventHandler = new RepositoryCacheInvalidatedEventHandler(ControlServices_RepositoryCacheInvalidated);
                        this.ControlServices.RepositoryCacheInvalidated += this.repositoryCacheInvalidatedEventHandler;

                        this.requestChangeActiveDateHandler = new RequestChangeActiveDateEventHandler(ControlServices_RequestChangeActiveDateEvent);
                        this.ControlServices.RequestChangeActiveDateEvent += this.requestChangeActiveDateHandler;
                    }
                }
            }
            get
            {
                return this.controlServices;
            }
        }

        [Browsable(false)]
        public bool CanShutdown
        {
            get
            {
                bool ok = true;
                if (this.Modified)
                {
                    ok = false;

                    DialogResult dr = MessageBox.Show(this, "At least one open editor window contains unsaved modifications.\n" +
                        "If you continue with this operation, all changes will be lost. Do you want to continue?",
                        "Refresh Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                    if (dr == DialogResult.Yes)
                    {

                        ok = true;
                        foreach (Form form in formList.Values)
                        {
                            if (form is IWinForm)
                                ((IWinForm)form).Modified = false;
                        }
                    }
                }
                return ok;
            }
        }

        [Browsable(false)]
        public bool Modified
        {
            get
            {
                bool modified = false;

                foreach (Form form in formList.Values)
                {
                    if (form is IWinForm && ((IWinForm)form).Modified)
                    {
                        modified = true;
                        break;
                    }
                }

                return modified;
            }
        }
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DefinitionSelectorForm));
            this._bpcconnection = new Belnelia.BELRELIO.Windows.Controls.Connection(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.belrelioDefinitionSelector1 = new Belnelia.BELRELIO.Windows.Controls.DefinitionTreeViewer();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.classDefinitionTreeViewer1 = new Belnelia.BELRELIO.Windows.Controls.ClassDefinitionTreeViewer();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.hierarchyDefinitionTreeViewer1 = new Belnelia.BELRELIO.Windows.Controls.HierarchyDefinitionTreeViewer();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.buttonHelp = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.statusBarPanelStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelConnectionType = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelActiveDate = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _bpcconnection
            // 
            this._bpcconnection.Alias = null;
            this._bpcconnection.WorkOffline = false;
            this._bpcconnection.WorkspaceVersionIdentifier = null;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(360, 493);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.belrelioDefinitionSelector1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(352, 467);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Definitions";
            // 
            // belrelioDefinitionSelector1
            // 
            this.belrelioDefinitionSelector1.ActiveDate = new System.DateTime(0);
            this.belrelioDefinitionSelector1.AllowDrop = true;
            this.belrelioDefinitionSelector1.AvailableCollections = null;
            this.belrelioDefinitionSelector1.BackColor = System.Drawing.SystemColors.Window;
            this.belrelioDefinitionSelector1.Categories = null;
            this.belrelioDefinitionSelector1.ControlServices = null;
            this.belrelioDefinitionSelector1.DefinitionItem = null;
            this.belrelioDefinitionSelector1.DefinitionItemBuilder = null;
            this.belrelioDefinitionSelector1.DefinitionItems = null;
            this.belrelioDefinitionSelector1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.belrelioDefinitionSelector1.EnableHint = false;
            this.belrelioDefinitionSelector1.FocusPath = null;
            this.belrelioDefinitionSelector1.Initializing = false;
            this.belrelioDefinitionSelector1.IP = null;
            this.belrelioDefinitionSelector1.IsXBAPMode = false;
            this.belrelioDefinitionSelector1.Level = null;
            this.belrelioDefinitionSelector1.Location = new System.Drawing.Point(0, 0);
            this.belrelioDefinitionSelector1.Modified = false;
            this.belrelioDefinitionSelector1.Name = "belrelioDefinitionSelector1";
            this.belrelioDefinitionSelector1.OptionRemoveRootNode = false;
            this.belrelioDefinitionSelector1.OptionShowCategories = false;
            this.belrelioDefinitionSelector1.OptionShowClassAttributes = true;
            this.belrelioDefinitionSelector1.OptionShowClassValues = true;
            this.belrelioDefinitionSelector1.OptionShowDefinedDynamicsOnly = true;
            this.belrelioDefinitionSelector1.OptionShowDefinitions = true;
            this.belrelioDefinitionSelector1.OptionShowFixedCollections = false;
            this.belrelioDefinitionSelector1.OptionShowInactiveDefinitions = true;
            this.belrelioDefinitionSelector1.OptionShowIntrinsicAttributes = false;
            this.belrelioDefinitionSelector1.OptionShowNewCalc = false;
            this.belrelioDefinitionSelector1.OptionSortedTree = true;
            this.belrelioDefinitionSelector1.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.belrelioDefinitionSelector1.ReadOnly = true;
            this.belrelioDefinitionSelector1.SelectedItemExternal = null;
            this.belrelioDefinitionSelector1.ServerName = null;
            this.belrelioDefinitionSelector1.Size = new System.Drawing.Size(352, 467);
            this.belrelioDefinitionSelector1.TabIndex = 0;
            this.belrelioDefinitionSelector1.WorkspaceAliasName = "";
            this.belrelioDefinitionSelector1.Item_DragEnter += new System.Windows.Forms.DragEventHandler(this.belrelioDefinitionSelector1_Item_DragEnter);
            this.belrelioDefinitionSelector1.Item_DragOver += new System.Windows.Forms.DragEventHandler(this.belrelioDefinitionSelector1_Item_DragOver);
            this.belrelioDefinitionSelector1.Item_DragDrop += new System.Windows.Forms.DragEventHandler(this.belrelioDefinitionSelector1_Item_DragDrop);
            this.belrelioDefinitionSelector1.Item_Open_Clicked += new Belnelia.BELRELIO.Windows.Controls.DefinitionTreeViewer.GridClickEventHandler(this.belrelioDefinitionSelector1_Item_Open_Clicked);
            this.belrelioDefinitionSelector1.Item_Copy_Clicked += new Belnelia.BELRELIO.Windows.Controls.DefinitionTreeViewer.GridClickEventHandler(this.belrelioDefinitionSelector1_Item_Copy_Clicked);
            this.belrelioDefinitionSelector1.Item_Delete_Clicked += new Belnelia.BELRELIO.Windows.Controls.DefinitionTreeViewer.GridClickEventHandler(this.belrelioDefinitionSelector1_Item_Delete_Clicked);
            this.belrelioDefinitionSelector1.Item_New_Clicked += new Belnelia.BELRELIO.Windows.Controls.ItemSelectedEventHandler(this.belrelioDefinitionSelector1_Item_New_Clicked);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.classDefinitionTreeViewer1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(352, 467);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Classes";
            // 
            // classDefinitionTreeViewer1
            // 
            this.classDefinitionTreeViewer1.ActiveDate = new System.DateTime(0);
            this.classDefinitionTreeViewer1.ControlServices = null;
            this.classDefinitionTreeViewer1.DefinitionItem = null;
            this.classDefinitionTreeViewer1.DefinitionItemBuilder = null;
            this.classDefinitionTreeViewer1.DefinitionItems = null;
            this.classDefinitionTreeViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.classDefinitionTreeViewer1.EnableHint = false;
            this.classDefinitionTreeViewer1.ExcludeArrayAttributes = false;
            this.classDefinitionTreeViewer1.ExcludedClasses = null;
            this.classDefinitionTreeViewer1.FocusPath = null;
            this.classDefinitionTreeViewer1.IncludedClasses = null;
            this.classDefinitionTreeViewer1.Location = new System.Drawing.Point(0, 0);
            this.classDefinitionTreeViewer1.Modified = false;
            this.classDefinitionTreeViewer1.Name = "classDefinitionTreeViewer1";
            this.classDefinitionTreeViewer1.ReadOnly = true;
            this.classDefinitionTreeViewer1.SelectedClassIdentifier = null;
            this.classDefinitionTreeViewer1.ShowInheritance = false;
            this.classDefinitionTreeViewer1.Size = new System.Drawing.Size(352, 467);
            this.classDefinitionTreeViewer1.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.hierarchyDefinitionTreeViewer1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(352, 467);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Hierarchies";
            // 
            // hierarchyDefinitionTreeViewer1
            // 
            this.hierarchyDefinitionTreeViewer1.AllowDrop = true;
            this.hierarchyDefinitionTreeViewer1.ControlServices = null;
            this.hierarchyDefinitionTreeViewer1.DefinitionItem = null;
            this.hierarchyDefinitionTreeViewer1.DefinitionItemBuilder = null;
            this.hierarchyDefinitionTreeViewer1.DefinitionItems = null;
            this.hierarchyDefinitionTreeViewer1.DisplayLogic = "";
            this.hierarchyDefinitionTreeViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hierarchyDefinitionTreeViewer1.FocusPath = null;
            this.hierarchyDefinitionTreeViewer1.HierarchySortOrder = null;
            this.hierarchyDefinitionTreeViewer1.Location = new System.Drawing.Point(0, 0);
            this.hierarchyDefinitionTreeViewer1.Modified = false;
            this.hierarchyDefinitionTreeViewer1.Name = "hierarchyDefinitionTreeViewer1";
            this.hierarchyDefinitionTreeViewer1.OpsNavLogic = false;
            this.hierarchyDefinitionTreeViewer1.OptionShowDefinedDynamicsOnly = true;
            this.hierarchyDefinitionTreeViewer1.ReadOnly = false;
            this.hierarchyDefinitionTreeViewer1.ShowDefinition = true;
            this.hierarchyDefinitionTreeViewer1.Size = new System.Drawing.Size(352, 467);
            this.hierarchyDefinitionTreeViewer1.SortOrder = Belnelia.BELRELIO.Hierarchy.SortOrder.Name;
            this.hierarchyDefinitionTreeViewer1.TabIndex = 0;
            this.hierarchyDefinitionTreeViewer1.Item_DragDrop += new System.Windows.Forms.DragEventHandler(this.hierarchyDefinitionTreeViewer1_Item_DragDrop);
            this.hierarchyDefinitionTreeViewer1.Item_Selected += new Belnelia.BELRELIO.Windows.Controls.ItemSelectedEventHandler(this.hierarchyDefinitionTreeViewer1_Item_Selected);
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.buttonHelp);
            this.panelButtons.Controls.Add(this.buttonClose);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 493);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(360, 34);
            this.panelButtons.TabIndex = 1;
            // 
            // buttonHelp
            // 
            this.buttonHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonHelp.Location = new System.Drawing.Point(280, 5);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(75, 23);
            this.buttonHelp.TabIndex = 1;
            this.buttonHelp.Text = "Help";
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(187, 6);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 0;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusBarPanelStatus,
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel5,
            this.toolStripStatusLabelVersion,
            this.toolStripStatusLabel1,
            this.toolStripStatusLabelConnectionType,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabelActiveDate});
            this.statusStrip1.Location = new System.Drawing.Point(0, 527);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.ShowItemToolTips = true;
            this.statusStrip1.Size = new System.Drawing.Size(360, 22);
            this.statusStrip1.TabIndex = 2;
            // 
            // statusBarPanelStatus
            // 
            this.statusBarPanelStatus.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.statusBarPanelStatus.DoubleClickEnabled = true;
            this.statusBarPanelStatus.Name = "statusBarPanelStatus";
            this.statusBarPanelStatus.Size = new System.Drawing.Size(171, 17);
            this.statusBarPanelStatus.Spring = true;
            this.statusBarPanelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.statusBarPanelStatus.ToolTipText = "Displays information about the state of the editor.";
            this.statusBarPanelStatus.DoubleClick += new System.EventHandler(this.toolStripStatusLabelConnectionType_DoubleClick);
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.toolStripStatusLabel4.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.toolStripStatusLabel4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabel4.Margin = new System.Windows.Forms.Padding(5, 3, 5, 2);
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(4, 17);
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabelVersion
            // 
            this.toolStripStatusLabelVersion.DoubleClickEnabled = true;
            this.toolStripStatusLabelVersion.Name = "toolStripStatusLabelVersion";
            this.toolStripStatusLabelVersion.Size = new System.Drawing.Size(52, 17);
            this.toolStripStatusLabelVersion.Text = "Working";
            this.toolStripStatusLabelVersion.DoubleClick += new System.EventHandler(this.toolStripStatusLabelConnectionType_DoubleClick);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.toolStripStatusLabel1.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.toolStripStatusLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabel1.Margin = new System.Windows.Forms.Padding(5, 3, 5, 2);
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(4, 17);
            // 
            // toolStripStatusLabelConnectionType
            // 
            this.toolStripStatusLabelConnectionType.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabelConnectionType.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripStatusLabelConnectionType.DoubleClickEnabled = true;
            this.toolStripStatusLabelConnectionType.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusLabelConnectionType.Image")));
            this.toolStripStatusLabelConnectionType.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolStripStatusLabelConnectionType.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripStatusLabelConnectionType.Name = "toolStripStatusLabelConnectionType";
            this.toolStripStatusLabelConnectionType.Size = new System.Drawing.Size(16, 17);
            this.toolStripStatusLabelConnectionType.Text = " ";
            this.toolStripStatusLabelConnectionType.ToolTipText = "Connected to workspace defined on local file system.";
            this.toolStripStatusLabelConnectionType.DoubleClick += new System.EventHandler(this.toolStripStatusLabelConnectionType_DoubleClick);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.toolStripStatusLabel2.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.toolStripStatusLabel2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabel2.Margin = new System.Windows.Forms.Padding(5, 3, 5, 2);
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(4, 17);
            // 
            // toolStripStatusLabelActiveDate
            // 
            this.toolStripStatusLabelActiveDate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabelActiveDate.DoubleClickEnabled = true;
            this.toolStripStatusLabelActiveDate.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusLabelActiveDate.Image")));
            this.toolStripStatusLabelActiveDate.Name = "toolStripStatusLabelActiveDate";
            this.toolStripStatusLabelActiveDate.Size = new System.Drawing.Size(64, 17);
            this.toolStripStatusLabelActiveDate.Text = "ActiveDate";
            this.toolStripStatusLabelActiveDate.ToolTipText = "Double-click to change active date.";
            this.toolStripStatusLabelActiveDate.DoubleClick += new System.EventHandler(this.statusBarPanelActiveDate_DoubleClick);
            // 
            // DefinitionSelectorForm
            // 
            this.AllowDrop = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(360, 549);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panelButtons);
            this.Controls.Add(this.statusStrip1);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "DefinitionSelectorForm";
            this.Text = "mMDM Browser";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DefinitionSelectorForm_FormClosing);
            this.Load += new System.EventHandler(this.DefinitionSelectorForm_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.DefinitionSelectorForm_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.DefinitionSelectorForm_DragEnter);
            this.DragOver += new System.Windows.Forms.DragEventHandler(this.DefinitionSelectorForm_DragOver);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.DefinitionSelectorForm_HelpRequested);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DefinitionSelectorForm_KeyDown);
            this.SizeChanged += new System.EventHandler(this.DefinitionSelectorForm_SizeChanged);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panelButtons.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

/*
 * Shows the active workbook's simulation cases in a grid and lets the user add, remove, select,
 * link, embed, export and configure remote running for them, with a property grid for the selected
 * case. The ActiveWorkbook setter hooks the workbook's collection and active-case events and each
 * ZALDETIASimulation's PropertyChanged. lstZaldetiaSim is the grid's data source, and
 * UpdateBarSimList rebuilds it together with the top-bar combo. Nearly every user action ends in
 * UpdateForNewlySelectedSim, which reads the focused row into _curSelectedSim, rebinds the detail
 * editors and resets which controls are enabled. The nested provider and converter are registered
 * for every enum type. They show each enum value by a display name taken from resources, from an
 * EnumDisplayName attribute or from the field name.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using System.ComponentModel;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using BelneLia.CydaRa;
using System.Data;
using BelneLia.ASWXL.ZALDETIA;
using DevExpress.XtraEditors.Controls;
using System.IO;
using BelneLia.ASWXL.Data;
using System.Reflection;
using System.Resources;
using System.Globalization;

namespace BelneLia.ASWXL.Forms
{
    public partial class SimulationPageControl : UserControl
    {
        /// <summary>
        /// Set in the constructor. Its own constructor registers it with TypeDescriptor for
        /// typeof(Enum), and that registration is global to TypeDescriptor, not limited to this
        /// control. It stays in force until the provider's Dispose removes it.
        /// </summary>
        private SimulationPageControl.CxsEnumTypeDescriptionProvider _cxsEnumTypeDescriptionProvider = null;

        /// <summary>
        /// Holds the organizer's PrintEnabled value from the moment the page is shown, so
        /// UpdateMenus can restore it when the page hides. If the page hides without having been
        /// shown, printing is set back to true.
        /// </summary>
        bool mvoPrintPrevVal = true;

        /// <summary>
        /// Backing field for ActiveWorkbook. Its collection events and the PropertyChanged events
        /// of its ZALDETIASimulation cases are wired to this control while it is set.
        /// </summary>
        private Workbook _activeWorkbook = null;
        /// <summary>
        /// Written only by UpdateForNewlySelectedSim, from the grid's focused row. It is null when
        /// no row is focused or the row is not a ZALDETIASimulation, and every detail handler
        /// checks it first.
        /// </summary>
        private ZALDETIASimulation _curSelectedSim = null;
        /// <summary>
        /// Becomes true after UpdateGridDataLink builds the columns for the first time. From then
        /// on that method only refreshes, so the grid columns are built once for the life of the
        /// control.
        /// </summary>
        private bool _dataBindOfGridColsSet = false;

        /// <summary>
        /// The order matters. _defaultCols must be filled before columns are built. The workbook's
        /// cases must be in lstZaldetiaSim before UpdateGridDataLink reads property descriptors. The
        /// selection can only be read once columns exist.
        /// </summary>
        public SimulationPageControl()
        {
            // Must come first, because every following call reads or writes designer-created
            // controls.
            InitializeComponent();

            FillDefaultColList();
            // The setter subscribes to the workbook and copies its ZALDETIASimulation cases into
            // lstZaldetiaSim, which becomes the grid's data source.
            ActiveWorkbook = Global.Application.ActiveWorkbook;
            // The binding and any columns are dropped here so that UpdateGridDataLink binds
            // lstZaldetiaSim again and the grid holds only the columns that method builds.
            gridSims.DataSource = null;
            gridView1.Columns.Clear();
            // Builds the columns on this first call, because _dataBindOfGridColsSet is still
            // false.
            UpdateGridDataLink();
            // When the list is empty no row is focused, so _curSelectedSim stays null, the editors
            // are blanked and the detail groups are disabled.
            UpdateForNewlySelectedSim();
            // Sizes the lower panel to hold the three group boxes, clamped to the control's
            // current height.
            UpdateSplitterLocation();

            // Creating the provider attaches it to Enum straight away, so the property grid shows
            // enum values by their display names from now on.
            _cxsEnumTypeDescriptionProvider = new SimulationPageControl.CxsEnumTypeDescriptionProvider();

            ASWXLApp aswxl = Global.Application;
            // Lets later permission changes re-apply the same feature gates that the block below
            // sets now.
            aswxl.WorkbookGroupAccessChange += Application_WorkbookGroupAccessChange;
            Workbook workbook = Global.Application.ActiveWorkbook;
            // The feature gates apply only to a connected workbook. Without one, the buttons keep
            // their designer defaults.
            if (workbook != null && workbook.IsConnected)
            {
                btnImportCase.Enabled = workbook.CanAccessFeature("ImportSimulation");
                btnExportCase.Enabled = workbook.CanAccessFeature("ExportSimulation");
                barBtnAddSim.Enabled = workbook.CanAccessFeature("AddSimulation");
                barCmdRemoveSim.Enabled = workbook.CanAccessFeature("RemoveSimulation");
                // Stopping embedding is gated by the same "ExportSimulation" feature as exporting.
                btnStopEmbedding.Enabled = workbook.CanAccessFeature("ExportSimulation");
                barSimList.Enabled = workbook.CanAccessFeature("ViewSimulationList");
            }

            // With no case selected, removal is disabled on both the context menu and the toolbar,
            // whatever the feature gate allowed above.
            if (this._curSelectedSim == null)
            {
                contextMenuRemoveSim.Enabled = barCmdRemoveSim.Enabled = false;
            }
        }

        /// <summary>
        /// Reassigning moves every subscription from the old workbook to the new one. A null value
        /// just detaches from the old workbook and leaves the grid unbound.
        /// </summary>
        public Workbook ActiveWorkbook
        {
            get { return _activeWorkbook; }
            set
            {
                // Assigning the current workbook again does nothing, so no handler is attached
                // twice.
                if (_activeWorkbook == value)
                {
                    return;
                }

                if (_activeWorkbook != null)
                {
                    if (_activeWorkbook.Simulations != null)
                    {
                        // Removing with a new delegate instance works because delegates compare
                        // equal when their target and method are the same.
                        _activeWorkbook.Simulations.ListChanged -= new ListChangedEventHandler(Simulations_ListChanged);
                    }

                    _activeWorkbook.ActiveSimulationChange -= new WorkbookSimulationChangedEventHandler(activeWorkbook_ActiveSimulationChange);

                    if (_activeWorkbook.Simulations != null)
                    {
                        // Walks the old workbook's cases to undo the PropertyChanged handlers that
                        // were added when it was set or when a case was added.
                        foreach (ISimulation sim in _activeWorkbook.Simulations)
                        {
                            ZALDETIA.ZALDETIASimulation zaldetiaSim = sim as ZALDETIA.ZALDETIASimulation;
                            if (zaldetiaSim != null)
                            {
                                zaldetiaSim.PropertyChanged -= new PropertyChangedEventHandler(Simulation_PropertyChanged);
                            }
                        }
                    }

                    // Unbinds the grid before the workbook changes, so it stops showing the old
                    // workbook's cases.
                    gridSims.DataSource = null;
                }


                _activeWorkbook = value;

                if (_activeWorkbook != null)
                {
                    if (_activeWorkbook.Simulations != null)
                    {
                        _activeWorkbook.Simulations.ListChanged += new ListChangedEventHandler(Simulations_ListChanged);
                    }

                    // Only ZALDETIASimulation entries reach the grid list and get property-change
                    // handlers. Other ISimulation kinds appear only in the top-bar combo.
                    foreach (ISimulation sim in _activeWorkbook.Simulations)
                    {
                        ZALDETIA.ZALDETIASimulation zaldetiaSim = sim as ZALDETIA.ZALDETIASimulation;
                        if (zaldetiaSim != null)
                        {
                            // Cases are appended without clearing the list first.
                            // UpdateBarSimList, which VisibleChanged calls right after this
                            // setter, rebuilds the list from scratch.
                            lstZaldetiaSim.Add(zaldetiaSim);
                            zaldetiaSim.PropertyChanged += new PropertyChangedEventHandler(Simulation_PropertyChanged);
                        }
                    }

                    // The grid shows only the ZALDETIASimulation cases gathered above.
                    gridSims.DataSource = lstZaldetiaSim;

                    // Keeps the top-bar combo in step when the workbook changes its active case
                    // elsewhere.
                    _activeWorkbook.ActiveSimulationChange += new WorkbookSimulationChangedEventHandler(activeWorkbook_ActiveSimulationChange);
                }
            }
        }

        #region Methods

        #region Private Methods

        /// <summary>
        /// Fills the list of grid columns that are visible by default.
        /// </summary>
        private void FillDefaultColList()
        {
            // The names must equal ZALDETIASimulation property names exactly, because they are compared
            // with PropertyDescriptor.Name. Other browsable properties still get columns but start
            // hidden.
            _defaultCols.Clear();
            // For example, a browsable "RemoteHost" property would get a column but stay hidden,
            // while "Status" shows at once.
            _defaultCols.Add("Name");
            _defaultCols.Add("Filename");
            _defaultCols.Add("Status");
            _defaultCols.Add("Visible");
            _defaultCols.Add("EmbedCaseInExcel");
        }

        /// <summary>
        /// Update the gridControl for a newly selected sim. Does not refresh,
        /// just sets the DataSource.
        /// </summary>
        private void UpdateGridDataLink()
        {
            // After the first build, later calls, for example from UpdateBarSimList, only refresh
            // the rows and keep the existing columns.
            if (_dataBindOfGridColsSet)
            {
                gridSims.RefreshDataSource();
                return;
            }

            // Binds the list here as well, because the constructor cleared DataSource just before
            // this first call.
            gridSims.DataSource = lstZaldetiaSim;

            gridView1.Columns.Clear();
            ZALDETIASimulation tObj = null; // temporary storage for a ZALDETIASimulation in case there's none in lstZALDETIASim
            PropertyDescriptorCollection pdc;
            // Instance descriptors are used, taken from the first case when there is one, or else
            // from a temporary instance.
            if ((lstZaldetiaSim.Count > 0) && (lstZaldetiaSim[0] != null))
            {
                pdc = TypeDescriptor.GetProperties(lstZaldetiaSim[0]);
            }
            else
            {   // We ened a valid instance of a ZALDETIASimulation so that we can use TypeDescriptor to get 
                // information about it's properties.  The problem is that BrowsableAttributes are not handled
                // correctly if you use the ZALDETIASimulation.GetType() method -- this is a bit of a hack
                // to fix that.
                tObj = new ZALDETIASimulation();
                pdc = TypeDescriptor.GetProperties(tObj);
            }

            foreach (PropertyDescriptor pd in pdc)
            {
                // Only browsable properties become columns, so properties marked non-browsable
                // never reach the grid.
                if (pd.IsBrowsable)
                {
                    GridColumn col = gridView1.Columns.Add();
                    col.FieldName = pd.Name;
                    col.Caption = pd.DisplayName;
                    // A column is visible only when the property name is in _defaultCols. Other
                    // columns are created hidden.
                    col.Visible = _defaultCols.Contains(pd.Name);

                    // Boolean properties get a special editor. A read-only one is shown as
                    // read-only text. A writable one is a check box whose EditValueChanged commits
                    // at once through chk_EditValueChanged.
                    if (pd.PropertyType == Type.GetType("System.Boolean"))
                    {
                        RepositoryItem editor;
                        if (pd.IsReadOnly == true)
                        {
                            editor = new RepositoryItemTextEdit();
                            editor.ReadOnly = true;
                        }
                        else
                        {
                            editor = new RepositoryItemCheckEdit();
                            editor.EditValueChanged += new EventHandler(this.chk_EditValueChanged);
                        }
                        col.ColumnEdit = editor;
                    }

                    // The Filename cell gets a button editor whose button opens a file dialog in
                    // be_ButtonClick. This check comes after the Boolean one, so for that column
                    // it replaces any editor set above.
                    if (String.Compare(pd.Name, "Filename") == 0)
                    {
                        RepositoryItemButtonEdit be = new RepositoryItemButtonEdit();
                        be.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.be_ButtonClick);
                        col.ColumnEdit = be;
                    }
                }
            }
            // The flag is set only after every column exists, so a second call can never see a
            // half-built set of columns.
            _dataBindOfGridColsSet = true;
            gridSims.RefreshDataSource();

            // The temporary case is disposed only when one was created because the list was empty.
            if (tObj != null)
            {
                tObj.Dispose();
                tObj = null;
            }
        }

        /// <summary>
        /// Based on whether this control is visible, it will either merge
        /// or unmerge it's main menu (bar1) with the parent's.
        /// </summary>
        private void UpdateMenus()
        {
            // Without an organizer, neither the menus nor the print state change.
            if (Global.Organizer != null)
            {
                if (this.Visible)
                {
                    // The page's own bar1 is merged into the organizer's "Primary" bar and then
                    // hidden, so its commands appear only once.
                    Global.Organizer.BarManager.Bars["Primary"].Merge(bar1);
                    bar1.Visible = false;
                    // Saves the print state before switching it off, so the hide branch can
                    // restore what was there.
                    mvoPrintPrevVal = Global.Organizer.PrintEnabled;
                    Global.Organizer.PrintEnabled = false;
                }
                else
                {
                    // Undoes the merge and shows bar1 again in the page itself.
                    Global.Organizer.BarManager.Bars["Primary"].UnMerge();
                    bar1.Visible = true;
                    Global.Organizer.PrintEnabled = mvoPrintPrevVal;
                }
            }
        }

        /// <summary>
        /// Updates the controls for the sim selected in the grid.
        /// </summary>
        private void UpdateForNewlySelectedSim()
        {
            // Reads the row under the focused handle. When no row is focused or the row is not a
            // ZALDETIASimulation, the cast gives null.
            Object o = gridView1.GetRow(this.gridView1.FocusedRowHandle);
            _curSelectedSim = o as ZALDETIASimulation;

            // All bindings are cleared before new ones are added, so no editor stays bound to the
            // previously selected case.
            txtedSimPath.DataBindings.Clear();
            txtedRemotePort.DataBindings.Clear();
            txtedRemoteHostName.DataBindings.Clear();
            prop.SelectedObject = null;
            chkRemoteConnect.DataBindings.Clear();

            if (_curSelectedSim == null)
            {
                txtedSimPath.Text = "";
                txtedRemotePort.Text = "";
                txtedRemoteHostName.Text = "";
                prop.SelectedObject = null;
                // This programmatic change does not write back to a case, because
                // chkRemotConnect_CheckedChanged acts only while the check box has focus.
                chkRemoteConnect.Checked = false;
            }
            else
            {
                txtedSimPath.DataBindings.Clear();
                // Two-way bindings: editing these fields writes Filename, RemoteHost, RemotePort
                // and RunCaseRemotely on the selected case.
                txtedSimPath.DataBindings.Add("Text", _curSelectedSim, "Filename");
                txtedRemoteHostName.DataBindings.Clear();
                txtedRemoteHostName.DataBindings.Add("Text", _curSelectedSim, "RemoteHost");
                txtedRemotePort.DataBindings.Clear();
                txtedRemotePort.DataBindings.Add("Text", _curSelectedSim, "RemotePort");
                // The property grid edits the same case object directly, with enum values shown
                // through the provider's converter.
                prop.SelectedObject = _curSelectedSim;
                chkRemoteConnect.DataBindings.Clear();
                chkRemoteConnect.DataBindings.Add("Checked", _curSelectedSim, "RunCaseRemotely");

                // so the checkbox and other fields update, also Status
                gridSims.RefreshDataSource();
                gridView1.RefreshData();

                Workbook workbook = Global.Application.ActiveWorkbook;
                // Export needs the feature, the embed flag and an embedded case present. For
                // example, a case flagged to embed whose file has not been imported yet leaves
                // Export disabled.
                btnExportCase.Enabled = (workbook != null && workbook.CanAccessFeature("ExportSimulation") && _curSelectedSim.EmbedCaseInExcel && _curSelectedSim.IsCaseCurrentlyEmbedded());
                // Unlike export, stopping embedding needs only the embed flag, not an embedded
                // copy that already exists.
                btnStopEmbedding.Enabled = (workbook != null && workbook.CanAccessFeature("ExportSimulation") && _curSelectedSim.EmbedCaseInExcel);
                barCmdRemoveSim.Enabled = (workbook != null && workbook.CanAccessFeature("RemoveSimulation"));

                // Shows the file name only for embedded cases, and "n/a" for linked ones.
                if (_curSelectedSim.EmbedCaseInExcel)
                {
                    lblEmbeddedCaseName.Text = _curSelectedSim.Filename;
                }
                else
                {
                    lblEmbeddedCaseName.Text = "n/a";
                }
            }

            // Runs for both branches, so the enabled state always matches the case just read.
            UpdateSimDetailControlsEnabled();
        }

        private void TestRemoteConnection()
        {
            string host = txtedRemoteHostName.Text;
            string portStr = txtedRemotePort.Text;
            // An empty host or port stops the test with an error message, and no connection is
            // attempted.
            if (host == string.Empty || portStr == string.Empty)
            {
                String msg1 = Global.GetString("SpecifyHostAndPort", Global.TgtResStr.messageBox, "SimulationPageControl");//"Please specify the Host name and Port number";
                String msg2 = Global.GetString("IncompleteInformation", Global.TgtResStr.messageBoxTitle, "SimulationPageControl");//"Incomplete Information";
                MessageBox.Show(msg1, msg2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            CxsRemotingRequirements testRemotingReq = new CxsRemotingRequirements();
            // Convert.ToInt32 throws on text that is not a number. When called from
            // btnTestConnection_Click, the port text has already been rewritten as a number, for
            // example "80a" becomes "0".
            testRemotingReq.RemotePort = Convert.ToInt32(portStr);
            testRemotingReq.RemoteHostname = host;
            // Mandatory makes the check require the remote host and port given here.
            testRemotingReq.RemotingOption = CxsRemotingOption.Mandatory;
            String strSucc1 = Global.GetString("ConnectionSuccessful", Global.TgtResStr.messageBox, "SimulationPageControl"); //"Remoting connection established successfully.";
            String strSucc2 = Global.GetString("Success", Global.TgtResStr.messageBoxTitle, "SimulationPageControl"); //"Success";
            String strFail1 = Global.GetString("ConnectionFailed", Global.TgtResStr.messageBox, "SimulationPageControl"); //"Remoting connection Failed.";
            String strFail2 = Global.GetString("Fail", Global.TgtResStr.messageBoxTitle, "SimulationPageControl"); //"Fail";
            // The result of the check decides between the success and the failure message. Nothing
            // about the case is changed by the test.
            if (CxsServices.VerifyRemotingRequirements(testRemotingReq))
            {
                MessageBox.Show(strSucc1, strSucc2, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(strFail1, strFail2, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Updates the enabled state for controls that allowing editing the 
        /// current sim's details.
        /// </summary>
        private void UpdateSimDetailControlsEnabled()
        {
            bool simIsSelected = _curSelectedSim != null;

            // Without a selected case, every detail group and the property grid are disabled.
            grpctlEmbedCase.Enabled = simIsSelected;
            grpctlRemote.Enabled = simIsSelected;
            // The path group is disabled while the case embeds its file, since the path then names
            // the embedded copy. The && stops before _curSelectedSim is read when it is null.
            grpctlSimPath.Enabled = simIsSelected && (_curSelectedSim.EmbedCaseInExcel == false);
            prop.Enabled = simIsSelected;
            lblDescribeSimPath.Enabled = simIsSelected;

            // The remote host, port and test button follow the check box, which is bound to
            // RunCaseRemotely. For example, unchecking it disables all three even with a case
            // selected.
            txtedRemotePort.Enabled = simIsSelected && chkRemoteConnect.Checked;
            txtedRemoteHostName.Enabled = simIsSelected && chkRemoteConnect.Checked;
            btnTestConnection.Enabled = simIsSelected && chkRemoteConnect.Checked;
        }

        /// <summary>
        /// Updates the very top bar in the control.
        /// </summary>
        private void UpdateBarSimList()
        {
            // Rebuilds lstZaldetiaSim and the combo from the workbook every time. The grid list holds
            // only ZALDETIASimulation cases, while the combo holds every ISimulation. With no workbook
            // nothing changes.
            if (_activeWorkbook != null)
            {
                lstZaldetiaSim.Clear();
                // The combo holds every ISimulation, so cases of other kinds can still be made
                // active from the top bar.
                cmbActiveSim.Items.Clear();
                ISimulation activeSim = null;
                foreach (ISimulation iSim in _activeWorkbook.Simulations)
                {
                    ZALDETIA.ZALDETIASimulation sim = iSim as ZALDETIA.ZALDETIASimulation;
                    if (sim != null)
                    {
                        lstZaldetiaSim.Add(sim);
                    }
                    cmbActiveSim.Items.Add(iSim);
                }

                activeSim = _activeWorkbook.ActiveSimulation;
                int val2set = -1;
                for (int i = 0; i < cmbActiveSim.Items.Count; i++)
                {
                    if (cmbActiveSim.Items[i] == _activeWorkbook.ActiveSimulation)
                    {
                        val2set = i;
                        break;
                    }
                }
                // Setting EditValue raises barSimList_EditValueChanged, which writes the same case
                // back as the workbook's active case.
                barSimList.EditValue = _activeWorkbook.ActiveSimulation;

                // After the first build this only refreshes the rows, so the rebuilt list shows
                // without the columns being rebuilt.
                UpdateGridDataLink();
                gridSims.RefreshDataSource();

                gridView1.RefreshData();
            }
        }

        private void TellUserToLinkEmbedMustDeactivateCase()
        {
            String s = Global.GetString("DisconnectToChangeEmbedLink", Global.TgtResStr.messageBox, "SimulationPageControl"); //"You must disconnect (deactivate) this case before you can change embedded case or linking status.";
            String s1 = Global.GetString("CaseMustBeDeactivatedFirst", Global.TgtResStr.messageBoxTitle, "SimulationPageControl"); //"Case Must Be Deactivated First";
            MessageBox.Show(s, s1, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Update the 3 column groupbox to occupy the same (less border)
        /// width as the splitter container control.
        /// </summary>
        private void UpdateSizesOf3GrpBoxesOnResize()
        {
            // Returns quietly if any of the controls it sizes is unset.
            if (splitContainerControl2 == null ||
                grpctlEmbedCase == null ||
                grpctlRemote == null ||
                grpctlSimPath == null ||
                txtedSimPath == null ||
                lblDescribeSimPath == null)
            {
                return;
            }

            // make grpboxs fill width of splitter panel
            int containerW = splitContainerControl2.ClientSize.Width;
            // Widths of 10 pixels or less are ignored, so a collapsed container does not shrink
            // the boxes to nothing.
            if (containerW > 10)
            {
                grpctlSimPath.Width = containerW;
                grpctlEmbedCase.Width = containerW;
                grpctlRemote.Width = containerW;
            }

            // change width of text box and the description label
            //// -- text edit
            int grpctlWidth = grpctlSimPath.ClientSize.Width;
            // Example: a client width of 400 and an editor Left of 20 give 400-20-12=368. A client
            // width of 50 gives 18, which is raised to the minimum of 30.
            int rtEdWidthMin = 30;
            int rtPad = 12;
            int rtEdBoxLoc = txtedSimPath.Left;
            int rtEdWidthPossible = grpctlWidth - rtEdBoxLoc - rtPad;
            int rtEdWidth = rtEdWidthPossible < rtEdWidthMin ? rtEdWidthMin : rtEdWidthPossible;
            txtedSimPath.Width = rtEdWidth;

            //// -- label
            int labelWidthMin = 20;
            int labelPad = 12;
            int labelBoxLoc = lblDescribeSimPath.Left;
            // Same rule for the label. With a Left of 10 and a width of 400 the label gets 378,
            // and it never gets less than 20.
            int lablPossibleWidth = grpctlWidth - labelBoxLoc - labelPad;
            int labelWidth = lablPossibleWidth;
            labelWidth = labelWidth < labelWidthMin ? labelWidthMin : labelWidth;
            lblDescribeSimPath.Width = labelWidth;
        }

        /// <summary>
        /// Update the location of the splitter so that it defaults
        /// to ensuring that all three group boxes are visible.
        /// </summary>
        private void UpdateSplitterLocation()
        {
            // The target is the three box heights plus half the splitter's thickness. Example:
            // 100+80+90 plus 6/2 gives 273.
            int desiredDist = grpctlEmbedCase.Height + grpctlRemote.Height + grpctlSimPath.Height +
                (splitContainerControl2.SplitterBounds.Size.Height / 2);
            // Keeps at least 30 pixels between the target and the client height. Example: with a
            // height of 280, 280-273=7 is below 30, so the position becomes 250.
            if (splitContainerControl2.ClientSize.Height - desiredDist < 30)
            {
                desiredDist = splitContainerControl2.ClientSize.Height - 30;
            }
            splitContainerControl2.SplitterPosition = desiredDist;
        }

        /// <summary>
        /// Updates the X,Y location fo the Change Link button.
        /// </summary>
        private void UpdateChangeLinkButtonLoc()
        {
            // Lines up the button's right edge with the path editor's right edge. Example: Left
            // 20, width 300 and a button 75 wide give a Left of 245.
            btnBrowse.Left = txtedSimPath.Left + txtedSimPath.Width - btnBrowse.Width;
            btnBrowse.Refresh();
        }

        #endregion

        #region Application Event Handlers
        private void Application_WorkbookGroupAccessChange(object sender, WorkbookEventArgs e)
        {
            // Re-applies the same gates as the constructor, and again only for a connected
            // workbook. The selection is not consulted here.
            Workbook workbook = Global.Application.ActiveWorkbook;
            if (workbook != null && workbook.IsConnected)
            {
                btnImportCase.Enabled = workbook.CanAccessFeature("ImportSimulation");
                btnExportCase.Enabled = workbook.CanAccessFeature("ExportSimulation");
                barBtnAddSim.Enabled = workbook.CanAccessFeature("AddSimulation");
                barCmdRemoveSim.Enabled = workbook.CanAccessFeature("RemoveSimulation");
                btnStopEmbedding.Enabled = workbook.CanAccessFeature("ExportSimulation");
                barSimList.Enabled = workbook.CanAccessFeature("ViewSimulationList");
            }
        }
        #endregion

        #region Sim/Case Collection Event Handlers

        /// <summary>
        /// Attaches a property changed handler for any case that is added to the collection.
        /// </summary>
        /// <param name="sender">The SimulationCollection.</param>
        /// <param name="e">The event args.</param>
        private void Simulations_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Every kind of list change rebuilds the grid list and the combo before the added item
            // is handled.
            UpdateBarSimList();
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                // The new case is found by NewIndex, so the sender must be a SimulationCollection.
                // Other senders only get the rebuild.
                SimulationCollection sims = sender as SimulationCollection;
                if (sims != null)
                {
                    ZALDETIA.ZALDETIASimulation sim = sims[e.NewIndex] as ZALDETIA.ZALDETIASimulation;
                    if (sim != null)
                    {
                        // Hooks only cases added after the workbook was assigned. Cases present at
                        // assignment were hooked by the ActiveWorkbook setter.
                        sim.PropertyChanged += new PropertyChangedEventHandler(Simulation_PropertyChanged);
                    }
                }
            }
        }

        /// <summary>
        /// For any case that is added to the collection, we need to update
        /// the model variable controller to fix the case's name, if the
        /// user decides to change the name in the gird or the filename
        /// for that case.
        /// </summary>
        /// <param name="sender">The case that fired the property changed event.</param>
        /// <param name="e">The event that was fired.</param>
        private void Simulation_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ZALDETIA.ZALDETIASimulation s = sender as ZALDETIA.ZALDETIASimulation;
            // Only inactive cases that are not embedded trigger the name update. An embedded or
            // active case skips straight to the grid refresh.
            if (s != null && !s.Active && !s.EmbedCaseInExcel)
            {
                // Reacts only to Filename, EmbedCaseInExcel and Active, and only when the whole
                // controller chain exists.
                if ((e.PropertyName.CompareTo("Filename") == 0 || e.PropertyName.CompareTo("EmbedCaseInExcel") == 0 || e.PropertyName.CompareTo("Active") == 0) &&
                    _activeWorkbook != null && _activeWorkbook.DataSetController != null && _activeWorkbook.DataSetController.ModelVariableController != null)
                {
                    try
                    {
                        // Errors from the name update are swallowed, so the detail panel is still
                        // refreshed below.
                        _activeWorkbook.DataSetController.ModelVariableController.UpdateSimNameIfNeeded(s);
                    }
                    catch { }
                    UpdateForNewlySelectedSim();
                }
            }
            // Any property change of any hooked case refreshes the grid, so columns such as Status
            // stay current.
            gridSims.RefreshDataSource();
            // A Visible change also refreshes the detail controls, because it can come from the
            // toolbar toggle rather than from the grid.
            if (e.PropertyName.CompareTo("Visible") == 0)
            {
                UpdateForNewlySelectedSim();
            }
        }

        void activeWorkbook_ActiveSimulationChange(object sender, WorkbookSimulationChangedEventArgs e)
        {
            // Mirrors the workbook's new active case into the combo. That raises
            // barSimList_EditValueChanged, which assigns the same case back.
            barSimList.EditValue = _activeWorkbook.ActiveSimulation;
        }
        #endregion

        #region Events

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            UpdateForNewlySelectedSim();
        }

        /// <summary>
        /// Add a sim to the current sims using the normal Add Sim mechanism.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnAddSimButtonClicked();
        }

        /// <summary>
        /// Allow the user to browse for a sim and then attempt to add it.
        /// </summary>
        private void OnAddSimButtonClicked()
        {
            string selectedFilename = string.Empty;
            string dirOfInterest = string.Empty;
            // The browse starts in the workbook's working directory when it has one, and otherwise
            // in an empty directory string.
            if (_activeWorkbook != null && _activeWorkbook.WorkingDirectory.Length > 0)
            {
                dirOfInterest = _activeWorkbook.WorkingDirectory;
            }
            // A null result means nothing was chosen, and then nothing is added.
            ISimulation iSim = SimulationFactoryManager.BrowseForSimulation(dirOfInterest, ref selectedFilename, Global.ExcelWin);
            if (iSim != null)
            {
                // A case that comes back without a file name takes the name picked in the dialog.
                if (iSim.Filename == null || iSim.Filename.Length == 0)
                {
                    iSim.Filename = selectedFilename;
                }
                // Adding to the collection goes through Simulations_ListChanged when the
                // collection reports it. That rebuilds the lists and hooks the new case.
                _activeWorkbook.Simulations.Add(iSim);
            }
        }

        /// <summary>
        /// Allow the user to Remove a sim from selected sims.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnRemoveSimBtnClick();
        }

        /// <summary>
        /// Allow the user to remove a case from the worksheet.
        /// </summary>
        private void OnRemoveSimBtnClick()
        {
            // With no selection nothing happens, not even a message.
            if (_curSelectedSim != null)
            {
                ISimulation sim = _curSelectedSim;

                if (sim != null)
                {
                    if (_activeWorkbook == null)
                    {
                        return;
                    }

                    ZALDETIA.ZALDETIASimulation sim2 = sim as ZALDETIA.ZALDETIASimulation;
                    if (sim2 != null)
                    {
                        // Detaches this page's handler before removal, so the removed case no
                        // longer drives grid refreshes.
                        sim2.PropertyChanged -= new PropertyChangedEventHandler(Simulation_PropertyChanged);
                    }

                    List<int> idsToDelete = new List<int>();
                    // The controller comes from the application's current active workbook, not
                    // from _activeWorkbook.
                    ModelVariableController mvc = Global.Application.ActiveWorkbook.DataSetController.ModelVariableController;

                    DataRowCollection rows = mvc.DataTable.Rows;
                    foreach (DataRow row in rows)
                    {
                        ASWXLData.ModelVariableRow mvRow = row as ASWXLData.ModelVariableRow;
                        if (row != null)
                        {
                            // Each row's "ID" column is read as an int and looked up as a variable
                            // to find which case it belongs to.
                            int id = (int)row["ID"];
                            IVariable iv = mvc.GetVariable(id);
                            // Interface operands compare by reference, so only variables tied to
                            // this very case object are collected.
                            if (iv.Simulation == sim)
                            {
                                idsToDelete.Add(id);
                            }
                        }
                    }

                    // Asks for confirmation only when variables are linked. A case with none is
                    // removed without a prompt.
                    if (idsToDelete.Count > 0)
                    {
                        StringBuilder sb = new StringBuilder();
                        // With two or more links the message includes the count. For example, 3
                        // linked variables add a line with "3".
                        if (idsToDelete.Count > 1)
                        {
                            sb.Append(Global.GetString("DelCaseAndMultiVars1", Global.TgtResStr.messageBox, "SimulationPageControl"));//"Deleting this case will also remove (unlink) ");
                            sb.Append("\r\n\r\n");
                            sb.Append(Global.GetString("DelCaseAndMultiVarsNumLinkedVars", Global.TgtResStr.messageBox, "SimulationPageControl"));
                            sb.Append(" ");
                            sb.Append(idsToDelete.Count.ToString());
                            sb.Append("\r\n\r\n");
                            sb.Append(Global.GetString("DelCaseAndMultiVarsChangeLink", Global.TgtResStr.messageBox, "SimulationPageControl"));
                            sb.Append("\r\n\r\n");
                            sb.Append(Global.GetString("DelCaseAndMultiVarsConfirm", Global.TgtResStr.messageBox, "SimulationPageControl"));//"Accept removal (will not break links)?";
                        }
                        else
                        {
                            sb.Append(Global.GetString("DelCaseAndOneVar1", Global.TgtResStr.messageBox, "SimulationPageControl"));//"Deleting this case will also remove (unlink) ");
                            sb.Append("\r\n\r\n");
                            sb.Append(Global.GetString("DelCaseAndOneVarChangeLink", Global.TgtResStr.messageBox, "SimulationPageControl"));
                            sb.Append("\r\n\r\n");
                            sb.Append(Global.GetString("DelCaseAndOneVarConfirm", Global.TgtResStr.messageBox, "SimulationPageControl"));//"Accept removal (will not break links)?";
                        }
                        string strT = Global.GetString("DelCaseAndVarsTitle", Global.TgtResStr.messageBoxTitle, "SimulationPageControl");//Link(s) Exist;
                        // Only Yes proceeds. No and Cancel both leave the case and its variables
                        // in place.
                        if (MessageBox.Show(sb.ToString(), strT, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) != DialogResult.Yes)
                        {
                            return;
                        }
                    }

                    if (idsToDelete.Count > 0)
                    {
                        // Linked variable rows are removed before the case itself, so none is left
                        // pointing at a removed case.
                        mvc.RemoveRows(idsToDelete.ToArray());
                    }
                    _activeWorkbook.Simulations.Remove(_curSelectedSim);
                }
                // If the removal leaves no selection, both remove commands are disabled.
                if (this._curSelectedSim == null)
                {
                    contextMenuRemoveSim.Enabled = barCmdRemoveSim.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Shows/hides the case windows for the currently selected ISim (if any).
        /// </summary>
        private void barBtnVisibleToggle_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reads the focused row directly instead of _curSelectedSim, so it works even before a
            // selection refresh.
            Object o = gridView1.GetRow(this.gridView1.FocusedRowHandle);
            ZALDETIA.ZALDETIASimulation s = o as ZALDETIA.ZALDETIASimulation;
            if (s == null)
            {
                return;
            }

            // The toggle raises the case's "Visible" change, and Simulation_PropertyChanged then
            // refreshes the details.
            s.Visible = !s.Visible;
        }

        /// <summary>
        /// Activates/deactivate the currently selected sim (if any).
        /// </summary>
        private void barBtnActivateToggle_ItemClick(object sender, ItemClickEventArgs e)
        {
            Object o = gridView1.GetRow(this.gridView1.FocusedRowHandle);
            ZALDETIA.ZALDETIASimulation s = o as ZALDETIA.ZALDETIASimulation;
            if (s != null)
            {
                // Flipping Active raises PropertyChanged. For an inactive, linked case, that lets
                // Simulation_PropertyChanged update the variable names.
                s.Active = !s.Active;
            }
        }

        private void SimulationPageControl_VisibleChanged(object sender, EventArgs e)
        {
            // On show, the workbook is re-read first, because UpdateBarSimList and the selection
            // refresh both depend on _activeWorkbook.
            if (Visible)
            {
                ActiveWorkbook = Global.Application.ActiveWorkbook;
                UpdateBarSimList();
                UpdateForNewlySelectedSim();
            }

            // Runs on both show and hide: it merges or unmerges the menu and aligns the browse
            // button.
            UpdateMenus();
            UpdateChangeLinkButtonLoc();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            string selectedFilename = String.Empty;

            string dirOfInterest = String.Empty;
            // Starts in the folder of the case's original file. Example: "D:\work\x.case" gives
            // "D:\work". An exception from an invalid path leaves the folder empty.
            if (_curSelectedSim != null && !String.IsNullOrEmpty(_curSelectedSim.OriginalCaseFilePath))
            {
                try
                {
                    dirOfInterest = Path.GetDirectoryName(_curSelectedSim.OriginalCaseFilePath);
                }
                catch { }
            }
            // Falls back to the workbook's working directory only when no folder came from the
            // original path.
            if (String.IsNullOrEmpty(dirOfInterest) && _activeWorkbook != null && _activeWorkbook.WorkingDirectory.Length > 0)
            {
                dirOfInterest = _activeWorkbook.WorkingDirectory;
            }

            String dialogOption = Global.GetString("SelectCaseFileToLinkTo", Global.TgtResStr.messageBoxTitle, "SimulationPageControl");//"Select aspen simulation case file"
            bool isOk = SimulationFactoryManager.BrowseForSimulationFileName(Global.ExcelWin, dirOfInterest, ref selectedFilename, dialogOption);

            // A cancelled dialog leaves the case unchanged.
            if (isOk == false)
            {
                return;
            }

            if (_curSelectedSim != null)
            {
                // Setting Filename raises PropertyChanged. For an inactive, linked case, that
                // updates variable names before the details are refreshed here.
                _curSelectedSim.Filename = selectedFilename;
                UpdateForNewlySelectedSim();
                gridSims.RefreshDataSource();
            }
        }

        private void txtedSimPath_Validated(object sender, EventArgs e)
        {
            // Runs after the bound text has been validated, so the grid and the details show the
            // value the case now holds.
            gridSims.RefreshDataSource();
            UpdateForNewlySelectedSim();
        }

        /// <summary>
        /// Allow the path to the embedded file to be exported to a new file.
        /// </summary>
        private void btnExportCase_Click(object sender, EventArgs e)
        {
            // Export runs only for a selected case that is flagged for embedding. Otherwise the
            // click does nothing.
            if (_curSelectedSim != null && _curSelectedSim.EmbedCaseInExcel)
            {
                //gets location of stored embedded case
                string path = _curSelectedSim.Filename;

                //sets up default file name to get at embedded case
                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    // The dialog starts in the user's Documents folder and proposes the case's own
                    // file name and extension.
                    dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    dlg.FileName = System.IO.Path.GetFileName(path);
                    dlg.DefaultExt = Path.GetExtension(path);
                    string filterAllFiles = Global.GetString("AllFiles", Global.TgtResStr.misc/*resId*/, "SimulationPageControl"/*classId*/);
                    dlg.Filter = filterAllFiles + " (*.*)|*.*";

                    //dlg otherfile not part of case, therefore not part of original filename
                    //esssentially physically copy of embedded case
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        // Writes a copy of the embedded case to the chosen file. The case's
                        // Filename is not changed.
                        _curSelectedSim.ExportCaseToFile(dlg.FileName);
                    }
                }
            }
        }

        /// <summary>
        /// Allow the user to import a chosen file into the Excel space.
        /// </summary>
        private void btnImportCase_Click(object sender, EventArgs e)
        {
            if (_curSelectedSim == null)
            {
                return;
            }

            // An active case has to be deactivated before importing, so the user is told why and
            // nothing is embedded.
            if (_curSelectedSim.Active)
            {
                TellUserToLinkEmbedMustDeactivateCase();
                return;
            }

            bool alreadyEmbd = false;
            // Replacing an existing embedded copy needs a Yes. No and Cancel both abort the
            // import.
            if (_curSelectedSim.EmbedCaseInExcel && _curSelectedSim.IsCaseCurrentlyEmbedded())
            {
                if (MessageBox.Show(Global.GetString("AreYouSureReplaceEmbedFile", Global.TgtResStr.messageBox, "SimulationPageControl"),
                    Global.GetString("Replace", Global.TgtResStr.messageBoxTitle, "SimulationPageControl"), MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
                alreadyEmbd = true;
            }

            string path = _curSelectedSim.OriginalCaseFilePath;
            // The non-short-circuit | asks for a file when the original path is missing, or when a
            // copy is being replaced. Example: an existing original and no current copy embed
            // straight away, with no dialog. File.Exists returns false for a null or empty path.
            bool useDlgIne = !File.Exists(path) | alreadyEmbd;
            if (useDlgIne)
            {

                // The file filter is built from the known applications without checking installed
                // versions.
                CxsAppInfoOptions appInfoOpt = new CxsAppInfoOptions();
                appInfoOpt.CheckInstalledVersions = false;
                CxsAppInfo[] appInfoArry = CxsServices.GetAppInfo(appInfoOpt);

                // allow the user to select the path to the case
                OpenFileDialog dlg = new OpenFileDialog();

                dlg.Title = Global.GetString("SelectCaseFile", Global.TgtResStr.misc, "SimulationPageControl");//"Select the case file to import";
                dlg.Filter = CxsServices.CreateFileFilterFromAppInfo(appInfoArry);

                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                path = dlg.FileName;
            }

            // After embedding, Filename is set to the source path only if the case is still
            // flagged to embed.
            _curSelectedSim.EmbedCaseNow(path);
            if (_curSelectedSim.EmbedCaseInExcel)
            {
                _curSelectedSim.Filename = path;
            }
            // The grid rows and the details are refreshed so that Status, the Export button and
            // the case-name label show the new copy.
            gridSims.RefreshDataSource();
            gridView1.RefreshData();
            UpdateForNewlySelectedSim();
        }

        private void gridSims_Validated(object sender, EventArgs e)
        {
            // Leaving the grid refreshes the details, picking up edits made in its cells.
            UpdateForNewlySelectedSim();
        }

        private void txtedRemoteHostName_Validated(object sender, EventArgs e)
        {
            gridSims.RefreshDataSource();
            UpdateForNewlySelectedSim();
        }

        private void txtedRemotePort_Validated(object sender, EventArgs e)
        {
            gridSims.RefreshDataSource();
            UpdateForNewlySelectedSim();
        }

        /// <summary>
        /// Test the hostname & port for remote connection.
        /// </summary>
        private void btnTestConnection_Click(object sender, EventArgs e)
        {
            if (_curSelectedSim == null)
            {
                return;
            }

            // Writes the typed host and port to the case before testing, so the test and the case
            // use the same values.
            _curSelectedSim.RemoteHost = txtedRemoteHostName.Text;
            if (txtedRemotePort.Text != string.Empty)
            {
                int port;
                // A port that does not parse becomes 0 and is written back as text. Example: "80a"
                // becomes 0, and the field then shows "0".
                _curSelectedSim.RemotePort = int.TryParse(txtedRemotePort.Text, out port) ? port : 0;
                txtedRemotePort.Text = _curSelectedSim.RemotePort.ToString();
            }
            // Shows the host as the case stores it after the assignment.
            txtedRemoteHostName.Text = _curSelectedSim.RemoteHost;

            TestRemoteConnection();
        }

        private void chkRemotConnect_CheckedChanged(object sender, EventArgs e)
        {
            if (_curSelectedSim == null)
            {
                return;
            }

            // Acts only while the check box has focus. Changes from data binding or from clearing
            // the details are not written back to the case.
            if (chkRemoteConnect.Focused)
            {
                _curSelectedSim.RunCaseRemotely = chkRemoteConnect.Checked;
                // Reads the value back, so the check box shows what the case actually kept.
                chkRemoteConnect.Checked = _curSelectedSim.RunCaseRemotely;

                // so the sim's status updates
                gridSims.RefreshDataSource();
                gridView1.RefreshData();
                UpdateForNewlySelectedSim();
            }
        }

        private void prop_Validated(object sender, EventArgs e)
        {
            gridSims.RefreshDataSource();
            UpdateForNewlySelectedSim();
        }

        /// <summary>
        /// Allow the user to change the selected case using the new interface.
        /// </summary>
        private void barSimList_EditValueChanged(object sender, System.EventArgs e)
        {
            // Values that are not an ISimulation, such as null after the combo is cleared, are
            // ignored.
            ISimulation iSim = barSimList.EditValue as ISimulation;
            if (iSim != null)
            {
                _activeWorkbook.ActiveSimulation = iSim;
            }
        }

        private void be_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            CxsAppInfoOptions appInfoOpt = new CxsAppInfoOptions();
            appInfoOpt.CheckInstalledVersions = false;
            CxsAppInfo[] appInfoArry = CxsServices.GetAppInfo(appInfoOpt);

            // allow the user to select the path to the case
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = Global.GetString("SelectCaseFile", Global.TgtResStr.misc, "SimulationPageControl");//"Select aspen simulation case file";
            dlg.Filter = CxsServices.CreateFileFilterFromAppInfo(appInfoArry);
            // The dialog starts at the path shown for the selected case, when there is one.
            if (this.txtedSimPath.Text.Length > 0)
            {
                dlg.FileName = this.txtedSimPath.Text;
            }

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Puts the chosen path into the focused Filename cell. PostEditor and
                // UpdateCurrentRow then commit it to the case, which raises its Filename change.
                this.gridView1.SetFocusedValue(dlg.FileName);
                this.gridView1.PostEditor();
                this.gridView1.UpdateCurrentRow();
                UpdateForNewlySelectedSim();
            }

        }

        private void chk_EditValueChanged(object sender, System.EventArgs e)
        {
            // Commits the check box value at once, so the case's boolean changes without the user
            // leaving the cell.
            this.gridView1.PostEditor();
            this.gridView1.UpdateCurrentRow();
            UpdateForNewlySelectedSim();

        }

        /// <summary>
        /// Allow the user to stop embedding the currently embedded case.
        /// </summary>
        private void btnStopEmbedding_Click(object sender, System.EventArgs e)
        {
            if (_curSelectedSim == null)
            {
                return;
            }

            // Does nothing for a case that is not embedding, and an active case is refused with a
            // message.
            if (!_curSelectedSim.EmbedCaseInExcel)
            {
                return;
            }

            if (_curSelectedSim.Active)
            {
                TellUserToLinkEmbedMustDeactivateCase();
                return;
            }

            // A confirmation is asked only when an embedded copy exists. A case that is flagged
            // but empty is reset without a prompt.
            if ((Boolean)_curSelectedSim.IsCaseCurrentlyEmbedded())
            {
                String s = Global.GetString("AreYouSureRemoveEmbeddedCase", Global.TgtResStr.messageBox, "SimulationPageControl");
                String s1 = Global.GetString("RemoveEmbeddedCase", Global.TgtResStr.messageBoxTitle, "SimulationPageControl");
                if (DialogResult.Yes != MessageBox.Show(s, s1, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning))
                {
                    return;
                }
            }

            _curSelectedSim.RemoveEmbeddedCase();
            UpdateForNewlySelectedSim();
        }

        private void txtedRemoteHostName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter commits the typed host to the case at once, without waiting for validation.
            if (e.KeyCode == Keys.Return)
            {
                gridSims.RefreshDataSource();
                if (_curSelectedSim != null)
                {
                    _curSelectedSim.RemoteHost = txtedRemoteHostName.Text;
                    UpdateForNewlySelectedSim();
                }
            }

        }

        private void txtedRemotePort_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                gridSims.RefreshDataSource();
                if (_curSelectedSim != null)
                {
                    int port;
                    // Any parse failure becomes 0. The rebinding in UpdateForNewlySelectedSim then
                    // shows "0". Example: an empty field gives port 0.
                    try
                    {
                        port = int.Parse(txtedRemotePort.Text);
                    }
                    catch
                    {
                        port = 0;
                    }
                    _curSelectedSim.RemotePort = port;
                    UpdateForNewlySelectedSim();
                }
            }
        }

        private void txtedSimPath_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter writes the typed path to Filename, which raises the case's PropertyChanged, as
            // with the browse button.
            if (e.KeyCode == Keys.Return)
            {
                gridSims.RefreshDataSource();
                if (_curSelectedSim != null)
                {
                    _curSelectedSim.Filename = txtedSimPath.Text;
                    UpdateForNewlySelectedSim();
                }
            }
        }

        private void splitContainerControl2_Resize(object sender, EventArgs e)
        {
            try
            {
                // Exceptions during resizing are swallowed, so a layout error never escapes the
                // Resize event.
                UpdateSizesOf3GrpBoxesOnResize();
            }
            catch { }
        }


        private void contextMenuAddSim_Click(object sender, EventArgs e)
        {
            // The context-menu items run the same add and remove routines as the toolbar buttons.
            OnAddSimButtonClicked();
        }

        private void contextMenuRemoveSim_Click(object sender, EventArgs e)
        {
            OnRemoveSimBtnClick();
        }

        private void contextmenu_VisibleChanged(object sender, EventArgs e)
        {
            // Re-applies the add and remove gates when the menu's visibility changes while the
            // page is visible. The remove item is only updated when a case is selected.
            if (this.Visible)
            {
                Workbook workbook = Global.Application.ActiveWorkbook;
                if (ActiveWorkbook != null)
                {
                    contextMenuAddSim.Enabled = workbook.CanAccessFeature("AddSimulation");
                }
                if (this._curSelectedSim != null)
                {
                    contextMenuRemoveSim.Enabled = workbook.CanAccessFeature("RemoveSimulation");
                }
            }
        }

        #endregion Events
        #endregion Methods

        #region Enum Display Conversion
        /// <summary>
        /// The parent is the provider already registered for Enum. GetTypeDescriptor answers for
        /// Enum and every enum type, and hands all other types to that parent.
        /// </summary>
        public class CxsEnumTypeDescriptionProvider : TypeDescriptionProvider, IDisposable
        {
            private Type targetType;

            // set this flag to avoid IDisposable pattern
            private bool disposed;

            /// <summary>
            /// CxsEnumTypeDescriptionProvider auto Attach to 
            /// 
            /// Enum Type 
            /// 
            /// When Enum type was required This provider will attach automatically 
            /// and return custom type descriptor regards to customization that this 
            /// provider was perform for custom type converter.
            /// 
            /// remark !, this class Dispose each type descriptor provider and 
            /// route them to default descriptor because their type is not handeled 
            /// by default provider.
            /// </summary>
            public CxsEnumTypeDescriptionProvider()
                : base(TypeDescriptor.GetProvider(typeof(Enum)))
            {
                // typeof(Enum) is both the registration key and the test in GetTypeDescriptor.
                targetType = typeof(Enum);
                TypeDescriptor.AddProvider(this, targetType);
            }

            /// <summary>
            /// Finalization calls Dispose(false), which only sets the flag and leaves the
            /// registration in place.
            /// </summary>
            ~CxsEnumTypeDescriptionProvider()
            {
                if (!this.disposed)
                {
                    this.Dispose(false);
                }
            }

            #region type descriptor methods
            /// <summary>
            /// A new converter is made for every request, so each converter builds its own
            /// display-name maps.
            /// </summary>
            protected TypeConverter GetConverter(Type objectType, object instance)
            {

                return new CxsVerEnumTypeConverter(objectType);
            }
            public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
            {
                // typeof(Enum).IsAssignableFrom is true for any enum type, so every enum gets the
                // custom descriptor.
                if (targetType.IsAssignableFrom(objectType))
                {
                    return new BaseTypeDescriptor(this, objectType, instance);
                }
                // by calling base version this type will dispose
                return base.GetTypeDescriptor(objectType, instance);
            }
            #endregion

            /// <summary>
            /// The flag is set first, so a later Dispose call or the finalizer does nothing more.
            /// </summary>
            protected virtual void Dispose(bool disposing)
            {
                // prevent destructor to be called 
                this.disposed = true;

                // Only an explicit dispose removes the provider from typeof(Enum) and skips
                // finalization.
                if (disposing)
                {
                    //removed from TypeDescriptorProvider list
                    TypeDescriptor.RemoveProvider(this, typeof(Enum));

                    // every time GC should call destructor and dispose method would raised and this
                    // two action is in out of band mode !!
                    // because the object will removed from GC queue.
                    System.GC.SuppressFinalize(this);
                }
            }

            #region IDisposable Members
            public new void Dispose()
            {
                if (!this.disposed)
                {
                    // Repeated calls are ignored once the flag is set.
                    this.Dispose(true);
                }
            }
            #endregion
            #region inner class
            /// <summary>
            /// Built with no parent descriptor, so this type supplies only the converter. Its other
            /// members keep CustomTypeDescriptor's defaults.
            /// </summary>
            private class BaseTypeDescriptor : CustomTypeDescriptor
            {
                private CxsEnumTypeDescriptionProvider owner;
                private Type objectType;
                private object instance;

                public BaseTypeDescriptor(CxsEnumTypeDescriptionProvider owner, Type objectType, object instance)
                    : base()
                {
                    this.owner = owner;
                    this.objectType = objectType;
                    this.instance = instance;
                }

                public override TypeConverter GetConverter()
                {
                    // ITypeDescriptorContext is Null we pass null value.
                    return owner.GetConverter(this.objectType, this.instance);
                }
            }
            #endregion
        }
        /// <summary>
        /// Builds two-way maps between enum values and display names, plus the list of standard
        /// values, all when it is constructed.
        /// </summary>
        private class EnumDisplayMapping
        {
            private Type _typeToConvert;
            private System.Resources.ResourceManager _rm = null;
            private Dictionary<string, object> _strToEnum = new Dictionary<string, object>();
            private Dictionary<object, string> _enumToStr = new Dictionary<object, string>();
            private List<object> _enumTypeStandardValues = new List<object>();

            public EnumDisplayMapping(Type enumToConvert, System.Resources.ResourceManager rm)
            {
                _typeToConvert = enumToConvert;
                _rm = rm;
                FillEnumMaps();
            }

            public Dictionary<string, object> StrToEnum
            {
                set { _strToEnum = value; }
                get { return _strToEnum; }
            }

            public Dictionary<object, string> EnumToStr
            {
                set { _enumToStr = value; }
                get { return _enumToStr; }
            }

            public Type EnumToConvert
            {
                set { _typeToConvert = value; }
                get { return _typeToConvert; }
            }

            public List<object> EnumStdValues
            {
                get { return _enumTypeStandardValues; }
            }

            private void FillEnumMaps()
            {
                // For an enum, GetFields also returns the instance field that holds the value. The
                // type check below skips it, because its type is the underlying integer type.
                System.Reflection.FieldInfo[] fiArsy = _typeToConvert.GetFields();
                foreach (System.Reflection.FieldInfo fi in fiArsy)
                {
                    if (fi.FieldType != _typeToConvert)
                        continue;

                    // The display name comes from a resource first, then from the EnumDisplayName
                    // attribute, and last from the field name. So the name is never empty when it
                    // is stored.
                    string name = GetDisplayNameFromResource(fi);
                    if (string.IsNullOrEmpty(name))
                        name = GetDisplayNameFromAttribute(fi);
                    if (string.IsNullOrEmpty(name))
                        name = fi.Name; // if there was no custom text display value use default name.

                    object enumInstance = null;
                    try
                    {
                        // A name that cannot be parsed leaves the value null.
                        enumInstance = Enum.Parse(_typeToConvert, fi.Name);
                    }
                    catch
                    {
                    }
                    if (this.EnumToConvert != null && !string.IsNullOrEmpty(name))
                    {
                        if (this._enumToStr != null)
                        {
                            // Duplicates overwrite earlier entries. Two fields with the same value
                            // map to the name processed last. Two fields with the same display
                            // name map to the value processed last.
                            if (!this._enumToStr.ContainsKey(enumInstance))
                            {
                                _enumToStr.Add(enumInstance, name);
                            }
                            else
                            {
                                _enumToStr[enumInstance] = name;
                            }
                        }
                        if (this._strToEnum != null)
                        {
                            if (!this._strToEnum.ContainsKey(name))
                            {
                                _strToEnum.Add(name, enumInstance);
                            }
                            else
                            {
                                _strToEnum[name] = enumInstance;
                            }
                        }
                    }
                    // Every field is added in GetFields order, including aliases, so the same
                    // value can appear twice.
                    _enumTypeStandardValues.Add(Enum.Parse(_typeToConvert, fi.Name));
                }
            }

            private string GetDisplayNameFromResource(System.Reflection.FieldInfo fi)
            {
                if (_rm == null)
                    return string.Empty;
                StringBuilder bld = new StringBuilder();
                // The key is the enum type name with dots replaced by underscores, then
                // "_varCaption_", then the field name. Example: enum RunMode, field Fast gives
                // "RunMode_varCaption_Fast".
                string baseName = _typeToConvert.Name.Replace(".", "_");
                bld.Append(baseName);
                bld.Append("_varCaption_");
                string paramNm = fi.Name.Replace(".", "_");
                bld.Append(fi.Name);

                string rtn = string.Empty;
                try
                {
                    // A missing resource gives null and an exception gives empty. Either one sends
                    // the caller on to the attribute.
                    rtn = _rm.GetString(bld.ToString());
                }
                catch
                { }
                return rtn;

            }

            private string GetDisplayNameFromAttribute(System.Reflection.FieldInfo fi)
            {

                string name = string.Empty;
                object[] NameAttribute = fi.GetCustomAttributes(typeof(EnumDisplayName), false);
                // When several attributes match, the last one wins. With none, the name is empty
                // and the field name is used.
                foreach (EnumDisplayName att in NameAttribute)
                {
                    if (att.GetType() == typeof(EnumDisplayName))
                    {
                        // The cast shows EnumDisplayName derives from DisplayNameAttribute, so its
                        // DisplayName holds the text.
                        name = ((System.ComponentModel.DisplayNameAttribute)(att as EnumDisplayName)).DisplayName;
                    }
                }
                return name;
            }
        }
        public class CxsVerEnumTypeConverter : EnumConverter
        {
            /// <summary>
            /// The enum type this converter was created for. ConvertFrom and GetStandardValues use
            /// it as their map key.
            /// </summary>
            private Type _typeToConvert;

            // _standardvalues is deprecated and _enumToStr and _strToEnum should be use instead.
            private List<string> _standardValues = new List<string>();
            /// <summary>
            /// A cache of display-name maps per enum type. It lives in this converter instance
            /// only.
            /// </summary>
            private Dictionary<Type, EnumDisplayMapping> _enumDescMaps = new Dictionary<Type, EnumDisplayMapping>();

            public CxsVerEnumTypeConverter(Type t) : base(t)
            {
                _typeToConvert = t;
            }

            public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
            {
                // Any enum source type is accepted, along with whatever EnumConverter accepts.
                if (sourceType.IsEnum)
                {
                    return true;
                }

                return base.CanConvertFrom(context, sourceType); // defers to EnumConverter base class
            }

            public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
            {
                // Any enum destination type is accepted, along with whatever EnumConverter
                // accepts.
                if (destinationType.IsEnum)
                {
                    return true;
                }

                return base.CanConvertTo(context, destinationType); // defers to EnumConverter base class
            }

            public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
            {
                // Only strings use the display-name map. All other values go to EnumConverter.
                if (value == null || value.GetType() != typeof(System.String))
                {
                    return base.ConvertFrom(context, culture, value);
                }

                if (_enumDescMaps == null)
                    _enumDescMaps = new Dictionary<Type, EnumDisplayMapping>();
                EnumDisplayMapping map;
                // The map is built on first use, with the application's resource manager when an
                // application exists. Without one, names come only from attributes or field names.
                if (!_enumDescMaps.ContainsKey(_typeToConvert))
                {
                    System.Resources.ResourceManager rm = null;
                    if (Global.Application != null)
                        rm = Global.Application.RM;
                    EnumDisplayMapping newMap = new EnumDisplayMapping(_typeToConvert, rm);
                    _enumDescMaps.Add(_typeToConvert, newMap);
                }
                map = _enumDescMaps[_typeToConvert];
                if (map == null)
                    return null;
                // The lookup uses the display name exactly as shown, with case-sensitive
                // dictionary matching. Other text is handled by EnumConverter.
                object result;
                if (map.StrToEnum.TryGetValue((string)value, out result))
                {
                    return result;
                }
                return base.ConvertFrom(context, culture, value);
            }

            public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
            {
                // Every enum value becomes its display name, or its default text when it has none,
                // whatever the destination type. The map
                // is keyed by the value's own type, not by the type this converter was made for.
                if (value == null || !value.GetType().IsEnum)
                {
                    return base.ConvertTo(context, culture, value, destinationType);
                }

                if (_enumDescMaps == null)
                    _enumDescMaps = new Dictionary<Type, EnumDisplayMapping>();
                EnumDisplayMapping map;
                // The map is built on first use for the value's own type, so one converter can
                // hold maps for several enums.
                if (!_enumDescMaps.ContainsKey(value.GetType()))
                {
                    System.Resources.ResourceManager rm = null;
                    if (Global.Application != null)
                        rm = Global.Application.RM;
                    EnumDisplayMapping newEnum = new EnumDisplayMapping(value.GetType(), rm);
                    _enumDescMaps.Add(value.GetType(), newEnum);
                }
                map = _enumDescMaps[value.GetType()];
                if (map == null)
                    return null;
                string text;
                if (map.EnumToStr.TryGetValue(value, out text))
                {
                    return text;
                }
                // Reached only when the value is not in the map, for example a combined value of a
                // flags enum.
                return value.ToString();
            }

            public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
            {
                // Always true, so a property grid offers a drop-down list of values.
                return true;
            }

            public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                EnumDisplayMapping map = null;
                // Uses the map only if an earlier ConvertFrom or ConvertTo on this instance built
                // it. A fresh converter returns EnumConverter's own values.
                if (_enumDescMaps.ContainsKey(this.EnumType))
                    map = _enumDescMaps[this.EnumType];
                if (map == null)
                    return base.GetStandardValues(context);
                return new TypeConverter.StandardValuesCollection(map.EnumStdValues);
            }

            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
            {
                // Exclusive, so only the listed values can be picked, not free text.
                return true;
            }

            public override bool IsValid(ITypeDescriptorContext context, object value)
            {
                return base.IsValid(context, value);
            }

            public override bool GetPropertiesSupported(ITypeDescriptorContext context)
            {
                // Enum values expose no sub-properties, and new instances cannot be created from
                // property values.
                return false;
            }

            public override bool GetCreateInstanceSupported(ITypeDescriptorContext context)
            {
                return false;
            }
        }

        #endregion Enum Display Conversion
    }
}

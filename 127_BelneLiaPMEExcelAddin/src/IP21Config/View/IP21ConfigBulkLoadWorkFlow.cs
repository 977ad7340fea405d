/*
 * Runs a three-step task pane: choose a target IP21 server, map worksheet columns to IP21 fields,
 * then export the sheet. At load, each label whose name contains "lblColMap_" gets a WPF editor
 * inside an ElementHost named "hostColMap_" plus the same suffix, and that suffix is the IP21
 * field name used everywhere else. Editor changes reach the session workbook's ColumnMaps through
 * rngSelector_LostFocus or the combo handlers, and PopulateRefEdits copies ColumnMaps back into
 * the editors. The flags m_fLoadingTaskPane and m_fLoadingCombo stop those handlers from reacting
 * while the code fills controls itself. EnableControls then decides which steps are usable, and
 * MoreLessExpander re-stacks the panels.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Controls;
using System.Windows.Forms;
using BelneLia.PME.ExcelAddin.Controls;
using BelneLia.PME.ExcelAddin.IP21Config.Controls;
using BelneLia.PME.ExcelAddin.IP21Config.Model;
using BelneLia.PME.ExcelAddin.IP21Config.ViewModel;
using ComboBox = System.Windows.Controls.ComboBox;
using Control = System.Windows.Forms.Control;
using Panel = System.Windows.Forms.Panel;
using UserControl = System.Windows.Forms.UserControl;
using Point = System.Drawing.Point;

namespace BelneLia.PME.ExcelAddin.IP21Config.View
{
    public partial class IP21ConfigBulkLoadWorkFlow : UserControl
    {
        /// <summary>
        /// Re-entry guard for rngSelector_LostFocus. That handler writes text back into the sending
        /// editor, and two editors also route TextChanged into it. The flag makes any nested call
        /// do nothing while the outer call is still working.
        /// </summary>
        private bool m_fRefEditInEdit;
        /// <summary>
        /// True while the template combo, or the whole control during construction, is being filled
        /// by code. While it is set, cboMappingTemplates_SelectionChangeCommitted applies nothing
        /// and EnableControls returns at once. MoreLessExpander also reads it: when set, it
        /// restores the saved "more" state instead of toggling it.
        /// </summary>
        private bool m_fLoadingCombo;
        /// <summary>
        /// While true, rngSelector_LostFocus ignores focus loss and text changes. This lets the
        /// code fill editors without each assignment being written straight back into ColumnMaps as
        /// a user edit.
        /// </summary>
        private bool m_fLoadingTaskPane;
        /// <summary>
        /// Set when the control is constructed, and passed to PostLogEntry each time the pane
        /// becomes visible.
        /// </summary>
        private DateTime m_taskPaneOpenTime = DateTime.MinValue;
        /// <summary>
        /// Caches whether a connection check has already been made. VerifyIP21Connection contacts
        /// the server only while this is false. Selecting a new target resets it, so the next check
        /// goes to the new server.
        /// </summary>
        private bool m_fAttemptedToConnect;
        /// <summary>
        /// Result of the last connection check. It starts as true, so if the first check throws
        /// before assigning it, true is what gets cached and returned.
        /// </summary>
        private bool m_fConnected = true;
        /// <summary>
        /// Tag type text saved when the tag type list is filled. It is restored if the user picks
        /// the separator entry.
        /// </summary>
        private string m_refEditValuePriorToChange = "";
        /// <summary>
        /// Used as the DataContext of the advanced mapping grid, so rows added to the grid are
        /// shown.
        /// </summary>
        private IP21ConfigBulkLoadWorkFlowViewModel m_ip21AdvMappingColVM;
        /// <summary>
        /// Rightmost label edge across both mapping panels. It is static, computed only while it is
        /// still zero, and shared by every instance. Editors start 5 pixels to its right. For
        /// example, if it is 196, editors in panMapping start at x = 201.
        /// </summary>
        private static int m_maxRPos;
        
        /// <summary>
        /// Reads or writes the text of the target server combo. The setter needs a non-null string,
        /// because it reads the length directly.
        /// </summary>
        internal string TargetIP21
        {
            get
            {
                return this.cboTargetIP21.Text;
            }
            set
            {
                // A non-empty name only replaces the shown text; the item list is left as it is.
                if (value.Length > 0)
                {
                    this.cboTargetIP21.Text = value;
                }
                else
                {
                    // An empty name empties the combo. DataSource is cleared first because
                    // WinForms refuses changes to Items while a DataSource is bound. The empty
                    // list makes cboTargetIP21_DropDown load the servers again on the next open.
                    this.cboTargetIP21.DataSource = null;
                    this.cboTargetIP21.Items.Clear();
                }
            }
        }

        /// <summary>
        /// Shows a template name in the template combo, or falls back to a single "&lt;None&gt;"
        /// entry.
        /// </summary>
        internal string MappingTemplate
        {
            get
            {
                return this.cboMappingTemplates.Text;
            }
            set
            {
                var fPopulated = false;
                try
                {
                    // Binds the combo to the add-in's template list only when a real name is given
                    // and a schema is loaded. Otherwise the "<None>" branch below runs. In this
                    // branch the loading flag is not raised, so the selection-changed handler may
                    // apply the named template to the workbook.
                    if (value.Length > 0 && value != "<None>" && Globals.ThisAddIn.IP21Config.CurrentSession.Schema != null)
                    {
                        cboMappingTemplates.DataSource = Globals.ThisAddIn.IP21Config.BulkLoadingMapTemplates;
                        this.cboMappingTemplates.Text = value;
                        fPopulated = true;
                    }
                    if (!fPopulated)
                    {
                        // Raised so that the SelectedValueChanged events caused by rebuilding the
                        // list do not reach ColumnMaps.
                        this.m_fLoadingCombo = true;
                        // The binding is removed before Items is edited; WinForms does not allow
                        // editing a bound list.
                        this.cboMappingTemplates.DataSource = null;
                        this.cboMappingTemplates.Items.Clear();
                        this.cboMappingTemplates.Items.Add("<None>");
                        this.cboMappingTemplates.Text = "<None>";
                    }
                }
                catch (Exception ex)
                {
                    Utils.DisplayErrorMessage("IP21ConfigBulkLoadWorkFlow.MappingTemplate: " + ex.Message);
                }
                finally
                {
                    // Clears the flag on every path. This includes the case where the caller had
                    // set it before the call, as the constructor does.
                    m_fLoadingCombo = false;
                }
            }
        }

        /// <summary>
        /// Pushes text into the editor for one of six combo or numeric fields; any other field name
        /// is ignored. IO_TYPE, IP_REPOSITORY and Accounting_Records are looked up in
        /// panColMapsMore, and the other three in panMapping. Their hosts must already exist (built
        /// by MoreLessExpander and the Load handler), or the lookup returns null and the cast
        /// fails. The debugger attribute makes the debugger step over this method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        internal void SetRefEditText(string ip21FieldName, string refEditText)
        {
            switch(ip21FieldName)
            {
                case "IO_TYPE":
                    System.Windows.Forms.Integration.ElementHost hostColMap_IO_TYPE = (System.Windows.Forms.Integration.ElementHost)panColMapsMore.Controls["hostColMap_IO_TYPE"];
                    BelneLia.PME.ExcelAddin.Controls.ctlComboBoxedCellRef cbrColMap_IO_TYPE = (BelneLia.PME.ExcelAddin.Controls.ctlComboBoxedCellRef)hostColMap_IO_TYPE.Child;
                    cbrColMap_IO_TYPE.Text = refEditText;
                    break;

                case "IO_DEVICE":
                    System.Windows.Forms.Integration.ElementHost hostColMap_IO_DEVICE = (System.Windows.Forms.Integration.ElementHost)panMapping.Controls["hostColMap_IO_DEVICE"];
                    BelneLia.PME.ExcelAddin.Controls.ctlComboBoxedCellRef cbrColMap_IO_DEVICE = (BelneLia.PME.ExcelAddin.Controls.ctlComboBoxedCellRef)hostColMap_IO_DEVICE.Child;
                    cbrColMap_IO_DEVICE.Text = refEditText;
                    // Besides the text, this sets the combo's selected item so the list agrees
                    // with the text. IO_TYPE and IO_FREQUENCY set text only.
                    cbrColMap_IO_DEVICE.cboItems.SelectedItem = refEditText;
                    break;

                case "IO_FREQUENCY":
                    System.Windows.Forms.Integration.ElementHost hostColMap_IO_FREQUENCY = (System.Windows.Forms.Integration.ElementHost)panMapping.Controls["hostColMap_IO_FREQUENCY"];
                    BelneLia.PME.ExcelAddin.Controls.ctlNumericUpDownCellRef nudColMap_IO_FREQUENCY = (BelneLia.PME.ExcelAddin.Controls.ctlNumericUpDownCellRef)hostColMap_IO_FREQUENCY.Child;
                    nudColMap_IO_FREQUENCY.Text = refEditText;                    
                    break;

                case "TagType":
                    System.Windows.Forms.Integration.ElementHost hostColMap_TagType = (System.Windows.Forms.Integration.ElementHost)panMapping.Controls["hostColMap_TagType"];
                    BelneLia.PME.ExcelAddin.Controls.ctlComboBoxedCellRef cbrColMap_TagType = (BelneLia.PME.ExcelAddin.Controls.ctlComboBoxedCellRef)hostColMap_TagType.Child;
                    cbrColMap_TagType.Text = refEditText;
                    cbrColMap_TagType.cboItems.SelectedItem = cbrColMap_TagType.Text;
                    break;

                case "IP_REPOSITORY":
                    System.Windows.Forms.Integration.ElementHost hostColMap_IP_REPOSITORY = (System.Windows.Forms.Integration.ElementHost)panColMapsMore.Controls["hostColMap_IP_REPOSITORY"];
                    BelneLia.PME.ExcelAddin.Controls.ctlComboBoxedCellRef cbrColMap_IP_REPOSITORY = (BelneLia.PME.ExcelAddin.Controls.ctlComboBoxedCellRef)hostColMap_IP_REPOSITORY.Child;
                    cbrColMap_IP_REPOSITORY.Text = refEditText;
                    cbrColMap_IP_REPOSITORY.cboItems.SelectedItem = cbrColMap_IP_REPOSITORY.Text;
                    break;

                case "Accounting_Records":
                    System.Windows.Forms.Integration.ElementHost hostColMap_Accounting_Records = (System.Windows.Forms.Integration.ElementHost)panColMapsMore.Controls["hostColMap_Accounting_Records"];
                    BelneLia.PME.ExcelAddin.Controls.ctlComboBoxedCellRef cbrColMap_Accounting_Records = (BelneLia.PME.ExcelAddin.Controls.ctlComboBoxedCellRef)hostColMap_Accounting_Records.Child;
                    cbrColMap_Accounting_Records.Text = refEditText;
                    // Changing the selection of the Accounting_Records combo can raise its
                    // SelectionChanged handler, which writes the value into ColumnMaps.
                    cbrColMap_Accounting_Records.cboItems.SelectedItem = refEditText;
                    break;
            }
        }

        /// <summary>
        /// Builds the controls and restores the workbook's saved view state. m_fLoadingCombo is set
        /// before MoreLessExpander runs, so the "more" panel is restored instead of toggled. Going
        /// through the MappingTemplate setter clears that flag again. Errors are shown, and the
        /// finally block resets the cursor and the flag.
        /// </summary>
        public IP21ConfigBulkLoadWorkFlow(string mappingTemplate)
        {
            try
            {
                this.m_taskPaneOpenTime = DateTime.Now;
                // Shows Excel's wait cursor during construction; the finally block sets the
                // default cursor back.
                RangeReference.ExcelApplication.Cursor = XlMousePointer.xlWait;

                // This call is required by the designer.
                InitializeComponent();

                this.m_fLoadingTaskPane = true;
                this.m_fLoadingCombo = true;

                this.m_ip21AdvMappingColVM = new IP21ConfigBulkLoadWorkFlowViewModel();

                // Writes the session's target straight into the combo text, without the TargetIP21
                // setter, so an empty target does not clear the list.
                this.cboTargetIP21.Text = Globals.ThisAddIn.IP21Config.CurrentSession.TargetIP21;
                // This first call moves panColMapsMore into panMapping, builds its editors and
                // stacks the panels. It must come after m_fLoadingCombo is set.
                MoreLessExpander();

                this.cboMappingTemplates.Items.Clear();
                // A null or empty template name shows "<None>". Any other name goes through the
                // MappingTemplate setter, which binds the template list only when a schema is
                // loaded.
                if (mappingTemplate != null && mappingTemplate != "" )
                {
                    this.MappingTemplate = mappingTemplate;
                }
                else
                {
                    this.cboMappingTemplates.Items.Add("<None>");
                    this.cboMappingTemplates.Text = "<None>";
                }

                if(Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook != null)
                {
                    // Stores the shown template name back on the workbook; this can be "<None>".
                    // ReloadPane later passes this name to the MappingTemplate setter, which maps
                    // "<None>" back to the fallback entry.
                    Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.MappingTemplateName = this.cboMappingTemplates.Text;
                }

                // Each "disabled" icon panel is placed exactly over its enabled partner.
                // EnableControls shows exactly one panel of each pair.
                this.panPicTargetIP21Disabled.Location = this.panPicTargetIP21.Location;
                this.panPicMappingTemplateDisabled.Location = this.panPicMappingTemplate.Location;
                this.panPicExportToIP21Disabled.Location = this.panPicExportToIP21.Location;

                // Each action button gets a tooltip whose title and text come from localized
                // resources.
                var tooltipAuto = new System.Windows.Forms.ToolTip();
                tooltipAuto.ToolTipTitle = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_AUTO_MAP);
                tooltipAuto.SetToolTip(this.btnMappingAuto, 
                    AddinResources.GetLocalizedString(AddinResources.IDS_TOOLTIP_AUTO_MAP));           
                var tooltipSame = new System.Windows.Forms.ToolTip();
                tooltipSame.ToolTipTitle = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_SAVE_TEMPLATE);       
                tooltipSame.SetToolTip(this.btnSaveTemplate, 
                    AddinResources.GetLocalizedString(AddinResources.IDS_TOOLTIP_SAME_TEMPLATE));           
                var tooltipTemplateAs = new System.Windows.Forms.ToolTip();
                tooltipTemplateAs.ToolTipTitle = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_SAVE_TEMPLATE_AS);       
                tooltipTemplateAs.SetToolTip(this.btnSaveTemplateAs, 
                    AddinResources.GetLocalizedString(AddinResources.IDS_TOOLTIP_SAME_TEMPLATE_AS));           
                var tooltipExecute = new System.Windows.Forms.ToolTip();
                tooltipExecute.ToolTipTitle = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_EXECUTE);       
                tooltipExecute.SetToolTip(this.btnExecute, 
                    AddinResources.GetLocalizedString(AddinResources.IDS_TOOLTIP_EXECUTE));           
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigBulkLoadWorkFlow.IP21ConfigBulkLoadWorkFlow: " + ex.Message);
            }
            finally
            {
                // Cleared here as well, because the MappingTemplate setter runs only when a
                // template name was given.
                Globals.ThisAddIn.Application.Cursor = XlMousePointer.xlDefault;
                this.m_fLoadingCombo = false;
            }
        }

        /// <summary>
        /// Runs once when the control is first shown. It builds the editors of panMapping, fills
        /// every control from the session, and refreshes the ribbon tab.
        /// </summary>
        private void IP21ConfigBulkLoadWorkFlow_Load(object sender, EventArgs e)
        {
            try
            {
                this.m_fLoadingTaskPane = true;
                // The width set here raises SizeChanged, which stretches the panels and editors to
                // fit.
                this.Width = 1200;
                // Editor tab indexes start at the template combo's tab index and go up by one for
                // each label.
                AddRefEditControls(this.panMapping, this.cboMappingTemplates.TabIndex);
                this.ReloadPane();
                // Asks the ribbon tab to refresh so its buttons match the newly loaded pane.
                Globals.ThisAddIn.FluentRibbonTab.Invalidate();
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigBulkLoadWorkFlow.IP21ConfigBulkLoadWorkFlow_Load: " + ex.Message);
            }
            finally
            {
                // Cleared only after ReloadPane, so the text filled into the editors was not
                // treated as user edits.
                this.m_fLoadingTaskPane = false;
            }
        }

        /// <summary>
        /// Keeps each step panel as wide as the control, then widens the editors. For example, a
        /// client width of 1200 makes panContainer 1195 wide. With zero padding, each panel is also
        /// 1195 wide.
        /// </summary>
        private void IP21ConfigBulkLoadWorkFlow_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                this.panContainer.Width = this.ClientSize.Width - 5;
                int iWidth = this.panContainer.Width - this.panContainer.Padding.Left - this.panContainer.Padding.Right;
                this.panTargetIP21.Width = iWidth;
                this.panExportToIP21.Width= iWidth;
                this.panMapping.Width = iWidth;
                this.panColMapsMore.Width = iWidth;
                this.panHelp.Width = iWidth;

                // An editor at Left 201 directly in panMapping (Left 0) becomes 1195 − 0 − 201 −
                // 15 = 979 wide.
                ResizeRefEdits(this.panMapping);
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigBulkLoadWorkFlow.IP21ConfigBulkLoadWorkFlow_SizeChanged: " + ex.Message);
            }
        }

        /// <summary>
        /// F1 opens the same help topic as the help link.
        /// </summary>
        private void IP21ConfigBulkLoadWorkFlow_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            IP21ConfigHelp.ShowHelp(IP21ConfigHelp.ConfigurationWizard);
        }

        /// <summary>
        /// Exports the active worksheet using the mappings currently stored in ColumnMaps.
        /// </summary>
        private void btnExecute_Click(object sender, EventArgs e)
        {
            Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ExportCurrentWorkSheetToIP21(true);
        }

        /// <summary>
        /// Fills unmapped columns with suggested fields, then reloads every editor from ColumnMaps.
        /// m_fLoadingTaskPane is held during the reload so the editors' own events do not map the
        /// fields again. Afterwards the mapping is marked as changed.
        /// </summary>
        internal void btnMappingAuto_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.m_fLoadingTaskPane = true;
                this.SuggestColumnMapping();
                this.PopulateRefEdits(this.panMapping);
                Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.IsMappingDirty = true;
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage(ex.Message);
            }
            finally
            {
                this.m_fLoadingTaskPane = false;
                // Runs even on error, so the ribbon tab always reflects the pane's new state.
                Globals.ThisAddIn.FluentRibbonTab.Invalidate(); 
            }
        }

        /// <summary>
        /// Logs an entry each time the pane becomes visible, passing the time the control was
        /// built.
        /// </summary>
        private void IP21ConfigBulkLoadWorkFlow_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                Globals.ThisAddIn.IP21Config.Utilities.PostLogEntry(DateTime.MinValue, "", 0, this.m_taskPaneOpenTime);
            }
        }

        /// <summary>
        /// Lets the "Advanced" text link flip the advanced expander button, just like clicking the
        /// button itself.
        /// </summary>
        internal void lnkColMapAdvanced_LinkClicked(object sender,  LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                this.expColMapAdvanced.Expended = !this.expColMapAdvanced.Expended;
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigBulkLoadWorkFlow.lnkColMapAdvanced_LinkClicked: " + ex.Message);
            }
        }

        /// <summary>
        /// Lets the "More" text link flip the "more" expander button.
        /// </summary>
        internal void lnkColMapMore_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                this.expColMapMore.Expended = !this.expColMapMore.Expended;
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigBulkLoadWorkFlow.lnkColMapMore_LinkClicked: " + ex.Message);
            }

        }

        /// <summary>
        /// m_fLoadingCombo is false outside construction, so MoreLessExpander toggles the saved
        /// ShowMoreMapping state here instead of restoring it.
        /// </summary>
        private void expColMapMore_ExpanderButtonChanged(object sender, EventArgs e)
        {
            try
            {
                MoreLessExpander();
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigBulkLoadWorkFlow.expColMapMore_ExpanderButtonChanged: " + ex.Message);
            }
        }

        /// <summary>
        /// True toggles the saved advanced state and re-stacks every panel below the grid. The
        /// refresh then repaints the step badges.
        /// </summary>
        private void expColMapAdvanced_ExpanderButtonChanged(object sender, EventArgs e)
        {
            try
            {
                MoreLessExpanderAdvanced(true);
                this.Refresh();
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigBulkLoadWorkFlow.expColMapAdvanced_ExpanderButtonChanged: " + ex.Message);
            }
        }

        /// <summary>
        /// Shared handler for every mapping editor. It runs on LostFocus for range selectors and
        /// combo editors, and on TextChanged for the IO_FREQUENCY and IP_BF_REPOSITORY editors.
        /// Types are compared exactly, so any other sender leaves ctrlName empty. The Substring
        /// call then throws, and the outer catch shows the error.
        /// </summary>
        public void rngSelector_LostFocus(object sender, EventArgs e)
        {
            try
            {
                if (!m_fRefEditInEdit && !m_fLoadingTaskPane)
                {
                    m_fRefEditInEdit = true;
                    Microsoft.Office.Interop.Excel.Range targetRange = null;
                    string ctrlName = "";
                    string selectionText = "";
                    if (sender.GetType() == typeof(wpfRangeSelector))
                    {
                        BelneLia.PME.ExcelAddin.Controls.wpfRangeSelector rngSelector = (BelneLia.PME.ExcelAddin.Controls.wpfRangeSelector)sender;
                        // The typed text is normalized by GetRangeSelectorText and written back
                        // into the editor. The re-entry guard stops this write from running the
                        // handler again.
                        selectionText  = GetRangeSelectorText(rngSelector.Text);
                        rngSelector.Text = selectionText;
                        ctrlName = rngSelector.Name;
                    }
                    else if (sender.GetType() == typeof(ctlComboBoxedCellRef))
                    {
                        ctlComboBoxedCellRef ctlCBR = (ctlComboBoxedCellRef)sender;
                        selectionText = GetRangeSelectorText(ctlCBR.Text);
                        ctlCBR.Text = selectionText;
                        ctrlName = ctlCBR.Name;
                    }
                    else if (sender.GetType() == typeof(BelneLia.PME.ExcelAddin.Controls.ctlNumericUpDownCellRef))
                    {
                        BelneLia.PME.ExcelAddin.Controls.ctlNumericUpDownCellRef ctlNUD = (BelneLia.PME.ExcelAddin.Controls.ctlNumericUpDownCellRef)sender;
                        selectionText = GetRangeSelectorText(ctlNUD.Text);
                        ctlNUD.Text = selectionText;
                        ctrlName = ctlNUD.Name;
                    }

                    // "refEdit_" is 8 characters long, so "refEdit_IP_ENG_UNITS" gives the field
                    // name "IP_ENG_UNITS".
                    string ip21FieldName = ctrlName.Substring(8);

                    try
                    {
                        string hostPanelNameColMap = ctrlName.Replace("refEdit", "hostColMap");
                        System.Windows.Forms.Integration.ElementHost hostPanel = (System.Windows.Forms.Integration.ElementHost)panMapping.Controls[hostPanelNameColMap];

                        // IO_TAGNAME is also copied to the NAME editor in three cases: NAME is
                        // unmapped, IO_TAGNAME is unmapped, or both map the same column.
                        // ColumnMaps is read before the new IO_TAGNAME mapping is stored, so the
                        // comparison uses the previous mapping.
                        if (ctrlName == "refEdit_IO_TAGNAME")
                        {
                            //Always use the NAME column even when IO_TAGNAME is specified as long as the IO_TAGNAME column 
                            //is the same as the NAME column. 
                            bool fMode1 = false;
                            IP21ConfigColumnMap colMapName = Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ColumnMaps.GetColumnMapByIP21FieldName("NAME");
                            if (colMapName == null)
                            {
                                fMode1 = true;
                            }
                            else
                            {
                                IP21ConfigColumnMap colMapIOTagName = Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ColumnMaps.GetColumnMapByIP21FieldName("IO_TAGNAME");
                                if (colMapIOTagName != null)
                                {
                                    fMode1 = (colMapName.ColumnIndex == colMapIOTagName.ColumnIndex);
                                }
                                else
                                {
                                    fMode1 = true;
                                }
                            }
                            if (fMode1)
                            {
                                System.Windows.Forms.Integration.ElementHost hostNAME = (System.Windows.Forms.Integration.ElementHost)panMapping.Controls["hostColMap_NAME"];
                                if (hostNAME != null)
                                {
                                    BelneLia.PME.ExcelAddin.Controls.wpfRangeSelector wpfRng = (BelneLia.PME.ExcelAddin.Controls.wpfRangeSelector)hostNAME.Child;
                                    if (wpfRng != null)
                                    {
                                        // Only the column of the chosen range matters. Choosing
                                        // one cell for IO_TAGNAME puts that cell's whole column
                                        // into the NAME editor.
                                        targetRange = RangeReference.GetRange(selectionText);
                                        if (targetRange != null)
                                        {
                                            wpfRng.Text = targetRange.EntireColumn.GetDisplayAddress();
                                        }
                                    }
                                }
                            }
                        }
                        // Stores the value as a standard (non-custom) mapping for this field.
                        Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ColumnMaps.MapReferencedColumn(selectionText, ip21FieldName, false);

                        // Re-evaluates the steps; export becomes available once the NAME editor
                        // has text.
                        EnableControls();
                    }
                    catch (Exception ex)
                    {
                        Utils.DisplayErrorMessage("IP21ConfigBulkLoadWorkFlow.rngSelector_LostFocus: " + ex.Message);
                    }
                    finally
                    {
                        // Marked as changed even when mapping failed, so Save stays available.
                        Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.IsMappingDirty = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigBulkLoadWorkFlow.rngSelector_LostFocus: " + ex.Message);
            }
            // Cleared after both try blocks, so a thrown error cannot leave the handler blocked
            // for good.
            this.m_fRefEditInEdit = false;
        }

        /// <summary>
        /// Handles Paint for the three step panels. It only restarts the timer; the badges are
        /// drawn in timerPaintPanel_Tick.
        /// </summary>
        private void PaintPanel(object sender, PaintEventArgs e)
        {
            // The we have to slightly re-arrange the panels AFTER they've been painted. Since paints can lead to other paints, etc., we delay re-arranging the
            // panels in Tickr by a ms or so. This allows the panels to be painted several times and then re-arranging the panels will only re-paint them once.
            // Thus we avoid circular re-paint loops.
            this.timerPaintPanel.Enabled = true;
        }

        /// <summary>
        /// Draws a 15-pixel-wide step badge down the panel's left edge, with the panel's Tag digit
        /// in the middle. Tag "1" uses a pentagon with a flat top. The other steps use a hexagon
        /// notched at the top, so the badge looks like it continues from the step above. The
        /// drawing goes straight onto a Graphics from CreateGraphics, so the next paint erases it,
        /// which is why Paint triggers a redraw.
        /// </summary>
        private void PaintPolygon(Panel pan)
        {
            try
            {
                PointF[] pts = null;
                float fTextPos = 0;

                Graphics canvas = pan.CreateGraphics();
                if (pan.Tag.ToString() == "1")
                {
                    // Example: with the 110-pixel-high target panel, the points are (0,2),
                    // (0,104), (7.5,110), (15,104), (15,2), and the label is centred at y = 55.
                    pts = new PointF[]
                              {
                                  new Point(0, 2),
                                  new Point(0, pan.Height - 6),
                                  new PointF(7.5f, pan.Height),
                                  new Point(15, pan.Height - 6),
                                  new Point(15, 2),
                              };
                    fTextPos = pan.Height/2;
                }
                else
                {
                    pts = new PointF[]
                              {
                                  new Point(0, 0),
                                  new Point(0, pan.Height - 6),
                                  new PointF(7.5f, pan.Height),
                                  new Point(15, pan.Height - 6),
                                  new Point(15, 0),
                                  new PointF(7.5f, 8),
                              };
                    // Integer division, then 2 pixels lower to clear the top notch. For a panel
                    // 364 high: 364 / 2 + 2 = 184.
                    fTextPos = pan.Height / 2 + 2;
                }

                var gradBrush = new PathGradientBrush(pts);
                var sf = new StringFormat();
                sf.LineAlignment = StringAlignment.Center;
                sf.Alignment = StringAlignment.Center;
                sf.Trimming = StringTrimming.EllipsisCharacter;
                Brush b = null;

                gradBrush.CenterColor = Color.AliceBlue;
                // A single surround colour is used for every edge point of the gradient.
                Color[] clrs = { Color.FromArgb(255, 160, 170, 255) };
                b = Brushes.SteelBlue;
                // A disabled step panel is drawn in greys instead of blues, so the badge shows the
                // step's state.
                if (!pan.Enabled)
                {
                    gradBrush.CenterColor = Color.GhostWhite;
                    clrs[0] = Color.DarkGray;
                    b = Brushes.DarkGray;
                }

                gradBrush.SurroundColors = clrs;

                canvas.FillPolygon(gradBrush, pts);

                gradBrush.CenterPoint = new PointF(7.5f, pan.Height / 2);
                // Writes the Tag text centred on x = 7.5, trimmed with an ellipsis if it does not
                // fit.
                canvas.DrawString(pan.Tag.ToString(), pan.Font, b, new PointF(7.5f, fTextPos), sf);
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigBulkLoadWorkFlow.PaintPolygon: " + ex.Message);
            }
        }

 
        /// <summary>
        /// Stores the chosen tag type as the TagType mapping. The separator entry cannot be kept:
        /// choosing it restores the text saved when the list was filled.
        /// </summary>
        private void cboTagTypeRefEditCombo_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            try
            {
                ComboBox cb = (ComboBox)sender;
                if (cb.Text == "------------------")
                {
                    cb.Text = this.m_refEditValuePriorToChange;
                }
                else
                {
                    Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ColumnMaps.MapReferencedColumn(cb.Text, "TagType", false);
                }
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigBulkLoadWorkFlow.cboTagTypeRefEditCombo_SelectionChanged: " + ex.Message);
            }
        }

        /// <summary>
        /// Stores the chosen history repository as the IP_REPOSITORY mapping, as a standard
        /// mapping.
        /// </summary>
        private void cboIPRepositoryRefEditCombo_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            try
            {
                ComboBox cb = (ComboBox)sender;
                Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ColumnMaps.MapReferencedColumn(cb.Text, "IP_REPOSITORY", false);
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigBulkLoadWorkFlow.cboIPRepositoryRefEditCombo_SelectionChanged: " + ex.Message);
            }
        }

        /// <summary>
        /// Stores the chosen device as the IO_DEVICE mapping, as a standard mapping.
        /// </summary>
        private void cboIODeviceRefEditCombo_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            try
            {
                ComboBox cb = (ComboBox)sender;
                Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ColumnMaps.MapReferencedColumn(cb.Text, "IO_DEVICE", false);
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigBulkLoadWorkFlow.cboIODeviceRefEditCombo_SelectionChanged: " + ex.Message);
            }
        }

        /// <summary>
        /// Stores the chosen localized Yes or No text as the Accounting_Records mapping.
        /// </summary>
        private void cboAccountingRecordsRefEditCombo_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            try
            {
                ComboBox cb = (ComboBox)sender;
                Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ColumnMaps.MapReferencedColumn(cb.Text, "Accounting_Records", false);
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigBulkLoadWorkFlow.cboAccountingRecordsRefEditCombo_SelectionChanged: " + ex.Message);
            }
        }

        /// <summary>
        /// Checks the connection once per target and returns the cached result afterwards. The
        /// first call also registers the active workbook by name. If the session has no schema, it
        /// creates one named after the shown target and adds it to DatabaseSchemas, but only when
        /// connected. An error is shown, and the finally block still marks the check as done. As a
        /// result, a failed check is not retried until the target changes.
        /// </summary>
        private bool VerifyIP21Connection()
        {
            try
            {
                if (!this.m_fAttemptedToConnect)
                {
                    this.m_fConnected = Globals.ThisAddIn.IP21Config.CurrentSession.VerifyIP21Connection(false, false);
                    Globals.ThisAddIn.IP21Config.WorkBooks.AddIfNotPresent(Globals.ThisAddIn.ActiveWorkbook.Name);

                    // Load the schema if we haven't already with the connection.
                    if (Globals.ThisAddIn.IP21Config.CurrentSession.Schema == null)
                    {
                        // Create the schema
                        var schema = new IP21ConfigDatabaseSchema();
                        schema.SchemaName = this.cboTargetIP21.Text;
                        if (this.m_fConnected)
                        {
                            schema.LoadSchemaDefinitionRecord("IP_AnalogDef");  // Load only AnalogDef
                            Globals.ThisAddIn.IP21Config.DatabaseSchemas.Add(schema);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigBulkLoadWorkFlow.VerifyIP21Connection: " + ex.Message);
            }
            finally
            {
                this.m_fAttemptedToConnect = true;
            }

            return this.m_fConnected;
        }

        /// <summary>
        /// The check result is ignored here, because PopulateTagTypeDropDown checks again and gets
        /// the cached result.
        /// </summary>
        private void cboTagType_DropDownOpened(object sender, EventArgs e)
        {
            try
            {
                VerifyIP21Connection();
                PopulateTagTypeDropDown(sender);
            }
            catch (Exception ex)
            {

                Utils.DisplayErrorMessage("IP21ConfigBulkLoadWorkFlow.cboTagType_DropDownOpened: " + ex.Message);
            }
        }

        /// <summary>
        /// Fills a tag type combo with the schema's map-record names. Its sender is either the
        /// combo that raised DropDownOpened or, from PopulateRefEdits, the combo passed in
        /// directly.
        /// </summary>
        private void PopulateTagTypeDropDown(object sender)
        {
            try
            {
                if (VerifyIP21Connection())
                {
                    var cbo = (ComboBox)sender;
                    if (Globals.ThisAddIn.IP21Config.CurrentSession.Schema != null)
                    {
                        // Saved before any change, so cboTagTypeRefEditCombo_SelectionChanged can
                        // restore it if the separator is picked.
                        this.m_refEditValuePriorToChange = cbo.Text;
                        // A list with four or more entries is kept as it is. A shorter one is
                        // cleared and rebuilt from the schema.
                        if (cbo.Items.Count < 4)
                        {
                            cbo.Items.Clear();
                            System.Collections.Generic.List<string> sList = Globals.ThisAddIn.IP21Config.CurrentSession.Schema.DefinitionRecords.GetDefinitionRecordList(enumIP21ConfigDefinitionRecordListType.MapRecords, false);
                            foreach (string sItem in sList)
                            {
                                cbo.Items.Add(sItem);
                            }
                        }
                    }
                    else
                    {
                        // With no schema loaded, the list is emptied rather than left showing
                        // another server's types.
                        cbo.Items.Clear();
                    }
                }

            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigBulkLoadWorkFlow.PopulateTagTypeDropDown: " + ex.Message);
            }
        }

        private void cboHistoryRepository_DropDownOpened(object sender, EventArgs e)
        {
            try
            {
                VerifyIP21Connection();
                PopulateHistoryRepositoryDropDown(sender);
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Fills the history repository list once, with the record names under the "DiskHistoryDef"
        /// definition. A list that is not empty is left alone; selecting a new target empties it.
        /// </summary>
        private void PopulateHistoryRepositoryDropDown(object sender)
        {
            try
            {
                if (VerifyIP21Connection())
                {
                    var cbo = (ComboBox)sender;
                    if (cbo.Items.Count == 0)
                    {
                        IP21DefinitionRecord def = Globals.ThisAddIn.IP21Config.CurrentSession.Schema.DefinitionRecords.GetRecordByName("DiskHistoryDef");
                        if (def != null)
                        {
                            foreach (IP21Record rec in def.DefinitionRecords)
                            {
                                cbo.Items.Add(rec.RecordName);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigBulkLoadWorkFlow.PopulateHistoryRepositoryDropDown: " + ex.Message);
            }
        }

        /// <summary>
        /// Calls the fill method directly; that method performs the connection check itself.
        /// </summary>
        private void cboBFRepository_DropDownOpened(object sender, EventArgs e)
        {
            try
            {
                PopulateBestFitRepositoryDropDown(sender);
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Fills the best-fit repository list from the same "DiskHistoryDef" records as the history
        /// repository list, and only when it is empty.
        /// </summary>
        private void PopulateBestFitRepositoryDropDown(object sender)
        {
            try
            {
                if (VerifyIP21Connection())
                {
                    var cbo = (ComboBox)sender;
                    if (cbo.Items.Count == 0)
                    {
                        IP21DefinitionRecord def = Globals.ThisAddIn.IP21Config.CurrentSession.Schema.DefinitionRecords.GetRecordByName("DiskHistoryDef");
                        if (def != null)
                        {
                            foreach (IP21Record rec in def.DefinitionRecords)
                            {
                                cbo.Items.Add(rec.RecordName);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigBulkLoadWorkFlow.PopulateBestFitRepositoryDropDown: " + ex.Message);
            }
        }


        /// <summary>
        /// The list is filled only when the connection check succeeds.
        /// </summary>
        private void cboIODevice_DropDownOpened(object sender, EventArgs e)
        {
            try
            {
                if (VerifyIP21Connection())
                {
                    PopulateIODeviceDropDown(sender);
                }
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigBulkLoadWorkFlow.cboIODevice_DropDownOpened: " + ex.Message);
            }
        }

        /// <summary>
        /// Fills the device list once, with the record names under "IoDeviceRecDef". This happens
        /// only when the list is empty and a schema is loaded.
        /// </summary>
        private void PopulateIODeviceDropDown(object sender)
        {
            try
            {
                if (VerifyIP21Connection())
                {
                    var cbo = (ComboBox)sender;
                    if (cbo.Items.Count == 0 && Globals.ThisAddIn.IP21Config.CurrentSession.Schema != null)
                    {
                        IP21DefinitionRecord def = Globals.ThisAddIn.IP21Config.CurrentSession.Schema.DefinitionRecords.GetRecordByName("IoDeviceRecDef");
                        if (def != null)
                        {
                            foreach (IP21Record rec in def.DefinitionRecords)
                            {
                                cbo.Items.Add(rec.RecordName);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigBulkLoadWorkFlow.PopulateIODeviceDropDown: " + ex.Message);
            }
        }

        /// <summary>
        /// Stores the chosen Get, Unsolicited or Put text as the IO_TYPE mapping.
        /// </summary>
        private void cboIOTypeRefEditCombo_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            try
            {
                ComboBox cb = (ComboBox)sender;
                Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ColumnMaps.MapReferencedColumn(cb.Text, "IO_TYPE", false);
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigBulkLoadWorkFlow.cboIOTypeRefEditCombo_SelectionChanged: " + ex.Message);
            }
        }

        /// <summary>
        /// Switches to another server. It resets the connection cache, stores the name on the
        /// session and assigns the workbook the matching schema from DatabaseSchemas. After a
        /// successful check it loads that schema, empties the four schema-driven combos and reloads
        /// the pane. If nothing is selected (index −1), reading the item throws and the error is
        /// shown.
        /// </summary>
        internal void cboTargetIP21_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.m_fAttemptedToConnect = false;
                this.Cursor = Cursors.WaitCursor;

                // An empty entry changes nothing; none of the steps below run.
                if (this.cboTargetIP21.Items[cboTargetIP21.SelectedIndex].ToString().Length > 0)
                {
                    Globals.ThisAddIn.IP21Config.CurrentSession.TargetIP21 =
                        cboTargetIP21.Items[cboTargetIP21.SelectedIndex].ToString();

                    Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.IP21DatabaseSchema =
                        Globals.ThisAddIn.IP21Config.DatabaseSchemas.GetSchemaByName(this.cboTargetIP21.Text);

                    if (VerifyIP21Connection())
                    {
                        Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.IP21DatabaseSchema.LoadSchema();

                        // The lists are emptied because their fill methods only fill an empty
                        // list. Otherwise the old server's entries would stay. IP_REPOSITORY lives
                        // in panColMapsMore; the other three live in panMapping.
                        var e3 = (System.Windows.Forms.Integration.ElementHost)this.panMapping.Controls["hostColMap_TagType"];
                        var cbr = (ctlComboBoxedCellRef)e3.Child;
                        cbr.cboItems.Items.Clear();

                        e3 = (System.Windows.Forms.Integration.ElementHost)this.panMapping.Controls["hostColMap_IO_DEVICE"];
                        cbr = (ctlComboBoxedCellRef)e3.Child;
                        cbr.cboItems.Items.Clear();

                        e3 = (System.Windows.Forms.Integration.ElementHost)this.panColMapsMore.Controls["hostColMap_IP_REPOSITORY"];
                        cbr = (ctlComboBoxedCellRef)e3.Child;
                        cbr.cboItems.Items.Clear();

                        e3 = (System.Windows.Forms.Integration.ElementHost)this.panMapping.Controls["hostColMap_IP_BF_REPOSITORY"];
                        cbr = (ctlComboBoxedCellRef)e3.Child;
                        cbr.cboItems.Items.Clear();

                        // Loads the editors and template list again against the new schema.
                        ReloadPane();
                    }

                    EnableControls();
                }
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigBulkLoadWorkFlow.cboTargetIP21_SelectedIndexChanged: " + ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Loads the server list only on the first open, or after the TargetIP21 setter has emptied
        /// it.
        /// </summary>
        private void cboTargetIP21_DropDown(object sender, EventArgs e)
        {
            if (cboTargetIP21.Items.Count == 0)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    Globals.ThisAddIn.IP21Config.Utilities.PopulateTargetIP21DropDown(this.cboTargetIP21);
                }
                catch(System.Exception ex)
                {
                    Utils.DisplayErrorMessage("IP21ConfigBulkLoadWorkFlow.cboTargetIP21_DropDown: " + ex.Message);

                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Binds the template list the first time it is opened, once a schema is loaded. The flag
        /// is raised while binding so the resulting SelectedValueChanged does not apply a template.
        /// An empty list clears the workbook's template name.
        /// </summary>
        internal void cboMappingTemplates_DropDown(object sender, System.EventArgs e)
        {

            try
            {
                if (cboMappingTemplates.DataSource == null && Globals.ThisAddIn.IP21Config.CurrentSession.Schema != null)
                {
                    this.m_fLoadingCombo = true;
                    cboMappingTemplates.DataSource = Globals.ThisAddIn.IP21Config.BulkLoadingMapTemplates;
                    if (cboMappingTemplates.Items.Count == 0)
                    {
                        Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.MappingTemplateName = "";
                    }
                }
            }
            catch (System.Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigBulkLoadWorkFlow.cboMappingTemplates_DropDown: " + ex.Message);
            }
            finally
            {
                this.m_fLoadingCombo = false;
            }
        }

        /// <summary>
        /// Connected to SelectedValueChanged, so it also fires when the selection is changed in
        /// code; hence the flag check. Selecting a real template stores its name, applies it to the
        /// workbook, and marks the mapping as not changed. "&lt;None&gt;" is ignored.
        /// </summary>
        private void cboMappingTemplates_SelectionChangeCommitted(object sender, System.EventArgs e)
        {

            try
            {
                if (!m_fLoadingCombo && cboMappingTemplates.Text != "<None>")
                {
                    Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.MappingTemplateName = cboMappingTemplates.Text;
                    Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ApplyMappingTemplate(cboMappingTemplates.Text);
                    Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.IsMappingDirty = false;
                }
            }
            catch (System.Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigBulkLoadWorkFlow.cboMappingTemplates_SelectionChangeCommitted: " + ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds ColumnMaps from every editor, so the saved template matches what the pane
        /// shows. Save and Save As differ only in the flag passed to SaveMappingTemplate.
        /// </summary>
        private void btnSaveTemplate_Click(object sender, EventArgs e)
        {
            try
            {
                UpdateColumnMaps();
                Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.SaveMappingTemplate(false);
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigBulkLoadWorkFlow.btnSaveTemplate_Click: " + ex.Message);
            }
        }

        /// <summary>
        /// Runs the same rebuild as Save, but passes true to SaveMappingTemplate.
        /// </summary>
        private void btnSaveTemplateAs_Click(object sender, EventArgs e)
        {
            try
            {
                UpdateColumnMaps();
                Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.SaveMappingTemplate(true);
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigBulkLoadWorkFlow.btnSaveTemplateAs_Click: " + ex.Message);
            }
        }

        private void LoadStrings()
        {
        }

        /// <summary>
        /// Copies the session state into the pane. The order is: target text, standard editors,
        /// advanced grid rows, then the template combo, which falls back to "&lt;None&gt;" for an
        /// empty name. EnableControls also runs in finally, so the step states update even if an
        /// earlier step throws.
        /// </summary>
        internal void ReloadPane()
        {            
            try
            {
                if (Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook != null)
                {
                    this.cboTargetIP21.Text = Globals.ThisAddIn.IP21Config.CurrentSession.TargetIP21;
                    PopulateRefEdits(this.panMapping);
                    PopulateAdvancedGrid();
                    this.MappingTemplate = Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.MappingTemplateName;
                }
                EnableControls();
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage(ex.Message);
            }
            finally
            {
                EnableControls();
            }
        }

        /// <summary>
        /// Enables or disables the ElementHosts in a panel, recursing into nested panels. Hidden
        /// controls are skipped, so the editors in a collapsed panColMapsMore keep their previous
        /// state. Other controls, such as buttons, are left to the panel's own Enabled setting.
        /// </summary>
        internal void EnableRefEdits(System.Windows.Forms.Panel hostPanel, bool enabled)
        {
            try
            {
                foreach (Control ctrl in hostPanel.Controls)
                {
                    if (ctrl.Visible)
                    {
                        if (ctrl.GetType() == typeof(System.Windows.Forms.Panel))
                        {
                            var pan = (System.Windows.Forms.Panel)ctrl;
                            this.EnableRefEdits(pan, enabled);
                        }
                        else if (ctrl.GetType() == typeof(System.Windows.Forms.Integration.ElementHost))
                        {
                            var eHost = (System.Windows.Forms.Integration.ElementHost)ctrl;
                            eHost.Enabled = enabled;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigBulkLoadWorkFlow.EnableRefEdits: " + ex.Message);
            }
        }

        /// <summary>
        /// Fills every editor in a panel, including nested panels, from the current ColumnMaps. For
        /// combo fields, the list is filled before the text is chosen, because
        /// GetRefEditInitialValue falls back to a list entry when the field is unmapped. The
        /// advanced grid's host name gives a meaningless suffix. It still reaches the default
        /// branch and is left alone, because its child is not a range selector.
        /// </summary>
        private void PopulateRefEdits(System.Windows.Forms.Panel hostPanel)
        {
            try
            {
                if (Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook != null)
                {
                    foreach (Control ctrl in hostPanel.Controls)
                    {
                        if (ctrl.GetType() == typeof(System.Windows.Forms.Panel))
                        {
                            var pan = (System.Windows.Forms.Panel)ctrl;
                            this.PopulateRefEdits(pan);
                        }
                        else if (ctrl.GetType() == typeof(System.Windows.Forms.Integration.ElementHost))
                        {
                            var ehost = (System.Windows.Forms.Integration.ElementHost)ctrl;

                            if (ehost.Name.Length > 0)
                            {
                                // "hostColMap_" is 11 characters long, so "hostColMap_TagType"
                                // gives "TagType".
                                string ip21FieldName = ehost.Name.Substring(11);
                                IP21ConfigColumnMap colMap = Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ColumnMaps.GetColumnMapByIP21FieldName(ip21FieldName);
                                switch (ip21FieldName)
                                {
                                    case "Accounting_Records":
                                        ctlComboBoxedCellRef cbrColMap_Accounting_Records = (ctlComboBoxedCellRef)ehost.Child;
                                        cbrColMap_Accounting_Records.Text = this.GetRefEditInitialValue(cbrColMap_Accounting_Records.cboItems, ip21FieldName);
                                        break;

                                    case "IO_TYPE":
                                        ctlComboBoxedCellRef cbrColMap_IO_TYPE = (ctlComboBoxedCellRef)ehost.Child;
                                        cbrColMap_IO_TYPE.Text = this.GetRefEditInitialValue(cbrColMap_IO_TYPE.cboItems, ip21FieldName);
                                        break;

                                    case "IO_DEVICE":
                                        ctlComboBoxedCellRef cbrColMap_IO_DEVICE = (ctlComboBoxedCellRef)ehost.Child;
                                        this.PopulateIODeviceDropDown(cbrColMap_IO_DEVICE.cboItems);
                                        cbrColMap_IO_DEVICE.Text = this.GetRefEditInitialValue(cbrColMap_IO_DEVICE.cboItems, ip21FieldName);
                                        cbrColMap_IO_DEVICE.cboItems.SelectedItem = cbrColMap_IO_DEVICE.Text;
                                        break;

                                    case "IO_FREQUENCY":
                                        ctlNumericUpDownCellRef nudColMap_IO_FREQUENCY = (ctlNumericUpDownCellRef)ehost.Child;
                                        string strFreq = this.GetRefEditInitialValue(null, ip21FieldName);
                                        // An unmapped frequency defaults to 60. A whole number is
                                        // shown through the numeric value; any other text, such as
                                        // a cell reference, is kept as text.
                                        if (strFreq.Length == 0)
                                        {
                                            nudColMap_IO_FREQUENCY.Text = "60";      // Default to a 60 second poll
                                            nudColMap_IO_FREQUENCY.Value = 60;
                                        }
                                        else
                                        {
                                            int iFreq;
                                            if (Int32.TryParse(strFreq, out iFreq))
                                            {
                                                nudColMap_IO_FREQUENCY.Value = iFreq;
                                            }
                                            else
                                            {
                                                nudColMap_IO_FREQUENCY.Text = strFreq;
                                            }
                                        }
                                        break;

                                    case "TagType":
                                        ctlComboBoxedCellRef cbrColMap_TagType = (ctlComboBoxedCellRef)ehost.Child;
                                        this.PopulateTagTypeDropDown(cbrColMap_TagType.cboItems);
                                        cbrColMap_TagType.Text = this.GetRefEditInitialValue(cbrColMap_TagType.cboItems, ip21FieldName);
                                        cbrColMap_TagType.cboItems.SelectedItem = cbrColMap_TagType.Text;                                        
                                        break;

                                    case "IP_REPOSITORY":
                                        ctlComboBoxedCellRef cbrColMap_IP_REPOSITORY = (ctlComboBoxedCellRef)ehost.Child;
                                        this.PopulateHistoryRepositoryDropDown(cbrColMap_IP_REPOSITORY.cboItems);
                                        cbrColMap_IP_REPOSITORY.Text = this.GetRefEditInitialValue(cbrColMap_IP_REPOSITORY.cboItems, "IP_REPOSITORY");
                                        cbrColMap_IP_REPOSITORY.cboItems.SelectedItem = cbrColMap_IP_REPOSITORY.Text;
                                        break;
                                    case "IP_BF_REPOSITORY":
                                        ctlComboBoxedCellRef cbrColMap_IP_BF_REPOSITORY = (ctlComboBoxedCellRef)ehost.Child;
                                        this.PopulateBestFitRepositoryDropDown(cbrColMap_IP_BF_REPOSITORY.cboItems);
                                        cbrColMap_IP_BF_REPOSITORY.Text = this.GetRefEditInitialValue(cbrColMap_IP_BF_REPOSITORY.cboItems, "IP_BF_REPOSITORY");
                                        cbrColMap_IP_BF_REPOSITORY.cboItems.SelectedItem = cbrColMap_IP_BF_REPOSITORY.Text;
                                        break;

                                    default:

                                        if (ehost.Child.GetType() == typeof(BelneLia.PME.ExcelAddin.Controls.wpfRangeSelector))
                                        {
                                            BelneLia.PME.ExcelAddin.Controls.wpfRangeSelector rngSelector =
                                                (BelneLia.PME.ExcelAddin.Controls.wpfRangeSelector)ehost.Child;
                                            // A mapping with ColumnIndex −1 holds a constant
                                            // instead of a column, so the constant is shown.
                                            if (colMap != null)
                                            {
                                                if (colMap.ColumnIndex != -1)
                                                {
                                                    rngSelector.Text = colMap.RefEditAddress;
                                                }
                                                else
                                                {
                                                    rngSelector.Text = colMap.ConstantValue;
                                                }
                                            }
                                            else
                                            {
                                                // Unmapped NAME and IO_TAGNAME default to column A;
                                                // every other unmapped field gets a single space.
                                                if (ip21FieldName == "NAME" || ip21FieldName == "IO_TAGNAME")
                                                {
                                                    rngSelector.Text = "A:A";
                                                }
                                                else
                                                {
                                                    rngSelector.Text = " ";
                                                }
                                            }
                                        }
                                        break;
                                }
                            }


                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigBulkLoadWorkFlow.PopulateRefEdits: " + ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the advanced grid from the custom column maps. A custom map with neither a
        /// field name nor an address is removed from ColumnMaps. Then i is stepped back so the map
        /// that slid into slot i is still checked. For example, with [empty custom, B], removing
        /// index 0 sets i to −1 and then 0, so B is checked next.
        /// </summary>
        private void PopulateAdvancedGrid()
        {
            try
            {
                if (Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook != null)
                {
                    System.Windows.Forms.Integration.ElementHost hgrdColMapAdvanced =
                        (System.Windows.Forms.Integration.ElementHost)this.panColMapsMore.Controls["grdColMapAdvanced"];

                    ctlIP21AdvancedMappingColumns grdColMapAdvanced =
                        (ctlIP21AdvancedMappingColumns)hgrdColMapAdvanced.Child;

                    grdColMapAdvanced.itemsCollection.ItemsCollection.Clear();

                    for (int i = 0; i <= Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ColumnMaps.Count - 1; i++)
                    {
                        var colMap = Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ColumnMaps[i];
                        if (colMap.IsCustomColumn)
                        {
                            if (colMap.IP21FieldName.Length > 0 || colMap.RefEditAddress.Length > 0)
                            {
                                IP21AdvancedMappingColumnViewModel ip21AdvMapCol = new IP21AdvancedMappingColumnViewModel();
                                ip21AdvMapCol.IP21FieldName = colMap.IP21FieldName;
                                ip21AdvMapCol.ColumnRefEditText = colMap.RefEditAddress;
                                grdColMapAdvanced.itemsCollection.Add(ip21AdvMapCol);
                            }
                            else
                            {
                                Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ColumnMaps.RemoveAt(i);
                                i--;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigBulkLoadWorkFlow.PopulateAdvancedGrid: " + ex.Message);
            }
        }

        /// <summary>
        /// Stretches each visible editor to the right edge of panMapping with a 15-pixel margin,
        /// recursing into visible nested panels. For an editor nested in panColMapsMore, the inner
        /// panel's Left is subtracted too. For example, a panel at Left 25 and an editor at 176 in
        /// a 315-wide panMapping give 315 − 25 − 176 − 15 = 99.
        /// </summary>
        private void ResizeRefEdits(System.Windows.Forms.Panel hostPanel)
        {
            int iCount = 0;
            try
            {
                foreach (Control ctrl in hostPanel.Controls)
                {
                    if (ctrl.Visible)
                    {
                        if (ctrl.GetType() == typeof(System.Windows.Forms.Panel))
                        {
                            var pan = (System.Windows.Forms.Panel)ctrl;
                            this.ResizeRefEdits(pan);
                        }
                        else if (ctrl.GetType() == typeof(System.Windows.Forms.Integration.ElementHost))
                        {
                            var eHost = (System.Windows.Forms.Integration.ElementHost)ctrl;
                            eHost.Width = this.panMapping.Width - hostPanel.Left - eHost.Left - 15;
                            iCount++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigBulkLoadWorkFlow.ResizeRefEdits: " + ex.Message);
            }
        }

        /// <summary>
        /// Shows or hides panColMapsMore, then re-stacks the buttons and the panels below it. The
        /// first call also moves the panel into panMapping and builds its editors.
        /// </summary>
        private void MoreLessExpander()
        {
            try
            {
                this.m_fLoadingTaskPane = true;

                // Create the container panel
                Control ctrl = panMapping.Controls["panColMapsMore"];
                // Only true on the first call; after that, panColMapsMore is a child of
                // panMapping.
                if (ctrl == null)
                {
                    // Adding the panel to panMapping's collection moves it out of the user
                    // control. Its coordinates are from then on relative to panMapping.
                    this.panMapping.Controls.Add(this.panColMapsMore);
                    this.panColMapsMore.Top = this.lnkColMapMore.Bottom;
                    this.panColMapsMore.Width = this.panMapping.Width;
                    // With the designer positions this is 64 − 39 = 25. That shift lines up its
                    // labels (at 39) with panMapping's labels (at 64).
                    this.panColMapsMore.Left = this.lblColMap_IO_TAGNAME.Left - this.lblColMap_IP_DESCRIPTION.Left;
                    AddRefEditControls(this.panColMapsMore, this.lnkColMapMore.TabIndex);
                    PopulateRefEdits(this.panColMapsMore);
                }

                // If we're loading the TaskPane, use the work sheets setting, otherwise toggle the setting.
                bool iHeight = false;
                if (Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook != null)
                {
                    // During construction the saved state is restored. On an expander click it is
                    // toggled. With no workbook, the panel stays hidden.
                    if (m_fLoadingCombo)
                    {
                        iHeight = Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ColumnMaps.ShowMoreMapping;
                    }
                    else
                    {
                        iHeight = !Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ColumnMaps.ShowMoreMapping;
                    }
                }

                // Setup Panel Height
                if (iHeight)
                {
                    this.panColMapsMore.Visible = true ;
                    // False restores the saved advanced state without toggling it, and leaves the
                    // stacking to this method.
                    MoreLessExpanderAdvanced(false);
                    this.btnSaveTemplate.Top = this.panColMapsMore.Bottom; // auto mapping button Y location
                }
                else
                {
                    this.panColMapsMore.Visible = false;
                    this.btnSaveTemplate.Top = this.lnkColMapMore.Bottom + 5; // auto mapping button Y location
                }

                if (Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook != null)
                {
                    // Saves the new state on the workbook so it is restored the next time the pane
                    // is built.
                    Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ColumnMaps.ShowMoreMapping = iHeight;
                }

                this.btnSaveTemplateAs.Top = this.btnSaveTemplate.Top;
                this.btnSaveTemplateAs.Left = this.btnSaveTemplate.Right + 5;

                // Each panel is placed directly below the one above it. For example, if the Save
                // As button's bottom is at 350, panMapping becomes 360 high. With panMapping's top
                // at 113, the export step starts at 473 and help at 549; the container then ends
                // at 578.
                this.panMapping.Height = this.btnSaveTemplateAs.Bottom + 10;
                this.panExportToIP21.Top = this.panMapping.Bottom;
                this.panHelp.Top = this.panExportToIP21.Bottom;
                this.panContainer.Height = this.panHelp.Bottom;

            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigBulkLoadWorkFlow.MoreLessExpander: " + ex.Message);
            }
            finally
            {
                this.m_fLoadingTaskPane = false;
                // Refresh repaints the panels, and that paint restarts the timer that redraws the
                // step badges.
                this.Refresh();
            }
        }

        /// <summary>
        /// Shows or hides the advanced grid. True toggles the saved state and re-stacks everything
        /// below. False restores the saved state and leaves the stacking to the caller. With the
        /// designer sizes, the grid's bottom is at 368 + 10 + 150 = 528, so the panel grows to 538;
        /// collapsing on a click shrinks it to 373.
        /// </summary>
        private void MoreLessExpanderAdvanced(bool isAdvancedClick)
        {
            try
            {
                // If we're loading the TaskPane, use the work sheets setting, otherwise toggle the setting.
                bool fShow = false;
                if (Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook != null)
                {
                    if (isAdvancedClick)
                    {
                        fShow = !Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ColumnMaps.ShowMoreMappingAdvanced;
                    }
                    else
                    {
                        fShow = Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ColumnMaps.ShowMoreMappingAdvanced;
                    }
                }

                // Setup Panel Height
                this.panColMapsMore.Controls["grdColMapAdvanced"].Visible = fShow;

                if (fShow)
                {
                    this.panColMapsMore.Height = this.panColMapsMore.Controls["grdColMapAdvanced"].Bottom + 10;
                }
                else if (isAdvancedClick)
                {
                    this.panColMapsMore.Height = this.lnkColMapAdvanced.Bottom + 5;
                }

                if (Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook != null)
                {
                    Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ColumnMaps.ShowMoreMappingAdvanced = fShow;
                }
                if (isAdvancedClick)
                {
                    this.btnSaveTemplate.Top = this.panColMapsMore.Bottom; // button Y location
                    this.btnSaveTemplateAs.Top = this.btnSaveTemplate.Top;
                    this.btnSaveTemplateAs.Left = this.btnSaveTemplate.Right + 5;
                    this.panMapping.Height = this.btnSaveTemplateAs.Bottom + 10;
                    this.panExportToIP21.Top = this.panMapping.Bottom;
                    this.panHelp.Top = this.panExportToIP21.Bottom;
                    this.panContainer.Height = this.panHelp.Bottom;
                }
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigBulkLoadWorkFlow.MoreLessExpanderAdvanced: " + ex.Message);
            }
        }

        /// <summary>
        /// Puts an ElementHost next to every label in hostPanel whose name contains "lblColMap",
        /// and picks the editor type from the label name. It then adds the advanced grid host to
        /// panColMapsMore. The Load handler calls it for panMapping, and MoreLessExpander calls it
        /// for panColMapsMore.
        /// </summary>
        private void AddRefEditControls(System.Windows.Forms.Panel hostPanel, int startTabIndex)
        {
            try
            {
                int iRPos = 0;
                // The first call measures labels in both panels, so both columns of editors share
                // one left edge.
                if (m_maxRPos == 0)
                {
                    // We add the controls for the mapping section first so we can use m_maxRPos when adding controls to the advanced panel
                    GetMaxRPosValue(panMapping, this.panColMapsMore);     
                }
                if ("panColMapsMore" == hostPanel.Name)
                {
                    // panColMapsMore is itself shifted 25 pixels right inside panMapping (see
                    // MoreLessExpander). Taking 25 off puts its editors at the same x as those in
                    // panMapping.
                    iRPos = m_maxRPos - 25;     // Allowing more room for the expander control in front of the labels
                }
                else
                {
                    iRPos = m_maxRPos;     
                }
                int i = startTabIndex;
                foreach (Control ctrl in hostPanel.Controls)
                {
                    if (ctrl.Name.IndexOf("lblColMap") >= 0)
                    {
                        var eHost = new System.Windows.Forms.Integration.ElementHost();
                        var lbl = (System.Windows.Forms.Label)ctrl;
                        hostPanel.Controls.Add(eHost);

                        // eHost.Left is still 0 here, so the first width is panMapping.Width −
                        // hostPanel.Left − 15. For example, 315 − 0 − 15 = 300. ResizeRefEdits
                        // later recomputes it with the real Left.
                        int iWidth = this.panMapping.Width - hostPanel.Left - eHost.Left - 15;
                        eHost.Size = new System.Drawing.Size(iWidth, 22);
                        eHost.Left = iRPos + 5;
                        // Centres the 22-pixel host on its label. For example, a label at top 171
                        // that is 13 high gives 171 + 6 − 11 = 166.
                        eHost.Top = lbl.Top + (lbl.Height / 2) - (eHost.Height / 2);

                        // "lblColMap_" is 10 characters long, so "lblColMap_IO_DEVICE" gives the
                        // host "hostColMap_IO_DEVICE" and the editor "refEdit_IO_DEVICE".
                        eHost.Name = "hostColMap_" + ctrl.Name.Substring(10);
                        eHost.TabIndex = i;

                        switch (lbl.Name)
                        {
                            case "lblColMap_IO_DEVICE":
                                // A combo editor set to pick whole columns. A width of NaN lets
                                // the WPF control fill its host. The list is filled from the
                                // schema on first open.
                                BelneLia.PME.ExcelAddin.Controls.ctlComboBoxedCellRef cbrColMap_IO_DEVICE = new BelneLia.PME.ExcelAddin.Controls.ctlComboBoxedCellRef();
                                eHost.Child = cbrColMap_IO_DEVICE;
                                cbrColMap_IO_DEVICE.RangeType = BelneLia.PME.ExcelAddin.Controls.RangeType.Column;
                                cbrColMap_IO_DEVICE.Name = "refEdit_" + ctrl.Name.Substring(10);
                                cbrColMap_IO_DEVICE.Width = double.NaN;
                                cbrColMap_IO_DEVICE.Text = string.Empty;
                                cbrColMap_IO_DEVICE.LostFocusEventHandler += new EventHandler(rngSelector_LostFocus);
                                // NOTE: These two controls may or may not want to open an IP21 session when opened. Right now they do.
                                cbrColMap_IO_DEVICE.cboItems.DropDownOpened += new EventHandler(cboIODevice_DropDownOpened);
                                break;

                            case "lblColMap_IP_BF_REPOSITORY":
                                BelneLia.PME.ExcelAddin.Controls.ctlComboBoxedCellRef cbrColMap_IP_BF_REPOSITORY = new BelneLia.PME.ExcelAddin.Controls.ctlComboBoxedCellRef();
                                eHost.Child = cbrColMap_IP_BF_REPOSITORY;
                                cbrColMap_IP_BF_REPOSITORY.RangeType = BelneLia.PME.ExcelAddin.Controls.RangeType.Column;
                                cbrColMap_IP_BF_REPOSITORY.Name = "refEdit_" + ctrl.Name.Substring(10);
                                cbrColMap_IP_BF_REPOSITORY.Width = double.NaN;
                                cbrColMap_IP_BF_REPOSITORY.Text = string.Empty;
                                // Connected to TextChanged instead of LostFocus, so the mapping
                                // updates on every text change. m_fLoadingTaskPane blocks these
                                // updates while the editors are being filled by code.
                                cbrColMap_IP_BF_REPOSITORY.TextChanged += new EventHandler(rngSelector_LostFocus);
                                cbrColMap_IP_BF_REPOSITORY.cboItems.DropDownOpened += new EventHandler(cboBFRepository_DropDownOpened);
                                cbrColMap_IP_BF_REPOSITORY.ToolTip = AddinResources.GetLocalizedString(AddinResources.IDS_TOOLTIP_IO_DEVICE);    // No need for a new string resource
                                break;

                            case "lblColMap_IO_TYPE":
                                BelneLia.PME.ExcelAddin.Controls.ctlComboBoxedCellRef cbrColMap_IO_TYPE = new BelneLia.PME.ExcelAddin.Controls.ctlComboBoxedCellRef();
                                eHost.Child = cbrColMap_IO_TYPE;
                                cbrColMap_IO_TYPE.RangeType = BelneLia.PME.ExcelAddin.Controls.RangeType.Column;
                                cbrColMap_IO_TYPE.Name = "refEdit_" + ctrl.Name.Substring(10);
                                cbrColMap_IO_TYPE.Width = double.NaN;
                                cbrColMap_IO_TYPE.Text = string.Empty;
                                cbrColMap_IO_TYPE.LostFocusEventHandler += new EventHandler(rngSelector_LostFocus);
                                // Fixed choices. Picking one writes the IO_TYPE mapping through
                                // the SelectionChanged handler.
                                cbrColMap_IO_TYPE.Items.Add("Get");
                                cbrColMap_IO_TYPE.Items.Add("Unsolicited");
                                cbrColMap_IO_TYPE.Items.Add("Put");               
                                cbrColMap_IO_TYPE.cboItems.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(cboIOTypeRefEditCombo_SelectionChanged);
                                break;

                            case "lblColMap_Accounting_Records":
                                BelneLia.PME.ExcelAddin.Controls.ctlComboBoxedCellRef cbrColMap_Accounting_Records = new BelneLia.PME.ExcelAddin.Controls.ctlComboBoxedCellRef();
                                eHost.Child = cbrColMap_Accounting_Records;
                                cbrColMap_Accounting_Records.RangeType = BelneLia.PME.ExcelAddin.Controls.RangeType.Column;
                                cbrColMap_Accounting_Records.Name = "refEdit_" + ctrl.Name.Substring(10);
                                cbrColMap_Accounting_Records.Width = double.NaN;
                                cbrColMap_Accounting_Records.Text = string.Empty;
                                cbrColMap_Accounting_Records.LostFocusEventHandler += new EventHandler(rngSelector_LostFocus);
                                // The localized No and Yes texts are the only entries. With no
                                // mapping, the initial value is the first entry.
                                cbrColMap_Accounting_Records.Items.Add(AddinResources.GetLocalizedString(AddinResources.IDS_TXT_NO));
                                cbrColMap_Accounting_Records.Items.Add(AddinResources.GetLocalizedString(AddinResources.IDS_TXT_YES));
                                cbrColMap_Accounting_Records.cboItems.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(cboAccountingRecordsRefEditCombo_SelectionChanged);
                     
                                break;

                            case "lblColMap_TagType":
                                BelneLia.PME.ExcelAddin.Controls.ctlComboBoxedCellRef cbrColMap_TagType = new BelneLia.PME.ExcelAddin.Controls.ctlComboBoxedCellRef();
                                eHost.Child = cbrColMap_TagType;
                                cbrColMap_TagType.RangeType = BelneLia.PME.ExcelAddin.Controls.RangeType.Column;
                                cbrColMap_TagType.Name = "refEdit_" + ctrl.Name.Substring(10);
                                cbrColMap_TagType.Width = double.NaN;
                                cbrColMap_TagType.Text = string.Empty;
                                cbrColMap_TagType.LostFocusEventHandler += new EventHandler(rngSelector_LostFocus);
                                // No fixed entries: the list comes from the schema's map records
                                // when opened.
                                cbrColMap_TagType.cboItems.DropDownOpened += new EventHandler(cboTagType_DropDownOpened);
                                break;

                            case "lblColMap_IO_FREQUENCY":
                                BelneLia.PME.ExcelAddin.Controls.ctlNumericUpDownCellRef cbrColMap_IO_FREQUENCY = new BelneLia.PME.ExcelAddin.Controls.ctlNumericUpDownCellRef();
                                cbrColMap_IO_FREQUENCY.Name = "refEdit_" + ctrl.Name.Substring(10);
                                cbrColMap_IO_FREQUENCY.Width = double.NaN;
                                cbrColMap_IO_FREQUENCY.Text = string.Empty;
                                // The number range is limited to 0–10000. Text changes map the
                                // field at once, as with the best-fit repository editor.
                                cbrColMap_IO_FREQUENCY.updownNumber.Minimum = 0;
                                cbrColMap_IO_FREQUENCY.updownNumber.Maximum = 10000;
                                eHost.Child = cbrColMap_IO_FREQUENCY;

                                cbrColMap_IO_FREQUENCY.TextChanged += new EventHandler(rngSelector_LostFocus);
                                break;

                            case "lblColMap_IP_REPOSITORY":
                                BelneLia.PME.ExcelAddin.Controls.ctlComboBoxedCellRef cbrColMap_IP_REPOSITORY = new BelneLia.PME.ExcelAddin.Controls.ctlComboBoxedCellRef();
                                cbrColMap_IP_REPOSITORY.RangeType = BelneLia.PME.ExcelAddin.Controls.RangeType.Column;
                                cbrColMap_IP_REPOSITORY.Name = "refEdit_" + ctrl.Name.Substring(10);
                                cbrColMap_IP_REPOSITORY.Width = double.NaN;
                                cbrColMap_IP_REPOSITORY.Text = string.Empty;
                                eHost.Child = cbrColMap_IP_REPOSITORY;
                                cbrColMap_IP_REPOSITORY.cboItems.DropDownOpened += new EventHandler(cboHistoryRepository_DropDownOpened);
                                cbrColMap_IP_REPOSITORY.LostFocusEventHandler += new EventHandler(rngSelector_LostFocus);
                                break;

                            // Every remaining field uses a plain range selector from
                            // CreateRangeSelector. A "lblColMap" label not listed gets a host with
                            // no editor.
                            case "lblColMap_IP_HIGH_HIGH_LIMIT":
                                CreateRangeSelector(eHost, ctrl);
                                break;

                            case "lblColMap_IP_VALUE_FORMAT":
                                CreateRangeSelector(eHost, ctrl);
                                break;

                            case "lblColMap_IP_LOW_LOW_LIMIT":
                                CreateRangeSelector(eHost, ctrl);
                                break;

                            case "lblColMap_IP_LOW_LIMIT":
                                CreateRangeSelector(eHost, ctrl);
                                break;

                            case "lblColMap_IP_HIGH_LIMIT":
                                CreateRangeSelector(eHost, ctrl);
                                break;

                            case "lblColMap_IP_GRAPH_MAXIMUM":
                                CreateRangeSelector(eHost, ctrl);
                                break;

                            case "lblColMap_IP_GRAPH_MINIMUM":
                                CreateRangeSelector(eHost, ctrl);
                                break;

                            case "lblColMap_IP_PLANT_AREA":
                                CreateRangeSelector(eHost, ctrl);
                                break;

                            case "lblColMap_IP_ENG_UNITS":
                                CreateRangeSelector(eHost, ctrl);
                                break;

                            case "lblColMap_IP_DESCRIPTION":
                                CreateRangeSelector(eHost, ctrl);
                                break;

                            case "lblColMap_NAME":
                                CreateRangeSelector(eHost, ctrl);
                                break;

                            case "lblColMap_IO_TAGNAME":
                                CreateRangeSelector(eHost, ctrl);
                                break;
                        }

                        // Counts only labels that got a host, so tab indexes run on without gaps.
                        i++;
                    }
                }

                {
                    var elementHost3 = new System.Windows.Forms.Integration.ElementHost();
                    var grdColMapAdvanced = new ctlIP21AdvancedMappingColumns();
                    // Sets the ItemsSource of the data grid, otherwise the rows will NOT be added and remain blank when it comes to display.
                    grdColMapAdvanced.DataContext = this.m_ip21AdvMappingColVM;
                    elementHost3.Child = grdColMapAdvanced;
                    elementHost3.Name = "grdColMapAdvanced";
                    elementHost3.Width = 300;
                    elementHost3.Height = 150;
                    panColMapsMore.Controls.Add(elementHost3); 
                    // Lines the grid up with the IO_TAGNAME label, measured inside panColMapsMore.
                    // With the designer positions that is 64 − 25 = 39, level with that panel's
                    // labels.
                    elementHost3.Left=panMapping.Controls["lblColMap_IO_TAGNAME"].Left - panColMapsMore.Left;
                    elementHost3.Top=lnkColMapAdvanced.Bottom + 10;
                }
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigBulkLoadWorkFlow.AddRefEditControls: " + ex.Message);
            }
        }

        /// <summary>
        /// Raises the static m_maxRPos to the right edge of any wider "lblColMap" label in either
        /// panel; it never lowers it. The parameters have the same names as the fields and are the
        /// panels it walks.
        /// </summary>
        private void GetMaxRPosValue(System.Windows.Forms.Panel panMapping, System.Windows.Forms.Panel panColMapsMore)
        {
            foreach (Control ctrl in panMapping.Controls)
            {
                if (ctrl.Name.IndexOf("lblColMap") >= 0)
                {
                    var lbl = (System.Windows.Forms.Label)ctrl;
                    if (lbl.Right > m_maxRPos)
                    {
                        m_maxRPos = lbl.Right;
                    }
                }
            }
            foreach (Control ctrl in panColMapsMore.Controls)
            {
                if (ctrl.Name.IndexOf("lblColMap") >= 0)
                {
                    var lbl = (System.Windows.Forms.Label)ctrl;
                    if (lbl.Right > m_maxRPos)
                    {
                        m_maxRPos = lbl.Right;
                    }
                }
            }
        }

        /// <summary>
        /// Creates a column-type range selector named "refEdit_" plus the label suffix, puts it in
        /// the host, and connects its LostFocus to the shared mapping handler. Callers do not use
        /// the returned selector.
        /// </summary>
        private BelneLia.PME.ExcelAddin.Controls.wpfRangeSelector CreateRangeSelector(System.Windows.Forms.Integration.ElementHost _host, System.Windows.Forms.Control ctrl)
        {
            BelneLia.PME.ExcelAddin.Controls.wpfRangeSelector wrangColMap_CellSelector = new BelneLia.PME.ExcelAddin.Controls.wpfRangeSelector();
            wrangColMap_CellSelector.RangeType = BelneLia.PME.ExcelAddin.Controls.RangeType.Column;
            wrangColMap_CellSelector.Name = "refEdit_" + ctrl.Name.Substring(10);
            wrangColMap_CellSelector.Width = double.NaN;
            wrangColMap_CellSelector.Text = string.Empty;
            _host.Child = wrangColMap_CellSelector;

            // add the event for when the ctrl loses focus
            wrangColMap_CellSelector.LostFocusEventHandler += new EventHandler(rngSelector_LostFocus);
            return wrangColMap_CellSelector;
        }

        /// <summary>
        /// Gets the initial value for selected control. This is what the control will show when there is no saved mapping template to load.
        /// </summary>
        /// <param name="cbo">The ComboBox if the contrl is a ComboBox. Otherwise, NULL</param>
        /// <param name="fieldName">The field name this control is matched up with.</param>
        /// <returns></returns>
        private string GetRefEditInitialValue(System.Windows.Controls.ComboBox cbo, string fieldName)
        {
            try
            {
                if (Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook != null)
                {
                    IP21ConfigColumnMap colMap = Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ColumnMaps.GetColumnMapByIP21FieldName(fieldName);
                    if (colMap != null)
                    {
                        // A non-empty constant takes priority over the column address.
                        if (colMap.ConstantValue.Length > 0)
                        {
                            return colMap.ConstantValue;
                        }
                        return colMap.RefEditAddress;
                    }
                    else if (cbo != null && cbo.Items.Count > 0)
                    {
                        // With no mapping, the default comes from the combo's list: TagType uses
                        // the second entry, every other field the first. If the TagType list has a
                        // single entry, the index is out of range; the error is shown and an empty
                        // string is returned.
                        if (fieldName == "TagType")
                        {
                            return cbo.Items[1].ToString();
                        }
                        return cbo.Items[0].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigBulkLoadWorkFlow.GetRefEditInitialValue: " + ex.Message);
            }
            // Returned when there is no workbook, no mapping and no list entries, or when an error
            // occurred.
            return "";
        }

        /// <summary>
        /// Enables or disables the steps in order. Target needs a workbook. Mapping needs
        /// IsMappingEnabled. Export needs mapping to be enabled and non-empty NAME editor text.
        /// Save needs unsaved changes and a real template selected. It does nothing while
        /// m_fLoadingCombo is set. Any exception is swallowed with no message.
        /// </summary>
        internal void EnableControls()
        {
            try
            {
                if (!m_fLoadingCombo)
                {
                    // Target IP21
                    bool fEnabled = this.IsTargetIP21Enabled;
                    this.panTargetIP21.Enabled = fEnabled;
                    this.panPicTargetIP21.Visible = fEnabled;
                    this.panPicTargetIP21Disabled.Visible = !fEnabled;

                    // Mapping
                    fEnabled = this.IsMappingEnabled;
                    this.panMapping.Enabled = fEnabled;
                    this.panPicMappingTemplate.Visible = fEnabled;
                    this.panPicMappingTemplateDisabled.Visible = !fEnabled;
                    this.EnableRefEdits(this.panMapping, fEnabled);

                    bool fMapped = false;
                    bool fSave = false;
                    if (fEnabled)
                    {
                        System.Windows.Forms.Integration.ElementHost hColMap_NAME = (System.Windows.Forms.Integration.ElementHost)panMapping.Controls["hostColMap_NAME"];
                        wpfRangeSelector rngColMap_NAME = (wpfRangeSelector)hColMap_NAME.Child;

                        // Tag Columns are mapped
                        fMapped = (rngColMap_NAME.Text.Length > 0);
                        fSave = Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.IsMappingDirty && (this.cboMappingTemplates.Text != "<None>");
                    }

                    // Export To IP21
                    this.panExportToIP21.Enabled = fMapped;
                    this.panPicExportToIP21.Visible = fMapped;
                    this.panPicExportToIP21Disabled.Visible = !fMapped;
                    this.btnSaveTemplate.Enabled = fSave;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// True only when there is an active sheet and a workbook, and the sheet is neither a
        /// maintenance table nor blank. Errors are shown and give false.
        /// </summary>
        private bool IsMappingEnabled
        {
            get
            {
                try
                {
                    if (Globals.ThisAddIn.ActiveWorksheet != null
                        && Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook != null
                        // No mapping template or tag mappings avialable for a maintenace table   
                        && !Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.IsActiveSheetMaintenanceTable
                        // or for blank sheets.
                        && !Globals.ThisAddIn.IsActiveSheetBlank())
                    {
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    Utils.DisplayErrorMessage("IP21ConfigBulkLoadWorkFlow.IsMappingEnabled: " + ex.Message);
                }
                return false;
            }
        }

        /// <summary>
        /// True whenever the session has a workbook.
        /// </summary>
        private bool IsTargetIP21Enabled
        {
            get
            {
                if(Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook != null)
                {
					// Target IP21 select should always be enabled if an excel worksheet exists
					return true;
                }
                return false ;
            }
        }


        /// <summary>
        /// Walks every column the used range spans. For each column whose header is not mapped yet,
        /// it asks the suggester for an IP21 field and passes any non-empty answer, with the column
        /// index, to SuggestColumnMapping(panMapping, …). For example, a used range of C1:E20 gives
        /// columns 3, 4 and 5.
        /// </summary>
        private void SuggestColumnMapping()
        {
            try
            {
                var suggestedmap = new IP21ConfigSuggestedColumnMapping();
                Microsoft.Office.Interop.Excel.Range usedRange = ((Microsoft.Office.Interop.Excel.Range)Globals.ThisAddIn.ActiveWorksheet.UsedRange).EntireColumn;
                int iStart = usedRange.Column;
                int iEnd = usedRange.Column + usedRange.Columns.Count - 1;
                for (int i = iStart; i <= iEnd; i++)
                {
                    string strHeaderText = Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ColumnMaps.GetColumnHeaderTextByIndex(i);
                    IP21ConfigColumnMap colMap = Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ColumnMaps.GetColumnMapByColumnHeaderName(strHeaderText);
                    bool fMapped = (colMap != null);
                    if (!fMapped)
                    {
                        string strIP21FieldName = suggestedmap.SuggestColumnMap(strHeaderText);
                        if (strIP21FieldName.Length > 0)
                        {
                            SuggestColumnMapping(this.panMapping, strIP21FieldName, i);
                            if (strIP21FieldName == "NAME")
                            {
                                colMap = Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ColumnMaps.GetColumnMapByIP21FieldName("IO_TAGNAME");
                                if (colMap == null)
                                {
                                    // If there's no IO_TAGNAME defined, then IO_TAGNAME will use the NAME column
                                    SuggestColumnMapping(this.panMapping, "IO_TAGNAME", i);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigBulkLoadWorkFlow.SuggestColumnMapping: " + ex.Message);
            }
        }
        
        /// <summary>
        /// Clears all column maps and rebuilds them from the pane: first the standard editors
        /// (hidden ones included), then the custom rows in the advanced grid.
        /// </summary>
        internal void UpdateColumnMaps()
        {
            try
            {
                Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ColumnMaps.Clear();
                this.UpdateColumnStandardMaps(this.panMapping);
                this.UpdateColumnAdvancedMaps();
            }
                catch(Exception ex)
            {
                Utils.DisplayErrorMessage(ex.Message);
            }
        }

        private void UpdateColumnStandardMaps(System.Windows.Forms.Panel hostPanel)
        {
            try
            {
                // Recurses into nested panels and does not check Visible, so a collapsed
                // panColMapsMore is still included. Each host catches its own errors, so one bad
                // editor does not stop the walk.
                foreach (Control ctrl in hostPanel.Controls)
                {
                    if (ctrl.GetType() == typeof(System.Windows.Forms.Panel))
                    {
                        var pan = (System.Windows.Forms.Panel)ctrl;
                        this.UpdateColumnStandardMaps(pan);
                    }
                    else if (ctrl.GetType() == typeof(System.Windows.Forms.Integration.ElementHost))
                    {
                        var eHost = (System.Windows.Forms.Integration.ElementHost)ctrl;
                        this.UpdateColumnMapFromHost(eHost);
                    }
                }
            }
            catch 
            {
            }
        }

        private void UpdateColumnMapFromHost(System.Windows.Forms.Integration.ElementHost host)
        {
            try
            {
                // Strips "hostColMap_" (11 characters) to get the field name. A host whose child
                // is none of the three editor types passes an empty value.
                string ip21FieldName = host.Name.Substring(11);
                string ctrlValue = "";
                if (host.Child.GetType() == typeof(ctlComboBoxedCellRef))
                {
                    BelneLia.PME.ExcelAddin.Controls.ctlComboBoxedCellRef cbx = (BelneLia.PME.ExcelAddin.Controls.ctlComboBoxedCellRef)host.Child;
                    ctrlValue = cbx.Text;
                }
                else if (host.Child.GetType() == typeof(ctlNumericUpDownCellRef))
                {
                    BelneLia.PME.ExcelAddin.Controls.ctlNumericUpDownCellRef nud = (BelneLia.PME.ExcelAddin.Controls.ctlNumericUpDownCellRef)host.Child;
                    ctrlValue = nud.Text;
                }
                else if (host.Child.GetType() == typeof(wpfRangeSelector))
                {
                    BelneLia.PME.ExcelAddin.Controls.wpfRangeSelector rng = (BelneLia.PME.ExcelAddin.Controls.wpfRangeSelector)host.Child;
                    ctrlValue = rng.Text;
                }
                
                //Do NOT use MapReferencedAddress. It will remove colMap for IO_TYPE, which is not a custom column map.
                Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ColumnMaps.MapReferencedColumn(ctrlValue, ip21FieldName, false);
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigBulkLoadWorkFlow.UpdateColumnMap: " + ex.Message);
            }
        }

        /// <summary>
        /// Adds every advanced grid row that has a non-null field name and a non-empty field name
        /// or address, as a custom mapping (true). Rows with a null field name are skipped.
        /// </summary>
        internal void UpdateColumnAdvancedMaps()
        {
            try
            {
                // Load the columns definition optional custom columns
                if (Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook != null)
                {
                    System.Windows.Forms.Integration.ElementHost hgrdColMapAdvanced =
                        (System.Windows.Forms.Integration.ElementHost)this.panColMapsMore.Controls["grdColMapAdvanced"];
                    ctlIP21AdvancedMappingColumns grdColMapAdvanced =
                        (ctlIP21AdvancedMappingColumns)hgrdColMapAdvanced.Child;

                    for (int i = 0; i <= grdColMapAdvanced.itemsCollection.ItemsCollection.Count - 1; i++)
                    {
                        IP21AdvancedMappingColumnViewModel ip21AdvMapCol =
                            (IP21AdvancedMappingColumnViewModel)grdColMapAdvanced.itemsCollection.ItemsCollection[i];
                        if (ip21AdvMapCol.IP21FieldName != null)
                        {
                            if (ip21AdvMapCol.IP21FieldName.Length > 0 || ip21AdvMapCol.ColumnRefEditText.Length > 0)
                            {
                                Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ColumnMaps.MapReferencedColumn(ip21AdvMapCol.ColumnRefEditText, ip21AdvMapCol.IP21FieldName, true);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigBulkLoadWorkFlow.UpdateColumnAdvancedMaps: " + ex.Message);
            }
        }

        /// <summary>
        /// The timer (10 ms, set in InitializeComponent) is switched off first, so a burst of
        /// paints leads to one redraw. The help panel has no Tag and gets no badge.
        /// </summary>
        private void timerPaintPanel_Tick(object sender, EventArgs e)
        {
            try
            {
                this.timerPaintPanel.Enabled = false;
                this.panContainer.SuspendLayout();
                PaintPolygon(this.panTargetIP21);
                PaintPolygon(this.panMapping);
                PaintPolygon(this.panExportToIP21);
                this.panContainer.ResumeLayout();
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigBulkLoadWorkFlow.timerPaintPanel_Tick: " + ex.Message);
            }
        }

        /// <summary>
        /// Opens the same help topic as F1.
        /// </summary>
        private void linkHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            IP21ConfigHelp.ShowHelp(IP21ConfigHelp.ConfigurationWizard);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing the components container also disposes the paint timer, which was created
            // in that container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout. panContainer holds the target (Tag "1"), mapping (Tag "2"),
        /// export (Tag "3") and help panels; the Tags give the badge digits. panColMapsMore starts
        /// hidden as a direct child of the control, until MoreLessExpander moves it into
        /// panMapping. The template combo's SelectedValueChanged is connected to
        /// cboMappingTemplates_SelectionChangeCommitted.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IP21ConfigBulkLoadWorkFlow));
            this.panMapping = new System.Windows.Forms.Panel();
            this.lblColMap_IP_BF_REPOSITORY = new System.Windows.Forms.Label();
            this.expColMapMore = new BelneLia.PME.ExcelAddin.IP21Config.Controls.ctlExpanderButton();
            this.btnMappingAuto = new System.Windows.Forms.Button();
            this.lblColMap_IO_DEVICE = new System.Windows.Forms.Label();
            this.btnSaveTemplateAs = new System.Windows.Forms.Button();
            this.btnSaveTemplate = new System.Windows.Forms.Button();
            this.lblColMap_IO_FREQUENCY = new System.Windows.Forms.Label();
            this.lnkColMapMore = new System.Windows.Forms.LinkLabel();
            this.lblMappingTemplate2 = new System.Windows.Forms.Label();
            this.lblColMap_TagType = new System.Windows.Forms.Label();
            this.lblMappingTemplate1 = new System.Windows.Forms.Label();
            this.cboMappingTemplates = new System.Windows.Forms.ComboBox();
            this.lblColMap_NAME = new System.Windows.Forms.Label();
            this.panPicMappingTemplate = new System.Windows.Forms.Panel();
            this.lblMappingTemplateTitle = new System.Windows.Forms.Label();
            this.panPicMappingTemplateDisabled = new System.Windows.Forms.Panel();
            this.lblColMap_IO_TAGNAME = new System.Windows.Forms.Label();
            this.panTargetIP21 = new System.Windows.Forms.Panel();
            this.lblTargetIP21Instruction = new System.Windows.Forms.Label();
            this.cboTargetIP21 = new System.Windows.Forms.ComboBox();
            this.panPicTargetIP21 = new System.Windows.Forms.Panel();
            this.lblTargetIP21Title = new System.Windows.Forms.Label();
            this.panPicTargetIP21Disabled = new System.Windows.Forms.Panel();
            this.panContainer = new System.Windows.Forms.Panel();
            this.panHelp = new System.Windows.Forms.Panel();
            this.linkHelp = new System.Windows.Forms.LinkLabel();
            this.panExportToIP21 = new System.Windows.Forms.Panel();
            this.btnExecute = new System.Windows.Forms.Button();
            this.panPicExportToIP21 = new System.Windows.Forms.Panel();
            this.lblExportToIP21Title = new System.Windows.Forms.Label();
            this.panPicExportToIP21Disabled = new System.Windows.Forms.Panel();
            this.panColMapsMore = new System.Windows.Forms.Panel();
            this.expColMapAdvanced = new BelneLia.PME.ExcelAddin.IP21Config.Controls.ctlExpanderButton();
            this.lblColMap_Accounting_Records = new System.Windows.Forms.Label();
            this.lblColMap_IO_TYPE = new System.Windows.Forms.Label();
            this.lblColMap_IP_HIGH_HIGH_LIMIT = new System.Windows.Forms.Label();
            this.lnkColMapAdvanced = new System.Windows.Forms.LinkLabel();
            this.lblColMap_IP_REPOSITORY = new System.Windows.Forms.Label();
            this.lblColMap_IP_VALUE_FORMAT = new System.Windows.Forms.Label();
            this.lblColMap_IP_LOW_LOW_LIMIT = new System.Windows.Forms.Label();
            this.lblColMap_IP_LOW_LIMIT = new System.Windows.Forms.Label();
            this.lblColMap_IP_HIGH_LIMIT = new System.Windows.Forms.Label();
            this.lblColMap_IP_GRAPH_MAXIMUM = new System.Windows.Forms.Label();
            this.lblColMap_IP_GRAPH_MINIMUM = new System.Windows.Forms.Label();
            this.lblColMap_IP_PLANT_AREA = new System.Windows.Forms.Label();
            this.lblColMap_IP_ENG_UNITS = new System.Windows.Forms.Label();
            this.lblColMap_IP_DESCRIPTION = new System.Windows.Forms.Label();
            this.timerPaintPanel = new System.Windows.Forms.Timer(this.components);
            this.panMapping.SuspendLayout();
            this.panTargetIP21.SuspendLayout();
            this.panContainer.SuspendLayout();
            this.panHelp.SuspendLayout();
            this.panExportToIP21.SuspendLayout();
            this.panColMapsMore.SuspendLayout();
            this.SuspendLayout();
            // 
            // panMapping
            // 
            this.panMapping.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panMapping.BackColor = System.Drawing.Color.Transparent;
            this.panMapping.Controls.Add(this.lblColMap_IP_BF_REPOSITORY);
            this.panMapping.Controls.Add(this.expColMapMore);
            this.panMapping.Controls.Add(this.btnMappingAuto);
            this.panMapping.Controls.Add(this.lblColMap_IO_DEVICE);
            this.panMapping.Controls.Add(this.btnSaveTemplateAs);
            this.panMapping.Controls.Add(this.btnSaveTemplate);
            this.panMapping.Controls.Add(this.lblColMap_IO_FREQUENCY);
            this.panMapping.Controls.Add(this.lnkColMapMore);
            this.panMapping.Controls.Add(this.lblMappingTemplate2);
            this.panMapping.Controls.Add(this.lblColMap_TagType);
            this.panMapping.Controls.Add(this.lblMappingTemplate1);
            this.panMapping.Controls.Add(this.cboMappingTemplates);
            this.panMapping.Controls.Add(this.lblColMap_NAME);
            this.panMapping.Controls.Add(this.panPicMappingTemplate);
            this.panMapping.Controls.Add(this.lblMappingTemplateTitle);
            this.panMapping.Controls.Add(this.panPicMappingTemplateDisabled);
            this.panMapping.Controls.Add(this.lblColMap_IO_TAGNAME);
            this.panMapping.Location = new System.Drawing.Point(0, 113);
            this.panMapping.Name = "panMapping";
            this.panMapping.Size = new System.Drawing.Size(315, 364);
            this.panMapping.TabIndex = 74;
            this.panMapping.Tag = "2";
            this.panMapping.Paint += new System.Windows.Forms.PaintEventHandler(this.PaintPanel);
            // 
            // lblColMap_IP_BF_REPOSITORY
            // 
            this.lblColMap_IP_BF_REPOSITORY.BackColor = System.Drawing.Color.Transparent;
            this.lblColMap_IP_BF_REPOSITORY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblColMap_IP_BF_REPOSITORY.Location = new System.Drawing.Point(64, 279);
            this.lblColMap_IP_BF_REPOSITORY.Name = "lblColMap_IP_BF_REPOSITORY";
            this.lblColMap_IP_BF_REPOSITORY.Size = new System.Drawing.Size(132, 13);
            this.lblColMap_IP_BF_REPOSITORY.TabIndex = 110;
            this.lblColMap_IP_BF_REPOSITORY.Text = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_BEST_FIT_REPOSITORY);
            // 
            // expColMapMore
            // 
            this.expColMapMore.Expended = false;
            this.expColMapMore.Location = new System.Drawing.Point(32, 273);
            this.expColMapMore.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.expColMapMore.Name = "expColMapMore";
            this.expColMapMore.Size = new System.Drawing.Size(10, 10);
            this.expColMapMore.TabIndex = 109;
            this.expColMapMore.ExpanderButtonChanged += new System.EventHandler(this.expColMapMore_ExpanderButtonChanged);
            // 
            // btnMappingAuto
            // 
            this.btnMappingAuto.AccessibleDescription = "!!!!!!!";
            this.btnMappingAuto.AutoSize = true;
            this.btnMappingAuto.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnMappingAuto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnMappingAuto.Location = new System.Drawing.Point(218, 83);
            this.btnMappingAuto.Name = "btnMappingAuto";
            this.btnMappingAuto.Size = new System.Drawing.Size(69, 23);
            this.btnMappingAuto.TabIndex = 108;
            this.btnMappingAuto.Text = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_AUTO_MAP);
            this.btnMappingAuto.UseVisualStyleBackColor = false;
            this.btnMappingAuto.Click += new System.EventHandler(this.btnMappingAuto_Click);
            // 
            // lblColMap_IO_DEVICE
            // 
            this.lblColMap_IO_DEVICE.AutoSize = true;
            this.lblColMap_IO_DEVICE.BackColor = System.Drawing.Color.Transparent;
            this.lblColMap_IO_DEVICE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblColMap_IO_DEVICE.Location = new System.Drawing.Point(64, 252);
            this.lblColMap_IO_DEVICE.Name = "lblColMap_IO_DEVICE";
            this.lblColMap_IO_DEVICE.Size = new System.Drawing.Size(73, 13);
            this.lblColMap_IO_DEVICE.TabIndex = 107;
            this.lblColMap_IO_DEVICE.Text = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_DEVICE_NAME);
            // 
            // btnSaveTemplateAs
            // 
            this.btnSaveTemplateAs.AutoSize = true;
            this.btnSaveTemplateAs.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnSaveTemplateAs.Location = new System.Drawing.Point(170, 327);
            this.btnSaveTemplateAs.Name = "btnSaveTemplateAs";
            this.btnSaveTemplateAs.Size = new System.Drawing.Size(100, 23);
            this.btnSaveTemplateAs.TabIndex = 103;
            this.btnSaveTemplateAs.Text = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_SAVE_TEMPLATE_AS);
            this.btnSaveTemplateAs.UseVisualStyleBackColor = false;
            this.btnSaveTemplateAs.Click += new System.EventHandler(this.btnSaveTemplateAs_Click);
            // 
            // btnSaveTemplate
            // 
            this.btnSaveTemplate.AutoSize = true;
            this.btnSaveTemplate.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnSaveTemplate.Location = new System.Drawing.Point(67, 327);
            this.btnSaveTemplate.Name = "btnSaveTemplate";
            this.btnSaveTemplate.Size = new System.Drawing.Size(80, 23);
            this.btnSaveTemplate.TabIndex = 102;
            this.btnSaveTemplate.Text = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_SAVE_TEMPLATE);
            this.btnSaveTemplate.UseVisualStyleBackColor = false;
            this.btnSaveTemplate.Click += new System.EventHandler(this.btnSaveTemplate_Click);
            // 
            // lblColMap_IO_FREQUENCY
            // 
            this.lblColMap_IO_FREQUENCY.AutoSize = true;
            this.lblColMap_IO_FREQUENCY.BackColor = System.Drawing.Color.Transparent;
            this.lblColMap_IO_FREQUENCY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblColMap_IO_FREQUENCY.Location = new System.Drawing.Point(64, 225);
            this.lblColMap_IO_FREQUENCY.Name = "lblColMap_IO_FREQUENCY";
            this.lblColMap_IO_FREQUENCY.Size = new System.Drawing.Size(109, 13);
            this.lblColMap_IO_FREQUENCY.TabIndex = 106;
            this.lblColMap_IO_FREQUENCY.Text = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_POLL_INTERVAL);
            // 
            // lnkColMapMore
            // 
            this.lnkColMapMore.AutoSize = true;
            this.lnkColMapMore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lnkColMapMore.Location = new System.Drawing.Point(47, 303);
            this.lnkColMapMore.Name = "lnkColMapMore";
            this.lnkColMapMore.Size = new System.Drawing.Size(40, 13);
            this.lnkColMapMore.TabIndex = 101;
            this.lnkColMapMore.TabStop = true;
            this.lnkColMapMore.Text = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_MORE);
            this.lnkColMapMore.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkColMapMore_LinkClicked);
            // 
            // lblMappingTemplate2
            // 
            this.lblMappingTemplate2.BackColor = System.Drawing.Color.Transparent;
            this.lblMappingTemplate2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMappingTemplate2.Location = new System.Drawing.Point(25, 111);
            this.lblMappingTemplate2.Name = "lblMappingTemplate2";
            this.lblMappingTemplate2.Size = new System.Drawing.Size(265, 29);
            this.lblMappingTemplate2.TabIndex = 98;
            this.lblMappingTemplate2.Text = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_MAPPING_TEMPLATE);
            // 
            // lblColMap_TagType
            // 
            this.lblColMap_TagType.AutoSize = true;
            this.lblColMap_TagType.BackColor = System.Drawing.Color.Transparent;
            this.lblColMap_TagType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblColMap_TagType.Location = new System.Drawing.Point(64, 198);
            this.lblColMap_TagType.Name = "lblColMap_TagType";
            this.lblColMap_TagType.Size = new System.Drawing.Size(76, 13);
            this.lblColMap_TagType.TabIndex = 105;
            this.lblColMap_TagType.Text = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_IP21_TAG_TYPE);
            // 
            // lblMappingTemplate1
            // 
            this.lblMappingTemplate1.AutoSize = true;
            this.lblMappingTemplate1.BackColor = System.Drawing.Color.Transparent;
            this.lblMappingTemplate1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMappingTemplate1.Location = new System.Drawing.Point(67, 38);
            this.lblMappingTemplate1.Name = "lblMappingTemplate1";
            this.lblMappingTemplate1.Size = new System.Drawing.Size(198, 13);
            this.lblMappingTemplate1.TabIndex = 97;
            this.lblMappingTemplate1.Text = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_LOAD_FROM_TEMPLATE);
            // 
            // cboMappingTemplates
            // 
            this.cboMappingTemplates.BackColor = System.Drawing.SystemColors.Window;
            this.cboMappingTemplates.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboMappingTemplates.FormattingEnabled = true;
            this.cboMappingTemplates.Location = new System.Drawing.Point(67, 58);
            this.cboMappingTemplates.Name = "cboMappingTemplates";
            this.cboMappingTemplates.Size = new System.Drawing.Size(220, 21);
            this.cboMappingTemplates.TabIndex = 96;
            this.cboMappingTemplates.SelectedValueChanged += new System.EventHandler(this.cboMappingTemplates_SelectionChangeCommitted);
            this.cboMappingTemplates.DropDown += new System.EventHandler(this.cboMappingTemplates_DropDown);
            // 
            // lblColMap_NAME
            // 
            this.lblColMap_NAME.AutoSize = true;
            this.lblColMap_NAME.BackColor = System.Drawing.Color.Transparent;
            this.lblColMap_NAME.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblColMap_NAME.Location = new System.Drawing.Point(64, 171);
            this.lblColMap_NAME.Name = "lblColMap_NAME";
            this.lblColMap_NAME.Size = new System.Drawing.Size(119, 13);
            this.lblColMap_NAME.TabIndex = 104;
            this.lblColMap_NAME.Text = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_TAG_COLUMN);
            // 
            // panPicMappingTemplate
            // 
            this.panPicMappingTemplate.BackColor = System.Drawing.Color.Transparent;
            this.panPicMappingTemplate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panPicMappingTemplate.BackgroundImage")));
            this.panPicMappingTemplate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panPicMappingTemplate.Location = new System.Drawing.Point(25, 22);
            this.panPicMappingTemplate.Name = "panPicMappingTemplate";
            this.panPicMappingTemplate.Size = new System.Drawing.Size(32, 32);
            this.panPicMappingTemplate.TabIndex = 89;
            // 
            // lblMappingTemplateTitle
            // 
            this.lblMappingTemplateTitle.AutoSize = true;
            this.lblMappingTemplateTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblMappingTemplateTitle.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMappingTemplateTitle.ForeColor = System.Drawing.Color.OliveDrab;
            this.lblMappingTemplateTitle.Location = new System.Drawing.Point(67, 18);
            this.lblMappingTemplateTitle.Name = "lblMappingTemplateTitle";
            this.lblMappingTemplateTitle.Size = new System.Drawing.Size(69, 20);
            this.lblMappingTemplateTitle.TabIndex = 90;
            this.lblMappingTemplateTitle.Text = AddinResources.GetLocalizedString(AddinResources.IDS_TITLE_MAPPING);
            // 
            // panPicMappingTemplateDisabled
            // 
            this.panPicMappingTemplateDisabled.BackColor = System.Drawing.Color.Transparent;
            this.panPicMappingTemplateDisabled.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panPicMappingTemplateDisabled.BackgroundImage")));
            this.panPicMappingTemplateDisabled.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panPicMappingTemplateDisabled.Location = new System.Drawing.Point(25, 42);
            this.panPicMappingTemplateDisabled.Name = "panPicMappingTemplateDisabled";
            this.panPicMappingTemplateDisabled.Size = new System.Drawing.Size(32, 32);
            this.panPicMappingTemplateDisabled.TabIndex = 90;
            // 
            // lblColMap_IO_TAGNAME
            // 
            this.lblColMap_IO_TAGNAME.AutoSize = true;
            this.lblColMap_IO_TAGNAME.BackColor = System.Drawing.Color.Transparent;
            this.lblColMap_IO_TAGNAME.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblColMap_IO_TAGNAME.Location = new System.Drawing.Point(64, 144);
            this.lblColMap_IO_TAGNAME.Name = "lblColMap_IO_TAGNAME";
            this.lblColMap_IO_TAGNAME.Size = new System.Drawing.Size(128, 13);
            this.lblColMap_IO_TAGNAME.TabIndex = 99;
            this.lblColMap_IO_TAGNAME.Text = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_TAG_NAME);
            // 
            // panTargetIP21
            // 
            this.panTargetIP21.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panTargetIP21.BackColor = System.Drawing.Color.Transparent;
            this.panTargetIP21.Controls.Add(this.lblTargetIP21Instruction);
            this.panTargetIP21.Controls.Add(this.cboTargetIP21);
            this.panTargetIP21.Controls.Add(this.panPicTargetIP21);
            this.panTargetIP21.Controls.Add(this.lblTargetIP21Title);
            this.panTargetIP21.Controls.Add(this.panPicTargetIP21Disabled);
            this.panTargetIP21.Location = new System.Drawing.Point(0, 2);
            this.panTargetIP21.Name = "panTargetIP21";
            this.panTargetIP21.Size = new System.Drawing.Size(315, 110);
            this.panTargetIP21.TabIndex = 74;
            this.panTargetIP21.Tag = "1";
            this.panTargetIP21.Paint += new System.Windows.Forms.PaintEventHandler(this.PaintPanel);
            // 
            // lblTargetIP21Instruction
            // 
            this.lblTargetIP21Instruction.AutoSize = true;
            this.lblTargetIP21Instruction.BackColor = System.Drawing.Color.Transparent;
            this.lblTargetIP21Instruction.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTargetIP21Instruction.Location = new System.Drawing.Point(67, 39);
            this.lblTargetIP21Instruction.Name = "lblTargetIP21Instruction";
            this.lblTargetIP21Instruction.Size = new System.Drawing.Size(220, 26);
            this.lblTargetIP21Instruction.TabIndex = 88;
            this.lblTargetIP21Instruction.Text = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_IP21_INSTRUCTION);
            // 
            // cboTargetIP21
            // 
            this.cboTargetIP21.BackColor = System.Drawing.SystemColors.Window;
            this.cboTargetIP21.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboTargetIP21.FormattingEnabled = true;
            this.cboTargetIP21.Location = new System.Drawing.Point(67, 70);
            this.cboTargetIP21.Name = "cboTargetIP21";
            this.cboTargetIP21.Size = new System.Drawing.Size(220, 21);
            this.cboTargetIP21.TabIndex = 87;
            this.cboTargetIP21.SelectedIndexChanged += new System.EventHandler(this.cboTargetIP21_SelectedIndexChanged);
            this.cboTargetIP21.DropDown += new System.EventHandler(this.cboTargetIP21_DropDown);
            // 
            // panPicTargetIP21
            // 
            this.panPicTargetIP21.BackColor = System.Drawing.Color.Transparent;
            this.panPicTargetIP21.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panPicTargetIP21.BackgroundImage")));
            this.panPicTargetIP21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panPicTargetIP21.Location = new System.Drawing.Point(25, 20);
            this.panPicTargetIP21.Name = "panPicTargetIP21";
            this.panPicTargetIP21.Size = new System.Drawing.Size(32, 32);
            this.panPicTargetIP21.TabIndex = 83;
            // 
            // lblTargetIP21Title
            // 
            this.lblTargetIP21Title.AutoSize = true;
            this.lblTargetIP21Title.BackColor = System.Drawing.Color.Transparent;
            this.lblTargetIP21Title.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTargetIP21Title.ForeColor = System.Drawing.Color.OliveDrab;
            this.lblTargetIP21Title.Location = new System.Drawing.Point(67, 18);
            this.lblTargetIP21Title.Name = "lblTargetIP21Title";
            this.lblTargetIP21Title.Size = new System.Drawing.Size(84, 20);
            this.lblTargetIP21Title.TabIndex = 84;
            this.lblTargetIP21Title.Text = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_SELECT_IP21);
            // 
            // panPicTargetIP21Disabled
            // 
            this.panPicTargetIP21Disabled.BackColor = System.Drawing.Color.Transparent;
            this.panPicTargetIP21Disabled.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panPicTargetIP21Disabled.BackgroundImage")));
            this.panPicTargetIP21Disabled.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panPicTargetIP21Disabled.Location = new System.Drawing.Point(25, 42);
            this.panPicTargetIP21Disabled.Name = "panPicTargetIP21Disabled";
            this.panPicTargetIP21Disabled.Size = new System.Drawing.Size(32, 32);
            this.panPicTargetIP21Disabled.TabIndex = 84;
            // 
            // panContainer
            // 
            this.panContainer.Controls.Add(this.panHelp);
            this.panContainer.Controls.Add(this.panTargetIP21);
            this.panContainer.Controls.Add(this.panExportToIP21);
            this.panContainer.Controls.Add(this.panMapping);
            this.panContainer.Location = new System.Drawing.Point(3, 3);
            this.panContainer.Name = "panContainer";
            this.panContainer.Size = new System.Drawing.Size(321, 1134);
            this.panContainer.TabIndex = 76;
            // 
            // panHelp
            // 
            this.panHelp.Controls.Add(this.linkHelp);
            this.panHelp.Location = new System.Drawing.Point(1, 511);
            this.panHelp.Name = "panHelp";
            this.panHelp.Size = new System.Drawing.Size(314, 29);
            this.panHelp.TabIndex = 76;
            // 
            // linkHelp
            // 
            this.linkHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.linkHelp.Location = new System.Drawing.Point(28, 3);
            this.linkHelp.Name = "linkHelp";
            this.linkHelp.Size = new System.Drawing.Size(100, 13);
            this.linkHelp.TabIndex = 114;
            this.linkHelp.TabStop = true;
            this.linkHelp.Text = AddinResources.GetLocalizedString(AddinResources.IDS_HELP);
            this.linkHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkHelp_LinkClicked);
            // 
            // panExportToIP21
            // 
            this.panExportToIP21.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panExportToIP21.BackColor = System.Drawing.Color.Transparent;
            this.panExportToIP21.Controls.Add(this.btnExecute);
            this.panExportToIP21.Controls.Add(this.panPicExportToIP21);
            this.panExportToIP21.Controls.Add(this.lblExportToIP21Title);
            this.panExportToIP21.Controls.Add(this.panPicExportToIP21Disabled);
            this.panExportToIP21.Location = new System.Drawing.Point(0, 479);
            this.panExportToIP21.Name = "panExportToIP21";
            this.panExportToIP21.Size = new System.Drawing.Size(315, 76);
            this.panExportToIP21.TabIndex = 75;
            this.panExportToIP21.Tag = "3";
            this.panExportToIP21.Paint += new System.Windows.Forms.PaintEventHandler(this.PaintPanel);
            // 
            // btnExecute
            // 
            this.btnExecute.AutoSize = true;
            this.btnExecute.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnExecute.Location = new System.Drawing.Point(67, 32);
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.Size = new System.Drawing.Size(93, 23);
            this.btnExecute.TabIndex = 113;
            this.btnExecute.Text = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_EXECUTE);
            this.btnExecute.UseVisualStyleBackColor = false;
            this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
            // 
            // panPicExportToIP21
            // 
            this.panPicExportToIP21.BackColor = System.Drawing.Color.Transparent;
            this.panPicExportToIP21.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panPicExportToIP21.BackgroundImage")));
            this.panPicExportToIP21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panPicExportToIP21.Location = new System.Drawing.Point(25, 11);
            this.panPicExportToIP21.Name = "panPicExportToIP21";
            this.panPicExportToIP21.Size = new System.Drawing.Size(32, 32);
            this.panPicExportToIP21.TabIndex = 77;
            // 
            // lblExportToIP21Title
            // 
            this.lblExportToIP21Title.AutoSize = true;
            this.lblExportToIP21Title.BackColor = System.Drawing.Color.Transparent;
            this.lblExportToIP21Title.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExportToIP21Title.ForeColor = System.Drawing.Color.OliveDrab;
            this.lblExportToIP21Title.Location = new System.Drawing.Point(67, 8);
            this.lblExportToIP21Title.Name = "lblExportToIP21Title";
            this.lblExportToIP21Title.Size = new System.Drawing.Size(135, 20);
            this.lblExportToIP21Title.TabIndex = 78;
            this.lblExportToIP21Title.Text = AddinResources.GetLocalizedString(AddinResources.IDS_TITLE_ADD_UPDATE_IP21);
            // 
            // panPicExportToIP21Disabled
            // 
            this.panPicExportToIP21Disabled.BackColor = System.Drawing.Color.Transparent;
            this.panPicExportToIP21Disabled.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panPicExportToIP21Disabled.BackgroundImage")));
            this.panPicExportToIP21Disabled.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panPicExportToIP21Disabled.Location = new System.Drawing.Point(25, 30);
            this.panPicExportToIP21Disabled.Name = "panPicExportToIP21Disabled";
            this.panPicExportToIP21Disabled.Size = new System.Drawing.Size(32, 32);
            this.panPicExportToIP21Disabled.TabIndex = 78;
            // 
            // panColMapsMore
            // 
            this.panColMapsMore.BackColor = System.Drawing.Color.Transparent;
            this.panColMapsMore.Controls.Add(this.expColMapAdvanced);
            this.panColMapsMore.Controls.Add(this.lblColMap_Accounting_Records);
            this.panColMapsMore.Controls.Add(this.lblColMap_IO_TYPE);
            this.panColMapsMore.Controls.Add(this.lblColMap_IP_HIGH_HIGH_LIMIT);
            this.panColMapsMore.Controls.Add(this.lnkColMapAdvanced);
            this.panColMapsMore.Controls.Add(this.lblColMap_IP_REPOSITORY);
            this.panColMapsMore.Controls.Add(this.lblColMap_IP_VALUE_FORMAT);
            this.panColMapsMore.Controls.Add(this.lblColMap_IP_LOW_LOW_LIMIT);
            this.panColMapsMore.Controls.Add(this.lblColMap_IP_LOW_LIMIT);
            this.panColMapsMore.Controls.Add(this.lblColMap_IP_HIGH_LIMIT);
            this.panColMapsMore.Controls.Add(this.lblColMap_IP_GRAPH_MAXIMUM);
            this.panColMapsMore.Controls.Add(this.lblColMap_IP_GRAPH_MINIMUM);
            this.panColMapsMore.Controls.Add(this.lblColMap_IP_PLANT_AREA);
            this.panColMapsMore.Controls.Add(this.lblColMap_IP_ENG_UNITS);
            this.panColMapsMore.Controls.Add(this.lblColMap_IP_DESCRIPTION);
            this.panColMapsMore.Location = new System.Drawing.Point(390, 226);
            this.panColMapsMore.Name = "panColMapsMore";
            this.panColMapsMore.Size = new System.Drawing.Size(315, 378);
            this.panColMapsMore.TabIndex = 77;
            this.panColMapsMore.Visible = false;
            // 
            // expColMapAdvanced
            // 
            this.expColMapAdvanced.Expended = false;
            this.expColMapAdvanced.Location = new System.Drawing.Point(7, 357);
            this.expColMapAdvanced.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.expColMapAdvanced.Name = "expColMapAdvanced";
            this.expColMapAdvanced.Size = new System.Drawing.Size(10, 10);
            this.expColMapAdvanced.TabIndex = 114;
            this.expColMapAdvanced.ExpanderButtonChanged += new System.EventHandler(this.expColMapAdvanced_ExpanderButtonChanged);
            // 
            // lblColMap_Accounting_Records
            // 
            this.lblColMap_Accounting_Records.AutoSize = true;
            this.lblColMap_Accounting_Records.BackColor = System.Drawing.Color.Transparent;
            this.lblColMap_Accounting_Records.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblColMap_Accounting_Records.Location = new System.Drawing.Point(39, 331);
            this.lblColMap_Accounting_Records.Name = "lblColMap_Accounting_Records";
            this.lblColMap_Accounting_Records.Size = new System.Drawing.Size(102, 13);
            this.lblColMap_Accounting_Records.TabIndex = 113;
            this.lblColMap_Accounting_Records.Text = AddinResources.GetLocalizedString(AddinResources.IDS_TITLE_ACCOUNTING_RECORDS);
            // 
            // lblColMap_IO_TYPE
            // 
            this.lblColMap_IO_TYPE.AutoSize = true;
            this.lblColMap_IO_TYPE.BackColor = System.Drawing.Color.Transparent;
            this.lblColMap_IO_TYPE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblColMap_IO_TYPE.Location = new System.Drawing.Point(39, 304);
            this.lblColMap_IO_TYPE.Name = "lblColMap_IO_TYPE";
            this.lblColMap_IO_TYPE.Size = new System.Drawing.Size(44, 13);
            this.lblColMap_IO_TYPE.TabIndex = 112;
            this.lblColMap_IO_TYPE.Text = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_IO_TYPE);
            // 
            // lblColMap_IP_HIGH_HIGH_LIMIT
            // 
            this.lblColMap_IP_HIGH_HIGH_LIMIT.AutoSize = true;
            this.lblColMap_IP_HIGH_HIGH_LIMIT.BackColor = System.Drawing.Color.Transparent;
            this.lblColMap_IP_HIGH_HIGH_LIMIT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblColMap_IP_HIGH_HIGH_LIMIT.Location = new System.Drawing.Point(39, 142);
            this.lblColMap_IP_HIGH_HIGH_LIMIT.Name = "lblColMap_IP_HIGH_HIGH_LIMIT";
            this.lblColMap_IP_HIGH_HIGH_LIMIT.Size = new System.Drawing.Size(75, 13);
            this.lblColMap_IP_HIGH_HIGH_LIMIT.TabIndex = 111;
            this.lblColMap_IP_HIGH_HIGH_LIMIT.Text = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_HIGH_HIGH_LIMIT);
            // 
            // lnkColMapAdvanced
            // 
            this.lnkColMapAdvanced.AutoSize = true;
            this.lnkColMapAdvanced.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lnkColMapAdvanced.Location = new System.Drawing.Point(24, 355);
            this.lnkColMapAdvanced.Name = "lnkColMapAdvanced";
            this.lnkColMapAdvanced.Size = new System.Drawing.Size(65, 13);
            this.lnkColMapAdvanced.TabIndex = 110;
            this.lnkColMapAdvanced.TabStop = true;
            this.lnkColMapAdvanced.Text = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_ADVANCE);
            this.lnkColMapAdvanced.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkColMapAdvanced_LinkClicked);
            // 
            // lblColMap_IP_REPOSITORY
            // 
            this.lblColMap_IP_REPOSITORY.AutoSize = true;
            this.lblColMap_IP_REPOSITORY.BackColor = System.Drawing.Color.Transparent;
            this.lblColMap_IP_REPOSITORY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblColMap_IP_REPOSITORY.Location = new System.Drawing.Point(39, 277);
            this.lblColMap_IP_REPOSITORY.Name = "lblColMap_IP_REPOSITORY";
            this.lblColMap_IP_REPOSITORY.Size = new System.Drawing.Size(90, 13);
            this.lblColMap_IP_REPOSITORY.TabIndex = 109;
            this.lblColMap_IP_REPOSITORY.Text = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_HISTORY_REPOSITORY);
            // 
            // lblColMap_IP_VALUE_FORMAT
            // 
            this.lblColMap_IP_VALUE_FORMAT.AutoSize = true;
            this.lblColMap_IP_VALUE_FORMAT.BackColor = System.Drawing.Color.Transparent;
            this.lblColMap_IP_VALUE_FORMAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblColMap_IP_VALUE_FORMAT.Location = new System.Drawing.Point(39, 250);
            this.lblColMap_IP_VALUE_FORMAT.Name = "lblColMap_IP_VALUE_FORMAT";
            this.lblColMap_IP_VALUE_FORMAT.Size = new System.Drawing.Size(69, 13);
            this.lblColMap_IP_VALUE_FORMAT.TabIndex = 108;
            this.lblColMap_IP_VALUE_FORMAT.Text = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_VALUE_FORMAT);
            // 
            // lblColMap_IP_LOW_LOW_LIMIT
            // 
            this.lblColMap_IP_LOW_LOW_LIMIT.AutoSize = true;
            this.lblColMap_IP_LOW_LOW_LIMIT.BackColor = System.Drawing.Color.Transparent;
            this.lblColMap_IP_LOW_LOW_LIMIT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblColMap_IP_LOW_LOW_LIMIT.Location = new System.Drawing.Point(39, 223);
            this.lblColMap_IP_LOW_LOW_LIMIT.Name = "lblColMap_IP_LOW_LOW_LIMIT";
            this.lblColMap_IP_LOW_LOW_LIMIT.Size = new System.Drawing.Size(69, 13);
            this.lblColMap_IP_LOW_LOW_LIMIT.TabIndex = 107;
            this.lblColMap_IP_LOW_LOW_LIMIT.Text = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_LOW_LOW_LIMIT);
            // 
            // lblColMap_IP_LOW_LIMIT
            // 
            this.lblColMap_IP_LOW_LIMIT.AutoSize = true;
            this.lblColMap_IP_LOW_LIMIT.BackColor = System.Drawing.Color.Transparent;
            this.lblColMap_IP_LOW_LIMIT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblColMap_IP_LOW_LIMIT.Location = new System.Drawing.Point(39, 196);
            this.lblColMap_IP_LOW_LIMIT.Name = "lblColMap_IP_LOW_LIMIT";
            this.lblColMap_IP_LOW_LIMIT.Size = new System.Drawing.Size(50, 13);
            this.lblColMap_IP_LOW_LIMIT.TabIndex = 106;
            this.lblColMap_IP_LOW_LIMIT.Text = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_LOW_LIMIT);
            // 
            // lblColMap_IP_HIGH_LIMIT
            // 
            this.lblColMap_IP_HIGH_LIMIT.AutoSize = true;
            this.lblColMap_IP_HIGH_LIMIT.BackColor = System.Drawing.Color.Transparent;
            this.lblColMap_IP_HIGH_LIMIT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblColMap_IP_HIGH_LIMIT.Location = new System.Drawing.Point(39, 169);
            this.lblColMap_IP_HIGH_LIMIT.Name = "lblColMap_IP_HIGH_LIMIT";
            this.lblColMap_IP_HIGH_LIMIT.Size = new System.Drawing.Size(52, 13);
            this.lblColMap_IP_HIGH_LIMIT.TabIndex = 105;
            this.lblColMap_IP_HIGH_LIMIT.Text = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_HIHG_LIMIT);
            // 
            // lblColMap_IP_GRAPH_MAXIMUM
            // 
            this.lblColMap_IP_GRAPH_MAXIMUM.AutoSize = true;
            this.lblColMap_IP_GRAPH_MAXIMUM.BackColor = System.Drawing.Color.Transparent;
            this.lblColMap_IP_GRAPH_MAXIMUM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblColMap_IP_GRAPH_MAXIMUM.Location = new System.Drawing.Point(39, 115);
            this.lblColMap_IP_GRAPH_MAXIMUM.Name = "lblColMap_IP_GRAPH_MAXIMUM";
            this.lblColMap_IP_GRAPH_MAXIMUM.Size = new System.Drawing.Size(85, 13);
            this.lblColMap_IP_GRAPH_MAXIMUM.TabIndex = 104;
            this.lblColMap_IP_GRAPH_MAXIMUM.Text = AddinResources.GetLocalizedString(AddinResources.IDS_TITLE_GRAPH_MAXIMUM);
            // 
            // lblColMap_IP_GRAPH_MINIMUM
            // 
            this.lblColMap_IP_GRAPH_MINIMUM.AutoSize = true;
            this.lblColMap_IP_GRAPH_MINIMUM.BackColor = System.Drawing.Color.Transparent;
            this.lblColMap_IP_GRAPH_MINIMUM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblColMap_IP_GRAPH_MINIMUM.Location = new System.Drawing.Point(39, 88);
            this.lblColMap_IP_GRAPH_MINIMUM.Name = "lblColMap_IP_GRAPH_MINIMUM";
            this.lblColMap_IP_GRAPH_MINIMUM.Size = new System.Drawing.Size(82, 13);
            this.lblColMap_IP_GRAPH_MINIMUM.TabIndex = 103;
            this.lblColMap_IP_GRAPH_MINIMUM.Text = AddinResources.GetLocalizedString(AddinResources.IDS_TITLE_GRAPH_MINIMUM);
            // 
            // lblColMap_IP_PLANT_AREA
            // 
            this.lblColMap_IP_PLANT_AREA.AutoSize = true;
            this.lblColMap_IP_PLANT_AREA.BackColor = System.Drawing.Color.Transparent;
            this.lblColMap_IP_PLANT_AREA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblColMap_IP_PLANT_AREA.Location = new System.Drawing.Point(39, 61);
            this.lblColMap_IP_PLANT_AREA.Name = "lblColMap_IP_PLANT_AREA";
            this.lblColMap_IP_PLANT_AREA.Size = new System.Drawing.Size(58, 13);
            this.lblColMap_IP_PLANT_AREA.TabIndex = 102;
            this.lblColMap_IP_PLANT_AREA.Text = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_PLANT_AREA);
            // 
            // lblColMap_IP_ENG_UNITS
            // 
            this.lblColMap_IP_ENG_UNITS.AutoSize = true;
            this.lblColMap_IP_ENG_UNITS.BackColor = System.Drawing.Color.Transparent;
            this.lblColMap_IP_ENG_UNITS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblColMap_IP_ENG_UNITS.Location = new System.Drawing.Point(39, 34);
            this.lblColMap_IP_ENG_UNITS.Name = "lblColMap_IP_ENG_UNITS";
            this.lblColMap_IP_ENG_UNITS.Size = new System.Drawing.Size(91, 13);
            this.lblColMap_IP_ENG_UNITS.TabIndex = 101;
            this.lblColMap_IP_ENG_UNITS.Text = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_ENGINEERING_UNITS);
            // 
            // lblColMap_IP_DESCRIPTION
            // 
            this.lblColMap_IP_DESCRIPTION.AutoSize = true;
            this.lblColMap_IP_DESCRIPTION.BackColor = System.Drawing.Color.Transparent;
            this.lblColMap_IP_DESCRIPTION.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblColMap_IP_DESCRIPTION.Location = new System.Drawing.Point(39, 7);
            this.lblColMap_IP_DESCRIPTION.Name = "lblColMap_IP_DESCRIPTION";
            this.lblColMap_IP_DESCRIPTION.Size = new System.Drawing.Size(63, 13);
            this.lblColMap_IP_DESCRIPTION.TabIndex = 100;
            this.lblColMap_IP_DESCRIPTION.Text = AddinResources.GetLocalizedString(AddinResources.IDS_TITLE_DESCRIPTION);
            // 
            // timerPaintPanel
            // 
            this.timerPaintPanel.Interval = 10;
            this.timerPaintPanel.Tick += new System.EventHandler(this.timerPaintPanel_Tick);
            // 
            // IP21ConfigBulkLoadWorkFlow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panColMapsMore);
            this.Controls.Add(this.panContainer);
            this.MinimumSize = new System.Drawing.Size(300, 0);
            this.Name = "IP21ConfigBulkLoadWorkFlow";
            this.Size = new System.Drawing.Size(730, 865);
            this.Load += new System.EventHandler(this.IP21ConfigBulkLoadWorkFlow_Load);
            this.VisibleChanged += new System.EventHandler(this.IP21ConfigBulkLoadWorkFlow_VisibleChanged);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.IP21ConfigBulkLoadWorkFlow_HelpRequested);
            this.SizeChanged += new System.EventHandler(this.IP21ConfigBulkLoadWorkFlow_SizeChanged);
            this.panMapping.ResumeLayout(false);
            this.panMapping.PerformLayout();
            this.panTargetIP21.ResumeLayout(false);
            this.panTargetIP21.PerformLayout();
            this.panContainer.ResumeLayout(false);
            this.panHelp.ResumeLayout(false);
            this.panExportToIP21.ResumeLayout(false);
            this.panExportToIP21.PerformLayout();
            this.panColMapsMore.ResumeLayout(false);
            this.panColMapsMore.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Owns the paint timer, so Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panMapping;
        private System.Windows.Forms.Panel panPicMappingTemplate;
        private System.Windows.Forms.Label lblMappingTemplateTitle;
        private System.Windows.Forms.Panel panTargetIP21;
        private System.Windows.Forms.Panel panPicTargetIP21;
        private System.Windows.Forms.Label lblTargetIP21Title;
        private System.Windows.Forms.Panel panContainer;
        private System.Windows.Forms.ComboBox cboMappingTemplates;
        private System.Windows.Forms.ComboBox cboTargetIP21;
        private System.Windows.Forms.Label lblTargetIP21Instruction;
        private System.Windows.Forms.Label lblMappingTemplate1;
        private System.Windows.Forms.Panel panExportToIP21;
        private System.Windows.Forms.Panel panPicExportToIP21;
        private System.Windows.Forms.Label lblExportToIP21Title;
        private System.Windows.Forms.Panel panPicMappingTemplateDisabled;
        private System.Windows.Forms.Panel panPicTargetIP21Disabled;
        private System.Windows.Forms.Panel panPicExportToIP21Disabled;
        private System.Windows.Forms.Button btnExecute;
        private System.Windows.Forms.Label lblMappingTemplate2;
        private System.Windows.Forms.Label lblColMap_IO_TAGNAME;
        internal System.Windows.Forms.LinkLabel lnkColMapMore;
        private System.Windows.Forms.Button btnSaveTemplateAs;
        private System.Windows.Forms.Button btnSaveTemplate;
        private System.Windows.Forms.Label lblColMap_IO_DEVICE;
        private System.Windows.Forms.Label lblColMap_IO_FREQUENCY;
        private System.Windows.Forms.Label lblColMap_TagType;
        private System.Windows.Forms.Label lblColMap_NAME;
        /// <summary>
        /// Starts as a child of the control, then lives inside panMapping after the first
        /// MoreLessExpander call. Hosts inside it are looked up through this panel, not panMapping.
        /// </summary>
        internal System.Windows.Forms.Panel panColMapsMore;
        private System.Windows.Forms.Label lblColMap_IP_GRAPH_MAXIMUM;
        private System.Windows.Forms.Label lblColMap_IP_GRAPH_MINIMUM;
        private System.Windows.Forms.Label lblColMap_IP_PLANT_AREA;
        private System.Windows.Forms.Label lblColMap_IP_ENG_UNITS;
        private System.Windows.Forms.Label lblColMap_IP_DESCRIPTION;
        private System.Windows.Forms.Label lblColMap_IP_REPOSITORY;
        private System.Windows.Forms.Label lblColMap_IP_VALUE_FORMAT;
        private System.Windows.Forms.Label lblColMap_IP_LOW_LOW_LIMIT;
        private System.Windows.Forms.Label lblColMap_IP_LOW_LIMIT;
        private System.Windows.Forms.Label lblColMap_IP_HIGH_LIMIT;
        internal System.Windows.Forms.LinkLabel lnkColMapAdvanced;
        private System.Windows.Forms.Button btnMappingAuto;
        private System.Windows.Forms.Label lblColMap_IP_HIGH_HIGH_LIMIT;
        /// <summary>
        /// Delays badge drawing until the panels have finished painting; Paint restarts it and each
        /// tick disables it.
        /// </summary>
        private System.Windows.Forms.Timer timerPaintPanel;
        private System.Windows.Forms.Label lblColMap_IO_TYPE;
        private System.Windows.Forms.Label lblColMap_Accounting_Records;
        internal System.Windows.Forms.LinkLabel linkHelp;
        /// <summary>
        /// Its ExpanderButtonChanged event toggles the "more" mapping panel.
        /// </summary>
        private BelneLia.PME.ExcelAddin.IP21Config.Controls.ctlExpanderButton expColMapMore;
        /// <summary>
        /// Its ExpanderButtonChanged event toggles the advanced grid.
        /// </summary>
        private BelneLia.PME.ExcelAddin.IP21Config.Controls.ctlExpanderButton expColMapAdvanced;
        private System.Windows.Forms.Panel panHelp;
        private System.Windows.Forms.Label lblColMap_IP_BF_REPOSITORY;
    }
}

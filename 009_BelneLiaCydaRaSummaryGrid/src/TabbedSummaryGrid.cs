/*
 * Shows a set of summary-grid tabs, each hosting a SummaryGridControl, built from an XML
 * configuration and a list of switchable templates. Setting Configuration from outside parses the
 * XML through ConfigSchema into a default SummaryGridTemplate and makes it current.
 * GetCurXmlConfig then regenerates XML from that template, pulling each tab's rows from the
 * attached case or from row info read out of the XML, and ReconfigureSummaryTabs reads that XML
 * back to rebuild the tabs. The combo box lists the default template, the saved templates and a
 * manage entry, while _dicOrigSgTemplates keeps a saved copy of each template, keyed by Id, for
 * save and revert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using InfWPFEditors = Infragistics.Windows.Editors;
using System.Security.Principal;
using BelneLia.CydaRa.ExportToExcel;
using System.Xml;
using System.Xml.XPath;

using System.IO;
using System.Management;
using System.Diagnostics;
using System.Windows.Threading;
using System.Xml.Linq;
using System.ComponentModel;
using BelneLia.CydaRa;
using System.Globalization;
using WinForms = System.Windows.Forms;


namespace BelneLia.CydaRa.SummaryGrid
{
    public partial class TabbedSummaryGrid : UserControl, ITabbedSummaryGrid
    {

        //property member variables
        private object _RunningCase;        
        /// <summary>
        /// Copied into CxsCase.CaseFilePath when a case is attached. Changing it later updates an
        /// attached case in place, or tries to attach when no case exists yet.
        /// </summary>
        private string _CasePath;
        private string _ApplicationName;
        private string _Configuration;		
		/// <summary>
		/// The case shared by every tab's grid and used by GetCurXmlConfig to look up row objects.
		/// Whether this control disposes it depends on _DisposeCase.
		/// </summary>
		private CxsCase _Case;
        
        //members
        private bool _useProvidedRowInfo;
        /// <summary>
        /// Backing field for HideTemplateAndExportControls; the setter also applies the visibility
        /// right away.
        /// </summary>
        private bool _hideTemplateAndExportControls;
        /// <summary>
        /// Set around internal assignments to Configuration. While set, the setter only stores the
        /// XML and rebuilds the tabs; it does not re-parse the XML into a new default template or
        /// react to the combo selection.
        /// </summary>
        private bool _isUpdatingConfigInternally;
        /// <summary>
        /// Keyed by template Id, each value is a GetCopy(true) snapshot of the template as last
        /// saved. Revert copies out of this dictionary and save replaces the entry, so the stored
        /// copies are never edited directly.
        /// </summary>
        private Dictionary<Guid, SummaryGridTemplate> _dicOrigSgTemplates = new Dictionary<Guid, SummaryGridTemplate>();
        /// <summary>
        /// False until construction finishes, and switched off briefly by
        /// SetSavedSummaryGridTemplates and by the Cancel branch of OnNewCmbItemSelect, so their
        /// programmatic combo selections do not switch templates.
        /// </summary>
        private bool _respondToTemplateSelection;

        // general stuff
        private readonly string _defaultSgCaption = "<" + Global.GetString("TabbedSummaryGrid_Default") + ">";
        private readonly string _defaultSgCaptionDirty = "<" + Global.GetString("TabbedSummaryGrid_Default") + ">*";
        /// <summary>
        /// Caption of the last combo item. OnNewCmbItemSelect recognises the manage command by an
        /// ordinal comparison with this text, not by its position.
        /// </summary>
        private readonly string _manageSgCaption = "<" + Global.GetString("TabbedSummaryGrid_ManageTemplates") + ">";
        /// <summary>
        /// Caption of the message box shown when a configuration cannot be read.
        /// </summary>
        public static string Title = Global.GetString("Global_SumGridTitle");


        /// <summary>
        /// The template whose tabs are on screen; every regeneration of the tab XML starts from
        /// this object.
        /// </summary>
        SummaryGridTemplate _sgTemplateCurrent;
        /// <summary>
        /// Copy of the template parsed from the last external Configuration. OnNewCmbItemSelect
        /// compares its Id with the current template to tell that the default template is active,
        /// because that template cannot be saved in place.
        /// </summary>
        SummaryGridTemplate _sgTemplateProvided;
        /// <summary>
        /// Holds the default template and the saved list; saved template i appears at combo index i
        /// + 1.
        /// </summary>
        SummaryGridTemplateCollection _sgCol;
        /// <summary>
        /// True while combo items are being rebuilt, so the selection events raised by Clear, Add
        /// and SelectedIndex are ignored by OnNewCmbItemSelect.
        /// </summary>
        bool _isResettingTplCmbList;

        public static string CFlagIsPaste = "IsPastedVariable";
        public static string CFlagCurSelectedTab = "SelectedTabName=";

        /// <summary>
        /// True only when ConnectToRunningCase created the case, so this control must dispose it;
        /// the Case setter clears it for a case supplied from outside.
        /// </summary>
        bool _DisposeCase = true;       
        string _gridSourceName = string.Empty;
        /// <summary>
        /// Rows read from the XML, keyed by the tab caption exactly as written there;
        /// GetCurXmlConfig looks them up through SummaryGridTab.CaptionFromOrigXml.
        /// </summary>
        Dictionary<string, List<SingleRowInfo>> _providedRowInfo = new Dictionary<string, List<SingleRowInfo>>();
        /// <summary>
        /// The grid whose SelectedItemsChanged is currently hooked; kept so the handler can be
        /// unhooked when another tab is selected, and used to end a cell edit when focus leaves.
        /// </summary>
        SummaryGridControl _activeSummaryGrid;
        /// <summary>
        /// When non-blank, the Configuration setter turns it into an anchored, escaped regular
        /// expression that every tab uses as its results filter.
        /// </summary>
        string _singleObjectToDisplay = "";

        #region ctors
        /// <summary>
        /// savedTemplateColXml seeds the saved template list and may name the template to select
        /// first; useProvidedRowInfo is stored before the collection is built.
        /// </summary>
        public TabbedSummaryGrid(string gridSourceName = "", string savedTemplateColXml = "", bool useProvidedRowInfo = false)
		{
            InitTabbedSummaryGrid(gridSourceName, savedTemplateColXml, useProvidedRowInfo);
		}

        /// <summary>
        /// Gives a real parameterless constructor, which optional parameters alone do not provide
        /// to reflection-based creation such as XAML.
        /// </summary>
        public TabbedSummaryGrid()
        {
            InitTabbedSummaryGrid("", "", false);
        }

        public event EventHandler OnBatchSet;
        /// <summary>
        /// Internal so other classes in the assembly can raise OnBatchSet on behalf of this
        /// control.
        /// </summary>
        internal void TriggerOnBatchSetEvent()
        {
            if (OnBatchSet != null)
            {
                OnBatchSet.Invoke(this, new EventArgs());
            }
        }
        /// <summary>
        /// Raised after the template collection or the current template changes, so a host can read
        /// SummaryGridTplCol again.
        /// </summary>
        public event EventHandler OnSummaryGridTplColChange;
        internal void TriggerOnSummaryGridTplColChange()
        {            
            if (OnSummaryGridTplColChange != null)
            {
                OnSummaryGridTplColChange.Invoke(this, new EventArgs());
            }
        }

        #endregion
        /// <summary>
        /// Selects the tab whose header text is NewTabName, then the first record in that tab with
        /// a cell whose text equals Record exactly.
        /// </summary>
        internal void MoveToLocation(string NewTabName, string Record)
        {
            this.SelectedTab = NewTabName;
            // The SelectedTab setter leaves the old selection when no header matches, so this
            // check stops the search from running in the wrong tab.
            if (this.SelectedTab == NewTabName)
            {
                Infragistics.Windows.DataPresenter.XamDataGrid dataGrid = SelectedSummaryGrid.XamDataGrid;
                foreach (Infragistics.Windows.DataPresenter.DataRecord record in dataGrid.Records)
                {
                    foreach (Infragistics.Windows.DataPresenter.Cell cell in record.Cells)
                    {
                        // Cells are compared through ToString with ordinal equality; records are
                        // scanned in order and cells left to right.
                        if (cell != null && cell.Value != null && cell.Value.ToString() == Record)
                        {
                            // Cells and fields are cleared as well as records, so afterwards only
                            // the found record is selected.
                            dataGrid.SelectedItems.Records.Clear();
                            dataGrid.SelectedItems.Cells.Clear();
                            dataGrid.SelectedItems.Fields.Clear();

                            dataGrid.SelectedItems.Records.Add(record);

                            dataGrid.ActiveRecord = record;
                            // Only the first match is selected; later records with the same text
                            // are ignored.
                            return;
                        }
                    }
                }
            }

        }

        #region Excel Export
        //Worksheet names cannot have the following special characters \ : / ? * [ ]
        //Worksheet names cannot be longer than 31 characters
        private static string GetUniqueName(string newName, List<string> WorksheetNames)
        {
            // Appends a counter in parentheses until the name is not in WorksheetNames. For
            // example, with Feed and Feed(1) taken, Feed becomes Feed(1), then has (1) stripped
            // and becomes Feed(2).
            int j = 1;
            while (WorksheetNames.Contains(newName))
            {
                // The pattern matches a single digit in parentheses. Stripping it before the next
                // counter is added stops suffixes from stacking, so the result is Feed(2) rather
                // than Feed(1)(2).
                string pattern = "\\([0-9]\\)";
                System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(pattern);
                if (System.Text.RegularExpressions.Regex.IsMatch(newName, pattern))
                {
                    newName = r.Replace(newName, "");
                }

                // Below 29 characters a three-character suffix such as (3) still fits in 31. At 29
                // or more, one character is dropped instead, and the shortened name is returned as
                // soon as it is free, with no suffix.
                if (newName.Length < 29)
                {
                    newName = newName.Insert(newName.Length, "(" + j.ToString() + ")");
                    j++;
                }
                else
                {
                    newName = newName.Remove(newName.Length - 1);
                }
            }
            return newName;
        }
        /// <summary>
        /// Turns a tab caption into a worksheet name that is unique among names already used in
        /// this export. It first strips the seven characters listed above, then shortens in stages
        /// only while the name is over 31 characters, and runs every exit through GetUniqueName.
        /// </summary>
        private static string GenerateExcelWorksheetName(string oldName, List<string> WorksheetNames)
        {
            string newName = oldName;

            //Initially remove the special characters
            newName = newName.Replace("\\", "");
            // Example: "Tab: A/B" becomes "Tab AB" after the colon and slash are removed.
            newName = newName.Replace(":", "");
            newName = newName.Replace("/", "");
            newName = newName.Replace("?", "");
            newName = newName.Replace("*", "");
            newName = newName.Replace("[", "");
            newName = newName.Replace("]", "");

            //If the worksheet tab name is still greater than 31 characters
            //Replace all known conflicting tab names

            if (String.IsNullOrEmpty(newName))
            {
                // A caption made only of stripped characters becomes a single space, so the
                // worksheet still gets a name.
                newName = " ";
            }
           
            if (newName.Length <= 31)
            {
                newName = GetUniqueName(newName, WorksheetNames);
                return newName;
            }

            // Each shortening step runs only when the steps before it left the name over 31
            // characters, so shorter captions keep their words.
            newName = newName.Replace("Aspen ", "");
            newName = newName.Replace("Aspen", "");
            if (newName.Length <= 31)
            {
                newName = GetUniqueName(newName, WorksheetNames);
                return newName;
            }

            newName = newName.Replace("Hydraulics ", "");
            newName = newName.Replace("Hydraulics", "");
            if (newName.Length <= 31)
            {
                newName = GetUniqueName(newName, WorksheetNames);
                return newName;
            }

            newName = newName.Replace("Material Streams", "Matl Strm");
            if (newName.Length <= 31)
            {
                newName = GetUniqueName(newName, WorksheetNames);
                return newName;
            }

            newName = newName.Replace("Object", "Obj");
            if (newName.Length <= 31)
            {
                newName = GetUniqueName(newName, WorksheetNames);
                return newName;
            }

            // Last resort: all spaces are removed, then characters are cut from the end until
            // exactly 31 remain.
            newName = newName.Replace(" ", "");

            while (newName.Length > 31)
            {
                newName = newName.Remove(newName.Length - 1);
            }
            newName = GetUniqueName(newName, WorksheetNames);
            return newName;

        }
        #endregion

        /// <summary>
        /// Treats null, whitespace, unparsable XML, and XML with no Row under
        /// TabbedSummaryGrid/Tabs/Tab/Rows as blank. A configuration with tabs and columns but no
        /// rows therefore counts as blank, and the Configuration setter stores it as an empty
        /// string.
        /// </summary>
        private static bool isXmlBlank(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                return true;

            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
            try
            {
                xmlDoc.LoadXml(value);
                // The leading double slash lets the root be found at any depth.
                if (xmlDoc.SelectSingleNode("//TabbedSummaryGrid/Tabs/Tab/Rows/Row") == null)
                    return true;
            }
            catch
            {
                // A parse error is swallowed and reported as blank, so bad XML never reaches the
                // template parser through this path.
                return true;
            }

            return false;
        }

        #region UI Events

        /// <summary>
        /// Wired to the template combo box; all the work and its guards live in OnNewCmbItemSelect.
        /// </summary>
        private void ComboSelectionChange(object sender, SelectionChangedEventArgs e)
        {
            OnNewCmbItemSelect();
        }

        #endregion

        //Provides the XML for all tabs of the given template
        private string GetCurXmlConfig(SummaryGridTemplate sgTpl)
        {
            // A null template gives an empty string, which ReconfigureSummaryTabs and
            // UpdateConfigForNewSgCurTemplate both take as nothing to do.
            if (sgTpl == null)
                return string.Empty;

            // Writing goes to a memory stream that is decoded as UTF-8 at the end. Flushing and
            // closing the writer first ensures all buffered output is in the stream before
            // ToArray.
            using (MemoryStream stream = new MemoryStream())
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Encoding = new UTF8Encoding(false);  // so there isn't an issue writing extended characters
                settings.ConformanceLevel = ConformanceLevel.Document;  // so it throws if invalid content is written
                settings.Indent = true;  // so it's easier to read for debugging

                XmlWriter writer = XmlWriter.Create(stream, settings);
                writer.WriteStartDocument();
                writer.WriteStartElement("TabbedSummaryGrid");

                // A template with no tabs yields only the root element, which isXmlBlank treats as
                // blank.
                if (sgTpl.SGTabs != null && (sgTpl.SGTabs).Count > 0)
                {
                    writer.WriteStartElement("Tabs");
                    foreach (SummaryGridTab currentSGtab in sgTpl.SGTabs)
                    {
                        writer.WriteStartElement("Tab");
                        // write column info   
                        if (!string.IsNullOrEmpty(currentSGtab.Caption))
                        {
                            // Caption is written first because ReadTabConfiguration creates the
                            // grid tab when it reads Caption; Name stands in when Caption is
                            // empty.
                            writer.WriteElementString("Caption", currentSGtab.Caption);
                        }
                        else if (!string.IsNullOrEmpty(currentSGtab.Name))
                        {
                            writer.WriteElementString("Caption", currentSGtab.Name);
                        }

                        if (!string.IsNullOrWhiteSpace(currentSGtab.Name))
                        {
                            writer.WriteElementString("Name", currentSGtab.Name);
                        }

                        // Horizontal is written for every tab, so it is the first element after
                        // Caption and Name.
                        writer.WriteElementString("Horizontal", currentSGtab.IsHorizontal.ToString());

                        if (currentSGtab.ObjProps != null && (currentSGtab.ObjProps).Count > 0)
                        {
                            writer.WriteStartElement("Columns");

                            // columnIndex counts only the columns actually written, so default
                            // names run Column0, Column1 and so on in written order, with skipped
                            // properties leaving no gaps.
                            int columnIndex = 0;
                            foreach (SummaryGridProperty sumProp in currentSGtab.ObjProps)
                            {
                                // Properties that are hidden, or that lack a description, path or
                                // attribute, are left out of the XML and so never appear in the
                                // rebuilt tab.
                                if (sumProp.Display && !string.IsNullOrEmpty(sumProp.VariableDescription) &&
                                    !string.IsNullOrEmpty(sumProp.CxsPropertyPath) &&
                                    !string.IsNullOrEmpty(sumProp.AttributeToShow))
                                {

                                    writer.WriteStartElement("Column");
                                    if (string.IsNullOrEmpty(sumProp.CustomName))
                                    {
                                        writer.WriteElementString("Name", "Column" + columnIndex.ToString().Trim());
                                    }
                                    else
                                    {
                                        writer.WriteElementString("Name", sumProp.CustomName);
                                    }
                                    columnIndex++;
                                    if (string.IsNullOrEmpty(sumProp.CustomCaption))
                                    {
                                        writer.WriteElementString("Caption", sumProp.VariableDescription);
                                    }
                                    else
                                    {
                                        writer.WriteElementString("Caption", sumProp.CustomCaption);
                                    }
                                    writer.WriteElementString("Path", sumProp.CxsPropertyPath);

                                    if (!string.IsNullOrEmpty(sumProp.UnderlyingPath))
                                        writer.WriteElementString("UnderlyingPath", sumProp.UnderlyingPath);

                                    // The data type is written as its enum member name;
                                    // ReadColumnConfiguration parses it back case-insensitively.
                                    writer.WriteElementString("DataType", Enum.GetName(typeof(ColumnDataType), sumProp.DataType));
                                    writer.WriteElementString("Attribute", sumProp.AttributeToShow);
                                    // ReadOnly and UsesUnits are nullable and are written only
                                    // when set, so the rebuilt column otherwise keeps its own
                                    // defaults.
                                    if (sumProp.ReadOnly != null)
                                    {
                                        writer.WriteElementString("ReadOnly", sumProp.ReadOnly.ToString());
                                    }
                                    if (sumProp.UsesUnits != null)
                                    {
                                        writer.WriteElementString("UsesUnits", sumProp.UsesUnits.ToString());
                                    }
                                    writer.WriteElementString("IsCurrency", sumProp.IsCurrency.ToString());
                                    writer.WriteEndElement();
                                }
                            }
                            writer.WriteEndElement(); //Columns
                        }

                        //to avoid duplicate names, the results filter must be off when writing xml config strings
                        //for the row info retrieved below
                        string fsName = !string.IsNullOrEmpty(currentSGtab.FlowSheetName) ? currentSGtab.FlowSheetName : "*";
                        // The case call below asks for the objects of the tab's Name in its
                        // flowsheet, with "*" when the tab has no flowsheet name.
                        object objRet = null;
                        try
                        {
                            // Any exception, including a null _Case, is swallowed and leaves
                            // objRet null, so the tab is written with no rows from the case.
                            objRet = this._Case.InvokeAction("Top.SummaryGrid", "GetObjects", new object[] { currentSGtab.Name, fsName });
                        }
                        catch { }
                        string[] rows = new string[0];
                        if (objRet != null)
                            rows = objRet.ToString().Split("\t".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

                        // Six parallel lists with one entry per row; every add and every removal
                        // touches all six at the same index so they stay aligned.
                        List<string> lstNames = new List<string>();
                        List<string> lstPaths = new List<string>();
                        List<string> lstUnderlyingPaths = new List<string>();
                        List<string> lstDetailTabNames = new List<string>();
                        List<string[]> lstStatusReports = new List<string[]>();
                        List<string> lstEEStatusPaths = new List<string>();

                        // Rows come from the case only when neither the control nor this tab is
                        // set to use row info provided in the XML.
                        if (!UseProvidedRowInfo && !currentSGtab.ReadRowInfoFromXml)
                        {
                            int i;
                            // The reply is used only if it has an even number of entries (2 * (n /
                            // 2) == n with integer division); an odd count cannot be paired and
                            // gives no rows.
                            if (rows.Length > 0 && (2 *(rows.Length / 2)==rows.Length))
                            {
                                for (i = 0; i < rows.Length / 2; i++)
                                {
                                    // A pair is kept only when its path contains the object name
                                    // as a node, for example name B1 with a path that splits into
                                    // nodes including B1.
                                    if (CheckIfPathContainsObjectName(rows[2 * i + 1], rows[2 * i]))
                                    {
                                        lstNames.Add(rows[2 * i]);
                                        lstPaths.Add(rows[2 * i + 1]);
                                        lstUnderlyingPaths.Add("");
                                        lstDetailTabNames.Add(String.Empty);
                                        lstStatusReports.Add(new string[0]);
                                        lstEEStatusPaths.Add("");
                                    }
                                }
                            }
                        }
                        else if (this._providedRowInfo != null && this._providedRowInfo.ContainsKey(currentSGtab.CaptionFromOrigXml))
                        {
                            // The lookup uses the caption from the original XML because the tab's
                            // Caption may have been replaced by the case lookup in
                            // GetSummaryGridTemplateFromConfig. A tab with no entry gets no rows.
                            foreach (SingleRowInfo rowInfo in this._providedRowInfo[currentSGtab.CaptionFromOrigXml])
                            {
                                lstNames.Add(rowInfo.Name);
                                lstPaths.Add(rowInfo.Path);
                                lstUnderlyingPaths.Add(rowInfo.UnderlyingPath);
                                lstDetailTabNames.Add(rowInfo.DetailTab);
                                lstStatusReports.Add(rowInfo.StatusReport);
                                lstEEStatusPaths.Add(rowInfo.EEStatusPath);
                            }

                        }

                        //remove rows that don't pass filter (when writing only one tab, filter returns object names instead of block names)
                        for (int i = lstNames.Count - 1; i >= 0; i--)
                        {
                            // The loop runs backwards so that RemoveAt does not shift entries that
                            // have not been checked yet.
                            if (currentSGtab.IsResultsFilterOn && ! DoesNamePassFilter(lstNames[i], currentSGtab.ResultsFilter))
                            {
                                lstNames.RemoveAt(i);
                                lstPaths.RemoveAt(i);
                                lstUnderlyingPaths.RemoveAt(i);
                                lstDetailTabNames.RemoveAt(i);
                                lstStatusReports.RemoveAt(i);
                                lstEEStatusPaths.RemoveAt(i);
                            }                            
                        }

                        // Rows is written even when it is empty, so every tab carries a Rows
                        // element.
                        writer.WriteStartElement("Rows");
                        for (int rowIndex = 0; rowIndex < lstNames.Count; rowIndex++)
                        {
                            writer.WriteStartElement("Row");
                            // Name and Path are always written; UnderlyingPath only when
                            // non-empty.
                            writer.WriteElementString("Name", lstNames[rowIndex]);
                            writer.WriteElementString("Path", lstPaths[rowIndex]);
                            if (! string.IsNullOrEmpty(lstUnderlyingPaths[rowIndex]))
                            {
                                writer.WriteElementString("UnderlyingPath", lstUnderlyingPaths[rowIndex]);
                            }
                            writer.WriteElementString("DetailTab", lstDetailTabNames[rowIndex]);
                            writer.WriteElementString("EEStatus", lstEEStatusPaths[rowIndex]);

                            // One StatusReport element per entry; ReadRowConfiguration appends
                            // each of them to the row's StatusReportPathList.
                            foreach (string status in lstStatusReports[rowIndex])
                            {
                                writer.WriteElementString("StatusReport", status);
                            }
                            writer.WriteEndElement();
                        }
                        writer.WriteEndElement(); //Rows
                        
                        writer.WriteEndElement(); //Tab
                    }
                    writer.WriteEndElement(); //Tabs
                }
                writer.WriteEndElement(); //TabbedSummaryGrid
                writer.Flush();
                writer.Close();
                // The bytes are decoded with UTF8Encoding, matching the writer's BOM-free UTF-8
                // setting.
                return System.Text.Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        /// <summary>
        /// Passes everything when the filter or the name is blank, and when the filter is not a
        /// valid regular expression, because the exception is swallowed and nameIncluded stays
        /// true. Example: filter ^B1$ passes B1 but not B10.
        /// </summary>
        private static bool DoesNamePassFilter(string name, string filter)
        {
            if (string.IsNullOrWhiteSpace(filter) || string.IsNullOrWhiteSpace(name))
                return true;

            bool nameIncluded = true;
            try
            {
                System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(filter);
                nameIncluded = r.IsMatch(name);
            }
            catch
            { }

            return nameIncluded;
        }

        /// <summary>
        /// Returns true when one node of the path equals the object name, ignoring case; if none
        /// does, it retries with the last dot-separated part of the name. Blank input gives false.
        /// </summary>
        private static bool CheckIfPathContainsObjectName(string path, string obj)
        {
            bool isContainInPath = false;

            if (string.IsNullOrWhiteSpace(obj) || string.IsNullOrWhiteSpace(path))
            {
                return false;
            }

            // Only the text before the last @ is kept, so B1@x becomes B1 and a@b@c becomes a@b.
            int index = obj.LastIndexOf("@", StringComparison.Ordinal);
            if (index > -1)
            {
                // obj is aliased - get original object name
                obj = obj.Substring(0, index);
            }

            // CxsPath.Split breaks the path into node names; each is compared whole, so B1 does
            // not match a node named B10.
            string[] NodeNames = CxsPath.Split(path);
            string strPath = obj;

            foreach (string nodeName in NodeNames)
            {
                if (string.Compare(nodeName, strPath, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    isContainInPath = true;
                    break;
                }
            }
            if (!isContainInPath)
            {
                //handle the edge case where the path is specified as Spreadsheet a.b.c.d, but the object name is c.d
                const char cDot = '.';
                // A name made only of dots splits into nothing and is rejected at once.
                string[] objSplitNames = obj.Split(cDot.ToString().ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                if (objSplitNames.Length == 0)
                    return false;

                strPath = objSplitNames[objSplitNames.Length - 1];//get last split entry inside the path
                foreach (string nodeName in NodeNames)
                {
                    if (string.Compare(nodeName, strPath, StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        isContainInPath = true;
                        break;
                    }
                }
            }

            return isContainInPath;
        }

        /// <summary>
        /// Replaces the whole dictionary with rows for every tab in the XML.
        /// </summary>
        private void FillProvidedRowInfo(string configXml)
        {
            this._providedRowInfo = ConfigSchema.GetRowInfoFromConfig(configXml);
        }
        /// <summary>
        /// Adds the rows of one tab to the existing dictionary, appending to any list already
        /// stored under that caption; the Configuration setter clears the dictionary before calling
        /// this for each tab.
        /// </summary>
        private void FillProvidedTabRowInfo(string configXml, SummaryGridTab tab)
        {
            ConfigSchema.GetTabRowInfoFromConfig(ref this._providedRowInfo, configXml, tab);
        }
        /// <summary>
        /// Save and Reset are enabled only while the current template is dirty; with no current
        /// template the buttons are left as they are.
        /// </summary>
        internal void UpdateToolbarButtons()
        {
            if (this._sgTemplateCurrent != null)
            {
                if (this._sgTemplateCurrent.IsDirty)
                {
                    this.btnSave.IsEnabled = true;
                    this.btnReset.IsEnabled = true;
                }
                else
                {
                    this.btnSave.IsEnabled = false;
                    this.btnReset.IsEnabled = false;
                }
            }
            
        }
        /// <summary>
        /// Pastes variables into the current template through SummaryGridTemplate.Paste, which
        /// returns the captions of the tabs it touched. When any were touched, the tabs are rebuilt
        /// and the last listed tab is selected; the combo captions and buttons are refreshed either
        /// way.
        /// </summary>
        internal void PasteVariables(bool IsFromClipboard = true, DropVarsInfo DropInfo = null, bool SuppressDialogs = false)
        {
            if (this._sgTemplateCurrent == null)
                return;

            string tabName = string.Empty;
            // The tab name stays empty unless the selected item is a tab with a TextBlock header,
            // and the empty name is still passed to Paste.
            if(this._tabControl != null && this._tabControl.SelectedItem is Infragistics.Windows.Controls.TabItemEx && (this._tabControl.SelectedItem as Infragistics.Windows.Controls.TabItemEx).Header != null && (this._tabControl.SelectedItem as Infragistics.Windows.Controls.TabItemEx).Header is System.Windows.Controls.TextBlock)
                tabName = (((this._tabControl.SelectedItem as Infragistics.Windows.Controls.TabItemEx).Header) as System.Windows.Controls.TextBlock).Text;           

            List<string> strs = this._sgTemplateCurrent.Paste(SuppressDialogs, tabName, IsFromClipboard,DropInfo);
            if (strs.Count > 0)
            {
                string newXml = GetCurXmlConfig(this._sgTemplateCurrent);
                // The internal flag makes the setter only rebuild the tabs; without it the setter
                // would re-parse the XML into a fresh default template and replace the edited
                // current one.
                this._isUpdatingConfigInternally = true;
                this.Configuration = newXml;
                this._isUpdatingConfigInternally = false;
                                            
                foreach (Infragistics.Windows.Controls.TabItemEx tabItem in this._tabControl.Items)
                {
                    // Captions are compared ordinally, and the loop stops at the first tab
                    // matching the last caption returned by Paste.
                    if (string.CompareOrdinal((tabItem.Header as System.Windows.Controls.TextBlock).Text, strs[strs.Count - 1]) == 0)
                    {
                        this._tabControl.SelectedItem = tabItem;
                        break;
                    }
                }
            }
            // Refreshing the captions shows the dirty marker that a paste normally sets.
            this.UpdateComboboxNames();
            this.UpdateToolbarButtons();

        }

        #region Dispose
        /// <summary>
        /// Disposes the case only on explicit disposal and only when this control created it.
        /// </summary>
        protected void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this._Case != null && this._DisposeCase == true)
                {
                    this._Case.Dispose();
                }
            }
        }
        #endregion

        #region TabbedSummaryGrid
        /// <summary>
        /// Shared body of both constructors. InitializeComponent must run first so the combo box
        /// and tab control exist. Saved templates are then loaded and snapshotted, the combo is
        /// filled, and the template named in the saved XML is selected.
        /// </summary>
        private void InitTabbedSummaryGrid(string gridSourceName = "", string savedTemplateColXml = "", bool useProvidedRowInfo = false)
        {
            InitializeComponent();

            this.GridSourceName = gridSourceName;
            this.UseProvidedRowInfo = useProvidedRowInfo;

            // _sgTemplateProvided has not been set yet at this point, so the collection starts
            // with a null default; the Configuration setter fills the default later.
            this._sgCol = new SummaryGridTemplateCollection(this._sgTemplateProvided, savedTemplateColXml);

            if (this._sgCol != null && this._sgCol.LstSavedSumGridTemplates != null)
            {
                foreach (SummaryGridTemplate sgTpl in this._sgCol.LstSavedSumGridTemplates)
                {
                    // Removing first avoids the duplicate-key exception Add would throw if two
                    // saved templates share an Id; the later template's copy is the one kept.
                    if (this._dicOrigSgTemplates.ContainsKey(sgTpl.Id))
                    {
                        this._dicOrigSgTemplates.Remove(sgTpl.Id);
                    }
                    this._dicOrigSgTemplates.Add(sgTpl.Id, sgTpl.GetCopy(true));
                }
            }

            this.PopulateTemplateList();
            int selIndexCombo = 0;
            // Selection is by template name, and combo index i maps to list index i - 1 because
            // the default takes index 0. When no name matches, the default stays selected.
            if (!String.IsNullOrWhiteSpace(this._sgCol.TemplateSetAsCurrentInXml))
            {
                foreach (SummaryGridTemplate curSg in this._sgCol.LstSavedSumGridTemplates)
                {
                    if (String.Compare(curSg.Name, this._sgCol.TemplateSetAsCurrentInXml, StringComparison.Ordinal) == 0)
                    {
                        //cmbIndex starts at 1 since Default is currently index zero
                        for (int cmbIndex = 1; cmbIndex < this.cmbSumGridTemplates.Items.Count; cmbIndex++)
                        {
                            SummaryGridTemplate curCmbSg = this._sgCol.LstSavedSumGridTemplates[cmbIndex - 1];
                            if (curCmbSg != null && curCmbSg.Name == this._sgCol.TemplateSetAsCurrentInXml)
                            {
                                selIndexCombo = cmbIndex;
                                break;
                            }
                        }
                    }
                }
            }
            // This raises ComboSelectionChange, but OnNewCmbItemSelect returns early because
            // _respondToTemplateSelection is still false.
            this.cmbSumGridTemplates.SelectedIndex = selIndexCombo;
            // From here on, user selections in the combo switch templates.
            this._respondToTemplateSelection = true;
        }
        #endregion

        #region Toolbar callbacks
        /// <summary>
        /// With no tabs an error box is shown. Otherwise a table per tab is collected, the case
        /// details are copied in when a case is attached, and the dialog is opened; any exception
        /// from the dialog is swallowed.
        /// </summary>
        private void btns_OnSendToExcelClick(object sender, EventArgs e)
        {
            if (this._tabControl.Items.Count == 0)
            {
                MessageBox.Show(Strings.TabbedSummaryGrid_NothingToExport, Strings.TabbedSummaryGrid_ErrorExport, MessageBoxButton.OK, MessageBoxImage.Hand);
            }

            else
            {
                BelneLia.CydaRa.ExportToExcel.Export2DTemplate export2DTemplate = this.GetExportTemplate();
                if (this._Case != null)
                {
                    export2DTemplate.Case = this._Case;
                    export2DTemplate.CasePath = this._Case.CaseFullFilePath;
                    export2DTemplate.ApplicationName = this._Case.ApplicationName;
                }

                // Window.GetWindow gives the dialog an owner so it stays above the window hosting
                // this control.
                export2DTemplate.Owner = Window.GetWindow(this);
                export2DTemplate.RunningCase = RunningCase;
                try
                {
                    export2DTemplate.OpenDialog(Strings.TabbedSummaryGridButtons_SendToExcel);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// When the default template is active, SaveCurrentTemplate falls through to save-as.
        /// </summary>
        private void btns_OnSaveClick(object sender, EventArgs e)
        {
            this.SaveCurrentTemplate();
        }

        private void btns_OnSaveAsNewClick(object sender, EventArgs e)
        {
            this.SaveAsCurrentTemplate();
        }

        private void btns_OnResetClick(object sender, EventArgs e)
        {
            this.RevertCurrentTemplate();
        }
        private void btns_OnPasteClick(object sender, EventArgs e)
        {
            this.PasteVariables();
        }        
        #endregion

        /// <summary>
        /// Rebuilds the combo as default caption, one caption per saved template, then the manage
        /// entry, leaving index 0 selected. The flag is reset to false in finally, even after an
        /// exception.
        /// </summary>
        private void PopulateTemplateList()
        {
            this._isResettingTplCmbList = true;
            try
            {
                this.cmbSumGridTemplates.Items.Clear();
                this.cmbSumGridTemplates.Items.Add(this._defaultSgCaption);
                this.cmbSumGridTemplates.SelectedIndex = 0;


                if (this._sgCol != null && this._sgCol.LstSavedSumGridTemplates != null)
                {
                    for (int templateIndex = 0; templateIndex < this._sgCol.LstSavedSumGridTemplates.Count; templateIndex++)
                    {
                        // Every saved template is listed by NameWithDirtyMarker here;
                        // UpdateComboboxNames later picks Name or NameWithDirtyMarker according to
                        // IsDirty.
                        string curItemCaption = this._sgCol.LstSavedSumGridTemplates[templateIndex].NameWithDirtyMarker;
                        this.cmbSumGridTemplates.Items.Add(curItemCaption);
                    }
                }
                this.cmbSumGridTemplates.Items.Add(this._manageSgCaption);
            }
            finally
            {
                this._isResettingTplCmbList = false;
            }
        }


        #region Case/Configuration changed

        /// <summary>
        /// Reacts to property changes: RunningCase reconnects, CasePath and ApplicationName connect
        /// or update the attached case, Configuration rebuilds the tabs, and Case is pushed to the
        /// tabs.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            switch (propertyName)
            {
                case "RunningCase":
                    {
                        if (this._Case != null)
                        {
                            // Any existing case is dropped first, and disposed if this control
                            // owns it, before a new attach is tried.
                            this.DisconnectFromRunningCase();
                        }

                        // An attach needs a running case plus at least a case path or an
                        // application name.
                        if (this._RunningCase != null && (!string.IsNullOrEmpty(this._CasePath) || !string.IsNullOrEmpty(this._ApplicationName)))
                        {
                            this.ConnectToRunningCase();
                        }
                        break;
                    }
                case "CasePath":
                    {
                        if (this._Case == null)
                        {
                            if (this._RunningCase != null && !string.IsNullOrEmpty(this._CasePath))
                            {
                                this.ConnectToRunningCase();
                            }
                        }
                        else
                        {
                            // An attached case is updated in place; it is not reattached.
                            this._Case.CaseFilePath = this._CasePath;
                        }
                        break;
                    }
                case "ApplicationName":
                    {
                        if (this._Case == null)
                        {
                            if (this._RunningCase != null && !string.IsNullOrEmpty(this._ApplicationName))
                            {
                                this.ConnectToRunningCase();
                            }
                        }
                        else
                        {
                            this._Case.ApplicationRequirement = this._ApplicationName;
                        }
                        break;
                    }
                case "Configuration":
                    {
                        this.ReconfigureSummaryTabs();
                        break;
                    }
                case "Case":
                    {

                        this.PropogateCaseToTabs();
                        break;

                    }
            }
        }

       
        /// <summary>
        /// Null when nothing is selected, the selection is not a tab item, or the tab has no
        /// SummaryGridControl content.
        /// </summary>
        internal SummaryGridControl SelectedSummaryGrid
        {
            get
            {
                Infragistics.Windows.Controls.TabItemEx tabItem = this._tabControl.SelectedItem as Infragistics.Windows.Controls.TabItemEx;
                if (tabItem == null || tabItem.HasContent == false)
                {
                    return null;
                }

                return tabItem.Content as SummaryGridControl;
            }
        }
                
        /// <summary>
        /// Creates a grid control and a tab with a normal-weight TextBlock header. The key defaults
        /// to "Tab" plus the tab count before adding, so the third tab gets Tab2. BeginInit is
        /// paired with the EndInit at the end of ReadTabConfiguration.
        /// </summary>
        private SummaryGridControl AddGridTab(string tabName, string tabKey = "")
        {
            SummaryGridControl tabControl = new SummaryGridControl();
            tabControl.BeginInit();
            tabControl.Case = this._Case;
            if (string.IsNullOrWhiteSpace(tabKey))
            {
                tabKey = string.Format(CultureInfo.InvariantCulture, "Tab{0}", this._tabControl.Items.Count);
            }

            Infragistics.Windows.Controls.TabItemEx tabItem = new Infragistics.Windows.Controls.TabItemEx();
            tabItem.Style = (Style)this.FindResource("TabItemExStyle");
            // Exceptions while setting up or adding the tab are swallowed; the grid is still
            // returned and attached as the tab's content.
            try
            {
                tabItem.Header = new TextBlock()
                {
                    Text = tabName,
                    FontWeight = FontWeights.Normal,
                    HorizontalAlignment = HorizontalAlignment.Stretch,
                    VerticalAlignment = VerticalAlignment.Stretch
                }; 

                tabItem.Tag = tabKey;
                this._tabControl.Items.Add(tabItem);
            }
            catch {}

            if (tabItem == null) return null;//exception would have been thrown

            tabItem.Content = tabControl;

            // Gives the grid a back-reference to this control.
            tabControl.TabbedSummaryGrid = this;

            return tabControl;
        }


        // Called when the Case or the Configuration has changed.
        private void ReconfigureSummaryTabs()
        {

            // Tabs are cleared first, so an empty Configuration leaves the control with no tabs.
            this._tabControl.Items.Clear();

            
            if (string.IsNullOrEmpty(this._Configuration))
                return;

            try
            {
                // The tabs are built from XML regenerated from the current template, not from the
                // _Configuration text, so only what GetCurXmlConfig writes reaches the grids.
                string curXmlConfig = GetCurXmlConfig(this._sgTemplateCurrent);
                if (string.IsNullOrEmpty(curXmlConfig))
                    return;

                XmlTextReader reader = new XmlTextReader(new StringReader(curXmlConfig));

                // Locate the TabbedSummaryGrid root node in the XML.
                bool foundRoot = false;
                // Everything before the TabbedSummaryGrid start element is skipped.
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "TabbedSummaryGrid")
                    {
                        foundRoot = true;
                        break;
                    }
                }

                if (!foundRoot)
                    throw new ArgumentException(Global.GetString("TabbedSummaryGrid_CouldNotFindRootElement"));

                // Iterate all elements found in the root node.
                while (reader.Read())
                {
                    // Tabs is the only child allowed under the root; any other element throws
                    // ArgumentException.
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        switch (reader.Name)
                        {
                            case "Tabs":
                                {
                                    this.ReadTabConfigurations(reader);
                                    break;
                                }

                            default:
                                {
                                    ConfigSchema.ThrowExceptionUnexpectedGridXml(reader.Name);
                                    break;
                                }
                        }
                    }
                }

            }
            catch (ArgumentException argExc)
            {
                // Only ArgumentException is caught here, and tabs built before the error stay on
                // screen; exceptions of other types propagate to the caller.
                System.Diagnostics.Trace.WriteLine(string.Format(" XXXXXXXXXXXXXXXXXXXXX -----> Exception parsing configuration {0}", argExc.Message, StringComparison.Ordinal));
            }
        }

        private void DisconnectFromRunningCase()
        {
            // The field is cleared and null is pushed to the tabs before the old case is disposed,
            // so no grid is left holding a disposed case.
            CxsCase oldCase = this._Case;
            this._Case = null;
            this.PropogateCaseToTabs();

            if (oldCase != null && this._DisposeCase)
            {
                oldCase.Dispose();
            }
        }

        /// <summary>
        /// Replaces any current case, disposing it if owned, with a new case this control owns,
        /// then attaches it to the running case. Exceptions during setup are swallowed; the case is
        /// kept and pushed to the tabs only if it reports IsConnected.
        /// </summary>
        private void ConnectToRunningCase()
        {
            if (this._RunningCase == null || (string.IsNullOrEmpty(this._CasePath) && string.IsNullOrEmpty(this._ApplicationName)))
                return;

            if (this._Case != null)
            {
                if (this._DisposeCase)
                {
                    this._Case.Dispose();
                }
                this._Case = null;
            }

            try
            {
                this._Case = new CxsCase();
                // Marked as owned immediately, so disposal rules apply even if attaching fails.
                this._DisposeCase = true;
                this._Case.CaseFilePath = this._CasePath;
                this._Case.ApplicationRequirement = this._ApplicationName;
                this._Case.AttachToRunningCase(this._RunningCase);
            }
            catch (Exception)
            { }

            if (this._Case == null)
                return;

            if (this._Case.IsConnected)
            {
                this.PropogateCaseToTabs();
                return;
            }

            // could not attach, so drop the case again
            this._Case.Dispose();
            this._Case = null;
        }

        /// <summary>
        /// Sets the current case, possibly null, on every tab that holds a SummaryGridControl.
        /// </summary>
        private void PropogateCaseToTabs()
        {
            foreach (Infragistics.Windows.Controls.TabItemEx tabItem in this._tabControl.Items)
            {
                if (!tabItem.HasContent)
                    continue;

                SummaryGridControl gridControl = tabItem.Content as SummaryGridControl;
                if (gridControl != null)
                {
                    gridControl.Case = this._Case;
                }
            }
        }

        /// <summary>
        /// Reads from the Tabs start tag to its matching end tag, handing each Tab element to
        /// ReadTabConfiguration, which consumes it through its own end tag. All the
        /// Read*Configuration methods follow this pattern of remembering the start name and
        /// stopping at the matching end element.
        /// </summary>
        private void ReadTabConfigurations(XmlReader reader)
        {
            string startElementName = reader.Name;

            while (reader.Read())
            {
                // Self-closing elements have no end tag and no content, so they are skipped.
                if (reader.IsEmptyElement)
                    continue;

                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == startElementName)
                    break;  // Exit the loop.

                if (reader.NodeType == XmlNodeType.Element)
                {
                    switch (reader.Name)
                    {                        
                        case "Tab":
                            {
                                this.ReadTabConfiguration(reader);
                                break;
                            }
                        default:
                            {
                                ConfigSchema.ThrowExceptionUnexpectedGridXml(reader.Name);
                                break;
                            }
                    }
                }
            }
        }

        /// <summary>
        /// Creates one grid tab per Tab element and fills its columns, rows and flags. After the
        /// end tag, it marks the #Name column as an object column when any row has a detail tab,
        /// then ends initialisation.
        /// </summary>
        private void ReadTabConfiguration(XmlReader reader)
        {
            string startElementName = reader.Name;

            string caption = string.Empty;
            string name = string.Empty;


            // Caption must come before every other child of Tab. The grid control is created only
            // when Caption is read; GetCurXmlConfig writes Horizontal right after it, so a tab
            // written without a caption is rejected there as unexpected XML.
            SummaryGridControl gridControl = null;
            while (reader.Read())
            {
                if (reader.IsEmptyElement)
                    continue;

                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == startElementName)
                    break;  // Exit the loop.

                if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
                {
                    switch (reader.Name)
                    {
                        case "Caption":
                            {
                                caption = ConfigSchema.ReadStringElement(reader);
                                // The caption serves both as header text and as the tab key stored
                                // in Tag.
                                gridControl = this.AddGridTab(caption, caption);
                                break;
                            }
                        case "Name":
                            {
                                name = ConfigSchema.ReadStringElement(reader);
                                // The Name value is used only as a guard here; the tab header
                                // stays the caption.
                                if (string.IsNullOrWhiteSpace(caption) || string.IsNullOrWhiteSpace(name) || gridControl == null || this._tabControl == null)
                                    break;

                                foreach (Infragistics.Windows.Controls.TabItemEx tabTemp in this._tabControl.Items)
                                {
                                    if (string.CompareOrdinal(tabTemp.Header.ToString(), caption) == 0)
                                    {
                                        tabTemp.Tag = caption;
                                        break;
                                    }
                                }
                                break;
                            }
                        case "Columns":
                            {
                                // Columns and rows go straight into the grid's collections and
                                // rely on gridControl having been created by Caption.
                                ReadColumnConfigurations(reader, gridControl.SummaryColumns);
                                break;
                            }

                        case "Rows":
                            {
                                ReadRowConfigurations(reader, gridControl.SummaryRows);
                                break;
                            }
                            
                        case "Horizontal":
                            {
                                if (gridControl == null)
                                    ConfigSchema.ThrowExceptionUnexpectedGridXml(reader.Name);
                                // ReadBooleanElement accepts only true or false, ignoring case,
                                // and throws otherwise.
                                gridControl.UseHorizontalOrientation = ConfigSchema.ReadBooleanElement(reader);
                                break;
                            }
                        case "ExcludeGroupProperty":
                            {
                                // These two flags are never written by GetCurXmlConfig; they are
                                // accepted only when present in XML from another source.
                                gridControl.ExcludeGroupProperty = ConfigSchema.ReadBooleanElement(reader);
                                break;
                            }
                        case "ExcludeNameProperty":
                            {
                                gridControl.ExcludeNameProperty = ConfigSchema.ReadBooleanElement(reader);
                                break;
                            }
                        default:
                            {
                                ConfigSchema.ThrowExceptionUnexpectedGridXml(reader.Name);
                                break;
                            }
                    }
                    
                }
            }

            // Post-pass: a column whose Path is #Name becomes an Object column as soon as one row
            // has a non-blank DetailTab. Columns with other paths are not changed.
            if (gridControl != null)
            {
                foreach (SummaryGridColumn column in gridControl.SummaryColumns)
                {
                    if (column != null)
                    {
                        foreach (SummaryGridRow row in gridControl.SummaryRows)
                        {
                            if (row != null && column.Path == "#Name" && !string.IsNullOrWhiteSpace(row.DetailTab))
                            {
                                column.DataType = ColumnDataType.Object;
                                break;
                            }

                        }
                    }
                }
                
                // Ends the initialisation begun in AddGridTab. gridControl is null only when no
                // Caption was read, in which case no tab was created.
                gridControl.EndInit();
            }
        }

        private static void ReadColumnConfigurations(XmlReader reader, SummaryGridColumnCollection Columns)
        {
            string startElementName = reader.Name;
            while (reader.Read())
            {
                if (reader.IsEmptyElement)
                    continue;

                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == startElementName)
                    break;  // Exit the loop.

                if (reader.NodeType == XmlNodeType.Element)
                {
                    switch (reader.Name)
                    {
                        case "Column":
                            {

                                // Each Column is parsed and added in document order, so column
                                // order follows the XML.
                                ReadColumnConfiguration(reader, Columns);
                                break;
                            }

                        default:
                            {
                                ConfigSchema.ThrowExceptionUnexpectedGridXml(reader.Name);
                                break;
                            }
                    }
                }
            }
        }

        private static void ReadRowConfigurations(XmlReader reader, SummaryGridRowCollection rows)
        {
            string startElementName = reader.Name;
            
            while (reader.Read())
            {
                if (reader.IsEmptyElement)
                    continue;

                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == startElementName)
                    break;  // Exit the loop.

                if (reader.NodeType == XmlNodeType.Element)
                {
                    switch (reader.Name)
                    {
                        case "Row":
                            {
                                // Each Row is parsed and added in document order.
                                ReadRowConfiguration(reader, rows);
                                break;
                            }
                        default:
                            {
                                ConfigSchema.ThrowExceptionUnexpectedGridXml(reader.Name);
                                break;
                            }
                    }
                }
            }
        }

        private static void ReadColumnConfiguration(XmlReader reader, SummaryGridColumnCollection columns)
        {
            // Properties not present in the XML keep the column's defaults.
            SummaryGridColumn column = new SummaryGridColumn();

            string startElementName = reader.Name;
            while (reader.Read())
            {
                if (reader.IsEmptyElement)
                    continue;

                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == startElementName)
                    break;  // Exit the loop.

                if (reader.NodeType == XmlNodeType.Element)
                {
                    switch (reader.Name)
                    {
                        case "Name":
                            {
                                column.Name = ConfigSchema.ReadStringElement(reader);
                                break;
                            }
                        case "Path":
                            {
                                column.Path = ConfigSchema.ReadStringElement(reader);
                                break;
                            }
                        case "UnderlyingPath":
                            {
                                column.UnderlyingPath = ConfigSchema.ReadStringElement(reader);
                                break;
                            }
                        case "PathKey":
                            {
                                column.PathKey = ConfigSchema.ReadStringElement(reader);
                                break;
                            }                        
                        case "Attribute":
                            {
                                column.Attribute = ConfigSchema.ReadStringElement(reader);
                                break;
                            }     
                        case "Category":
                            {
                                column.Category = ConfigSchema.ReadStringElement(reader);
                                break;
                            }                           
                        case "Description":
                            {
                                column.Description = ConfigSchema.ReadStringElement(reader);
                                break;
                            }   
                        case "Units":
                            {
                                column.Units = ConfigSchema.ReadStringElement(reader);
                                break;
                            }                             
                        case "ReadOnly":
                            {
                                column.IsReadOnly = ConfigSchema.ReadBooleanElement(reader);
                                break;
                            }
                        case "UsesUnits":
                            {
                                column.UsesUnits = ConfigSchema.ReadBooleanElement(reader);
                                break;
                            }
                        case "Hidden":
                            {
                                column.Hidden = ConfigSchema.ReadBooleanElement(reader);
                                break;
                            }      
                        case "DataType":
                            {
                                string strTypes = ConfigSchema.ReadStringElement(reader);
                                // Parsed case-insensitively; an unknown name makes Enum.Parse
                                // throw ArgumentException, which ReconfigureSummaryTabs catches.
                                column.DataType = (ColumnDataType)Enum.Parse(typeof(ColumnDataType), strTypes, true);
                                break;
                            }                       
                        case "IsCurrency":
                            {
                                column.IsCurrency = ConfigSchema.ReadBooleanElement(reader);
                                break;
                            }
                        case "Caption":
                            {
                                column.Caption= ConfigSchema.ReadStringElement(reader);
                                break;
                            }
                        case "TypeOverrides":
                            {
                                // Entries are merged into the column's existing TypeOverrides
                                // dictionary.
                                ConfigSchema.ReadDictionary(reader, column.TypeOverrides);
                                
                                break;
                            }
                            
                        case "TrueValue":
                            {
                                column.TrueValue = ConfigSchema.ReadStringElement(reader);
                                break;
                            }   
                        case "FalseValue":
                            {
                                column.FalseValue = ConfigSchema.ReadStringElement(reader);
                                break;
                            }                                                                                                              
                        default:
                            {
                                ConfigSchema.ThrowExceptionUnexpectedGridXml(reader.Name);
                                break;
                            }
                    }
                }
            }

            // The column is added even when none of its children were recognised.
            columns.Add(column);
        }

        private static void ReadRowConfiguration(XmlReader reader, SummaryGridRowCollection rows)
        {
            // Properties not present in the XML keep the row's defaults.
            SummaryGridRow row = new SummaryGridRow();

            string startElementName = reader.Name;
            while (reader.Read())
            {
                if (reader.IsEmptyElement)
                    continue;

                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == startElementName)
                    break;  // Exit the loop.

                if (reader.NodeType == XmlNodeType.Element)
                {
                    switch (reader.Name)
                    {
                        case "Name":
                            {
                                row.Name = ConfigSchema.ReadStringElement(reader);
                                break;
                            }
                        case "Path":
                            {
                                row.Path = ConfigSchema.ReadStringElement(reader);
                                break;
                            }
                        case "UnderlyingPath":
                            {
                                row.UnderlyingPath = ConfigSchema.ReadStringElement(reader);
                                break;
                            }                        
                        case "TypeKey":
                            {
                                row.TypeKey = ConfigSchema.ReadStringElement(reader);
                                break;
                            }
                        case "SecondaryPaths":
                            {
                                ConfigSchema.ReadDictionary(reader, row.SecondaryPaths);
                                break;
                            }
                        case "SecondaryTypeKeys":
                            {
                                ConfigSchema.ReadDictionary(reader, row.SecondaryTypeKeys);
                                break;
                            }
                        case "ColumnOverrides":
                            {
                                ConfigSchema.ReadDictionary(reader, row.ColumnOverrides);
                                break;
                            }
                        case "DetailTab":
                            {
                                row.DetailTab = ConfigSchema.ReadStringElement(reader);
                                break;
                            }
                        case "StatusReport":
                            {
                                // StatusReport may repeat; each occurrence is appended in document
                                // order.
                                row.StatusReportPathList.Add(ConfigSchema.ReadStringElement(reader));
                                break;
                            }
                        case "EEStatus":
                            {
                                row.EEStatusPath = ConfigSchema.ReadStringElement(reader);
                                break;
                            }
                        default:
                            {
                                ConfigSchema.ThrowExceptionUnexpectedGridXml(reader.Name);
                                break;
                            }
                    }
                }
            }

            // The row is added even when it had no children.
            rows.Add(row);
        }

        /// <summary>
        /// Element names and static helpers for reading configuration XML. The reader-based helpers
        /// report problems with ArgumentException, the type ReconfigureSummaryTabs catches.
        /// </summary>
        private class ConfigSchema
        {
            // Schema information.
            public const string XElementTabbedSummaryGrid = "TabbedSummaryGrid";
            public const string XElementTabs = "Tabs";
            public const string XElementTab = "Tab";
            public const string XElementColumns = "Columns";
            public const string XElementColumn = "Column";
            public const string XElementRows = "Rows";
            public const string XElementRow = "Row";
            public const string XElementDefaultPath = "DefaultPath";
            public const string XElementName = "Name";
            public const string XElementPath = "Path";
            public const string XElementCaption = "Caption";
            public const string XElementAttribute = "Attribute";
            public const string XElementPathKey = "PathKey";
            public const string XElementCategory = "Category";
            public const string XElementDescription = "Description";
            public const string XElementUnits = "Units";
            public const string XElementDataType = "DataType";
            public const string XElementReadOnly = "ReadOnly";
            public const string XElementUsesUnits = "UsesUnits";
            public const string XElementHidden = "Hidden";
            public const string XElementTypeOverrides = "TypeOverrides";
            public const string XElementTypeKey = "TypeKey";
            public const string XElementSecondaryPaths = "SecondaryPaths";
            public const string XElementSecondaryTypeKeys = "SecondaryTypeKeys";
            public const string XElementColumnOverrides = "ColumnOverrides";
            public const string XElementExcludeGroupProperty = "ExcludeGroupProperty";
            public const string XElementEntry = "Entry";
            public const string XElementKey = "Key";
            public const string XElementValue = "Value";
            public const string XElementHorizontal = "Horizontal";            
            public const string XElementTrueValue = "TrueValue";
            public const string XElementFalseValue = "FalseValue";
            public const string XElementIsCurrency = "IsCurrency";
            public const string XElementDetailTab = "DetailTab";
            public const string XElementStatusReport = "StatusReport";
            public const string XElementEEStatusPath = "EEStatus";
            public const string XElementUseProvidedRowInfo = "UseProvidedRowInfo";
            public const string XElementUnderlyingPath = "UnderlyingPath";
            public const string XElementExcludeNameProperty = "ExcludeNameProperty";

            // Don't allow instances of this class to be created since it's just a container for static methods.
            private ConfigSchema()
            {
            }


            /// <summary>
            /// Returns the element's text, with an empty string for a self-closing element.
            /// Adjacent text nodes are joined; any other child node throws. On return the reader
            /// sits on the end tag, so the caller's next Read moves past it.
            /// </summary>
            public static string ReadStringElement(XmlReader reader)
            {
                if(reader.IsEmptyElement)
                    return string.Empty;

                StringBuilder sb = new StringBuilder();

                // Moves from the start tag to the first child; for <Name></Name> that is already
                // the end tag, giving an empty string.
                reader.Read();
                while (reader.NodeType != XmlNodeType.EndElement)
                {
                    if (reader.NodeType != XmlNodeType.Text)
                        throw new ArgumentException(Global.GetString("TabbedSummaryGridSchema_NotASimpleElement"));

                    sb.Append(reader.Value);
                    reader.Read();
                }

                return sb.ToString();
            }

            /// <summary>
            /// Only true or false, in any letter case, is accepted; an empty or other value throws.
            /// bool.ToString output such as True reads back correctly.
            /// </summary>
            public static bool ReadBooleanElement(XmlReader reader)
            {
                bool value = false;

                string s = ReadStringElement(reader);

                if (string.Compare(s, "true", StringComparison.OrdinalIgnoreCase) == 0)
                    value = true;
                else if (string.Compare(s, "false", StringComparison.OrdinalIgnoreCase) == 0)
                    value = false;
                else
                    throw new ArgumentException(Global.GetString("TabbedSummaryGridSchema_BooleanValueExpected"));

                return value;
            }

            /// <summary>
            /// Reads Entry children until the matching end tag and merges each into dict.
            /// </summary>
            public static void ReadDictionary(XmlReader reader, Dictionary<string, string> dict)
            {
                string startElementName = reader.Name;

                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.EndElement && reader.Name == startElementName)
                        break;  // Exit the loop.

                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        switch (reader.Name)
                        {
                            case XElementEntry:
                                {
                                    ReadDictionaryEntry(reader, dict);
                                    break;
                                }

                            default:
                                {
                                    ThrowExceptionUnexpectedGridXml(reader.Name);
                                    break;
                                }
                        }
                    }
                }
            }

            /// <summary>
            /// Reads Key and Value in either order. The pair is stored only when both are
            /// non-empty, and a repeated key overwrites the earlier value.
            /// </summary>
            private static void ReadDictionaryEntry(XmlReader reader, Dictionary<string, string> dict)
            {
                string startElementName = reader.Name;

                string key = string.Empty;
                string value = string.Empty;

                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.EndElement && reader.Name == startElementName)
                        break;  // Exit the loop.

                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        switch (reader.Name)
                        {
                            case XElementKey:
                                {
                                    key = ReadStringElement(reader);
                                    break;
                                }

                            case XElementValue:
                                {
                                    value = ReadStringElement(reader);
                                    break;
                                }

                            default:
                                {
                                    ThrowExceptionUnexpectedGridXml(reader.Name);
                                    break;
                                }
                        }
                    }
                }

                if (!string.IsNullOrEmpty(key) && !string.IsNullOrEmpty(value))
                    dict[key] = value;
            }



            /// <summary>
            /// Appends rows from every Tab whose Caption equals tab.Caption. For tabs with
            /// ReadRowInfoFromXml set, GetSummaryGridTemplateFromConfig never replaces the caption,
            /// so it still matches the XML.
            /// </summary>
            public static void GetTabRowInfoFromConfig(ref Dictionary<string, List<SingleRowInfo>> ProvidedRowInfo, string xmlConfig, SummaryGridTab tab)
            {
                // The XML is parsed into an XPathDocument for XPath selection.
                XPathDocument doc = new XPathDocument(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlConfig)));
                XPathNavigator nav = doc.CreateNavigator();
                
                const string XPathTab = "TabbedSummaryGrid/Tabs/Tab";
               
                foreach (XPathNavigator currTab in nav.Select(XPathTab))
                {
                    string captionName = string.Empty;
                    try
                    {
                        // A tab with no Caption makes SelectSingleNode return null; the resulting
                        // exception is caught and the tab is skipped.
                        captionName = currTab.SelectSingleNode(XElementCaption).Value;
                    }
                    catch
                    { continue; }

                    if (captionName != tab.Caption)
                        continue;
                    

                    foreach (XPathNavigator row in currTab.Select("Rows/Row"))
                    {
                        string name=string.Empty;
                        string path=string.Empty;
                        string underlyingPath = string.Empty;
                        string detailTab = string.Empty;
                        
                        XPathNavigator nameNode = row.SelectSingleNode(XElementName);
                        try
                        {
                            // Name and Path are required: a row missing either is skipped through
                            // the caught null dereference. UnderlyingPath, DetailTab and EEStatus
                            // default to empty.
                            name = nameNode.Value;
                        }
                        catch
                        { continue; }

                        XPathNavigator pathNode = row.SelectSingleNode(XElementPath);
                        try
                        {
                            path = pathNode.Value;
                        }
                        catch
                        { continue; }

                        XPathNavigator underlyingPathNode = row.SelectSingleNode(XElementUnderlyingPath);
                        try
                        {
                            if (underlyingPathNode != null)
                                underlyingPath = underlyingPathNode.Value;
                        }
                        catch
                        { }

                        XPathNavigator detailTabNode = row.SelectSingleNode(XElementDetailTab);
                        try
                        {
                            if (detailTabNode != null)
                                detailTab = detailTabNode.Value;
                        }
                        catch
                        { }

                        XPathNavigator EEStatusPathNode = row.SelectSingleNode(XElementEEStatusPath);
                        string eeStatusPathString = string.Empty;
                        try
                        {
                            if (EEStatusPathNode != null)
                                eeStatusPathString = EEStatusPathNode.Value;
                        }
                        catch
                        { }

                        string baseURI = row.BaseURI;

                        XPathNodeIterator statusReportTypes = row.SelectChildren(XElementStatusReport, baseURI);
                        List<string> statusReportProperties = new List<string>();
                        foreach (XPathNavigator x in statusReportTypes)
                        {
                            try
                            {
                                statusReportProperties.Add(x.Value.ToString());
                            }
                            catch { }
                        }                        

                        // Rows from several Tab elements with the same caption end up in one list.
                        if (!ProvidedRowInfo.ContainsKey(captionName))
                            ProvidedRowInfo.Add(captionName, new List<SingleRowInfo>());

                        ProvidedRowInfo[captionName].Add(
                            new SingleRowInfo(name, path, underlyingPath, detailTab, statusReportProperties.ToArray(), eeStatusPathString));
                    }
                }
            }

            /// <summary>
            /// Same per-row rules as GetTabRowInfoFromConfig, but for every tab, returned as a new
            /// dictionary keyed by caption.
            /// </summary>
            public static Dictionary<string, List<SingleRowInfo>> GetRowInfoFromConfig(string configXml)
            {
                Dictionary<string, List<SingleRowInfo>> provdedRowInfo = new Dictionary<string, List<SingleRowInfo>>();

                XPathDocument doc = new XPathDocument(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(configXml)));
                XPathNavigator nav = doc.CreateNavigator();


                const string XPathTab = "TabbedSummaryGrid/Tabs/Tab";
               
                foreach (XPathNavigator currTab in nav.Select(XPathTab))
                {
                    string captionName = string.Empty;
                    
                    try
                    {
                        captionName = currTab.SelectSingleNode(XElementCaption).Value;
                    }
                    catch
                    { continue; }

                    foreach (XPathNavigator row in currTab.Select("Rows/Row"))
                    {
                        string name = string.Empty;
                        string path = string.Empty;
                        string underlyingPath = string.Empty;
                        string detailTab = string.Empty;
                        string EEStatusPath = string.Empty;
                        
                        XPathNavigator nameNode = row.SelectSingleNode(XElementName);
                        try
                        {
                            name = nameNode.Value;
                        }
                        catch
                        { continue; }


                        XPathNavigator pathNode = row.SelectSingleNode(XElementPath);
                        try
                        {
                            path = pathNode.Value;
                        }
                        catch
                        { continue; }

                        XPathNavigator underlyingPathNode = row.SelectSingleNode(XElementUnderlyingPath);
                        try
                        {
                            if (underlyingPathNode != null)
                                underlyingPath = underlyingPathNode.Value;
                        }
                        catch
                        { }

                        XPathNavigator detailTabNode = row.SelectSingleNode(XElementDetailTab);
                        try
                        {
                            if (detailTabNode != null)
                                detailTab = detailTabNode.Value;
                        }
                        catch
                        { }

                        XPathNavigator EEStatusPathNode = row.SelectSingleNode(XElementEEStatusPath);
                        try
                        {
                            if (EEStatusPathNode != null)
                                EEStatusPath = EEStatusPathNode.Value;
                        }
                        catch
                        { }

                        string baseURI = row.BaseURI;

                        XPathNodeIterator statusReportTypes = row.SelectChildren(XElementStatusReport, baseURI);
                        List<string> statusReportProperties = new List<string>();
                        foreach (XPathNavigator x in statusReportTypes)
                        {
                            try
                            {
                                statusReportProperties.Add(x.Value.ToString());
                             }
                            catch { }
                        }                        

                        if (!provdedRowInfo.ContainsKey(captionName))
                            provdedRowInfo.Add(captionName, new List<SingleRowInfo>());

                        provdedRowInfo[captionName].Add(new SingleRowInfo(
                            name, path, underlyingPath, detailTab, statusReportProperties.ToArray(), EEStatusPath));
                    }
                }

                return provdedRowInfo;
            }

            /// <summary>
            /// Builds a template with one tab per Tab element, keeping the first of any tabs whose
            /// captions match ignoring case. It reads flags, orientation and columns from the XML
            /// and, when a case is given, asks the case for each tab's object name, flowsheet and
            /// caption using the first usable row. Tabs the case cannot resolve read their rows
            /// from the XML.
            /// </summary>
            public static SummaryGridTemplate GetSummaryGridTemplateFromConfig(string configXml, bool useProvidedRowInfo, CxsCase curCase = null, string filter = "")
            {
                SummaryGridTemplate sgTpl = new SummaryGridTemplate(true);

                XPathDocument doc = new XPathDocument(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(configXml)));
                XPathNavigator nav = doc.CreateNavigator();

                const string XPathTab = "TabbedSummaryGrid/Tabs/Tab";                

                foreach (XPathNavigator currTab in nav.Select(XPathTab))
                {
                    string tabCaption = string.Empty;
                    try
                    {
                        // Unlike the row-info readers, a missing Caption leaves the caption empty
                        // instead of skipping the tab.
                        XPathNavigator captionNode = currTab.SelectSingleNode(XElementCaption);
                        if (captionNode != null)
                            tabCaption = captionNode.Value;
                    }
                    catch
                    { continue; }


                    bool excludeNameProperty = false;
                    try
                    {
                        XPathNavigator excludeNameNode = currTab.SelectSingleNode(XElementExcludeNameProperty);
                        if (excludeNameNode != null)
                        {                            
                            // TryParse leaves the flag false when the value cannot be read.
                            bool.TryParse(excludeNameNode.Value, out excludeNameProperty);
                        }
                    }
                    catch { }

                    bool excludeGroupProperty = false;
                    try
                    {
                        XPathNavigator excludeGroupNode = currTab.SelectSingleNode(XElementExcludeGroupProperty);
                        if (excludeGroupNode != null)
                        {
                            bool.TryParse(excludeGroupNode.Value, out excludeGroupProperty);
                        }
                    }
                    catch { }   

                    
                    // The constructor takes inclusion flags, so the exclusion values are negated
                    // here.
                    SummaryGridTab tab = new SummaryGridTab(sgTpl, !excludeNameProperty, !excludeGroupProperty);
                    try
                    {
                        XPathNavigator useProvidedRowInfoNode = currTab.SelectSingleNode(XElementUseProvidedRowInfo);
                        if (useProvidedRowInfoNode != null)
                        {
                            bool isUseProvidedRowInfo = false;
                            if (bool.TryParse(useProvidedRowInfoNode.Value, out isUseProvidedRowInfo))
                                tab.ReadRowInfoFromXml = isUseProvidedRowInfo;
                        }
                    }
                    catch { }
                    // Caption, Name and CaptionFromOrigXml all start as the XML caption; only the
                    // case lookup below can change Caption and Name.
                    tab.Caption = tabCaption;
                    tab.Name = tabCaption;
                    tab.IsDirty = false;

                    // Store the caption from the original Xml, since there's no way to look up the tab
                    // key from the caption at runtime when reading row info.
                    tab.CaptionFromOrigXml = tabCaption;

                    // The tab's own orientation is replaced only when Horizontal is present and
                    // parses; a bad value throws inside the try and leaves booleanPropFound false.
                    bool isHorizontal = true;
                    bool booleanPropFound = false;


                    try
                    {
                        if(currTab.SelectSingleNode(XElementHorizontal) != null)
                        {
                            isHorizontal = bool.Parse(currTab.SelectSingleNode(XElementHorizontal).Value);
                            booleanPropFound = true;
                        }
                    }
                    catch { }

                    if (booleanPropFound)
                        tab.IsHorizontal = isHorizontal;

                    // A column is kept only if its Path is non-empty, is not one of the tab's
                    // default paths, and the column has a DataType element.
                    foreach (XPathNavigator col in currTab.Select("Columns/Column"))
                    {
                        string columnName = String.Empty;
                        string columnCaption = String.Empty;
                        string columnPath = String.Empty;
                        string columnUnderlyingPath = String.Empty;
                        bool columnIsCurrency = false;
                        string columnDataType = String.Empty;
                        string columnDescription = String.Empty;
                        bool? columnIsReadOnly = null;
                        bool? columnUsesUnits = null;                            

                        XPathNavigator nameNode = col.SelectSingleNode(XElementName);
                        if (nameNode != null)
                            columnName = nameNode.Value;

                        XPathNavigator pathNode = col.SelectSingleNode(XElementPath);
                        if (pathNode != null)
                        {
                            string colPath = pathNode.Value;

                            //Remove columns with paths that are the same as 'always shown' rows.
                            if (!String.IsNullOrEmpty(colPath) && !tab.GetPathsAddedByDefault().Contains(colPath))
                            {
                                columnPath = colPath;

                                XPathNavigator underlyingPathNode = col.SelectSingleNode(XElementUnderlyingPath);
                                if (underlyingPathNode != null)
                                    columnUnderlyingPath = underlyingPathNode.Value;

                                XPathNavigator captionNode = col.SelectSingleNode(XElementCaption);
                                if (captionNode != null)
                                    columnCaption = captionNode.Value;
                                
                                XPathNavigator dataTypeNode = col.SelectSingleNode(XElementDataType);
                                if (dataTypeNode != null)
                                {
                                    columnDataType = dataTypeNode.Value;

                                    XPathNavigator isCurrencyNode = col.SelectSingleNode(XElementIsCurrency);
                                    // bool.Parse throws on a malformed value, and this is not
                                    // caught here, so the whole configuration fails into the error
                                    // box in the Configuration setter.
                                    if (isCurrencyNode != null)
                                        columnIsCurrency = bool.Parse(isCurrencyNode.Value);

                                    XPathNavigator usesUnitsNode = col.SelectSingleNode(XElementUsesUnits);
                                    if (usesUnitsNode != null)
                                        columnUsesUnits = bool.Parse(usesUnitsNode.Value);

                                    XPathNavigator descriptionNode = col.SelectSingleNode(XElementDescription);
                                    if (descriptionNode != null)
                                        columnDescription = descriptionNode.Value;

                                    XPathNavigator readOnlyNode = col.SelectSingleNode(XElementReadOnly);
                                    if (readOnlyNode != null)
                                        columnIsReadOnly = bool.Parse(readOnlyNode.Value);

                                    SummaryGridProperty newProp = new SummaryGridProperty(tab, columnPath, columnDescription, columnDataType, true, false);
                                    if (!string.IsNullOrEmpty(columnName))
                                        newProp.CustomName = columnName;
                                    if (!string.IsNullOrEmpty(columnUnderlyingPath))
                                        newProp.UnderlyingPath = columnUnderlyingPath;
                                    if (!string.IsNullOrEmpty(columnCaption))
                                        newProp.CustomCaption = columnCaption;
                                    if (columnIsReadOnly != null)
                                        newProp.ReadOnly = columnIsReadOnly;
                                    // When the path is an attribute, mark it read-only.
                                    if (!string.IsNullOrWhiteSpace(newProp.CxsPropertyPath) && newProp.CxsPropertyPath.StartsWith("#", StringComparison.Ordinal))
                                        newProp.ReadOnly = true;
                                    if (columnUsesUnits != null)
                                        newProp.UsesUnits = columnUsesUnits;
                                    newProp.IsCurrency = columnIsCurrency;

                                    // The description falls back to Caption, then Name, then Path;
                                    // a column with only Path Top.B1.T is described as Top.B1.T.
                                    if (string.IsNullOrEmpty(columnDescription))
                                        columnDescription = columnCaption;

                                    if (string.IsNullOrEmpty(columnDescription))
                                        columnDescription = columnName;

                                    if(string.IsNullOrEmpty(columnDescription))
                                        columnDescription = columnPath;

                                    newProp.VariableDescription = columnDescription;

                                    tab.ObjProps.Add(newProp);

                                }
                            }
                        }
                    }

                    // The lookup runs only with a case, when neither the control nor the tab uses
                    // provided rows, and for rows with both a name and a path.
                    XPathNodeIterator rows = currTab.Select("Rows/Row");
                    bool isCheckRowNameAndPath = false;
                    foreach (XPathNavigator row in rows)
                    {
                        // For each tab, we check the name and the path of each row until the first valid row is found, the prepare flowsheet name and the object name
                        // for the tab,after that break the loop.
                        string rName = string.Empty;
                        string rPath = string.Empty;
                        XPathNavigator nameNode = row.SelectSingleNode(XElementName);
                        if (nameNode != null)
                            rName = nameNode.Value;

                        XPathNavigator pathNode = row.SelectSingleNode(XElementPath);
                        if ((pathNode != null))
                        {
                            rPath = pathNode.Value;
                        }


                        if (!string.IsNullOrEmpty(rPath) && curCase != null && !useProvidedRowInfo && !string.IsNullOrWhiteSpace(rName) && !tab.ReadRowInfoFromXml)
                        {
                            //Quote names containing dots so that the node name is not split
                            if (rName.Contains("."))
                                rPath = rPath.Replace("." + rName, ".\"" + rName + "\"");
                            try
                            {
                                // Example of the quoting above: name c.d with path X.c.d is sent
                                // as X."c.d".
                                object command_objRet = curCase.InvokeAction("Top.SummaryGrid", "GetContainerInfo", new object[] { rPath, rName });
                                if (command_objRet != null)
                                {
                                    // A trailing tab is removed, and the reply must split into
                                    // exactly four fields; fields 1 to 3 become Name,
                                    // FlowSheetName and Caption. The first success ends the scan,
                                    // while a failure or an exception moves on to the next row.
                                    if (command_objRet.ToString().EndsWith("\t", StringComparison.Ordinal))
                                        command_objRet = command_objRet.ToString().Substring(0, command_objRet.ToString().Length - 1);

                                    string[] RowInfo = command_objRet.ToString().Split("\t".ToCharArray());

                                    if (RowInfo.Length == 4)
                                    {
                                        tab.Name = RowInfo[1];
                                        tab.FlowSheetName = RowInfo[2];
                                        tab.Caption = RowInfo[3];
                                        isCheckRowNameAndPath = true;
                                        break;
                                    }
                                }
                            }
                            catch { }
                        }
                    }
                    // Without a case no lookup succeeds, so every tab parsed without a case reads
                    // its rows from the XML.
                    if (!isCheckRowNameAndPath)
                    {
                        tab.ReadRowInfoFromXml = true;   // When we can't prepare the flowsheet and the object name from the given name and path, we read the information from the config xml   
                    }
                    // The same filter is applied to every tab of the template.
                    if (!String.IsNullOrWhiteSpace(filter))
                    {
                        tab.IsResultsFilterOn = true;
                        tab.ResultsFilter = filter;
                    }
                    
                    bool isTabAlreadyAdded = false;
                    foreach (SummaryGridTab sTab in sgTpl.SGTabs)//check if a tab with the same name is already added
                    {
                        if (sTab != null && !string.IsNullOrWhiteSpace(sTab.Caption) && tab != null && !string.IsNullOrWhiteSpace(tab.Caption) && string.Compare(sTab.Caption, tab.Caption, StringComparison.OrdinalIgnoreCase) == 0)
                        {
                            isTabAlreadyAdded = true;
                            break;
                        }
                    }
                    if (!isTabAlreadyAdded)
                        sgTpl.SGTabs.Add(tab);
                }

                // Mark the template as NOT dirty, even though the isDirty flag in a few tabs got clobbered above.
                //  The template itself, does not reflect modified information in any sort of way.
                //  This prevents 'lostData is true' in the control subscribing to the Configuration property change event.
                sgTpl.IsDirty = false;

                return sgTpl;
            }

            // Helper method for reporting unexpected simulation XML elements handled by the reader.
            public static void ThrowExceptionUnexpectedGridXml(string elementName)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(Global.GetString("TabbedSummaryGridSchema_UnexpectedElementInGridConfigXml"));
                sb.Append(" ");
                sb.Append(elementName);

                // The message is the localised text followed by the element name; it always
                // throws.
                throw new ArgumentException(sb.ToString());
            }
        }

        private enum SumGridRowType : int
        {
            Unspecified = 0,
            Block = 1,
            Utility = 2,
            DesignSpec = 3,
            Stream = 4,
        }
        #endregion

        #region Template Events

        /// <summary>
        /// Regenerates XML from the current template and assigns it internally, which rebuilds the
        /// tabs without re-parsing. A null current template yields empty XML and leaves everything
        /// as it was.
        /// </summary>
        private void UpdateConfigForNewSgCurTemplate()
        {
            string curXmlConfig = GetCurXmlConfig(this._sgTemplateCurrent);
            if (string.IsNullOrEmpty(curXmlConfig)) return;
            this._isUpdatingConfigInternally = true;
            this.Configuration = curXmlConfig;
            this._isUpdatingConfigInternally = false;
            UpdateToolbarButtons();
        }

        /// <summary>
        /// Saves the current template over the selected saved entry. The list slot receives the
        /// live current object, while the snapshot receives a copy, so later edits do not alter the
        /// saved state.
        /// </summary>
        private void SaveCurrentTemplate()
        {
            if (this.cmbSumGridTemplates.SelectedIndex == -1)
                return;

            int prevSelIndex = this.cmbSumGridTemplates.SelectedIndex;

            //default template is at index 0 and cannot be modified by user
            //so if the default template is currently active prompt for a save as
            if (prevSelIndex == 0)
            {
                // The default template cannot be overwritten, so saving it goes through save-as.
                this.SaveAsCurrentTemplate();
                return;
            }

            //save template and update XAMGrid state
            if (this._sgCol != null && this._sgCol.LstSavedSumGridTemplates != null && this._sgCol.LstSavedSumGridTemplates.Count > (this.cmbSumGridTemplates.SelectedIndex - 1))
            {   
                this._sgTemplateCurrent.IsDirty = false;
                this._sgCol.LstSavedSumGridTemplates[this.cmbSumGridTemplates.SelectedIndex - 1] = this._sgTemplateCurrent;

                //finally update the dictionary containing original orig saved version of template
                //with the newly clicked 'save' button
                //update with copy, not original object
                if (this._dicOrigSgTemplates.ContainsKey(this._sgTemplateCurrent.Id))
                    this._dicOrigSgTemplates.Remove(this._sgTemplateCurrent.Id);
                this._dicOrigSgTemplates.Add(this._sgTemplateCurrent.Id, this._sgTemplateCurrent.GetCopy(true));

                this.UpdateConfigForNewSgCurTemplate();
                // RefreshData asks every grid to redisplay its values.
                this.RefreshData();
            }

            this.PopulateTemplateList();
            // PopulateTemplateList left index 0 selected without an event. Restoring the index
            // raises OnNewCmbItemSelect, which finds the same template Id, skips the
            // unsaved-changes prompt and reapplies it.
            this.cmbSumGridTemplates.SelectedIndex = prevSelIndex;

            this.UpdateToolbarButtons();
            
            this.TriggerOnSummaryGridTplColChange();
        }

        /// <summary>
        /// Copies a template under a new Id and a unique name, snapshots the copy, and opens the
        /// manage dialog with it. Afterwards the combo selects the copy if the user kept it,
        /// otherwise the original.
        /// </summary>
        private void SaveAsCurrentTemplate(SummaryGridTemplate sgTplToSaveAs = null)
        {

            if (this._sgCol == null || this._sgCol.LstSavedSumGridTemplates == null)
                return;

            if (sgTplToSaveAs == null)
            {
                if (this.cmbSumGridTemplates.SelectedIndex == -1)
                    return;

                if (this.cmbSumGridTemplates.SelectedIndex == 0)
                {//this is the default template, save as results in renamed copy
                    sgTplToSaveAs = this._sgCol.DefaultSumGridTemplate;
                }
                else
                {
                    sgTplToSaveAs = this._sgCol.LstSavedSumGridTemplates[this.cmbSumGridTemplates.SelectedIndex - 1];
                }
            }
            if (sgTplToSaveAs == null)
                return;

            SummaryGridTemplate sgNewTemplate = null;
            Guid prevIdToSave = sgTplToSaveAs.Id;

            // GetCopy(false) gives the copy its own Id, so it never replaces the source in the
            // collection or in the snapshots.
            sgNewTemplate = sgTplToSaveAs.GetCopy(false);//don't want the same Guid, it's a copy
            sgNewTemplate.Name = (string.IsNullOrEmpty(sgTplToSaveAs.Name)) ?
                this._sgCol.GetNewTemplateName() : this._sgCol.GetNewTemplateName(sgNewTemplate.Name);


            //since it is saved without showing the manage window, construct the orig template now
            sgNewTemplate.IsDirty = false;
            // The indexer replaces any existing entry, so this cannot throw a duplicate-key
            // exception.
            _dicOrigSgTemplates[sgNewTemplate.Id] = sgNewTemplate.GetCopy(true);

            Guid idToSelInComboBefBoxStatus = sgNewTemplate.Id;


            ManageSummaryGridTemplatesCtl mgrWnd =
                new ManageSummaryGridTemplatesCtl(_sgCol, sgNewTemplate, _dicOrigSgTemplates);
            // Modal; the dialog may add, rename or delete templates in _sgCol and in the snapshot
            // dictionary.
            mgrWnd.ShowDialog();

            this.PopulateTemplateList();

            //if the new template was added, need to update status of options manager
            bool didSelNewTemplate = false;
            foreach (SummaryGridTemplate sgtpl in this._sgCol.LstSavedSumGridTemplates)
            {
                if (sgtpl.Id == idToSelInComboBefBoxStatus)
                {
                    didSelNewTemplate = true;
                    break;
                }
            }

            int selInCmb = 0;

            if (didSelNewTemplate)//if they saved as with a *new* name, revert the current one since they could
            {//have modified the grid since the last save
                RevertCurrentTemplate(sgTplToSaveAs);
            }

            //Instead of using the index of the item, loop through and find the GUID 
            //to get the actual correct selected index.
            Guid guidToSelInCmb = (didSelNewTemplate) ? idToSelInComboBefBoxStatus : prevIdToSave;
            // The Id is mapped to a combo index, with the saved list offset by one; an Id not
            // found leaves the default at index 0.
            for (int i = 0; i < this._sgCol.LstSavedSumGridTemplates.Count; i++)
            {
                if (this._sgCol.LstSavedSumGridTemplates[i].Id == guidToSelInCmb)
                {
                    selInCmb = i + 1;
                    break;
                }
            }
            
            // Setting the index raises the selection handler whenever the index actually changes.
            this.cmbSumGridTemplates.SelectedIndex = selInCmb;
            UpdateConfigForNewSgCurTemplate();
            this.UpdateToolbarButtons();

            // The explicit call makes the chosen template current even when the index did not
            // change and no selection event fired.
            this.OnNewCmbItemSelect();
            this.TriggerOnSummaryGridTplColChange();
        }

        /// <summary>
        /// Does nothing when the template has no snapshot. Otherwise the current template becomes a
        /// fresh copy of its snapshot, the tabs are rebuilt, and that same object is put into its
        /// collection slot so the display and the collection share it.
        /// </summary>
        private void RevertCurrentTemplate(SummaryGridTemplate sgToRevert = null)
        {
            if(sgToRevert == null)
            {
                sgToRevert = this._sgTemplateCurrent;
            }
            if (sgToRevert == null)
                return;
            if (!this._dicOrigSgTemplates.ContainsKey(sgToRevert.Id))
                return;

            //reset cur sg tpl to saved version
            this.SetCurSgTemplate(this._dicOrigSgTemplates[this._sgTemplateCurrent.Id].GetCopy(true));

            //need to take the revert one step further and also refresh the sg collection
            //so that when the collection is obtained again from the manage action the changes
            //are not lost
            if (this._sgCol != null && this._sgCol.LstSavedSumGridTemplates != null)
            {
                if(this._sgCol.DefaultSumGridTemplate != null && this._sgCol.DefaultSumGridTemplate.Id == this._sgTemplateCurrent.Id)
                {
                    this._sgCol.DefaultSumGridTemplate = this._sgTemplateCurrent;
                }
                else
                {
                    for (int tplIndex = 0; tplIndex < this._sgCol.LstSavedSumGridTemplates.Count; tplIndex++)
                    {
                        if (this._sgCol.LstSavedSumGridTemplates[tplIndex].Id == this._sgTemplateCurrent.Id)
                        {
                            this._sgCol.LstSavedSumGridTemplates[tplIndex] = this._sgTemplateCurrent;
                            break;
                        }
                    }
                }
            }

            this.PopulateTemplateList();//ok since this will be db selection change to the first item
            // The combo is reselected by Id because PopulateTemplateList moved it to index 0.
            this.SelectSumGridTplInCombobox(this._sgTemplateCurrent.Id);
            this.UpdateToolbarButtons();
        }

        /// <summary>
        /// Maps an Id to a combo index: 0 for the default template, list position plus one for
        /// saved templates. An unknown Id leaves the selection unchanged.
        /// </summary>
        private void SelectSumGridTplInCombobox(Guid guidToSelect)
        {
            int cmboIndexOfTpl = -1;
            if (this._sgCol == null || this._sgCol.LstSavedSumGridTemplates == null)
                return;

            if(this._sgCol.DefaultSumGridTemplate != null && guidToSelect == this._sgCol.DefaultSumGridTemplate.Id)
            {
                cmboIndexOfTpl = 0;//index zero is the default template
            }
            else
            {
                for (int tplIndex = 0; tplIndex < this._sgCol.LstSavedSumGridTemplates.Count; tplIndex++)
                {
                    if (this._sgCol.LstSavedSumGridTemplates[tplIndex].Id == guidToSelect)
                    {
                        cmboIndexOfTpl = tplIndex + 1;//normal templates start at index 1
                        break;
                    }
                }
            }

            if (cmboIndexOfTpl < 0)
                return;

            this.cmbSumGridTemplates.SelectedIndex = cmboIndexOfTpl;
        }

        //assumes initial sg template stored as local member data (this._sgTemplateProvided)
        //is already set with correct spot (regardless if it was set as default or a normal template
        //in the member/interior template collection
        private bool RevertSpecifiedSgTemplate(ref SummaryGridTemplate sgTpl)
        {
            // Returns false when there is no snapshot. Otherwise the caller's variable is replaced
            // through ref by a fresh snapshot copy, which also goes into the matching collection
            // slot; true only if a slot was found. Tabs are not rebuilt here.
            if (this._dicOrigSgTemplates == null || sgTpl == null || !this._dicOrigSgTemplates.ContainsKey(sgTpl.Id) || this._dicOrigSgTemplates[sgTpl.Id]==null)
                return false;

            //reset cur sg tpl to saved version
            sgTpl = this._dicOrigSgTemplates[sgTpl.Id].GetCopy(true);

            if(this._sgCol != null)
            {
                if(this._sgCol.DefaultSumGridTemplate != null && this._sgCol.DefaultSumGridTemplate.Id == sgTpl.Id)
                {
                    this._sgCol.DefaultSumGridTemplate = sgTpl;
                    return true;
                }
                else if (this._sgCol.LstSavedSumGridTemplates != null)
                {
                    for(int colTplIndex = 0; colTplIndex < this._sgCol.LstSavedSumGridTemplates.Count; colTplIndex++)
                    {
                        if (this._sgCol.LstSavedSumGridTemplates[colTplIndex] != null && this._sgCol.LstSavedSumGridTemplates[colTplIndex].Id == sgTpl.Id)
                        {
                            this._sgCol.LstSavedSumGridTemplates[colTplIndex] = sgTpl;
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        //updates the saved member of the saved templates with
        //the things in passed sg tpl
        private bool SaveSpecifiedSgTemplate(SummaryGridTemplate sgTpl)
        {
            // Marks the template clean, replaces its snapshot with a copy, and puts the object
            // into the collection slot with the same Id. Returns false when no slot matches,
            // though the snapshot is still updated.
            if (this._dicOrigSgTemplates == null || sgTpl == null)
                return false;
            
            sgTpl.IsDirty = false;

            //finally update the dictionary containing original orig saved version of template
            //with the newly clicked 'save' button
            if (this._dicOrigSgTemplates.ContainsKey(sgTpl.Id))
                this._dicOrigSgTemplates.Remove(sgTpl.Id);
            this._dicOrigSgTemplates.Add(sgTpl.Id,sgTpl.GetCopy(true));

            if (this._sgCol != null)
            {
                if (this._sgCol.DefaultSumGridTemplate != null && this._sgCol.DefaultSumGridTemplate.Id == sgTpl.Id)
                {
                    this._sgCol.DefaultSumGridTemplate = sgTpl;
                    return true;
                }
                else if (this._sgCol.LstSavedSumGridTemplates != null)
                {
                    for (int colTplIndex = 0; colTplIndex < this._sgCol.LstSavedSumGridTemplates.Count; colTplIndex++)
                    {
                        if (this._sgCol.LstSavedSumGridTemplates[colTplIndex] != null && this._sgCol.LstSavedSumGridTemplates[colTplIndex].Id == sgTpl.Id)
                        {
                            this._sgCol.LstSavedSumGridTemplates[colTplIndex] = sgTpl;
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        // updates the cmb box text so that there are the correct number of columns
        // based on the stored collection.  Also updates the text fields in items to
        // contain the current item names as in the collection.  It assumes that PopulateTemplateList
        // has previously completed and will run more efficiently (and import nothing)
        // if already called prior to any subsequent calls to this method.
        internal void UpdateComboboxNames()
        {
            // Rewrites captions in place so the combo holds the default, one entry per saved
            // template, and the manage entry, trimming extras from the end. With two saved
            // templates and five items, items 0 to 2 are rewritten, item 3 becomes the manage
            // entry and item 4 is removed.
            if (this.cmbSumGridTemplates == null) return;

            // The previous guard value is restored in finally, so a call made inside another
            // guarded section stays guarded.
            bool prevIsResettingTplCmbList = this._isResettingTplCmbList;
            this._isResettingTplCmbList = true;

            try
            {

                if (this.cmbSumGridTemplates.Items.Count > 0 && this._sgCol != null && this._sgCol.DefaultSumGridTemplate != null)
                {
                    int prevSelIndex = this.cmbSumGridTemplates.SelectedIndex;
                    // The selected index is saved and restored around each replacement so the
                    // selection stays on the same position.
                    this.cmbSumGridTemplates.Items[0] = (this._sgCol.DefaultSumGridTemplate.IsDirty) ? this._defaultSgCaptionDirty :
                                                    this._defaultSgCaption;//default template at index zero
                    this.cmbSumGridTemplates.SelectedIndex = prevSelIndex;

                }

                if (this._sgCol == null || this._sgCol.LstSavedSumGridTemplates == null)
                    return;

                for (int tplIndex = 0; tplIndex < this._sgCol.LstSavedSumGridTemplates.Count; tplIndex++)
                {
                    if (this.cmbSumGridTemplates.Items.Count > (tplIndex + 1))
                    {
                        int prevSelIndex = this.cmbSumGridTemplates.SelectedIndex;
                        this.cmbSumGridTemplates.Items[tplIndex + 1] = (this._sgCol.LstSavedSumGridTemplates[tplIndex].IsDirty) ?
                            this._sgCol.LstSavedSumGridTemplates[tplIndex].NameWithDirtyMarker : this._sgCol.LstSavedSumGridTemplates[tplIndex].Name;
                        this.cmbSumGridTemplates.SelectedIndex = prevSelIndex;
                    }
                    else
                    {
                        int prevSelIndex = this.cmbSumGridTemplates.SelectedIndex;
                        string newTplText = (this._sgCol.LstSavedSumGridTemplates[tplIndex].IsDirty) ?
                            this._sgCol.LstSavedSumGridTemplates[tplIndex].NameWithDirtyMarker : this._sgCol.LstSavedSumGridTemplates[tplIndex].Name;
                        // A template added since the last rebuild is appended after the current
                        // last item, and the manage caption is rewritten onto the correct slot
                        // below.
                        this.cmbSumGridTemplates.Items.Add(newTplText); //last item is manage template command item
                        this.cmbSumGridTemplates.SelectedIndex = prevSelIndex;
                    }
                }

                //update the 'manager...' item (which is always the last item in combobox)
                if (this.cmbSumGridTemplates.Items.Count > (1 + this._sgCol.LstSavedSumGridTemplates.Count))
                {
                    this.cmbSumGridTemplates.Items[1 + this._sgCol.LstSavedSumGridTemplates.Count] = this._manageSgCaption;
                }
                else
                {
                    this.cmbSumGridTemplates.Items.Add(this._manageSgCaption);
                }

                // The limit is the saved template count plus two, for the default and manage
                // entries.
                while (this.cmbSumGridTemplates.Items.Count > (this._sgCol.LstSavedSumGridTemplates.Count + 2)) // default template + manager options
                {
                    this.cmbSumGridTemplates.Items.RemoveAt(this.cmbSumGridTemplates.Items.Count - 1);                    
                }
            }
            finally
            {
                this._isResettingTplCmbList = prevIsResettingTplCmbList;
            }
        }

        /// <summary>
        /// Every template switch goes through here, so the tabs are always rebuilt from the newly
        /// current template.
        /// </summary>
        private void SetCurSgTemplate(SummaryGridTemplate curSgTpl)
        {
            this._sgTemplateCurrent = curSgTpl;
            this.UpdateConfigForNewSgCurTemplate();
        }

        /// <summary>
        /// Called from the Case setter. It updates only the saved list; the default template gets
        /// the case when a Configuration is parsed.
        /// </summary>
        private void UpdateSgTemplateCases()
        {
            if (this._sgCol != null)
            {
                foreach (SummaryGridTemplate curSgTpl in this._sgCol.LstSavedSumGridTemplates)
                {
                    curSgTpl.Case = this.Case;
                }
            }
        }

        private void OnNewCmbItemSelect()
        {

            // Ignores selections during construction, during combo rebuilds, and while the
            // collection is missing.
            if (!this._respondToTemplateSelection || this._isResettingTplCmbList || this._sgCol == null || this._sgCol.LstSavedSumGridTemplates == null)
                return;

            if (this.cmbSumGridTemplates.SelectedItem == null)
                return;

            //if this is the 'manage templates' command option, run inner logic and return
            if (String.Compare(this.cmbSumGridTemplates.SelectedItem.ToString(), this._manageSgCaption, StringComparison.Ordinal) == 0)
            {
                // The dialog works directly on the collection and the snapshot dictionary, so its
                // edits are already applied when it closes.
                ManageSummaryGridTemplatesCtl mgrWnd = new ManageSummaryGridTemplatesCtl(
                    this._sgCol, this._dicOrigSgTemplates);
                mgrWnd.ShowDialog();

                if (mgrWnd.SummaryGridCollectionChanged)
                    this.TriggerOnSummaryGridTplColChange();

                bool didSelCurTpl = false;
                // The current template is swapped for the list object with the same Id, since the
                // dialog may have replaced that object.
                foreach (SummaryGridTemplate sgtpl in this._sgCol.LstSavedSumGridTemplates)
                {
                    if (this._sgTemplateCurrent != null && this._sgTemplateCurrent.Id == sgtpl.Id)
                    {
                        didSelCurTpl = true;
                        this.SetCurSgTemplate(sgtpl);
                        break;
                    }
                }

                if (!didSelCurTpl)
                {//they deleted the template with the open in currently active one
                    //so select the default
                    this.SetCurSgTemplate(this._sgCol.DefaultSumGridTemplate);
                }
                //Actually update the selected template index while not preserving the selected index, but  
                //find the GUID instead.
                this.PopulateTemplateList();//creates a selection event to the first item, which is the default already in memory

                // The current template's Id is mapped to a combo index, falling back to 0 when it
                // is not found. Setting the index re-enters this method with an ordinary entry
                // whose Id matches, so it is only reapplied.
                int selInCmb = -1;
                if(this._sgTemplateCurrent != null && this._sgCol.DefaultSumGridTemplate != null && this._sgTemplateCurrent.Id == this._sgCol.DefaultSumGridTemplate.Id)
                {
                    selInCmb = 0;
                }
                else
                {
                    for(int i=0; i < this._sgCol.LstSavedSumGridTemplates.Count; i++)
                    {
                        if(this._sgTemplateCurrent != null && this._sgCol.LstSavedSumGridTemplates[i].Id == this._sgTemplateCurrent.Id)
                        {
                            selInCmb = i + 1;
                            break;
                        }
                    }
                }
                if(selInCmb == -1)
                {
                    selInCmb = 0;
                }
                this.cmbSumGridTemplates.SelectedIndex = selInCmb;

                this.RefreshData();

                this.TriggerOnSummaryGridTplColChange();
                this.UpdateToolbarButtons();

                return;
            }

            // Set when the chosen entry is already the current template, which skips the
            // unsaved-changes prompt below.
            bool templateWasRenamed = false;
            SummaryGridTemplate sgTplFromCmboBox = null;
            // Index 0 is the default template; any other index maps to saved list position index -
            // 1.
            if (this.cmbSumGridTemplates.SelectedIndex == 0)
            {
                //default template                
                if (this._sgCol != null && this._sgCol.DefaultSumGridTemplate != null)
                {
                    sgTplFromCmboBox = this._sgCol.DefaultSumGridTemplate;
                }
            }
            else
            {
                if (this._sgCol != null)
                    sgTplFromCmboBox = this._sgCol.LstSavedSumGridTemplates[this.cmbSumGridTemplates.SelectedIndex - 1];
            }

            //determine if selected same one as the prior one selected
            if (sgTplFromCmboBox != null && this._sgTemplateCurrent != null && sgTplFromCmboBox.Id == this._sgTemplateCurrent.Id)
            {
                //they selected the same current one, do nothing
                templateWasRenamed = true;
            }


            //apply the changes in the current one to the saved grid template

            if (!templateWasRenamed && this._sgTemplateCurrent != null && this._sgTemplateCurrent.IsDirty)
            {
                //prompt to see if they want to save                
                StringBuilder sbMsgDirtyTemplate = new StringBuilder();
                sbMsgDirtyTemplate.Append(Global.GetString("TabbedSummaryGrid_PrevTemplateHadUnsavedChanges"));
                sbMsgDirtyTemplate.Append("\r\n\r\n");
                sbMsgDirtyTemplate.Append(Global.GetString("TabbedSummaryGrid_SaveChangesToPrevTemplate"));

                WinForms.DialogResult curDlgRes =  WinForms.MessageBox.Show(
                        sbMsgDirtyTemplate.ToString(),
                        SummaryGridTemplate.MessageBoxTitle,
                        WinForms.MessageBoxButtons.YesNoCancel,
                        WinForms.MessageBoxIcon.Question);

                //This might happen if someone just chose this multiple times and nulled their object selection
                //This is going to cost a run through of all the items to reset their selectionIndexes
                int prevSelectedIndex = -1;
                // Finds the combo index of the template being left: 0 when it is the provided
                // default by Id, otherwise its list position plus one. If it cannot be found, the
                // answer is treated as None, so the switch goes ahead without saving or reverting.
                if (this._sgTemplateCurrent.Id == this._sgTemplateProvided.Id)
                {
                    prevSelectedIndex = 0;//default template
                }
                else
                {
                    for (int tplIndex = 0; tplIndex < this._sgCol.LstSavedSumGridTemplates.Count; tplIndex++)
                    {
                        if (this._sgCol.LstSavedSumGridTemplates[tplIndex].Id == this._sgTemplateCurrent.Id)
                        {
                            prevSelectedIndex = tplIndex + 1;//sumgrid collection starts index at 1
                            break;
                        }
                    }
                }
                if (prevSelectedIndex == -1)
                {
                    curDlgRes = WinForms.DialogResult.None;
                }


                switch (curDlgRes)
                {


                    case WinForms.DialogResult.None:
                        break;

                    // Cancel returns the combo to the template being left, with selection handling
                    // off so this does not re-enter, and keeps that template current with its
                    // edits.
                    case WinForms.DialogResult.Cancel:
                        bool wasRespondingToTplSel = this._respondToTemplateSelection;
                        this._respondToTemplateSelection = false;
                        this.cmbSumGridTemplates.SelectedIndex = prevSelectedIndex;
                        this._respondToTemplateSelection = wasRespondingToTplSel;
                        this.UpdateToolbarButtons();
                        return; //back to the previously selected combo item

                    // No discards the edits by restoring the snapshot, then continues with the
                    // switch.
                    case WinForms.DialogResult.No:
                        //revert spec template to saved state
                        this.RevertSpecifiedSgTemplate(ref this._sgTemplateCurrent);
                        break;

                    // Yes saves a saved template in place; the default cannot be overwritten, so
                    // it goes through the save-as dialog.
                    case WinForms.DialogResult.Yes:
                        if (this._sgTemplateCurrent.Id != this._sgTemplateProvided.Id)
                        {
                            this.SaveSpecifiedSgTemplate(this._sgTemplateCurrent);
                            break;
                        }
                        else
                        {//Provided of course can't be saved, so it becomes saved as
                            this.SaveAsCurrentTemplate(this._sgTemplateCurrent);
                        }
                        break;

                    default:
                        return;
                }
            }

            // Refreshing the captions makes the dirty markers reflect the save or revert above.
            this.UpdateComboboxNames();

            if (sgTplFromCmboBox != null)
            {
                // The chosen template becomes current, the tabs are rebuilt from it, and the grids
                // refresh their values.
                this.SetCurSgTemplate(sgTplFromCmboBox);
                this.RefreshData();
            }

            this.TriggerOnSummaryGridTplColChange();
            this.UpdateToolbarButtons();
        }

        #endregion

        #region Configuration Loading

        /// <summary>
        /// Replaces the saved template list with templates parsed from sumGridXml while keeping the
        /// current default. Each new template starts clean, gets the case and gets a snapshot. The
        /// template named as current in the XML is selected, with selection handling off, so only
        /// the combo changes and the current template and tabs stay as they were.
        /// </summary>
        public void SetSavedSummaryGridTemplates(string sumGridXml)
        {

            SummaryGridTemplate sgTplDef = null;

            if (this._sgCol != null && this._sgCol.DefaultSumGridTemplate != null)
                sgTplDef = this._sgCol.DefaultSumGridTemplate;

            this._sgCol.LstSavedSumGridTemplates.Clear();

            this._sgCol.DefaultSumGridTemplate = sgTplDef;
            // The temporary collection is used only for its parsed list and for the name it marks
            // as current.
            SummaryGridTemplateCollection newSgCol = new SummaryGridTemplateCollection(this._sgCol.DefaultSumGridTemplate, sumGridXml);
            foreach (SummaryGridTemplate sgTplNew in newSgCol.LstSavedSumGridTemplates)
            {
                sgTplNew.IsDirty = false;
                if (this.Case != null)
                {
                    sgTplNew.Case = this.Case;
                }
                this._sgCol.LstSavedSumGridTemplates.Add(sgTplNew);
                
                //also update it's saved status
                //update the dictionary containing original orig saved version of template
                //update with copy, not original object
                if (this._dicOrigSgTemplates.ContainsKey(sgTplNew.Id))
                    this._dicOrigSgTemplates.Remove(sgTplNew.Id);
                this._dicOrigSgTemplates.Add(sgTplNew.Id, sgTplNew.GetCopy(true));
            }

            //determine which one to select
            //combo index is the list index + 1 since Default is at index zero
            int selIndexOfNewCmb = 0;
            if (!String.IsNullOrWhiteSpace(newSgCol.TemplateSetAsCurrentInXml))
            {
                // There is no break, so when several templates share the name, the last one is
                // selected.
                for (int cmbIndex = 0; cmbIndex < this._sgCol.LstSavedSumGridTemplates.Count; cmbIndex++)
                {
                    if (String.Compare(this._sgCol.LstSavedSumGridTemplates[cmbIndex].Name, newSgCol.TemplateSetAsCurrentInXml, StringComparison.Ordinal) == 0)
                    {
                        selIndexOfNewCmb = cmbIndex + 1;
                    }
                }
            }
            this.PopulateTemplateList();

            // The index is set only if it fits the rebuilt combo; the default stays selected
            // otherwise.
            if (this.cmbSumGridTemplates.Items.Count > selIndexOfNewCmb)
            {
                this._respondToTemplateSelection = false;
                this.cmbSumGridTemplates.SelectedIndex = selIndexOfNewCmb;
            }

            this._respondToTemplateSelection = true;

        }

        /// <summary>
        /// Builds one export table per tab in tab order, pairing a unique worksheet name with the
        /// original header as display name. A tab without a grid is skipped, but its worksheet name
        /// is still reserved.
        /// </summary>
        private BelneLia.CydaRa.ExportToExcel.Export2DTemplate GetExportTemplate()
        {            
            BelneLia.CydaRa.ExportToExcel.Export2DTemplate export2DTemplate = new BelneLia.CydaRa.ExportToExcel.Export2DTemplate();
            List<string> Worksheetnames = new List<string>();
            foreach (Infragistics.Windows.Controls.TabItemEx item in this._tabControl.Items)
            {
                string tabName = (item.Header as System.Windows.Controls.TextBlock).Text.ToString();
                tabName = GenerateExcelWorksheetName(tabName, Worksheetnames);
                Worksheetnames.Add(tabName);
                string displayName = (item.Header as System.Windows.Controls.TextBlock).Text.ToString();

                SummaryGridControl summaryGridControl = null;

                SummaryGridControl tabObj = item.Content as SummaryGridControl;
                if (item != null && item.Content != null && item.HasContent && tabObj != null)
                {
                    summaryGridControl = tabObj;
                }

                if (summaryGridControl != null)
                {
                    string[] fieldLabels = null;
                    List<BelneLia.CydaRa.ExportToExcel.Export2DTemplate.Record> records = new List<BelneLia.CydaRa.ExportToExcel.Export2DTemplate.Record>();
                    // The grid fills the field labels and records through the ref arguments.
                    summaryGridControl.GetSummaryGridExportData(ref fieldLabels, ref records);

                    BelneLia.CydaRa.ExportToExcel.Export2DTemplate.Table2D tableAdd = new BelneLia.CydaRa.ExportToExcel.Export2DTemplate.Table2D();
                    tableAdd.FieldLabels = fieldLabels;
                    tableAdd.Records = records;
                    tableAdd.Name = tabName;
                    tableAdd.DisplayName = displayName;

                    // Each table keeps the orientation its grid uses on screen.
                    if (summaryGridControl.UseHorizontalOrientation)
                        tableAdd.Orientation = BelneLia.CydaRa.ExportToExcel.Export2DTemplate.Orientation.Horizontal;
                    else
                        tableAdd.Orientation = BelneLia.CydaRa.ExportToExcel.Export2DTemplate.Orientation.Vertical;
                    export2DTemplate.Tables.Add(tableAdd);
                }
            }
            return export2DTemplate;
        }

        #endregion

        /// <summary>
        /// Returns the template tab whose Caption equals the selected header text, compared
        /// ordinally; null when there is no current template, no selection, or no match.
        /// </summary>
        public SummaryGridTab GetCurSumGridTab()
        {
            if (this._sgTemplateCurrent != null)
            {
                string curTabName = string.Empty;
                if (this._tabControl != null && this._tabControl.SelectedItem != null && !string.IsNullOrWhiteSpace((this._tabControl.SelectedItem as Infragistics.Windows.Controls.TabItemEx).Header.ToString()))
                {
                    curTabName = ((this._tabControl.SelectedItem as Infragistics.Windows.Controls.TabItemEx).Header as System.Windows.Controls.TextBlock).Text.ToString();
                }

                if (string.IsNullOrWhiteSpace(curTabName))
                    return null;

                foreach (SummaryGridTab curSgTb in this._sgTemplateCurrent.SGTabs)
                {
                    if (string.CompareOrdinal(curSgTb.Caption, curTabName) == 0)
                    {
                        return curSgTb;
                    }
                }

            }
            return null;
        }

        #region ITabbedSummaryGrid Members

        /// <summary>
        /// Compared by reference; a different object disconnects any current case and tries to
        /// attach through OnPropertyChanged.
        /// </summary>
        [Category("Configuration")]
		[Description("Running Case")]       
        public object RunningCase
		{
            get { return this._RunningCase; }
			set	
			{
                if (this._RunningCase != value)
				{
                    this._RunningCase = value;
                    this.OnPropertyChanged("RunningCase");
				}
			}
		}

        [Category("Runtime")]
        [Description("The name of the currently selected tab")]
        public string SelectedTab
        {
            // A string header is returned as is, a TextBlock header by its text; any other header
            // type, no selection or an exception gives an empty string.
            get
            {
                string tabName = string.Empty;
                try
                {
                    if ((this._tabControl != null) && (this._tabControl.SelectedItem != null))
                    {
                        switch ((this._tabControl.SelectedItem as Infragistics.Windows.Controls.TabItemEx).Header.GetType().FullName)
                        {
                            case "System.String":
                                tabName = (this._tabControl.SelectedItem as Infragistics.Windows.Controls.TabItemEx).Header.ToString();
                                break;
                            case "System.Windows.Controls.TextBlock":
                                tabName = ((this._tabControl.SelectedItem as Infragistics.Windows.Controls.TabItemEx).Header as System.Windows.Controls.TextBlock).Text.ToString();
                                break;
                            default:
                                break;
                        }
                    }
                }
                catch { }
                return tabName;
            }
            // Blank values are ignored. The first tab whose header text matches ordinally is
            // selected; with no match the selection stays as it was.
            set
            {
                try
                {
                    if (string.IsNullOrWhiteSpace(value))
                        return;
                    string tabName = value; // Should be enhanced to compare language independent tab names.
                    string curTabName = null;
                    if (this._tabControl != null)
                    {
                        foreach (Infragistics.Windows.Controls.TabItemEx tabItem in this._tabControl.Items)
                        {
                            switch (tabItem.Header.GetType().FullName)
                            {
                                case "System.String":
                                    curTabName = tabItem.Header.ToString();
                                    break;
                                case "System.Windows.Controls.TextBlock":
                                    curTabName = (tabItem.Header as System.Windows.Controls.TextBlock).Text.ToString();
                                    break;
                            }

                            if (string.CompareOrdinal(curTabName, tabName) == 0)
                            {
                                this._tabControl.SelectedItem = tabItem;
                                break;
                            }
                        }
                    }
                }
                catch { }
            }
        }

        [Category("Runtime")]
        [Description("The index of the currently selected tab")]
        public int SelectedTabIndex
        {
            // -1 when nothing is selected or an exception occurs.
            get
            {
                int tabIndex = -1;
                try
                {
                    if ((this._tabControl != null) && (this._tabControl.SelectedItem != null))
                    {
                        tabIndex = this._tabControl.SelectedIndex;
                    }
                }
                catch { }
                return tabIndex;
            }
            set
            {
                try
                {
                    int selectedTabIndex = value;
                    if (this._tabControl != null)
                    {
                        int tabCount = this._tabControl.Items.Count;
                        // Out-of-range indexes are ignored rather than clearing the selection.
                        if (selectedTabIndex < tabCount && selectedTabIndex >= 0)
                        {
                            this._tabControl.SelectedIndex = selectedTabIndex;
                        }
                    }
                }
                catch { }

            }
        }

        /// <summary>
        /// Header texts in tab order; a header that is not a TextBlock is read through ToString.
        /// </summary>
        public string[] GetTabNames()
        {
            List<string> items = new List<string>();
            try
            {
                if (this._tabControl != null)
                {
                    foreach (Infragistics.Windows.Controls.TabItemEx tabItem in this._tabControl.Items)
                    {
                        System.Windows.Controls.TextBlock txtBlock = tabItem.Header as System.Windows.Controls.TextBlock;
                        if (txtBlock != null)
                            items.Add(txtBlock.Text.ToString());
                        else
                            items.Add(tabItem.Header.ToString()); // Should be enhanced to return language independent tab names.
                    }
                }
            }
            catch { }
            return items.ToArray();
        }

        /// <summary>
        /// Empty array when no grid tab is selected; otherwise the selected grid supplies the rows.
        /// </summary>
        public string[] SelectedRows
        {
            get
            {
                SummaryGridControl sumGridCtrl = this.SelectedSummaryGrid;
                if (sumGridCtrl == null)
                    return new string[0];

                return sumGridCtrl.SelectedRows;                
            }
        }
        
        public string[] SelectedCells
        {
            get
            {
                SummaryGridControl sumGridCtrl = this.SelectedSummaryGrid;
                if (sumGridCtrl == null)
                    return new string[0];

                return sumGridCtrl.SelectedCells;
            }
        }

		/// <summary>
		/// Follows the ShouldSerialize convention that designers use to decide whether to persist a
		/// property. RunningCase and Case are never persisted; CasePath, ApplicationName and
		/// Configuration only when non-empty.
		/// </summary>
		public bool ShouldSerializeRunningCase()
		{
			return false;
		}

		[Category("Configuration")]
		[Description("The Cxs Case")]
		public CxsCase Case
		{
			get { return this._Case; }
			set
			{
				// Assigning the same instance does nothing; a different one disposes the old case
				// if owned, then updates the saved templates and the tabs.
				if (this._Case != value)
				{
					if (this._Case != null)
					{
						if (this._DisposeCase == true)
						{
							this._Case.Dispose();
						}
					}

                    this._Case = value;

                    // A case supplied from outside is never disposed by this control.
                    this._DisposeCase = false;
                    this.UpdateSgTemplateCases();

					this.OnPropertyChanged("Case");
				}
			}
		}

		public bool ShouldSerializeCase()
		{
			return false;
		}

		[Category("Configuration")]
		[Description("Case Path")]
		public string CasePath
		{
			get { return this._CasePath; }
			set { if (this._CasePath != value) { this._CasePath = value; this.OnPropertyChanged("CasePath"); } }
		}

		public bool ShouldSerializeCasePath()
		{
			return !string.IsNullOrEmpty(this._CasePath);
		}

		[Category("Configuration")]
		[Description("Application Name")]
		public string ApplicationName
		{
			get { return this._ApplicationName; }
			set { if (this._ApplicationName != value) { this._ApplicationName = value; this.OnPropertyChanged("ApplicationName"); } }
		}

		public bool ShouldSerializeApplicationName()
		{
			return !string.IsNullOrEmpty(this._ApplicationName);
		}

		[Category("Configuration")]
		[Description("Xml representation of the summary grid configuration")]
		public string Configuration
		{                  
            get { return this._Configuration; }
			set
			{

                    // Measured before the new value is stored, so the first non-blank
                    // configuration can be told apart from later ones.
                    bool wasPrevEmpty = string.IsNullOrWhiteSpace(this._Configuration);
                    bool isXmlBlank = TabbedSummaryGrid.isXmlBlank(value);
                    
                    // An unchanged value skips parsing, but still reselects the first tab and
                    // rebuilds the tab context menu below.
                    if (this._Configuration != value)
                    {
                        // A blank configuration, as judged by isXmlBlank, is stored as an empty
                        // string.
                        this._Configuration = (isXmlBlank) ? string.Empty : value;                        

                        // Provided row info is filled only on the move from empty to non-empty and
                        // only in provided-row mode; later configurations keep the rows from that
                        // first fill.
                        if (wasPrevEmpty && !isXmlBlank && this.UseProvidedRowInfo)
                        {
                            this.FillProvidedRowInfo(this._Configuration);
                        }

                        // Only external assignments are parsed into a new default template.
                        if (!this._isUpdatingConfigInternally)
                        {
                            SummaryGridTemplate sgTplTemp = null;
                            try
                            {
                                if (!isXmlBlank)
                                {
                                    // The object name is escaped and anchored so it must match the
                                    // whole name: B.1 becomes ^B\.1$, which matches B.1 but not
                                    // BX1 or B.10.
                                    string filter = this.SingleObjectToDisplay;
                                    if (!string.IsNullOrWhiteSpace(filter))
                                    {
                                        filter = System.Text.RegularExpressions.Regex.Escape(filter);
                                        filter = "^" + filter + "$";
                                    }
                                    sgTplTemp = ConfigSchema.GetSummaryGridTemplateFromConfig(
                                    this._Configuration, this.UseProvidedRowInfo, this._Case, filter);

                                    // Tabs that read their row info from the xml need that row info filled in,
                                    // even when the grid itself does not use provided row info.
                                    if (!this.UseProvidedRowInfo)
                                    {
                                        // The dictionary is cleared first because
                                        // FillProvidedTabRowInfo appends to existing lists.
                                        this._providedRowInfo.Clear();
                                        foreach (SummaryGridTab tab in sgTplTemp.SGTabs)
                                        {
                                            if (tab.ReadRowInfoFromXml)
                                                this.FillProvidedTabRowInfo(this._Configuration, tab);
                                        }
                                    }
                                }
                            }
                            catch (Exception exXmlException)
                            {
                                // Any exception while parsing, including malformed booleans, is
                                // shown to the user, and an empty template is used instead.
                                System.Windows.Forms.MessageBox.Show(Global.GetString("TabbedSummaryGrid_ErrorOccurredWhileReadingConfigXml") + " " + exXmlException.Message,
                                    Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                                sgTplTemp = null;
                            }

                            if (sgTplTemp == null)
                                sgTplTemp = new SummaryGridTemplate(true);

                            sgTplTemp.IsDirty = false;
                            sgTplTemp.Case = this.Case;

                            //hang onto this so that if changes are abandoned, the original passed config goes back
                            //to the initial state (clone it)
                            this._sgTemplateProvided = sgTplTemp.GetCopy(true);

                            //defaults to the default template                        
                            this._sgCol.DefaultSumGridTemplate = sgTplTemp;
                            this.SetCurSgTemplate(sgTplTemp);

                            //also update it's saved status
                            //update the dictionary containing original orig saved version of template
                            //update with copy, not original object
                            if (this._dicOrigSgTemplates.ContainsKey(sgTplTemp.Id))
                                this._dicOrigSgTemplates.Remove(sgTplTemp.Id);
                            // The snapshot lets Reset return the default template to this parsed
                            // state.
                            this._dicOrigSgTemplates.Add(sgTplTemp.Id, sgTplTemp.GetCopy(true));
                        }

                        // The first configuration always starts clean, whatever the parsing did to
                        // the dirty flag.
                        if (wasPrevEmpty)
                        {
                            this._sgTemplateCurrent.IsDirty = false;                            
                        }

                        // Rebuilds the tabs from the current template. On an external assignment
                        // the combo is then reapplied, so if a saved template is selected, it
                        // becomes current again in place of the newly parsed default.
                        this.OnPropertyChanged("Configuration");
                        if(!this._isUpdatingConfigInternally)
                            this.OnNewCmbItemSelect();

                    }


                    // Show the first tab
                    if (this._tabControl.Items.Count > 0)
                    {
                            // Runs on every assignment, so the first tab is selected even when the
                            // value did not change.
                            this._tabControl.SelectedIndex = 0;
                    }


                    // Populate tab context menu
                    this.postTabContentMenu.Items.Clear();
                    // The context menu lists all TextBlock tab captions sorted alphabetically, and
                    // each entry selects its tab by caption.
                    List<string> tabCaptions = new List<string>();
                    foreach (object xamTabItem in this._tabControl.Items)
                    {
                        Infragistics.Windows.Controls.TabItemEx tabItem = xamTabItem as Infragistics.Windows.Controls.TabItemEx;
                        if (tabItem != null)
                        {
                            System.Windows.Controls.TextBlock txtBlock = tabItem.Header as System.Windows.Controls.TextBlock;
                            if (txtBlock != null)
                                tabCaptions.Add(txtBlock.Text);
                        }
                    }

                    tabCaptions.Sort();

                    foreach (string tabCaption in tabCaptions)
                    {
                        System.Windows.Controls.MenuItem item = new System.Windows.Controls.MenuItem();
                        item.Header = tabCaption;
                        // Each lambda captures its own menu item, so every entry selects the tab
                        // named in its own header.
                        item.Click += (obj, args) =>
                        {
                            this.SelectedTab = (string)item.Header;
                        };
                        this.postTabContentMenu.Items.Add(item);
                    }
                
            }
		}
		[Category("Configuration")]
		[Description("String representing special type of grid (e.g. 'Economic Analysis').  Blank for normal simulation case grids.")]
		public string GridSourceName
		{
			get { return this._gridSourceName; }
			set { this._gridSourceName = value; }
		}

		[Category("Configuration")]
		[Description("Whether the template and export to Excel buttons will be hidden.  If hidden, then user will not have access to those features.")]
		public bool HideTemplateAndExportControls
		{
			get { return this._hideTemplateAndExportControls; }
			set 
            { 
                this._hideTemplateAndExportControls = value;
                // Hidden keeps the space in the layout; the save, reset and paste buttons are not
                // affected.
                this.btnSendToExcel.Visibility = value ? Visibility.Hidden : Visibility.Visible;
                this.cmbSumGridTemplates.Visibility = value ? Visibility.Hidden : Visibility.Visible;
            }
		}

		[Category("Configuration")]
		[Description("Whether the row data provided by the XML config will be the row source used by the grid.  If false, then row info looked up in simulation.  For special cases (e.g. Economic Evaluation) the row info can't be looked up in the simulation case, so this property would be set to true.")]
		public bool UseProvidedRowInfo
		{
			// Read when Configuration is parsed and when tab XML is regenerated; changing it does
			// not re-parse a configuration already set.
			get { return this._useProvidedRowInfo; }
			set { this._useProvidedRowInfo = value; }
		}

        [Description("XML representation of list of saved summary grid templates associated with this summary grid")]
        public string SummaryGridTplCol
        {
            // Serialises the collection with its saved snapshots and passes the current template's
            // name, or an empty string when it has none, as the template to mark.
            get
            {
                if (this._sgCol == null)
                    return string.Empty;

                string dfltTplToSaveInCasePlusStatus = string.Empty;
                if (this._sgTemplateCurrent != null && !string.IsNullOrWhiteSpace(this._sgTemplateCurrent.Name))
                {
                    dfltTplToSaveInCasePlusStatus = this._sgTemplateCurrent.Name;
                }


                return this._sgCol.GetXml(this._dicOrigSgTemplates, dfltTplToSaveInCasePlusStatus);
            }
        }


        [Description("When you only want to display information for a single object, set this to the object name")]
        [Browsable(false)]
        public string SingleObjectToDisplay
        {
            // Read only when Configuration is assigned from outside, so a change takes effect with
            // the next assignment.
            get { return this._singleObjectToDisplay; }
            set { this._singleObjectToDisplay = value; }
        }


		public bool ShouldSerializeConfiguration()
		{
			return !string.IsNullOrEmpty(this._Configuration);
		}

        public void RefreshData()
        {
            // Asks every tab that holds a grid to redisplay its values.
            foreach (Infragistics.Windows.Controls.TabItemEx tabItem in this._tabControl.Items)
            {
                if (tabItem.HasContent)
                {
                    SummaryGridControl tabControl = tabItem.Content as SummaryGridControl;
                    if (tabControl != null)
                    {
                        tabControl.RefreshDisplay(true);
                    }
                }
            }
        }

        public void CopyToClipboard()
        {
            // Copy and paste act only on the grid of the selected tab and do nothing when there is
            // none.
            SummaryGridControl sumGridCtrl = this.SelectedSummaryGrid;
            if (sumGridCtrl == null)
                return;

            sumGridCtrl.CopyToClipboard();
        }

        public void PasteFromClipboard()
        {
            SummaryGridControl sumGridCtrl = this.SelectedSummaryGrid;
            if (sumGridCtrl == null)
                return;

            sumGridCtrl.PasteFromClipboard();
        }

        public void EndEdit()
        {
            SummaryGridControl sumGridCtrl = this.SelectedSummaryGrid;
        }

        /// <summary>
        /// Looks up saved templates stored in the specified template key
        /// and sets the control's saved templates to reflect those
        /// </summary>
        /// <param name="templateKey"></param>
        public void SetTemplatesFromCase(string templateKey)
        {
            if (this._Case == null)
                return;
            string xmlSgTemplateFromCase = string.Empty;            
            try
            {
                // A blank reply, or any exception including a null reply, leaves the saved
                // templates unchanged.
                object objTpl = this._Case.InvokeAction("Top.SummaryGrid", "GetSummaryGridTplXml", new object[] { templateKey });
                if (string.IsNullOrWhiteSpace(objTpl.ToString()))
                {
                    return;
                }
                xmlSgTemplateFromCase = objTpl.ToString();
            }
            catch {}
            if(!string.IsNullOrWhiteSpace(xmlSgTemplateFromCase))
                this.SetSavedSummaryGridTemplates(xmlSgTemplateFromCase);
        }

        /// <summary>
        /// Stores saved templates from the control into the specified template key of the case
        /// </summary>
        /// <param name="templateKey"></param>
        public void SaveTemplatesToCase(string templateKey)
        {
            if (this._Case == null)
                return;
            
            if (this._sgCol != null && this._sgCol.LstSavedSumGridTemplates != null)
            {
                // Nothing is written when the collection serialises to blank, and exceptions from
                // the case call are ignored.
                if(!string.IsNullOrWhiteSpace(this.SummaryGridTplCol))
                {
                    try
                    {
                        this._Case.InvokeAction("Top.SummaryGrid", "SetSummaryGridTplXml", new object[] { templateKey,  this.SummaryGridTplCol});
                    }
                    catch { }
                }
            }
        }
        #endregion
        /// <summary>
        /// This method decorate bold font for the header of the selected (current) tab and set regular font
        /// for the header of removed (previous) tab.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _tabControl_SelectionChange(object sender, SelectionChangedEventArgs e)	
        {
            // Raises SelectedTabChanged and moves the selection hook to the newly selected grid
            // before restyling the headers. String headers are replaced by TextBlocks so that
            // later code reading TextBlock text still works.
            if (e.AddedItems.Count == 0)
                return;
            
            Infragistics.Windows.Controls.TabItemEx tabItem = (e.AddedItems[0]) as Infragistics.Windows.Controls.TabItemEx;

            if (tabItem == null)
                return;

            // Raise event when tab selection is changed
            this.OnSelectedTabChanged();
            this.SubscribeToSelectionChangedEvent();

            switch (tabItem.Header.GetType().FullName)
            {
                case "System.String":
                    tabItem.Header = new TextBlock() { 
                        Text=tabItem.Header.ToString(), 
                        FontWeight = FontWeights.Bold}; 
                    break;
                case "System.Windows.Controls.TextBlock":
                    (tabItem.Header as System.Windows.Controls.TextBlock).FontWeight = FontWeights.Bold; 
                    break;
            }

            // The first selection has no previous tab, so only the new header is made bold.
            if (e.RemovedItems.Count == 0)
                return;

            Infragistics.Windows.Controls.TabItemEx prevTabItem = (e.RemovedItems[0]) as Infragistics.Windows.Controls.TabItemEx;

            if (prevTabItem == null)
                return;

            switch (prevTabItem.Header.GetType().FullName)
            {
                case "System.String": 
                    prevTabItem.Header = new TextBlock() { 
                        Text = prevTabItem.Header.ToString(), 
                        FontWeight = FontWeights.Normal}; 
                    break;
                case "System.Windows.Controls.TextBlock": 
                    (prevTabItem.Header as System.Windows.Controls.TextBlock).FontWeight = FontWeights.Normal; 
                    break;
                default:
                    break;
            }
        }
        
       /// <summary>
       /// Hidden rather than Collapsed, so the control keeps its layout space while invisible.
       /// </summary>
       public bool Visible
        {
            get
            {
                if (this.Visibility == Visibility.Visible)
                    return true;
                return false;
            }
            set
            {
                if (value)
                    this.Visibility = Visibility.Visible;
                else if (!value)
                    this.Visibility = Visibility.Hidden;
            }
        }
           
        /// <summary>
        /// The old grid is unhooked before the new one is hooked, so only the selected tab's grid
        /// forwards SelectionChanged and no grid is hooked twice.
        /// </summary>
        private void SubscribeToSelectionChangedEvent()
        {
            if (this._activeSummaryGrid != null)
            {
                this._activeSummaryGrid.SelectedItemsChanged -= this._activeSummaryGrid_SelectedItemsChanged;
            }

            this._activeSummaryGrid = this.SelectedSummaryGrid;

            if (this._activeSummaryGrid != null)
            {
                this._activeSummaryGrid.SelectedItemsChanged += this._activeSummaryGrid_SelectedItemsChanged;
            }
        }
        
        private void _activeSummaryGrid_SelectedItemsChanged(object sender, EventArgs e)
        {
            this.OnSelectionChanged();
        }

        public event EventHandler SelectedTabChanged;

        private void OnSelectedTabChanged()
        {
            if (this.SelectedTabChanged != null)
            {
                this.SelectedTabChanged(this, new EventArgs());
            }
        }

        public event EventHandler SelectionChanged;

        private void OnSelectionChanged()
        {
            if (this.SelectionChanged != null)
            {
                this.SelectionChanged(this, new EventArgs());
            }
        }

        private void TabbedSummaryGrid_LostKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            // When the mouse is still over the control, focus is taken to be moving within it and
            // the edit is left open.
            if (this.IsMouseOver)
                return;

            // Otherwise a cell still in edit mode is ended so its value is committed when focus
            // leaves the control.
            if (this._activeSummaryGrid != null && this._activeSummaryGrid._summaryGrid != null && this._activeSummaryGrid._summaryGrid.ActiveCell != null && this._activeSummaryGrid._summaryGrid.ActiveCell.IsInEditMode)
            {
                this._activeSummaryGrid._summaryGrid.ActiveCell.EndEditMode();
            }
        }

        private void TabbedSummaryGrid_LostFocus(object sender, RoutedEventArgs e)
        {
            if (this.IsMouseOver)
                return;

            // The same commit as above, for logical focus loss.
            if (this._activeSummaryGrid != null && this._activeSummaryGrid._summaryGrid != null && this._activeSummaryGrid._summaryGrid.ActiveCell != null && this._activeSummaryGrid._summaryGrid.ActiveCell.IsInEditMode)
            {
                this._activeSummaryGrid._summaryGrid.ActiveCell.EndEditMode();
            }
        }
    }

}

/*
 * Builds and shows a report for either an azeotrope search or a ternary distillation-map
 * calculation held in m_objDataClass. GenerateReport runs the calculation, writes an HTML report
 * to the fixed ReportUri file and points the embedded browser at it, raising status and progress
 * events at each stage. The print, copy and save buttons act on the document loaded in the
 * browser. Saving as HTML copies that file, saving as text extracts the page text, and saving as
 * PDF rebuilds the same layout from the data object in GeneratePdfReport, which reads the existing
 * results and does not run the calculation. The report file is deleted when the control is
 * unloaded.
 */
using System;
using System.Timers;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.IO;
using Microsoft.Win32;
using BelneLia.LanroVex.WpfAzeoAnalysisGUI.DataHelper;

using mshtml;
using BelneLia.WpfControls.Engineering;
using Infragistics.Documents.Reports.Graphics;
using Infragistics.Documents.Reports.Report;
using Infragistics.Documents.Reports.Report.Section;
using Infragistics.Documents.Reports.Report.Text;
using Infragistics.Documents.Reports.Report.Table;
using Infragistics.Documents.Reports.Report.Shapes;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.Infrastructure;
using Style = Infragistics.Documents.Reports.Report.Text.Style;
namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI
{
    /// <summary>
    /// Interaction logic for UsrAzeoReport.xaml
    /// </summary>
    public partial class UsrAzeoReport : System.Windows.Controls.UserControl
    {
        #region Private Field
        /// <summary>
        /// Backing field for m_objDataClass; both report builders read all their input from this
        /// object.
        /// </summary>
        private ISplitDataObj _objDataClass;
        #endregion

        #region Public Property
        /// <summary>
        /// Every assignment sets m_bInputChanged on the assigned object, even when the same object
        /// is assigned again.
        /// </summary>
        public ISplitDataObj m_objDataClass { get { return _objDataClass; } set { this._objDataClass = value; _objDataClass.m_bInputChanged = true; } }
        /// <summary>
        /// A single fixed path under the user save directory: each GenerateReport overwrites it,
        /// the HTML save option copies it, and unloading deletes it.
        /// </summary>
        public String ReportUri
        { get { return Path.Combine(AzeoGUIGlobals.User_Save_Dir, "AzeotropeReport.html"); } }
        #endregion

        #region Constructors
        public UsrAzeoReport()
        {
            // The Loaded and Unloaded handlers are attached once here, for the life of the
            // control.
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(UsrAzeoReport_Loaded);
            this.Unloaded += new RoutedEventHandler(UsrAzeoReport_Unloaded);

        }


        /// <summary>
        /// File.Delete does not throw when the file is absent, so this also runs quietly when no
        /// report was ever generated; any other failure is dropped so unloading is never
        /// interrupted.
        /// </summary>
        void UsrAzeoReport_Unloaded(object sender, RoutedEventArgs e)
        {
            try
            {
                File.Delete(ReportUri);
            }
            catch (Exception )
            {
                //through swallow the exception.
            }
        }

        /// <summary>
        /// Nothing is done on load; the browser stays empty until GenerateReport navigates it.
        /// </summary>
        void UsrAzeoReport_Loaded(object sender, RoutedEventArgs e)
        {

        }

        #endregion

        #region Event
        /// <summary>
        /// Handlers receive status text; GenerateReport sends an empty string to clear the status
        /// bar at each exit.
        /// </summary>
        public delegate void UpdateStatusEventHandler(object source, UpdateStatusEventArgs e);
        public event UpdateStatusEventHandler UpdateStatusBar;

        /// <summary>
        /// GenerateReport raises this with true when it starts and with false on every return path.
        /// </summary>
        public delegate void InPropgressEventHanlder(object source, InPropgressEventArgs e);
       public event InPropgressEventHanlder InProgress;
        #endregion

        #region  Public methods
        /// <summary>
        /// Runs the calculation for the current data object, writes the HTML report to ReportUri
        /// and loads it in the browser. Returns true only when the calculation returns 1 and the
        /// file could be created. Every early return clears the in-progress state.
        /// </summary>
        public bool GenerateReport()
        {
            // The busy state is announced before the data object is checked, so listeners see true
            // followed by false even when there is nothing to report.
            UpdateStatusBar.Invoke(this, new UpdateStatusEventArgs(WpfAzeoAnalysisGUIResources.GeneratingResults));
            InProgress.Invoke(this, new InPropgressEventArgs(true));
          
            int nRes;
            int nC;

            // Without a data object no file is touched and the method returns false.
            if (m_objDataClass == null)
            {
                UpdateStatusBar.Invoke(this, new UpdateStatusEventArgs(""));
                InProgress.Invoke(this, new InPropgressEventArgs(false));
                return false;
            }

            nRes = 0;
            // WhatAmI picks the calculation: a ternary option runs the distillation map, and any
            // other value is handled as an azeotrope search. The routine's return value decides
            // whether the report is written.
            if (m_objDataClass.WhatAmI() == (int)VLE_Option.VLE_TERNARY)
            {
                UpdateStatusBar.Invoke(this, new UpdateStatusEventArgs(WpfAzeoAnalysisGUIResources.GeneratingSplitData));
                nRes = (m_objDataClass as CDistillationMap).GenerateTernaryMap();
            }
            else
            {
                UpdateStatusBar.Invoke(this, new UpdateStatusEventArgs(WpfAzeoAnalysisGUIResources.CalculatingAzeotropes));
                nRes = (m_objDataClass as CAzeotropeSearch).GetAzeotropes();
            }
            // Only a result of exactly 1 counts as success; any other value clears the status and
            // returns false before the report file is opened.
            if (nRes != 1)
            {
                UpdateStatusBar.Invoke(this, new UpdateStatusEventArgs(""));
                InProgress.Invoke(this, new InPropgressEventArgs(false));
                return false;
            }


            // nC holds the component count for the pure-component table; it is recounted later for
            // each azeotrope.
            nC = m_objDataClass.m_nComp;
            UpdateStatusBar.Invoke(this, new UpdateStatusEventArgs(WpfAzeoAnalysisGUIResources.FormattingReport));
            string[] vCompIDs;
            double[] vCompMole;
            double[] vCompTemps;
            int[] vCompStability;
            // The two calculation types keep their per-component data under different names; both
            // give IDs, mole data (later passed to ConvertBasis), temperatures and stability
            // codes, indexed by component.
            if (m_objDataClass.WhatAmI() == (int)VLE_Option.VLE_AZEOTROPE)
            {
                CAzeotropeSearch dt = m_objDataClass as CAzeotropeSearch;
                
                vCompIDs = dt.m_vCompIDs;
                vCompMole = dt.m_vCompMole;
                vCompTemps = dt.m_vCompTemps;
                vCompStability = dt.m_vCompStability;
            }
            else
            {
                CDistillationMap dt = m_objDataClass as CDistillationMap;
               
                vCompIDs = dt.m_vPureCompNames;
                vCompMole = dt.m_vPureMole;
                vCompTemps = dt.m_vPureTemps;
                vCompStability = dt.m_vPureStability;
            }

         
            // The name lookup below treats m_szComp and m_sCompName as parallel arrays: the
            // position of an ID in m_szComp selects its official name.
            String[] vSimCompID = m_objDataClass.m_szComp;
            int[] vSimCompStability = m_objDataClass.m_vAzeoStability;
            String szVLEModel = m_objDataClass.m_szVLEModel;
            String[] vCompOfficialNames = m_objDataClass.m_sCompName;
            String[] vAllCompOfficialNames = new String[m_objDataClass.m_nComp];
        
            
            // For each component i, a linear search finds the index j of its ID in vSimCompID and
            // copies the official name at j. Example: vCompIDs {"B","A"} and vSimCompID {"A","B"}
            // give j=1 for i=0 and j=0 for i=1. When no ID matches, j ends at vSimCompID.Length,
            // and the name is copied only if that index still falls inside vCompOfficialNames;
            // otherwise the entry stays null.
            if (vCompOfficialNames != null && vCompOfficialNames.Length != 0)
            {
                for (int i = 0; i < m_objDataClass.m_nComp; i++)
                {
                    int nLength = vCompIDs[i].Length;
                    int j = -1;
                    do
                    {
                        // j starts at -1, so the first test is made with j = 0.
                        j = j + 1;
                    } while ((j < vSimCompID.Length) && (i < vCompIDs.Length) && !vSimCompID[j].Equals(vCompIDs[i]));
                    if (i < vAllCompOfficialNames.Length && j < vCompOfficialNames.Length)
                        vAllCompOfficialNames[i] = vCompOfficialNames[j];
                }
            }

            string PhaseStr;
            // A phase count of 2 is labelled VAP-LIQ; any other value is labelled VAP-LIQ-LIQ.
            if (m_objDataClass.m_nPhase == 2)
            {
                PhaseStr = "VAP-LIQ";
            }
            else
            {
                PhaseStr = "VAP-LIQ-LIQ";
            }
          
            // Scratch buffers reused for every azeotrope: the first keeps the matrix row as read
            // for the mole column, the second is converted in place for the mass column.
            double[] new_vAzeoCompFrac = new double[m_objDataClass.m_nComp];
            double[] new_vAzeoCompOri = new double[m_objDataClass.m_nComp];

            FileStream oHtmlFile;
          
            oHtmlFile = null;
            try
            {
                // FileMode.Create truncates an existing report. If the open fails, the message is
                // shown through ErrorBomb, status and progress are reset, and false is returned.
                oHtmlFile = File.Open(ReportUri, FileMode.Create);
            }
            catch (Exception e7)
            {
                AzeoGUIGlobals.ErrorBomb(e7.Message); ;
                UpdateStatusBar.Invoke(this, new UpdateStatusEventArgs(""));
                InProgress.Invoke(this, new InPropgressEventArgs(false));
                return (false);
            }

            
            // Markup is written piece by piece with no line breaks between pieces; the meta tag
            // declares UTF-8 to match the encoding used by AddLineToFile.
            AddLineToFile(oHtmlFile, ("<HTML>"));
            AddLineToFile(oHtmlFile, (""));
            AddLineToFile(oHtmlFile, ("<HEAD><meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\" /></HEAD>"));
            AddLineToFile(oHtmlFile, ("<BODY LINK=blue ALINK=yellow VLINK=#000055 BGCOLOR=white>"));

            AddLineToFile(oHtmlFile, ("<TABLE ALIGN=CENTER WIDTH=100% BORDER=0 CELLSPACING=0 CELLPADDING=0>"));
            AddLineToFile(oHtmlFile, "<TR><TD ALIGN=CENTER BGCOLOR=#8811AA><FONT FACE=arial,helvetica SIZE=4 COLOR=white><B>" + WpfAzeoAnalysisGUIResources.AzeoropeSearchReportTitle + "</B></FONT></TD></TR>");
            AddLineToFile(oHtmlFile, ("</TABLE>"));
            AddLineToFile(oHtmlFile, "<BR><FONT FACE=Helvetica>");


            // Borderless two-cell table showing the property model name and the phase label chosen
            // above.
            AddLineToFile(oHtmlFile, ("<TABLE ALIGN=CENTER CELLSPACING=10 CELLPADDING=5>"));
            AddLineToFile(oHtmlFile, "<TR><TD><B>" + WpfAzeoAnalysisGUIResources.PhysicalPropertyModel + "</B> " + szVLEModel + "</TD>");
            AddLineToFile(oHtmlFile, "<TD><B>" + WpfAzeoAnalysisGUIResources.ValidPhase + "</B> " + PhaseStr + "</TD></TR>");
            AddLineToFile(oHtmlFile, ("</TABLE><BR>"));

            // MixtureInvestigated is a format string that receives the pressure and its units as
            // arguments 0 and 1.
            AddLineToFile(oHtmlFile, "<CENTER><FONT SIZE=4><B><I>" + string.Format(WpfAzeoAnalysisGUIResources.MixtureInvestigated, m_objDataClass.m_dbPressure, m_objDataClass.m_sPressureUnits) + "</I></B></CENTER><BR>");

            // The pure-component table is a bordered outer table wrapping a grey inner one; the
            // header column widths 25, 35, 25 and 15 percent add up to 100.
            AddLineToFile(oHtmlFile, ("<TABLE BORDER=3 ALIGN=CENTER WIDTH=90%><TD>"));
            AddLineToFile(oHtmlFile, ("<TABLE BORDER=0 BGCOLOR=#EEEEEE WIDTH=100%>"));
            AddLineToFile(oHtmlFile, "<TR><TD BGCOLOR=#AAAAAA WIDTH=25% ALIGN=CENTER><H5><B>" + WpfAzeoAnalysisGUIResources.CompID + "</B></TD><TD BGCOLOR=#AAAAAA WIDTH=35% ALIGN=CENTER><H5><B>" + WpfAzeoAnalysisGUIResources.CompName + "</B></TD><TD BGCOLOR=#AAAAAA WIDTH=25% ALIGN=CENTER><H5><B>" + WpfAzeoAnalysisGUIResources.Classification + "</B></TD><TD BGCOLOR=#AAAAAA WIDTH=15% ALIGN=CENTER><H5><B>" + WpfAzeoAnalysisGUIResources.Header_Temperature + "</B></TD></TR>");

            // One row per component, giving ID, official name, stability text and temperature
            // converted to the display units.
            for (int i = 0; i < nC; i++)
            {
                string szClassificationText;
                string szCompName;
                szClassificationText = AzeoGUIGlobals.GetStabilityString(vCompStability[i]);

                // A component whose name was not found keeps a null entry, which concatenates as
                // an empty cell.
                if (vAllCompOfficialNames != null && vAllCompOfficialNames.Length != 0)
                {
                    szCompName = vAllCompOfficialNames[i];
                }
                else
                {
                    szCompName = WpfAzeoAnalysisGUIResources.NotAvailable;
                }
                AddLineToFile(oHtmlFile, ("<TR><TD><H5>" + vCompIDs[i] + "</TD><TD VALIGN=MIDDLE><H5>" + szCompName + "</TD><TD ALIGN=CENTER VALIGN=MIDDLE><H5>" + szClassificationText + "</TD><TD ALIGN=CENTER VALIGN=MIDDLE><H5>" + AzeoGUIGlobals.CTemp(vCompTemps[i], m_objDataClass.m_sDisplayTempUnits, true) + "</TR>"));

            }
            AddLineToFile(oHtmlFile, ("</TABLE></TD></TABLE>"));

            // The azeotrope section appears only for a positive count; the plural heading receives
            // the count, and a single azeotrope uses its own fixed message.
            if (m_objDataClass.m_nAzeotropes > 0)
            {
                double[,] mat_vAzeotropes = m_objDataClass.m_vAzeotropes;

                AddLineToFile(oHtmlFile, ("<BR><BR>"));
               
                if (m_objDataClass.m_nAzeotropes > 1)
                    AddLineToFile(oHtmlFile, "<CENTER><FONT SIZE=4><B><I>" + string.Format(WpfAzeoAnalysisGUIResources.SomeAzeotropesFound, m_objDataClass.m_nAzeotropes) + "</I></B></FONT></CENTER><BR>");
                else
                    AddLineToFile(oHtmlFile, "<CENTER><FONT SIZE=4><B><I>" + WpfAzeoAnalysisGUIResources.OneAzeotropeFound + "</I></B></FONT></CENTER><BR>");
                // From here vCompTemps holds azeotrope temperatures indexed by azeotrope j, not by
                // component.
                vCompTemps = m_objDataClass.m_vAzeoTemps;
                var vAzeoPhase = m_objDataClass.m_vAzeoPhase;
                for (int j = 0; j < m_objDataClass.m_nAzeotropes; j++)
                {

                    // Each azeotrope gets its own bordered table with a purple number cell
                    // formatted to two digits: j = 0 shows "01" and j = 11 shows "12".
                    AddLineToFile(oHtmlFile, ("<TABLE BORDER=3 WIDTH=90% ALIGN=CENTER>"));
                    AddLineToFile(oHtmlFile, "<TR><TD BGCOLOR=#8811AA ALIGN=CENTER><FONT FACE=arial,helvetica SIZE=4 COLOR=#FFFFFF>" + string.Format("{0:00}", j + 1) + "</FONT></TD><TD>");
                    AddLineToFile(oHtmlFile, ("<TABLE BORDER=0 BGCOLOR=#EEEEEE WIDTH=100% CELLSPACING=0>"));

                    for (int k = 0; k < m_objDataClass.m_nComp; k++)
                    {
                        // Row j of the azeotrope matrix holds one fraction per component and is
                        // copied into both buffers.
                        new_vAzeoCompFrac[k] = mat_vAzeotropes[j, k];
                        new_vAzeoCompOri[k] = mat_vAzeotropes[j, k];
                    }
                    // Only the second buffer is converted, using the component mole data, and it
                    // fills the mass-basis column; the first buffer stays as read.
                    AzeoGUIGlobals.ConvertBasis(Way.W_In, ref new_vAzeoCompOri, ref vCompMole, BasisType.BT_Mass, m_objDataClass.m_nComp);

                    // nC is reused to count components with a nonzero fraction; a row {0.4, 0,
                    // 0.6} gives 2.
                    nC = 0;
                    for (int i = 0; i < m_objDataClass.m_nComp; i++)
                    {
                        if (new_vAzeoCompFrac[i] != 0.0)
                        {
                            nC++;
                        }
                    }
                    AddLineToFile(oHtmlFile, "<TR><TD><H5><B>" + WpfAzeoAnalysisGUIResources.ComponentsNumber + "</B> " + nC + "</TD><TD COLSPAN=2 ALIGN=CENTER><H5>" + WpfAzeoAnalysisGUIResources.Header_Temperature + " " + AzeoGUIGlobals.CTemp(vCompTemps[j], m_objDataClass.m_sDisplayTempUnits, true) + "</TD></TR>");

                    
                    string szType;
                    // A ONE_PHASE code is reported as homogeneous; every other phase code as
                    // heterogeneous.
                    if (vAzeoPhase[j] == (int)AzeoPhase.ONE_PHASE)
                    {
                        szType = WpfAzeoAnalysisGUIResources.Homogeneous;
                    }
                    else
                    {
                        szType = WpfAzeoAnalysisGUIResources.Heterogeneous;
                    }

                    // Azeotrope stability comes from m_vAzeoStability indexed by azeotrope j, not
                    // from the per-component codes.
                    string StabilityText = AzeoGUIGlobals.GetStabilityString(vSimCompStability[j]);
                    AddLineToFile(oHtmlFile, "<TR><TD><H5><B>" + szType + "</B></TD><TD COLSPAN=2 ALIGN=CENTER><H5><B>" + WpfAzeoAnalysisGUIResources.Classification + ": " + StabilityText + "</B></TD></TR>");
                    AddLineToFile(oHtmlFile, "<TR><TD BGCOLOR=#AAAAAA> </TD><TD VALIGN=BOTTOM BGCOLOR=#AAAAAA><H5 ALIGN=CENTER><B>" + WpfAzeoAnalysisGUIResources.MoleBasis.ToUpper() + "</B></TD><TD ALIGN=CENTER VALIGN=BOTTOM BGCOLOR=#AAAAAA><H5><B>" + WpfAzeoAnalysisGUIResources.MassBasis.ToUpper() + "</B></TD></TR>");


                    // Only components present in the azeotrope are listed. 0.4 prints as "0.4000"
                    // in the mole column; the mass format has a literal space before the digits,
                    // giving " 0.4000".
                    for (int i = 0; i < m_objDataClass.m_nComp; i++)
                    {
                        if (new_vAzeoCompFrac[i] != 0.0)
                        {

                            AddLineToFile(oHtmlFile, "<TR><TD ALIGN=RIGHT VALIGNMENT=MIDDLE><H5>" + vCompIDs[i] + "</TD><TD ALIGN=CENTER VALIGN=MIDDLE>" + string.Format("{0:0.0000}", new_vAzeoCompFrac[i]) + "</TD><TD ALIGN=CENTER VALIGN=MIDDLE>" + string.Format("{0: 0.0000}", new_vAzeoCompOri[i]) + "</TD></TR>");

                        }
                    }
                    AddLineToFile(oHtmlFile, ("</TABLE></TD></TR></TABLE><BR>"));
                }
            }
            else
            {
               
                AddLineToFile(oHtmlFile, "<CENTER><FONT SIZE=4><B><I>" + WpfAzeoAnalysisGUIResources.NoAzeotropeFound + "</I></B></FONT></CENTER><BR>");
            }
            // Closes the font opened under the title, then adds a rule and the CompanyInfo
            // resource text as a right-aligned footer.
            AddLineToFile(oHtmlFile, ("</FONT>"));
            AddLineToFile(oHtmlFile, "<H6 ALIGN=RIGHT><HR SIZE=2 COLOR=#330066>" + WpfAzeoAnalysisGUIResources.CompanyInfo + "</H6>");
            AddLineToFile(oHtmlFile, ("</BODY>"));
            AddLineToFile(oHtmlFile, ("</HTML>"));
            // Closing before Navigate flushes the buffered bytes, so the browser reads the
            // complete file.
            oHtmlFile.Close();
            oHtmlFile.Dispose();

           

           // The browser loads the file path; the buttons below work on the document loaded here.
           webBrowser1.Navigate(ReportUri);
           UpdateStatusBar.Invoke(this, new UpdateStatusEventArgs(""));
           InProgress.Invoke(this, new InPropgressEventArgs(false));
           return true;
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Asks MSHTML to print with its user interface shown; nothing happens while the browser
        /// holds no HTML document.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            mshtml.IHTMLDocument2 doc = webBrowser1.Document as mshtml.IHTMLDocument2;

            if (doc != null)
                doc.execCommand("Print", true, null);
        }
        /// <summary>
        /// Copies only the text of the current selection, as plain text; each missing piece
        /// (document, selection, range, text) makes the click do nothing.
        /// </summary>
        private void btnCopy_Click(object sender, RoutedEventArgs e)
        {
            mshtml.IHTMLDocument2 doc = webBrowser1.Document as mshtml.IHTMLDocument2;

            if (doc != null)
            {
                IHTMLSelectionObject selection = doc.selection;
                if (selection != null)
                {
                    IHTMLTxtRange range = selection.createRange() as IHTMLTxtRange;
                    if (range != null)
                    {
                        if (range.text != null)
                        {
                            ClipboardWrapper.SetDataObject(range.text);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The lowercased extension of the chosen name selects the format, so ".HTML" and ".html"
        /// behave alike; an unrecognised extension saves nothing. Any exception from the export is
        /// shown in a message box.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.RestoreDirectory = true;
            dlg.Filter = "HTML file (*.html)|*.html|Text file (*.txt)|*.txt|PDF file (*.pdf)|*.pdf";
            if (dlg.ShowDialog() == true)
            {
                try
                {
                    String szFileName = dlg.FileName;
                    string sExtent = Path.GetExtension(szFileName).ToLower();
                    switch (sExtent)
                    {
                        case ".html":
                            // Overwrites the target with the generated file, so this needs a
                            // report already written by GenerateReport.
                            File.Copy(ReportUri, szFileName, true);
                            break;
                        case ".txt":
                            // Text export selects the whole page, takes the selection's plain
                            // text, then clears the selection.
                            IHTMLDocument2 doc = webBrowser1.Document as mshtml.IHTMLDocument2;

                            if (doc == null)
                                return; 
                            doc.execCommand("SelectAll", false, null);
                            IHTMLSelectionObject selection = doc.selection;
                            if (selection == null)
                                return;
                            IHTMLTxtRange range = selection.createRange() as IHTMLTxtRange;
                            if (range == null || range.text == null)
                                return;
                            string s = range.text;

                            doc.execCommand("Unselect", false, null);
                            // The existing file is deleted first because AppendAllText would
                            // otherwise add to its old content.
                            if (File.Exists(szFileName))
                                File.Delete(szFileName);
                            File.AppendAllText(szFileName, range.text);
                            break;
                        case ".pdf":
                            // The PDF is rebuilt from the data object rather than taken from the
                            // browser page.
                            GeneratePdfReport(szFileName);
                            break;

                        default:
                            break;
                    
                    }
                }
                catch (Exception ex)
                {
                    MMMessageBox.Show(ex.Message);
                }
            }

        }

        /// <summary>
        /// Lays out the same content as the HTML report through the Infragistics report API: an A4
        /// section with 35-unit margins, a title band, the model and phase line, the pressure
        /// subheading, the pure-component table, one table per azeotrope, and a footer repeated on
        /// every page. It reads the data object's current results, so the PDF reflects whatever
        /// calculation last ran.
        /// </summary>
        private void GeneratePdfReport(string fileName)
        {
            int nC = m_objDataClass.m_nComp;
            string[] vCompIDs;
            double[] vCompMole;
            double[] vCompTemps;
            int[] vCompStability;
            if (m_objDataClass.WhatAmI() == (int)VLE_Option.VLE_AZEOTROPE)
            {
                CAzeotropeSearch dt = m_objDataClass as CAzeotropeSearch;

                vCompIDs = dt.m_vCompIDs;
                vCompMole = dt.m_vCompMole;
                vCompTemps = dt.m_vCompTemps;
                vCompStability = dt.m_vCompStability;
            }
            else
            {
                CDistillationMap dt = m_objDataClass as CDistillationMap;

                vCompIDs = dt.m_vPureCompNames;
                vCompMole = dt.m_vPureMole;
                vCompTemps = dt.m_vPureTemps;
                vCompStability = dt.m_vPureStability;
            }


            String[] vSimCompID = m_objDataClass.m_szComp;
            int[] vSimCompStability = m_objDataClass.m_vAzeoStability;
            String szVLEModel = m_objDataClass.m_szVLEModel;
            String[] vCompOfficialNames = m_objDataClass.m_sCompName;
            String[] vAllCompOfficialNames = new String[m_objDataClass.m_nComp];


            // The same ID-to-official-name lookup as in GenerateReport; unmatched components keep
            // a null name, which AddTableCell writes as empty text.
            if (vCompOfficialNames != null && vCompOfficialNames.Length != 0)
            {
                for (int i = 0; i < m_objDataClass.m_nComp; i++)
                {
                    int nLength = vCompIDs[i].Length;
                    int j = -1;
                    do
                    {
                        j = j + 1;
                    } while ((j < vSimCompID.Length) && (i < vCompIDs.Length) && !vSimCompID[j].Equals(vCompIDs[i]));
                    if (i < vAllCompOfficialNames.Length && j < vCompOfficialNames.Length)
                        vAllCompOfficialNames[i] = vCompOfficialNames[j];
                }
            }

            string PhaseStr;
            if (m_objDataClass.m_nPhase == 2)
            {
                PhaseStr = "VAP-LIQ";
            }
            else
            {
                PhaseStr = "VAP-LIQ-LIQ";
            }

            double[] new_vAzeoCompFrac = new double[m_objDataClass.m_nComp];
            double[] new_vAzeoCompOri = new double[m_objDataClass.m_nComp];

            Infragistics.Documents.Reports.Report.Report report = new Infragistics.Documents.Reports.Report.Report();
            ISection section = report.AddSection();
            section.PageSize = Infragistics.Documents.Reports.Report.PageSizes.A4;
            section.PageMargins.All = 35;
            IText header = section.AddText();
            header.AddContent(WpfAzeoAnalysisGUIResources.AzeoropeSearchReportTitle,
                new Infragistics.Documents.Reports.Report.Text.Style(
                    new Font("Arial", 18, Infragistics.Documents.Reports.Graphics.FontStyle.Bold),
                    Brushes.White));
            // The title background uses the same purple as the HTML title band.
            header.Background = new Background(new Infragistics.Documents.Reports.Graphics.Color(136, 17, 170));
            header.Alignment.Horizontal = Alignment.Center;

            IText idText = section.AddText();
            idText.Alignment.Horizontal = Alignment.Center;
            idText.AddLineBreak();
            idText.AddLineBreak();
            idText.AddContent(WpfAzeoAnalysisGUIResources.PhysicalPropertyModel, TextStyle_Bold);
            idText.AddContent(szVLEModel);
            idText.AddContent("  ");
            idText.AddContent(WpfAzeoAnalysisGUIResources.ValidPhase, TextStyle_Bold);
            idText.AddContent(PhaseStr);

            IText phaseState = section.AddText();
            phaseState.Alignment.Horizontal = Alignment.Center;
            phaseState.AddLineBreak();
            phaseState.AddLineBreak();

            phaseState.AddContent(string.Format(WpfAzeoAnalysisGUIResources.MixtureInvestigated,
                m_objDataClass.m_dbPressure, m_objDataClass.m_sPressureUnits), TextStyle_SubHeader);

            // Header cells come from AddHeaderCell and body cells from AddTableCell, in the same
            // column order as the HTML table.
            ITable table = section.AddTable();
            table.Background = new Background(DefaultTableGridColor);
            table.Margins = new Margins(10);
            AddHeaderCell(table.Header, WpfAzeoAnalysisGUIResources.CompID);
            AddHeaderCell(table.Header, WpfAzeoAnalysisGUIResources.CompName);
            AddHeaderCell(table.Header, WpfAzeoAnalysisGUIResources.Classification);
            AddHeaderCell(table.Header, WpfAzeoAnalysisGUIResources.Header_Temperature);

            for (int i = 0; i < nC; i++)
            {
                string szClassificationText;
                string szCompName;
                szClassificationText = AzeoGUIGlobals.GetStabilityString(vCompStability[i]);

                if (vAllCompOfficialNames != null && vAllCompOfficialNames.Length != 0)
                {
                    szCompName = vAllCompOfficialNames[i];
                }
                else
                {
                    szCompName = WpfAzeoAnalysisGUIResources.NotAvailable;
                }

                ITableRow row = table.AddRow();
                AddTableCell(row, vCompIDs[i]);
                AddTableCell(row, szCompName );
                AddTableCell(row, szClassificationText, Alignment.Center);
                AddTableCell(row, AzeoGUIGlobals.CTemp(vCompTemps[i], m_objDataClass.m_sDisplayTempUnits, true), Alignment.Center);
            }

            if (m_objDataClass.m_nAzeotropes > 0)
            {
                double[,] mat_vAzeotropes = m_objDataClass.m_vAzeotropes;

                String szAzeotropes;

                if (m_objDataClass.m_nAzeotropes > 1)
                    szAzeotropes = string.Format(WpfAzeoAnalysisGUIResources.SomeAzeotropesFound, m_objDataClass.m_nAzeotropes);
                else
                    szAzeotropes = WpfAzeoAnalysisGUIResources.OneAzeotropeFound;

                IText azeotropesText = section.AddText();
                azeotropesText.Alignment.Horizontal = Alignment.Center;
                azeotropesText.AddLineBreak();
                azeotropesText.AddLineBreak();
                azeotropesText.AddContent(szAzeotropes, TextStyle_SubHeader);
                vCompTemps = m_objDataClass.m_vAzeoTemps;
                var vAzeoPhase = m_objDataClass.m_vAzeoPhase;
                for (int j = 0; j < m_objDataClass.m_nAzeotropes; j++)
                {
                    // table is reused for each azeotrope: a one-row table holding a narrow
                    // numbered cell (relative width 10) and a cell containing a nested subTable
                    // for the details.
                    table = section.AddTable();
                    table.Background = new Background(DefaultTableGridColor);
                    table.Margins = new Margins(10);
                    ITableRow row = table.AddRow();
                    ITableCell cell = row.AddCell();
                    cell.Width = new RelativeWidth(10);
                    cell.Alignment.Vertical = Alignment.Middle;
                    cell.Borders = new Borders(Pens.Black);
                    cell.Background = new Background(new Infragistics.Documents.Reports.Graphics.Color(136, 17, 170));
                    IText j_1 = cell.AddText();
                    j_1.AddContent(string.Format("{0:00}", j + 1),
                        new Infragistics.Documents.Reports.Report.Text.Style(
                            new Font("Arial", 18, Infragistics.Documents.Reports.Graphics.FontStyle.Bold),
                            Brushes.White));
                    j_1.Alignment.Horizontal = Alignment.Center;

                    ITable subTable = row.AddCell().AddTable();

                    for (int k = 0; k < m_objDataClass.m_nComp; k++)
                    {
                        new_vAzeoCompFrac[k] = mat_vAzeotropes[j, k];
                        new_vAzeoCompOri[k] = mat_vAzeotropes[j, k];
                    }
                    // As in the HTML report, only the second buffer is converted and it supplies
                    // the mass column.
                    AzeoGUIGlobals.ConvertBasis(Way.W_In, ref new_vAzeoCompOri, ref vCompMole, BasisType.BT_Mass, m_objDataClass.m_nComp);

                    nC = 0;
                    for (int i = 0; i < m_objDataClass.m_nComp; i++)
                    {
                        if (new_vAzeoCompFrac[i] != 0.0)
                        {
                            nC++;
                        }
                    }
                    // The nested rows are: component count and temperature, type and
                    // classification, a grey mole/mass heading row, then one row per component
                    // with a nonzero fraction. The first two rows have two cells, the others
                    // three.
                    row = subTable.AddRow();
                    AddTableCell(row, string.Format("{0} {1}", WpfAzeoAnalysisGUIResources.ComponentsNumber, nC), Alignment.Left);
                    AddTableCell(row, string.Format("{0} {1}", WpfAzeoAnalysisGUIResources.Header_Temperature, AzeoGUIGlobals.CTemp(vCompTemps[j], m_objDataClass.m_sDisplayTempUnits, true)), Alignment.Left);

                    string szType;
                    if (vAzeoPhase[j] == (int)AzeoPhase.ONE_PHASE)
                    {
                        szType = WpfAzeoAnalysisGUIResources.Homogeneous;
                    }
                    else
                    {
                        szType = WpfAzeoAnalysisGUIResources.Heterogeneous;
                    }
                    string StabilityText = AzeoGUIGlobals.GetStabilityString(vSimCompStability[j]);
                    row = subTable.AddRow();
                    AddTableCell(row, szType, Alignment.Left);
                    AddTableCell(row, string.Format("{0}: {1}", WpfAzeoAnalysisGUIResources.Classification, StabilityText), Alignment.Left);

                    row = subTable.AddRow();
                    // AddTableCell returns the cell, which lets these heading cells be given the
                    // grey header background.
                    AddTableCell(row, "", Alignment.Left).Background = new Background(DefaultTableHeaderColor);
                    AddTableCell(row, WpfAzeoAnalysisGUIResources.MoleBasis.ToUpper(), Alignment.Center).Background = new Background(DefaultTableHeaderColor);
                    AddTableCell(row, WpfAzeoAnalysisGUIResources.MassBasis.ToUpper(), Alignment.Center).Background = new Background(DefaultTableHeaderColor);
                   
                    for (int k = 0; k < m_objDataClass.m_nComp; k++)
                    {
                        if (new_vAzeoCompFrac[k] != 0.0)
                        {
                            row = subTable.AddRow();
                            AddTableCell(row, vCompIDs[k], Alignment.Right);
                            AddTableCell(row, string.Format("{0:0.0000}", new_vAzeoCompFrac[k]), Alignment.Center);
                            AddTableCell(row, string.Format("{0: 0.0000}", new_vAzeoCompOri[k]), Alignment.Center);
                        }
                    }
                }
            }
            else
            {
                IText phaseStatement = section.AddText();
                phaseStatement.Alignment.Horizontal = Alignment.Center;
                phaseStatement.AddLineBreak();
                phaseStatement.AddLineBreak();
                phaseStatement.AddContent(WpfAzeoAnalysisGUIResources.NoAzeotropeFound, TextStyle_SubHeader);
            }

            // The footer is 30 units high and repeats on every page; the rule spans the printable
            // width, the page width minus the left and right margins (A4 width minus 70 here).
            ISectionFooter footer = section.AddFooter();
            footer.Height = 30;
            footer.Repeat = true;
            ILine line = footer.Shapes.AddLine();
            line.Pen = new Infragistics.Documents.Reports.Graphics.Pen(Colors.Black, 1);
            line.X1 = 0;
            line.Y1 = 0;
            line.X2 = section.PageSize.Width - section.PageMargins.Left - section.PageMargins.Right;
            line.Y2 = 0;
            IText copyright = footer.AddText(0, 0, 0);
            copyright.AddContent("Example Software Corporation");
            copyright.Alignment.Horizontal = Alignment.Right;
            // Publish writes the PDF to the chosen path; any exception reaches btnSave_Click's
            // catch and is shown to the user.
            report.Publish(fileName, FileFormat.PDF);

        }

        /// <summary>
        /// Static read-only styles, created once and shared by every instance; GeneratePdfReport
        /// uses TextStyle_Bold for labels and TextStyle_SubHeader for headings.
        /// </summary>
        public static readonly Style TextStyle_Normal = new Style(new Font("Arial", 10), Brushes.Black);
        public static readonly Style TextStyle_SubHeader = new Style(new Font("Arial", 14, Infragistics.Documents.Reports.Graphics.FontStyle.Bold | Infragistics.Documents.Reports.Graphics.FontStyle.Italic), Brushes.Black);
        public static readonly Style TextStyle_Normal_SecondSubHeader = new Style(new Font("Arial", 8), Brushes.Black);
        public static readonly Style TextStyle_RedSubscript = new Style(new Font("Arial", 12), Brushes.Red) { FontVariant = FontVariant.Subscript };
        public static readonly Style TextStyle_Blue = new Style(new Font("Arial", 12), Brushes.DarkBlue);
        public static readonly Style TextStyle_Red = new Style(Fonts.Arial, Brushes.Red);
        public static readonly Style TextStyle_Bold = new Style(new Font("Arial", 12, Infragistics.Documents.Reports.Graphics.FontStyle.Bold), Brushes.Black);
        public static readonly Style TextStyle_BlueUnderline = new Style(new Font("Arial", 10, Infragistics.Documents.Reports.Graphics.FontStyle.Underline), Brushes.DarkBlue);
        public static readonly Style TextStyle_BlueLarge = new Style(new Font("Arial", 20), Brushes.DarkBlue);
        public static readonly Style TextStyle_BlackLarge = new Style(new Font("Arial", 16), Brushes.Black);
        public static readonly Style TextStyle_Green = new Style(new Font("Arial", 10), Brushes.DarkGreen);
        public static readonly Style TextStyle_BoldLarge = new Style(new Font("Arial", 28, Infragistics.Documents.Reports.Graphics.FontStyle.Bold), Brushes.Black);


        /// <summary>
        /// These greys match the HTML colours: the header shade for heading cells and the lighter
        /// shade as the table background.
        /// </summary>
        public static readonly Infragistics.Documents.Reports.Graphics.Color DefaultTableHeaderColor = new Infragistics.Documents.Reports.Graphics.Color(170, 170, 170);
        public static readonly Infragistics.Documents.Reports.Graphics.Color DefaultTableGridColor = new Infragistics.Documents.Reports.Graphics.Color(238, 238, 238);
        /// <summary>
        /// Builds a heading cell with 3-unit padding, black borders, grey background and text
        /// centred both ways; null text becomes an empty string.
        /// </summary>
        private ITableCell AddHeaderCell(ITableHeader header, String s)
        {
            ITableCell cell = header.AddCell();

            cell.Paddings.All = 3;
            cell.Borders = new Borders(Pens.Black);
            cell.Background = new Background(DefaultTableHeaderColor);
            cell.Alignment.Vertical = Alignment.Middle; ;
            cell.Alignment.Horizontal = Alignment.Center;
            IText i = cell.AddText();
            i.AddContent(s ?? string.Empty);
            i.Alignment.Horizontal = Alignment.Center;
            return cell;
        }
        /// <summary>
        /// Builds a body cell with black borders and 3-unit padding, aligning both cell and text to
        /// the given side (left by default) and vertically to the middle; null text becomes empty.
        /// </summary>
        private ITableCell AddTableCell(ITableRow row, String s, Alignment horizontalAlignment = Alignment.Left)
        {
            ITableCell cell = row.AddCell();
            cell.Alignment.Vertical = Alignment.Middle;
            cell.Alignment.Horizontal = horizontalAlignment;
            cell.Borders = new Borders(Pens.Black);
            cell.Paddings.All = 3;
            IText i = cell.AddText();
            i.AddContent(s ?? string.Empty);
            i.Alignment.Horizontal = horizontalAlignment;
            return cell;
        }

        /// <summary>
        /// Writes the UTF-8 bytes of the text with no line terminator added; GetBytes does not emit
        /// the encoding's preamble, so no byte-order mark is written.
        /// </summary>
        void AddLineToFile(FileStream fs, string line)
        {
            Byte[] content = (new UTF8Encoding(true)).GetBytes(line);

            fs.Write(content, 0, content.Length);
        }
        #endregion
    }
}

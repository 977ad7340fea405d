/*
 * Builds a PDF report for one column option with the Infragistics reporting library and saves it
 * to a path the user picks. DoReport asks for the file, resets the three heading counters, then
 * builds a title page, a contents page and one data section. The data section has a repeating
 * header and footer, and its body is driven by the ReportSettings flags. The body's tables come
 * from an IReportDataProvider, which is resolved from the Unity container or falls back to a
 * default provider. Tables wider than the column limit are split into numbered parts that repeat
 * the first column. AppendHeadingText and its two siblings share the sequence fields to number
 * headings such as "2.3.1.". Those fields must be reset before each build, or the numbering
 * carries over from the previous report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Input;
using Infragistics.Documents.Reports.Graphics;
using Infragistics.Documents.Reports.Report;
using Infragistics.Documents.Reports.Report.Grid;
using Infragistics.Documents.Reports.Report.Section;
using Infragistics.Documents.Reports.Report.Text;
using Infragistics.Documents.Reports.Report.TOC;
using Microsoft.Practices.Composite.UnityExtensions;
using Microsoft.Practices.Unity;
using Microsoft.Win32;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.Visualisation.CommonShell;
using Brushes = Infragistics.Documents.Reports.Graphics.Brushes;
using FontStyle = Infragistics.Documents.Reports.Graphics.FontStyle;
using Image = Infragistics.Documents.Reports.Graphics.Image;
using MessageBox = System.Windows.MessageBox;
using Style = Infragistics.Documents.Reports.Report.Text.Style;
using TextAlignment = Infragistics.Documents.Reports.Report.TextAlignment;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Report
{
    public class PdfReporter
    {
        /// <summary>
        /// Column limit for one printed grid, counting the first column that is repeated in every
        /// part. Used when a caller passes no limit of its own.
        /// </summary>
        public const int MaxTableColumns = 6;
        /// <summary>
        /// Row height constant. This class never reads it.
        /// </summary>
        public const int DefaultRowHeight = 20;
        /// <summary>
        /// Passed as the column limit, not as a height, for the column sections table. That table
        /// splits after 10 columns instead of 6.
        /// </summary>
        public const int VerticalCellLeeway = 10;
        /// <summary>
        /// Padding applied to every body cell. PrintImage also uses it, times four, when centring a
        /// diagram.
        /// </summary>
        public const float CellPaddings = 5.0f;

        /// Fonts
        public static readonly System.Drawing.Font DefaultPrintingFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        /// Text styles
        public static readonly Style TextStyle_Normal = new Style(new Infragistics.Documents.Reports.Graphics.Font("Arial Unicode MS", 10), Brushes.Black);
        /// <summary>
        /// Headings use three fixed sizes by depth: 10 pt for level one through TextStyle_Normal, 9
        /// pt for level two and 8 pt for level three.
        /// </summary>
        public static readonly Style TextStyle_Normal_SubHeader = new Style(new Infragistics.Documents.Reports.Graphics.Font("Arial Unicode MS", 9), Brushes.Black);
        public static readonly Style TextStyle_Normal_SecondSubHeader = new Style(new Infragistics.Documents.Reports.Graphics.Font("Arial Unicode MS", 8), Brushes.Black);
        /// <summary>
        /// Several of these styles are not used in this class and are kept as shared static styles.
        /// </summary>
        public static readonly Style TextStyle_RedSubscript = new Style(new Infragistics.Documents.Reports.Graphics.Font("Arial Unicode MS", 12), Brushes.Red) { FontVariant = FontVariant.Subscript };
        public static readonly Style TextStyle_Blue = new Style(new Infragistics.Documents.Reports.Graphics.Font("Arial Unicode MS", 12), Brushes.DarkBlue);
        public static readonly Style TextStyle_Red = new Style(new Infragistics.Documents.Reports.Graphics.Font("Arial Unicode MS", 12), Brushes.Red);
        public static readonly Style TextStyle_Bold = new Style(new Infragistics.Documents.Reports.Graphics.Font("Arial Unicode MS", 14, FontStyle.Bold), Brushes.Black);
        public static readonly Style TextStyle_BlueUnderline = new Style(new Infragistics.Documents.Reports.Graphics.Font("Arial Unicode MS", 10, FontStyle.Underline), Brushes.DarkBlue);
        public static readonly Style TextStyle_BlueLarge = new Style(new Infragistics.Documents.Reports.Graphics.Font("Arial Unicode MS", 20), Brushes.DarkBlue);
        public static readonly Style TextStyle_BlackLarge = new Style(new Infragistics.Documents.Reports.Graphics.Font("Arial Unicode MS", 16), Brushes.Black);
        public static readonly Style TextStyle_Green = new Style(new Infragistics.Documents.Reports.Graphics.Font("Arial Unicode MS", 10), Brushes.DarkGreen);
        public static readonly Style TextStyle_BoldLarge = new Style(new Infragistics.Documents.Reports.Graphics.Font("Arial Unicode MS", 28, FontStyle.Bold), Brushes.Black);
        /// Colors
        public static readonly Color DefaultTableHeaderColor = new Color(233, 233, 233);
        /// <summary>
        /// Colour for the shaded alternate body rows. BlackAndWhiteTables replaces it with white,
        /// which turns the shading off.
        /// </summary>
        public static readonly Color DefaultTableGridColor = new Color(230, 241, 242);


        /// Data

        private readonly IUnityContainer _container;
        /// <summary>
        /// The column identifier is stored for the SectionContext built for each section. Data
        /// lookups themselves are keyed by _optionId.
        /// </summary>
        private readonly string _columnId;
        /// <summary>
        /// The option key passed to every data-provider and model call, and formatted into the
        /// column-summary table titles.
        /// </summary>
        private readonly string _optionId;
        /// <summary>
        /// Top-level heading number. AppendHeadingText increments it and resets the two lower
        /// counters, so the first heading prints "1.".
        /// </summary>
        private int _headerSequence;
        /// <summary>
        /// Second-level heading number. AppendHeadingText resets it, and AppendSubHeadingText
        /// increments it.
        /// </summary>
        private int _subHeaderSequence;
        /// <summary>
        /// Third-level heading number. Only AppendHeadingText resets it, so it keeps counting
        /// across several sub-headings under the same top-level heading.
        /// </summary>
        private int _secondSubHeaderSequence;
        /// <summary>
        /// May be null. PrintSectionBody then treats every section as having StageType.None.
        /// </summary>
        private IList<CASectionRange> _sectionRanges;

        /// <summary>
        /// Validates identifiers eagerly so that an empty option id fails here, not halfway through
        /// building a report. sectionRanges is not checked because a null value is handled later.
        /// </summary>
        public PdfReporter(IUnityContainer container, string columnId, string optionId, IList<CASectionRange> sectionRanges)
        {
            if (container == null)
                throw new ArgumentNullException("container");

            if (string.IsNullOrEmpty(columnId))
                throw new ArgumentException("Parameter columnId cannot be null or empty.");
            if (string.IsNullOrEmpty(optionId))
                throw new ArgumentException("Parameter optionId cannot be null or empty.");

            _container = container;
            _columnId = columnId;
            _optionId = optionId;
            _sectionRanges = sectionRanges;
        }

        /// <summary>
        /// Returns true only when the user picked a file and the report was written. Cancelling the
        /// dialog, any exception while building, or an IOException while publishing all give false.
        /// </summary>
        public bool DoReport(ReportSettings settings)
        {
            // A null settings object is the one failure that throws to the caller. All later
            // failures become a message box and a false result.
            if (settings == null)
                throw new ArgumentNullException("settings");

            bool result;
            var dialog = new SaveFileDialog();
            dialog.Filter = "PDF file(*.pdf)|*.pdf";
            // Assume that Header is composed of format "ColumnName : OptionName", so change the colon to underscore.
            dialog.FileName = settings.Header.Replace(" : ", "_");
            // The active shell window becomes the owner of the dialog. If it is not a WPF Window,
            // the cast yields null and the dialog is shown without an owner.
            var window = _container.Resolve<IShellApplication>().ActiveWindow as Window;
            if (dialog.ShowDialog(window) == true && !string.IsNullOrEmpty(dialog.FileName))
            {
                try
                {
                    // Shows a wait cursor while the whole document is built and published. Both
                    // exit paths below clear it.
                    Mouse.OverrideCursor = Cursors.Wait;

                    var report = new Infragistics.Documents.Reports.Report.Report();
                    bool isPublished = false;
                    // The provider is disposed once publishing is done, so it stays alive for
                    // PublishReport's ShouldOpenFileAfterReport check.
                    using (var rdp = CreateDataProvider())
                    {
                        /// Build content
                        _headerSequence = 0;
                        _subHeaderSequence = 0;
                        _secondSubHeaderSequence = 0;
                        // The order matters: title page, then contents, then data. The sections
                        // are added to the report in call order, which is the order of the pages.
                        CreateFirstPage(report, settings);
                        CreateContentPage(report, settings);
                        CreateDataPages(report, settings, rdp);

                        /// Publish and open it if required
                        isPublished = PublishReport(report, dialog.FileName, rdp);
                    }

                    Mouse.OverrideCursor = null;
                    result = isPublished;
                }
                catch (Exception ex)
                {
                    Mouse.OverrideCursor = null;
                    MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                    result = false;
                }
            }
            else
                result = false;

            return result;
        }

        /// Private methods

        private IReportDataProvider CreateDataProvider()
        {
            // A provider registered in the container takes priority. The default
            // CommonReportDataProvider, built on the same container, is used only when none is
            // registered.
            var dataProvider = _container.TryResolve<IReportDataProvider>();
            if (dataProvider == null)
                dataProvider = new CommonReportDataProvider(_container);
            return dataProvider;
        }

        /// <summary>
        /// Title page with the embedded icon, the report title, two sub-headers pushed down the
        /// page by a 310-point top margin, and today's short date.
        /// </summary>
        private void CreateFirstPage(Infragistics.Documents.Reports.Report.Report report, ReportSettings settings)
        {
            // Each AddSection call starts a new page sequence, so the title page stands alone
            // before the contents page.
            var section = report.AddSection();
            section.PageSize = PageSizes.A4;
            section.PageMargins.All = 35;

            var sb = new StringBuilder();
            sb.Append("pack://application:,,,/");
            sb.Append(typeof(PdfReporter).Assembly.FullName);
            sb.Append(";component/Images/");
            sb.Append("Belnelia_icon.bmp");
            // Reads the bitmap from this assembly's embedded resources through a pack URI. The URI
            // is built from the assembly's full name, so the image resolves even if the library is
            // loaded under another application.
            var companyImage = new Image(System.Drawing.Image.FromStream(System.Windows.Application.GetResourceStream(new Uri(sb.ToString())).Stream));
            // RGB conversion with Flate compression stores the bitmap losslessly in the PDF.
            companyImage.Preferences.Converter = ImageConverters.RGB;
            companyImage.Preferences.Compressor = ImageCompressors.Flate;
            section.AddImage(companyImage);

            var text = section.AddText();
            text.Style = TextStyle_BoldLarge;
            text.Margins.Top = 20;
            text.Margins.Bottom = 45;
            text.AddContent(settings.Header);
            text.Alignment.Horizontal = Alignment.Center;

            var text1 = section.AddText();
            text1.Margins.Top = 310;
            text1.Style = TextStyle_Bold;
            text1.AddContent(settings.SubHeader1);
            text1.Alignment.Horizontal = Alignment.Center;

            var text2 = section.AddText();
            text2.Margins.Top = 20;
            text2.Style = TextStyle_Bold;
            text2.AddContent(settings.SubHeader2);
            text2.Alignment.Horizontal = Alignment.Center;

            var text3 = section.AddText();
            text3.Margins.Top = 20;
            text3.Style = TextStyle_Bold;
            text3.AddContent(DateTime.Now.ToShortDateString());
            text3.Alignment.Horizontal = Alignment.Center;
        }

        /// <summary>
        /// Builds the contents page. The text styled as Heading1 to Heading3 by the
        /// Append*HeadingText methods is what later fills this contents list and the bookmark tree.
        /// </summary>
        private void CreateContentPage(Infragistics.Documents.Reports.Report.Report report, ReportSettings settings)
        {
            /* Content List using DOT NET Report: 
             *                          1. Column Internals Summary
             *                              1.1 Hydraulic Design Summary
             *                              1.2 .....
             *                          2. Sections
             */
            for (int i = 0; i < 5; i++)
            {
                // Add headings into Bookmarks. The headings are according to the indents set for the TOC.
                report.Bookmarks.AddLevel(true);
            }
            var section = report.AddSection();
            section.PageSize = PageSizes.A4;
            section.PageMargins.All = 35;
            var text = section.AddText();
            text.Style = TextStyle_BlueLarge;
            text.Margins.Top = 10;
            text.Margins.Bottom = 15;
            text.AddContent(Properties.Resources.Report_ContentsPageHeader);
            text.Alignment.Horizontal = Alignment.Center;
            // Each TOC level gets a dotted leader, a right indent and bottom spacing so entries
            // line up with their page numbers.
            var tocSection = section.AddTOC();
            for (int i = 0; i < 5; i++)
            {
                var level = tocSection.AddLevel();
                level.Indents.Right = 20;
                level.Indents.Bottom = 5;
                level.Style = TextStyle_Normal;
                level.Leader = Infragistics.Documents.Reports.Report.LeaderFormat.Dotted;
            }
        }

        /// <summary>
        /// All data goes into a single section, so header, footer and page numbering apply to every
        /// data page. Page breaks inside the body separate the topics.
        /// </summary>
        private void CreateDataPages(Infragistics.Documents.Reports.Report.Report report, ReportSettings settings, IReportDataProvider rdp)
        {
            var section = report.AddSection();
            // Page setup must come before the header and footer, because both compute their rule
            // width from PageSize and PageMargins.
            InitializeWithSettings(section, settings);
            PrintSectionHeader(section, settings);
            PrintSectionFooter(section, settings);
            PrintSectionBody(section, settings, rdp);
        }

        private void InitializeWithSettings(ISection section, ReportSettings settings)
        {
            section.PageSize = PageSizes.A4;
            // Builds a new Margins object from the four values of the Narrow preset.
            var s = PageMargins.Narrow;
            section.PageMargins = new Margins(s.Left, s.Right, s.Top, s.Bottom);
            // Page number and the current date share one template string, separated by spaces.
            // They are placed at the bottom-left through the offsets.
            section.PageNumbering = new PageNumbering
            {
                Style = TextStyle_Normal,
                Template = Properties.Resources.Report_PageNumberTemplate + "               " + DateTime.Now.ToShortDateString(),
                Continue = true,
                SkipFirst = false,
                Alignment = PageNumberAlignment.Left,
                OffsetX = 15,
                OffsetY = -30
            };
        }

        /// <summary>
        /// Repeating 90-point header. The title is on line one; line two holds user name and job
        /// code, and line three holds project and description. Labels are at x 0 and 250, with
        /// values at x 80 and 320. A rule is drawn at y 80.
        /// </summary>
        private void PrintSectionHeader(ISection section, ReportSettings settings)
        {
            var header = section.AddHeader();
            header.Height = 90;
            header.Repeat = true;

            // Line 1
            var text = header.AddText(0, 0);
            text.Style = TextStyle_Bold;
            text.AddContent(settings.Header);
            text.Alignment.Horizontal = Alignment.Center;

            // Line 2
            var nameText = header.AddText(0, 40);
            // The fixed width keeps the label to its own column, so the value placed at x 80 does
            // not overlap it.
            nameText.Width = new FixedWidth(100);
            nameText.AddContent(Properties.Resources.Report_Header_UserName, TextStyle_Normal);
            var nameText1 = header.AddText(80, 40);
            nameText1.AddContent(settings.CompanyName, TextStyle_Normal);
            var jobCodeText = header.AddText(250, 40);
            jobCodeText.Width = new FixedWidth(100);
            jobCodeText.AddContent(Properties.Resources.Report_Header_JobCode, TextStyle_Normal);
            var jobCodeText1 = header.AddText(320, 40);
            jobCodeText1.AddContent(settings.JobCode, TextStyle_Normal);

            // Line 3
            var projectText = header.AddText(0, 60);
            projectText.Width = new FixedWidth(100);
            projectText.AddContent(Properties.Resources.Report_Header_Project, TextStyle_Normal);
            var projectText1 = header.AddText(80, 60);
            projectText1.AddContent(settings.ProjectName, TextStyle_Normal);
            var descText = header.AddText(250, 60);
            descText.Width = new FixedWidth(100);
            descText.AddContent(Properties.Resources.Report_Header_Description, TextStyle_Normal);
            var descText1 = header.AddText(320, 60);
            descText1.AddContent(settings.Description, TextStyle_Normal);

            // Add line
            var line = header.Shapes.AddLine();
            line.Pen = new Infragistics.Documents.Reports.Graphics.Pen(Colors.Black, 1);
            line.X1 = 0;
            line.Y1 = 80;
            // The line spans the printable width: page width minus the left and right margins.
            line.X2 = section.PageSize.Width - section.PageMargins.Left - section.PageMargins.Right;
            line.Y2 = 80;
        }

        /// <summary>
        /// Repeating 30-point footer that holds only a rule along its top edge, above the
        /// page-number line.
        /// </summary>
        private void PrintSectionFooter(ISection section, ReportSettings settings)
        {
            var footer = section.AddFooter();
            footer.Height = 30;
            footer.Repeat = true;

            // Add line
            var line = footer.Shapes.AddLine();
            line.Pen = new Infragistics.Documents.Reports.Graphics.Pen(Colors.Black, 1);
            line.X1 = 0;
            line.Y1 = 0;
            line.X2 = section.PageSize.Width - section.PageMargins.Left - section.PageMargins.Right;
            line.Y2 = 0;
        }

        /// <summary>
        /// Prints the chosen topics in a fixed order. The column internals summary comes first,
        /// then each section in provider order, and the column profile comes last. Each printed
        /// block inside a section is separated from the next by a page break.
        /// </summary>
        private void PrintSectionBody(ISection section, ReportSettings settings, IReportDataProvider rdp)
        {
            // If no content flag is set, nothing is queried and the data section keeps only its
            // header and footer.
            if (!(settings.IncludesProfiles || settings.IncludesColumnInternalsSummary || settings.IncludesGeometry || settings.IncludesDPCM || settings.IncludesResultsSummary || settings.IncludesByTrayStageResults || settings.IncludesOperatingPlots))
                return;

            // Column data is fetched once and shared by the summary tables, every section context
            // and the final profile.
            var columnData = rdp.GetColumnInternalsData(_optionId);
            if (settings.IncludesColumnInternalsSummary)
            {
                // The model may return no result data for this option. In that case the hydraulic
                // tables and their heading are skipped, but the feed/draw summary below still
                // prints.
                var columnInternalModel = _container.Resolve<IColumnAnalyzerModel>();
                if (columnInternalModel != null)
                {
                    var result = columnInternalModel.GetColumnInternalLevelResultData(_optionId);
                    if (result != null)
                    {
                        AppendHeadingText(section, Properties.ReportResources.Report_ColumnHResults);

                        var header1 = string.Format(Properties.ReportResources.Report_ColumnHResults_Summary, _optionId);
                        // Example: settings.CalculatePressureDropAcrossSump is passed to the
                        // provider to shape the summary rows. The table is left at the default
                        // limit of six columns.
                        PrintDataTable(section, settings, header1, rdp.GetColumnHydraulicResultsSummary(result, settings.CalculatePressureDropAcrossSump), false);

                        var header2 = string.Format(Properties.ReportResources.Report_ColumnHResults_Sections, _optionId);
                        // The sections table passes VerticalCellLeeway (10) as its column limit
                        // and a 45-point column header. Its long captions have room to wrap
                        // without being split into many parts.
                        PrintDataTable(
                            section,
                            settings,
                            header2,
                            rdp.GetColumnHydraulicResultsSections(result, columnData),
                            false,
                            VerticalCellLeeway,
                            45.0);
                    }
                }

                section.AddPageBreak();
                AppendHeadingText(section, Properties.ReportResources.Report_FeedDrawSummary);
                PrintDataTable(section, settings, Properties.ReportResources.Report_FeedDrawSummary, rdp.GetFeedDrawSummary(columnData), false);
            }

            // Same guard as above, but without the summary flag. When only the summary was
            // requested, the method stops before section ids are fetched.
            if (!(settings.IncludesProfiles || settings.IncludesGeometry || settings.IncludesDPCM || settings.IncludesResultsSummary || settings.IncludesByTrayStageResults || settings.IncludesOperatingPlots))
                return;

            // With no sections, the profile is skipped as well, because this return leaves the
            // method before the profile step at the end.
            var sectionIds = rdp.GetSectionIds(_optionId);
            if (sectionIds == null || sectionIds.Count == 0)
                return;

            for (int j = 0; j < sectionIds.Count; j++)
            {
                var sectionId = sectionIds[j];
                var input = rdp.GetSectionInputData(_optionId, sectionId);
                // Sections without input data get no heading and no page break, so the heading
                // numbers stay gap-free.
                if (input == null)
                    continue;

                // Ranges are matched by section key. With no list or no match the range is null,
                // and the stage type falls back to None below.
                var sectionRange = _sectionRanges == null ? null : _sectionRanges.FirstOrDefault(p => p.SectionKey == sectionId);
                // Tray sections are recognised by CATraySectionData or any type derived from it.
                // Every other input is handled as packing.
                bool isTraySection = input.GetType() == typeof(CATraySectionData) || input.GetType().IsSubclassOf(typeof(CATraySectionData));
                //IsMDTray stays false if Result data is null. CTT-3438
                bool isMDTray = false;
                // Both tray flags start false and only change when a tray result of the expected
                // type is found.
                bool isCustomTray = false;

                // The concrete ColumnAnalyzerModel is resolved here, unlike the interface used for
                // the summary. Its registered results are read and, if missing, computed by Run.
                var model = _container.Resolve<ColumnAnalyzerModel>();
                var result = model.ColumnInternalRegistered.GetResultData(_optionId, sectionId);
                if (result == null)
                {
                    // Runs the calculation for just this section and then reads the result again.
                    // The result can still be null, and the flags then stay false.
                    model.Run(_optionId, sectionId, false);
                    result = model.ColumnInternalRegistered.GetResultData(_optionId, sectionId);
                }

                // Bundles ids, column data, input and result so that every provider call for this
                // section sees the same data.
                var sectionContext = new SectionContext(_columnId, _optionId, sectionId, columnData, input, result);

                if (isTraySection)
                {
                    // For tray sections a missing result, or one of another type, leaves both
                    // flags false.
                    var trayResult = result as TraySectionResultData;
                    if (trayResult != null)
                    {
                        isMDTray = trayResult.IsMDTray;
                        isCustomTray = trayResult.IsCustomTray;
                    }
                }

                // Every section starts on a new page under its own top-level heading. That heading
                // resets the sub-heading numbers to start at 1.
                section.AddPageBreak();
                var sectionName = input.Name;
                AppendHeadingText(section, sectionName);

                var isGeometryNotApplicable = false;
                bool isUserSubroutine = false;

                // A section counts as a user subroutine when its flooding method (tray) or
                // pressure-drop method (packing) is the User enum value. The check compares enum
                // string forms.
                if (isTraySection)
                {
                    var userFloodCalculationMethodProperty = (sectionContext.SectionInput as CATraySectionData).FloodingCalculationMethod;
                    if (userFloodCalculationMethodProperty != null)
                    {
                        if (userFloodCalculationMethodProperty.GetEnumStringValue() == FloodingCalculationMethodSieveEnum.User.ToString())
                        {
                            isUserSubroutine = true;
                        }
                    }
                }
                else
                {
                    var pressureDropMethodProperty = (sectionContext.SectionInput as CAPackingSectionData).PressureDropMethod;
                    if (pressureDropMethodProperty != null)
                    {
                        if (pressureDropMethodProperty.GetEnumStringValue() == PackPressureDropCalculationMethodEnum.User.ToString())
                        {
                            isUserSubroutine = true;
                        }
                    }
                }

                // Geometry is left out for user-subroutine sections, even when requested.
                if (settings.IncludesGeometry && !isUserSubroutine)
                {
                    if (isTraySection)
                    {
                        AppendSubHeadingText(section, Properties.ReportResources.Report_Data_Tray_Geometry_Header);
                        var headerGeometry = string.Format(Properties.ReportResources.Report_Data_Section_Geometry_Section, sectionName);
                        var headerDowncomerG = string.Format(Properties.ReportResources.Report_Data_Section_Geometry_Downcomer_G, sectionName);
                        var headerWeirG = string.Format(Properties.ReportResources.Report_Data_Section_Geometry_Weir_G, sectionName);
                        var headerPanels = string.Format(Properties.ReportResources.Report_Data_Section_Geometry_Panels, sectionName);

                        //section geometry
                        PrintDataTable(section, settings, headerGeometry, rdp.GetSectionTrayGeometrySummarySection(sectionContext), false);
                        // MD trays get their own downcomer and weir tables and no panels table.
                        if (isMDTray)
                        {
                            //downcomer geometry
                            PrintDataTable(section, settings, headerDowncomerG, rdp.GetSectionTrayGeometrySummaryMDDowncomerGeometry(sectionContext), false);

                            //weir geometry
                            PrintDataTable(section, settings, headerWeirG, rdp.GetSectionTrayGeometrySummaryMDWeirGeometry(sectionContext), false);
                        }
                        else if (isCustomTray)
                        {
                            var trayData = input as CACustomTraySectionData;
                            // A custom tray gets downcomer and weir tables only when its layout's
                            // HasDC value is 1. Weir geometry is then always requested with the
                            // sweep-back flag off.
                            if (trayData != null && trayData.TrayLayout.HasDC.Value == 1)
                            {
                                //downcomer geometry
                                PrintDataTable(section, settings, headerDowncomerG, rdp.GetSectionTrayGeometrySummaryDowncomerGeometry(sectionContext), false);

                                //weir geometry
                                PrintDataTable(section, settings, headerWeirG, rdp.GetSectionTrayGeometrySummaryWeirGeometry(sectionContext, false), false);
                            }
                        }
                        else
                        {
                            // Three-state choice. Picketed outlet weirs with SweptBackENAB 0 give
                            // true; no picketing with SweptBackENAB 1 gives false; any other
                            // combination leaves null. Example: picketing on and swept-back 1
                            // gives null, so neither of the extra weir tables below prints.
                            bool? isSweepBack = null;
                            var tray = input as CATraySectionData;
                            if (tray != null)
                            {
                                if (tray.PicketOutletWeirsMultipassTrays && tray.SweptBackENAB.Value == 0)
                                {
                                    isSweepBack = true;
                                }
                                else if (!tray.PicketOutletWeirsMultipassTrays && tray.SweptBackENAB.Value == 1)
                                {
                                    isSweepBack = false;
                                }
                            }

                            //downcomer geometry
                            PrintDataTable(section, settings, headerDowncomerG, rdp.GetSectionTrayGeometrySummaryDowncomerGeometry(sectionContext), false);

                            //weir geometry
                            PrintDataTable(section, settings, headerWeirG, rdp.GetSectionTrayGeometrySummaryWeirGeometry(sectionContext, isSweepBack ?? false), false);

                            //panels geometry
                            PrintDataTable(section, settings, headerPanels, rdp.GetSectionTrayGeometrySummaryPanels(sectionContext), false);
                            // true adds the picketing-fraction table, and false adds the
                            // swept-back weirs table.
                            if (isSweepBack != null)
                            {
                                if (isSweepBack == true)
                                {
                                    var header = string.Format(Properties.ReportResources.Report_Geometry_PicketingFraction, sectionName);
                                    PrintDataTable(section, settings, header, rdp.GetSectionTrayPicketedWeirs(sectionContext), false);
                                }
                                else if (isSweepBack == false)
                                {
                                    var header = string.Format(Properties.ReportResources.Report_Geometry_SweptBackWeirs, sectionName);
                                    PrintDataTable(section, settings, header, rdp.GetSectionTraySweptBackWeirs(sectionContext), false);
                                }
                            }
                        }
                        // Despite its name, this flag is set once any block has been printed for
                        // the section. Each later block checks it to insert a page break before
                        // itself.
                        isGeometryNotApplicable = true;
                    }
                    else
                    {
                        AppendSubHeadingText(section, Properties.ReportResources.Report_Data_Packing_Geometry_Header);
                        // The geometry header resource is also used as a format string with the
                        // section name.
                        var headerGeometry = string.Format(Properties.ReportResources.Report_Data_Packing_Geometry_Header, sectionName);
                        PrintDataTable(section, settings, headerGeometry, rdp.GetSectionPackingGeometry(sectionContext), false);
                        isGeometryNotApplicable = true;
                    }
                }

                if (settings.IncludesDPCM)
                {
                    // Starts the design parameters on a new page only if geometry was printed
                    // above. Otherwise they follow the section heading directly.
                    if (isGeometryNotApplicable)
                        section.AddPageBreak();

                    AppendSubHeadingText(section, Properties.ReportResources.Report_Design_Parameters);

                    var header = string.Format(Properties.ReportResources.Report_Design_Parameters, sectionName);
                    PrintDataTable(section, settings, header, rdp.GetSectionDPCM(sectionContext), false);

                    isGeometryNotApplicable = true;

                }

                if (settings.IncludesResultsSummary)
                {
                    if (isGeometryNotApplicable)
                        section.AddPageBreak();

                    AppendSubHeadingText(section, Properties.ReportResources.Report_Data_Hydraulic_ResultsSummary_Header);
                    var header1 = string.Format(Properties.ReportResources.Report_Data_Section_Results_SummaryHeader_1, sectionName);
                    // The general summary applies to both section types. IncludeStaticVaporHead is
                    // passed through to the provider.
                    PrintDataTable(section, settings, header1, rdp.GetSectionResultsSummaryGeneral(sectionContext, columnData, settings.IncludeStaticVaporHead), false);
                    if (isTraySection)
                    {
                        var header2 = string.Format(Properties.ReportResources.Report_Data_Section_Results_SummaryHeader_2, sectionName);
                        // Limiting conditions exist only for trays. The user-subroutine flag lets
                        // the provider adjust those rows.
                        PrintDataTable(section, settings, header2, rdp.GetSectionTrayResultsSummaryLimitingConditions(sectionContext, columnData, isUserSubroutine), false);
                    }

                    var messagesHeader = string.Format("Messages Summary", sectionName);
                    PrintDataTable(section, settings, messagesHeader, rdp.GetSectionMessagesSummary(sectionContext), false);
                    isGeometryNotApplicable = true;
                }

                // The stage type comes from the matched range, or None when there is none. It
                // chooses the provider rows below and also gates the operating plots.
                var stageType = sectionRange == null ? StageType.None : sectionRange.StageType;
                if (settings.IncludesByTrayStageResults)
                {
                    if (isGeometryNotApplicable)
                        section.AddPageBreak();

                    var header = isTraySection ? Properties.ReportResources.Report_Data_ByTray : Properties.ReportResources.Report_Data_ByStage;
                    AppendSubHeadingText(section, header);

                    AppendSecondSubHeadingText(section, Properties.ReportResources.Report_Data_Hydraulic_Header);
                    var subHeader1 = string.Format(Properties.ReportResources.Report_Data_Hydraulic_Table_Header, sectionName);
                    // MD trays use their own hydraulic details with a 50-point column header.
                    // Other trays and packings pass the stage type to the provider.
                    if (isMDTray)
                    {
                        PrintDataTable(section, settings, subHeader1, rdp.GetSectionMDTrayHydraulicDetails(sectionContext), false, MaxTableColumns, 50);
                    }
                    else
                    {
                        PrintDataTable(
                            section,
                            settings,
                            subHeader1,
                            isTraySection
                            ? rdp.GetSectionTrayHydraulicDetails(sectionContext, stageType)
                            : rdp.GetSectionPackingHydraulicDetails(sectionContext, stageType),
                            false,
                            isTraySection ? MaxTableColumns : MaxTableColumns,
                            45.0);
                    }

                    // Hydraulics, state conditions and physical properties each begin on their own
                    // page under consecutive third-level headings.
                    section.AddPageBreak();
                    AppendSecondSubHeadingText(section, Properties.ReportResources.Report_Data_State_Conditions_Header);
                    var subHeader2 = string.Format(Properties.ReportResources.Report_Data_State_Conditions_Table_Header, sectionName);
                    // A limit of 8 columns per part is used for the state conditions table. Only
                    // the tray variant receives the stage type.
                    PrintDataTable(
                        section,
                        settings,
                        subHeader2,
                        isTraySection ? rdp.GetSectionTrayStateConditions(sectionContext, stageType) : rdp.GetSectionPackingStateConditions(sectionContext),
                        false,
                        8);

                    section.AddPageBreak();
                    AppendSecondSubHeadingText(section, Properties.ReportResources.Report_Data_Physical_Properties_Header);
                    var subHeader3 = string.Format(Properties.ReportResources.Report_Data_Physical_Properties_Table_Header, sectionName);
                    // Both stage captions get a narrower relative width of 15 in the physical
                    // properties table, overriding the width rules in the grid builder.
                    var widths = new Dictionary<string, Width>();
                    widths[Properties.ReportResources.Report_Hydraulic_Results_Stage] = new RelativeWidth(15);
                    widths[Properties.ReportResources.Report_Hydraulic_Detail_Stage] = new RelativeWidth(15);
                    PrintDataTable(
                        section,
                        settings,
                        subHeader3,
                        isTraySection ? rdp.GetSectionTrayPhysicalProperties(sectionContext) : rdp.GetSectionPackingPhysicalProperties(sectionContext),
                        false,
                        8,
                        45.0,
                        widths);

                    isGeometryNotApplicable = true;
                }

                // Operating plots are skipped for the four user-subroutine stage types, even when
                // the flag is set.
                if (settings.IncludesOperatingPlots && stageType != StageType.PackRatingWithUserSubroutine && stageType != StageType.PackSizingWithUserSubroutine && stageType != StageType.TrayRatingWithUserSubroutine && stageType != StageType.TraySizingWithUserSubroutine)
                {
                    if (isGeometryNotApplicable)
                        section.AddPageBreak();

                    AppendSubHeadingText(section, Properties.ReportResources.Report_Data_StabilityDiagrams_Header);
                    var images = rdp.GetStabilityDiagrams(sectionContext);
                    // A null list prints only the sub-heading. Each diagram after the first goes
                    // on its own page.
                    if (images != null)
                    {
                        var isFirstImage = true;
                        foreach (var image in images)
                        {
                            if (!isFirstImage)
                                section.AddPageBreak();

                            PrintImage(section, settings, image);
                            isFirstImage = false;
                        }
                    }
                }
            }

            // The column profile comes after every section, as a further top-level heading on the
            // same page as the last section's content.
            if (settings.IncludesProfiles)
            {
                PrintColumnProfile(section, settings, rdp, columnData);
            }
        }

        private void PrintColumnProfile(ISection section, ReportSettings settings, IReportDataProvider rdp, ColumnInternalsData columnData)
        {
            AppendHeadingText(section, Properties.Resources.Report_Data_ColumnProfile_Header);
            // The table title is formatted with the column's full name from the shared column
            // data.
            var header = string.Format(Properties.Resources.Report_Data_ColumnProfile_TableHeader, columnData.FullColumnName);
            PrintDataTable(section, settings, header, rdp.GetColumnProfileData(columnData), false);
        }

        /// <summary>
        /// Returns false and prints nothing, not even the header, when the table is null or has no
        /// columns or no rows. Otherwise it prints the whole table or splits it into numbered
        /// parts.
        /// </summary>
        private bool PrintDataTable(
            ISection section,
            ReportSettings settings,
            string header,
            DataTable table,
            bool insertPageBreak,
            int? maxColumnsAllowed = null,
            double? columnHeaderHeight = null,
            Dictionary<string, Width> widths = null)
        {
            if (table == null || table.Columns.Count == 0 || table.Rows.Count == 0)
                return false;

            if (insertPageBreak)
                section.AddPageBreak();

            // A null limit means MaxTableColumns. The limit counts the first column, which is
            // repeated in every part.
            int maxColumns = maxColumnsAllowed != null ? maxColumnsAllowed.Value : MaxTableColumns;

            if (table.Columns.Count <= maxColumns)
            {
                PrintDataTable(section, settings, header, table, 0, maxColumnsAllowed, columnHeaderHeight, widths);
            }
            else
            {
                // Example: 15 columns with a limit of 6 give ceil(14 / 5) = 3 parts. Parts are
                // titled "header (1)" to "header (3)" and hold columns 1-5, 6-10 and 11-14 after
                // column 0.
                var numTables = (int)Math.Ceiling((double)(table.Columns.Count - 1) / (maxColumns - 1));
                for (int i = 0; i < numTables; i++)
                {
                    // An empty text with a line break separates consecutive parts.
                    if (i > 0)
                        section.AddText().AddLineBreak();
                    var sectionHeader = string.Format("{0} ({1})", header, i + 1);
                    PrintDataTable(section, settings, sectionHeader, table, i, maxColumnsAllowed, columnHeaderHeight, widths);
                }
            }
            return true;
        }

        /// <summary>
        /// Prints one part of a table. Column 0 is always included, followed by the slice of up to
        /// maxColumns - 1 data columns selected by index.
        /// </summary>
        private void PrintDataTable(
            ISection section, 
            ReportSettings settings, 
            string header, 
            DataTable table, 
            int index, 
            int? maxColumnsAllowed = null,
            double? columnHeaderHeight = null,
            Dictionary<string, Width> widths = null)
        {
            int maxColumns = maxColumnsAllowed != null ? maxColumnsAllowed.Value : MaxTableColumns;
            var text = section.AddText();
            text.Style = TextStyle_Normal;
            text.Alignment = TextAlignment.Center;
            text.AddContent(header);

            var columnList = new List<DataColumn>();
            columnList.Add(table.Columns[0]);
            // Example: with index 2 and a limit of 6 it tries columns 11 to 15. Any position at or
            // beyond Columns.Count is skipped, so the last part can be narrower.
            for (int i = 0; i < maxColumns - 1; i++)
            {
                if ((index * (maxColumns - 1) + i + 1) < table.Columns.Count)
                {
                    columnList.Add(table.Columns[index * (maxColumns - 1) + i + 1]);
                }
            }
            var grid = section.AddGrid();
            grid.Borders = new Borders(Pens.Black);
            grid.Margins.Top = 5;
            grid.Margins.Bottom = 5;
            // The header height defaults to 35 points. Callers with long captions pass a taller
            // value.
            if (columnHeaderHeight.HasValue)
                grid.Header.Height = new FixedHeight((float)columnHeaderHeight.Value);
            else
                grid.Header.Height = new FixedHeight(35);

            // Repeating the header row keeps column captions on every page when a grid spans page
            // breaks.
            grid.Header.Repeat = true;

            var headerColor = settings.BlackAndWhiteTables ? Colors.White : DefaultTableHeaderColor;
            var gridColor = settings.BlackAndWhiteTables ? Colors.White : DefaultTableGridColor;

            for (int i = 0; i < columnList.Count; i++)
            {
                var column = columnList[i];
                var gridColumn = grid.AddColumn();

                // Width rules are checked in order. A caller's dictionary entry matched by caption
                // comes first. Then the first column gets 40 if it is the property column,
                // otherwise 20. Stage and limiting-stage captions get fixed widths, and a few
                // known captions get set relative widths. Every other column gets relative 30.
                if (widths != null && widths.ContainsKey(column.Caption))
                {
                    gridColumn.Width = widths[column.Caption];
                }
                else if (i == 0)
                {
                    if (string.Equals(column.Caption, Properties.Resources.Report_TableHeader_Property, StringComparison.CurrentCultureIgnoreCase))
                    {
                        gridColumn.Width = new RelativeWidth(40);
                    }
                    else
                    {
                        gridColumn.Width = new RelativeWidth(20);
                    }
                }
                else if (string.Equals(column.Caption, Properties.ReportResources.Report_ColumnHResults_StartStage, StringComparison.CurrentCultureIgnoreCase)
                    || string.Equals(column.Caption, Properties.ReportResources.Report_ColumnHResults_EndStage, StringComparison.CurrentCultureIgnoreCase))
                {
                    gridColumn.Width = new FixedWidth(40);
                }
                else if (string.Equals(column.Caption, Properties.ReportResources.Report_ColumnHResults_TrayOrPackingType, StringComparison.CurrentCultureIgnoreCase))
                {
                    gridColumn.Width = new RelativeWidth(36);
                }
                else if (string.Equals(column.Caption, Properties.ReportResources.Report_ColumnHResults_SectionPD, StringComparison.CurrentCultureIgnoreCase))
                {
                    gridColumn.Width = new RelativeWidth(33);
                }
                else if (string.Equals(column.Caption, Properties.ReportResources.Report_ColumnHResults_LimitingStage, StringComparison.CurrentCultureIgnoreCase))
                {
                    gridColumn.Width = new FixedWidth(42);
                }
                else
                {
                    gridColumn.Width = new RelativeWidth(30);
                }
            }

            for (int i = 0; i < columnList.Count; i++)
            {
                var column = columnList[i];
                var cell = grid.Header.AddCell();
                cell.Alignment.Vertical = Alignment.Bottom;
                cell.Borders = new Borders(Pens.Black);
                cell.Background = new Background(headerColor);
                AddNormalTextIntoCell(cell, column.Caption, TextAlignment.Center);
            }

            for (int i = 0; i < table.Rows.Count; i++)
            {
                var dataRow = table.Rows[i];
                var row = grid.AddRow();

                // Rows are shaded from the second one on, every other row. Example: i = 1 gives (1
                // + 1) % 2 = 0, so the second row gets gridColor.
                bool isAlterRow = (i + 1) % 2 == 0;

                for (int j = 0; j < columnList.Count; j++)
                {
                    var column = columnList[j];
                    var data = dataRow[column];
                    var cell = row.AddCell();
                    cell.Alignment.Vertical = Alignment.Bottom;
                    cell.Borders = new Borders(Pens.Black);
                    cell.Paddings.All = CellPaddings;
                    if (isAlterRow)
                        cell.Background = new Background(gridColor);

                    var cellAlignment = TextAlignment.Left;
                    var dataPresented = data == null ? string.Empty : data.ToString();
                    double value;
                    // Values that parse as double under the current culture are right-aligned, and
                    // other text stays left-aligned.
                    if (!string.IsNullOrEmpty(dataPresented) && double.TryParse(dataPresented, out value))
                        cellAlignment = TextAlignment.Right;

                    // Image values are placed as pictures. Everything else is printed as its
                    // string form.
                    if (data is Image)
                        AddImageIntoCell(cell, data as Image);
                    else
                        AddNormalTextIntoCell(cell, data == null ? string.Empty : data.ToString(), cellAlignment);
                }
            }
        }

        /// <summary>
        /// Adds a diagram scaled to 0.75 of its width and centres it with a left margin. Example:
        /// usable width 500 and a 400-pixel image give 300, so the left margin is (500 - 300 - 20)
        /// / 2 = 90.
        /// </summary>
        private void PrintImage(ISection section, ReportSettings settings, System.Drawing.Image image)
        {
            var img = new Image(image);
            var imgObj = section.AddImage(img);
            img.Preferences.Converter = ImageConverters.RGB;
            img.Preferences.Compressor = ImageCompressors.Flate;
            var imgWidth = img.Width * 0.75f;
            imgObj.Margins.Left = (section.PageSize.Width - section.PageMargins.Left - section.PageMargins.Right - imgWidth - CellPaddings * 4) / 2;
        }

        /// <summary>
        /// Starts a new top-level number and resets both lower levels, so the next sub-heading
        /// under it prints "n.1.".
        /// </summary>
        public void AppendHeadingText(ISection section, string text)
        {
            _headerSequence++;
            _subHeaderSequence = 0;
            _secondSubHeaderSequence = 0;
            var heading = section.AddText();
            heading.Heading = TextHeading.Heading1;
            heading.AddContent(string.Format("{0}. {1}", _headerSequence, text), TextStyle_Normal);
        }

        /// <summary>
        /// Uses the current top-level number. Example: after heading 2 and two earlier sub-headings
        /// it prints "2.3. text". It does not reset the third-level counter.
        /// </summary>
        public void AppendSubHeadingText(ISection section, string text)
        {
            _subHeaderSequence++;
            var subHeading = section.AddText();
            subHeading.Heading = TextHeading.Heading2;
            subHeading.AddContent(string.Format("{0}.{1}. {2}", _headerSequence, _subHeaderSequence, text), TextStyle_Normal_SubHeader);
        }

        /// <summary>
        /// Prints all three counters, for example "2.3.1. text" for the first third-level heading
        /// under heading 2.
        /// </summary>
        public void AppendSecondSubHeadingText(ISection section, string text)
        {
            _secondSubHeaderSequence++;
            var secondSubHeading = section.AddText();
            secondSubHeading.Heading = TextHeading.Heading3;
            secondSubHeading.AddContent(String.Format("{0}.{1}.{2}. {3}",
                                                      _headerSequence, _subHeaderSequence, _secondSubHeaderSequence,
                                                      text), TextStyle_Normal_SecondSubHeader);
        }

        /// <summary>
        /// A null image leaves the cell empty. KeepRatio keeps the picture from being distorted to
        /// fit the cell.
        /// </summary>
        private void AddImageIntoCell(IGridCell cell, Infragistics.Documents.Reports.Graphics.Image img)
        {
            if (img == null) return;

            var content = cell.AddImage(img);
            cell.Alignment.Horizontal = Alignment.Center;
            cell.Alignment.Vertical = Alignment.Bottom;
            content.KeepRatio = true;
        }

        /// <summary>
        /// Blank or whitespace text leaves the cell without content. The text is trimmed and split
        /// at its first newline only. Example: "a\nb\nc" prints "a", a line break, then "b\nc".
        /// </summary>
        private void AddNormalTextIntoCell(IGridCell cell, string text, TextAlignment alignment)
        {
            if (string.IsNullOrWhiteSpace(text)) return;

            var content = cell.AddText();
            content.Style = TextStyle_Normal;
            content.Alignment = alignment;

            text = text.Trim();
            var newLineIndex = text.IndexOf('\n');
            if (newLineIndex > 0)
            {
                var firstPart = text.Substring(0, newLineIndex).Trim();
                var secondPart = text.Substring(newLineIndex + 1).Trim();
                content.AddContent(firstPart);
                content.AddLineBreak();
                content.AddContent(secondPart);
            }
            else
            {
                content.AddContent(text);
            }
        }

        /// <summary>
        /// Only an IOException, such as a locked or unwritable file, is shown here and yields
        /// false. Other exceptions propagate to DoReport.
        /// </summary>
        private bool PublishReport(Infragistics.Documents.Reports.Report.Report report, string filePath, IReportDataProvider rdp)
        {
            bool isPublished = false;
            try
            {
                report.Publish(filePath, FileFormat.PDF);
                isPublished = true;
            }
            catch (System.IO.IOException ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            // The file is opened with its default program only after a successful publish, and
            // only if the provider asks for it.
            if (isPublished && rdp.ShouldOpenFileAfterReport)
            {
                Process.Start(filePath);
            }
            return isPublished;
        }
    }
}

/*
 * Runs the generic page setup, print preview and print flows for any IPrintSupport source. Page
 * setup copies the chosen paper name, paper source, orientation and margins into the shared
 * application print settings, and PrintHelper.DefaultPageSettings reads them back to seed both
 * preview and printing. Preview and print each convert the page settings into WPF device
 * independent units, cap the margins, and pass the source to PrintHelper.CreateFixedDocument.
 * Preview shows the result in a modal PrintPreviewWindow, while print sends it through the WPF
 * print dialog to the selected queue. Diagram callers force landscape on a fresh settings copy.
 */
using System;
using System.Printing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Forms;
using System.Windows.Input;
using BelneLia.EDR.Infrastructure;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Unity;
using PageOrientation = System.Printing.PageOrientation;
using PrintDialog = System.Windows.Controls.PrintDialog;
using Cursors = System.Windows.Input.Cursors;

namespace BelneLia.EDR.Components.Print
{
    public static class GenericPrinting
    {
        /// <summary>
        /// WPF units per inch; it is also used as the 1 inch top and bottom fallback margin.
        /// </summary>
        private const double DefaultDpi = 96;

        public static void DoGenericPrintSetup()
        {
            // Starts from the stored settings so the dialog opens with the last saved choices.
            var printSetupDlg = new PageSetupDialog
            {
                PageSettings = PrintHelper.DefaultPageSettings
            };

            if (printSetupDlg.ShowDialog() == DialogResult.OK)
            {
                PrintPageSettings pps = SystemEnvironment.ApplicationSettings.PrintSettings;

                if (pps == null)
                {
                    // Creates and stores a settings object on first use, so the assignments below
                    // always have a target.
                    pps = SystemEnvironment.ApplicationSettings.PrintSettings = new PrintPageSettings();
                }

                pps.PaperSize = printSetupDlg.PageSettings.PaperSize.PaperName;
                pps.PaperSource = printSetupDlg.PageSettings.PaperSource.SourceName;
                pps.IsLandscape = printSetupDlg.PageSettings.Landscape;
                // Margins are saved in the dialog's hundredths of an inch without conversion.
                // DefaultPageSettings casts them back to int hundredths, so a round trip keeps
                // whole values.
                var margin = printSetupDlg.PageSettings.Margins;
                pps.Margin = new Thickness(margin.Left, margin.Top, margin.Right, margin.Bottom);
            }
        }

        public static void DoGenericPrintPreview(IPrintSupport ps, IUnityContainer unityContainer,
                                                 bool isDiagram = false)
        {
            if (ps == null)
            {
                throw new ArgumentNullException("ps");
            }
            if (unityContainer == null)
            {
                throw new ArgumentNullException("unityContainer");
            }

            // ActiveWindow is cast with as, so a non-WPF active window leaves the preview without
            // an owner.
            var shellApp = unityContainer.Resolve<IShellApplication>();
            var parentWindow = shellApp.ActiveWindow as Window;

            // The wait cursor stays until the preview window has loaded; if building the document
            // throws InvalidOperationException, the catch clears the override.
            Mouse.OverrideCursor = Cursors.Wait;
            var pageSettings = PrintHelper.DefaultPageSettings;
            if (isDiagram)
            {
                // DefaultPageSettings builds a new PageSettings on each read, so forcing landscape
                // here does not change the saved settings.
                pageSettings.Landscape = true;
            }
            // PrintableArea and PaperSize are in hundredths of an inch. For example, a paper width
            // of 850 becomes 816 units.
            var printableArea = new Rect(
                PrintHelper.ConvertDotsToPixels(pageSettings.PrintableArea.Left),
                PrintHelper.ConvertDotsToPixels(pageSettings.PrintableArea.Top),
                PrintHelper.ConvertDotsToPixels(pageSettings.PrintableArea.Width),
                PrintHelper.ConvertDotsToPixels(pageSettings.PrintableArea.Height));
            var pageSize = new Size(PrintHelper.ConvertDotsToPixels(pageSettings.PaperSize.Width),
                                    PrintHelper.ConvertDotsToPixels(pageSettings.PaperSize.Height));
            // If any margin is over 48 units (half an inch), all four are replaced with 60 left
            // and right and 96 top and bottom. A default 100 hundredths margin converts to 96 and
            // triggers the fallback, while 50 converts to exactly 48 and is kept.
            var margin = PrintHelper.ConvertMargins(pageSettings.Margins);

            // it appears that the printer margins of the GUI interface always return the hard coded margins.
            if (margin.Left > 48 || margin.Top > 48 || margin.Right > 48 || margin.Bottom > 48)
            {
                // 0.625 inch (60/96 inch) and 1 inch (96/96 inch) for the rest;
                margin = new Thickness(60, DefaultDpi, 60, DefaultDpi);
            }

            try
            {
                var window = new PrintPreviewWindow(
                    PrintHelper.CreateFixedDocument(ps, printableArea, pageSize, margin, pageSettings.Landscape))
                {
                    Owner = parentWindow
                };
                // The wait cursor switches to the arrow only once the window has loaded, so the
                // wait cursor covers document building and layout.
                window.Loaded += (sender, args) =>
                {
                    Mouse.OverrideCursor = Cursors.Arrow;
                };
                window.ShowDialog();
            }
            catch (InvalidOperationException)
            {
                Mouse.OverrideCursor = null;
            }
        }

        public static void DoGenericPrint(IPrintSupport ps, bool isDiagram = false)
        {
            // Stays empty unless a diagram name is found; an empty name selects the application
            // name as the print job title.
            var diagramPrintName = string.Empty;
            if (ps == null)
            {
                throw new ArgumentNullException("ps");
            }

            try
            {
                var pageSettings = PrintHelper.DefaultPageSettings;
                if (isDiagram)
                {
                    pageSettings.Landscape = true;
                    // A diagram source whose text contains WDrawLibrary.MainForm supplies its own
                    // job name: everything from TEAMS_ to the end, with any ] removed. A text
                    // ending in [TEAMS_A1] gives TEAMS_A1. The length is computed before the check
                    // but is used only when the marker is found after the first character.
                    if (ps.ToString().Contains("WDrawLibrary.MainForm"))
                    {
                        var stdnPos = ps.ToString().IndexOf("TEAMS_");
                        var lgth = ps.ToString().Length - stdnPos;
                        if (stdnPos > 0)
                        {
                            diagramPrintName = ps.ToString().Substring(stdnPos, lgth).Replace("]", string.Empty);
                        }
                    }
                }

                // it appears that the printer margins of the GUI interface always return the hard coded margins.
                var margin = PrintHelper.ConvertMargins(pageSettings.Margins);
                // Same 48 unit cap and 60/96 fallback as the preview, so print and preview lay out
                // with the same margins.
                if (margin.Left > 48 || margin.Top > 48 || margin.Right > 48 || margin.Bottom > 48)
                {
                    // 0.625 inch (60/96 inch) and 1 inch (96/96 inch) for the rest;
                    margin = new Thickness(60, DefaultDpi, 60, DefaultDpi);
                }

                // A new PrintDialog starts on its default queue and ticket. The ticket is filled
                // in first so the dialog opens with the stored paper size and orientation.
                var printDialog = new PrintDialog();
                var queue = printDialog.PrintQueue;
                var ticket = printDialog.PrintTicket;
                if (pageSettings.PaperSize != null)
                {
                    // Picks the printer media size within one unit of the stored paper size in
                    // each dimension.
                    ticket.PageMediaSize = PrintHelper.ConvertPaperSizeToPageMediaSize(
                        pageSettings.PaperSize, queue.GetPrintCapabilities(ticket).PageMediaSizeCapability);
                }
                ticket.PageOrientation = (PageOrientation)(pageSettings.Landscape
                                                               ? (int)PageOrientation.Landscape
                                                               : (int)PageOrientation.Portrait);

                if (printDialog.ShowDialog() == true)
                {
                    // portrait is true when the chosen ticket is landscape. In that case the
                    // dialog's printable width and height are swapped, and the flag is passed to
                    // CreateFixedDocument as its landscape argument.
                    var portrait = printDialog.PrintTicket.PageOrientation == PageOrientation.Landscape;
                    var paperSize = portrait
                        ? new Size(printDialog.PrintableAreaHeight, printDialog.PrintableAreaWidth)
                        : new Size(printDialog.PrintableAreaWidth, printDialog.PrintableAreaHeight);
                    // The rectangle starts at 0,0 and spans the whole size, so only the margins
                    // and the 15 unit minimum in CalculateBorderPadding keep content off the
                    // edges.
                    var printableArea = new Rect(paperSize);
                    var fixedDoc = PrintHelper.CreateFixedDocument(ps, printableArea, paperSize, margin, portrait);

                    // The job title is the diagram name when one was found, otherwise the
                    // application name with version.
                    if (diagramPrintName != string.Empty)
                    {
                        printDialog.PrintDocument(fixedDoc.DocumentPaginator, diagramPrintName);
                    }
                    else
                    {
                        printDialog.PrintDocument(fixedDoc.DocumentPaginator,
                                                  SystemEnvironment.ApplicationNameWithVersion);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}

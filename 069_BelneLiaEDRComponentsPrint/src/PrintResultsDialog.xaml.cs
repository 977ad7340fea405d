/*
 * Code-behind for a dialog where the user picks forms to print, chooses one, two or four pages per
 * sheet, and then prints or previews. PrintPrepare does the main work: it copies the view-model
 * settings into static PrintHelper members between StartPrint and EndPrint, then asks every
 * enabled tab content that implements IEDRPrintContent to add pages to a new FixedDocument.
 * btnPrint_Click and RefreshPrintPreview both call PrintPrepare. The first sends the result to the
 * shared PrintDialog; the second hands it to the long-lived PrintPreview window. That PrintDialog
 * is shared state: the frame toggles set its ticket orientation, PrintPrepare reads it back, and
 * its printable area sizes the preview.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;
using System.Printing;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using ATVInterfacesVB;
using BelneLia.EDR.Components.Configuration;
using Microsoft.Win32;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.ErrorReporter;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Resources.Localization;
using Orientation = BelneLia.EDR.Infrastructure.PrintHelper.PrintOrientation;
using Color = System.Windows.Media.Color;
namespace BelneLia.EDR.Components.Print
{
    public partial class PrintResultsDialog
    {
        /// <summary>
        /// Static, so every dialog instance shares this value; PrintPrepare copies it into
        /// PrintHelper.EDRFileFullPath.
        /// </summary>
        static public string EDRFileFullPath = string.Empty;
        /// <summary>
        /// Blocks a second preview request while one is queued; the dispatched preview callback
        /// clears it.
        /// </summary>
        bool _lockPrintPreviewButton;
        /// <summary>
        /// Replaced by a new document on every PrintPrepare call; Closing empties the pages of
        /// whichever document was built last.
        /// </summary>
        private FixedDocument m_fixedDocument = new FixedDocument();
        private readonly PrintPreview _printPreview = new PrintPreview();
        /// <summary>
        /// One dialog is kept for the window's lifetime, so the queue chosen in PrintSetup and the
        /// orientation set by the frame toggles are still in place when printing.
        /// </summary>
        private readonly PrintDialog _pd = new PrintDialog();

        public PrintResultsDialog()
        {
            InitializeComponent();
            lstPrintNodes.FormStateChanged += OnFormStateChanged;
            Closing += PrintResultsDialog_Closing;
            // The preview first gets the printable area of the dialog's default ticket;
            // ToggleButton_Click updates it again.
            _printPreview.SetPageSize(_pd.PrintableAreaWidth, _pd.PrintableAreaHeight);
            // The constructor never reads DataContext; the frame highlight and heading checkbox
            // are set from the view model in the Loaded handler.
            Loaded += PrintResultsDialog_Loaded;
        }

        private void PrintResultsDialog_Loaded(object sender, RoutedEventArgs e)
        {
            if (DataContext == null)
            {
                return;
            }
            var pvm = DataContext as PrintResultsViewModel;
            if (pvm == null)
            {
                return;
            }
            // Only the first flag that is true is highlighted; if none is set, no frame button is
            // highlighted.
            if (pvm.IsSinglePageFrame)
            {
                HightlightFrameButton(TBSinglePageFrame);
            }
            else if (pvm.IsTwoPagesFrame)
            {
                HightlightFrameButton(TBTwoPagesFrame);
            }
            else if (pvm.IsFourPagesFrame)
            {
                HightlightFrameButton(TBFourPagesFrame);
            }

            // Only ever checks the box; a false flag leaves the XAML state as it is.
            if (pvm.IsPrintHeading)
            {
                ChkHeading.IsChecked = true;
            }
        }

        void PrintResultsDialog_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var vm = DataContext as PrintResultsViewModel;
            if (vm != null)
            {
                // While the view model reports Running, closing is refused and the setup is not
                // saved.
                if (vm.Running)
                {
                    e.Cancel = true;
                    return;
                }
                // After the setup is saved, the child collection of every page in the last built
                // document is emptied.
                vm.SaveDlgSetup();
            }
            (from PageContent pageContent in m_fixedDocument.Pages
             select pageContent.Child).ToList().ForEach(ah => ah.Children.Clear());

            // The preview window is closed together with this dialog, with AllowClose raised
            // first.
            if (_printPreview != null)
            {
                _printPreview.AllowClose = true;
                _printPreview.Close();
            }
        }

        /// <summary>
        /// A null list adds nothing. Each name is both key and label, starts unselected, and must
        /// exist in printableForms, otherwise the dictionary indexer throws KeyNotFoundException.
        /// </summary>
        public void InitializeData(List<string> formLst, Dictionary<string, PrintableNode> printableForms)
        {
            if (formLst == null)
            {
                return;
            }
            foreach (var form in formLst)
            {
                lstPrintNodes.AddData(form, form, printableForms[form].FolderName, false);
            }
        }

        /// <summary>
        /// Invoke waits until the dispatcher reaches ContextIdle, then checks every node and runs
        /// the normal print path with null event args, which btnPrint_Click never reads.
        /// </summary>
        public void DoSilentPrint()
        {
            Application.Current.Dispatcher.Invoke(
                () =>
                {
                    lstPrintNodes.SelectAllChecked();
                    btnPrint_Click(this, null);
                }, System.Windows.Threading.DispatcherPriority.ContextIdle);
        }
        /// <summary>
        /// Even when the dialog is cancelled, the queue and its name are copied into the view
        /// model, so they simply reflect _pd's current queue.
        /// </summary>
        public bool? PrintSetup()
        {
            var vm = DataContext as PrintResultsViewModel;
            bool? result = _pd.ShowDialog();
            if (vm == null)
            {
                return result;
            }
            vm.CurrentPrintQueue = _pd.PrintQueue;
            vm.CurrentPrinterName = vm.CurrentPrintQueue.Name;
            return result;
        }
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            // With no printer installed, a message is shown and no document is built.
            if (!PrinterDetect.HasPrinterInstalled())
            {
                MessageBox.Show(UtilityForms.No_Printer_Installed, "EDR");
                return;
            }
            const string documentTitle = "Output";
            PrintPrepare();
            // Hosting the document for a moment in an off-screen window puts it through layout
            // before the paginator is asked for its page count. Content is set to null before
            // Close so the document is detached again.
            Window window = new Window { Content = m_fixedDocument, Left = -10000, Top = -10000 };
            window.Show();
            window.Content = null;
            window.Close();
            // An empty document prints nothing and leaves the dialog open.
            if (m_fixedDocument.DocumentPaginator.PageCount > 0)
            {
                try
                {
                    _pd.PrintDocument(m_fixedDocument.DocumentPaginator, documentTitle);
                }
                catch (Exception ex)
                {
                    // A print failure is reported, but the dialog still closes and the shared XPS
                    // resources are still disposed.
                    ErrorReporter.ReportError
                            (BelneLiaEDRComponentsPrint.label_PrintError,
                             ErrorLevel.Critical, BelneLiaEDRComponentsPrint.msg_PrintError + " " + ex.Message, true, true, true);
                }
                Close();
                XpsTempFile.DisposeSharedResources();
            }
        }
        ///<summary>
        /// This function prepares a fixed document to be printed
        /// document will contain the content to be printed in the fixed page format
        /// by setting up top margins for frames, bottom margins for logo etc., with respect
        /// to the UI format for printing
        /// </summary>
        private void PrintPrepare()
        {
            // OpenAfterCreation under this key is forced to 0 only if it already exists, and its
            // old value is written back at the end of the method; when the value is absent,
            // nothing is written either time.
            var r = new CRegAid();
            const string regkey = "Software\\Microsoft\\mxdwdui";
            object dwData = r.GetRegistryValue(Microsoft.Win32.RegistryHive.CurrentUser, regkey, "OpenAfterCreation");
            if (dwData != null)
            {
                r.SetRegistryValue(Microsoft.Win32.RegistryHive.CurrentUser, regkey, "OpenAfterCreation", "0", Microsoft.Win32.RegistryValueKind.DWord);
            }
            XpsTempFile.DisposeSharedResources();

            var vm = DataContext as PrintResultsViewModel;
            // The printer's default page settings, not the _pd ticket, give the paper size,
            // printable area and margins below.
            PageSettings pageSettings = PrintHelper.DefaultPageSettings;

            m_fixedDocument = new FixedDocument();

            // PrintableArea and PaperSize come in printer dots and are converted to pixels before
            // they reach PrintElements.
            Rect physicalPageRect = new Rect(
                PrintHelper.ConvertDotsToPixels(pageSettings.PrintableArea.Left),
                PrintHelper.ConvertDotsToPixels(pageSettings.PrintableArea.Top),
                PrintHelper.ConvertDotsToPixels(pageSettings.PrintableArea.Width),
                PrintHelper.ConvertDotsToPixels(pageSettings.PrintableArea.Height));
            Size paperSize = new Size(
                PrintHelper.ConvertDotsToPixels(pageSettings.PaperSize.Width),
                PrintHelper.ConvertDotsToPixels(pageSettings.PaperSize.Height));

            Thickness pageMargins = PrintHelper.ConvertMargins(pageSettings.Margins);
            // If any single side exceeds 48, all four sides are replaced. For example, margins of
            // 60/20/20/20 become 48 on every side, or 12/24/12/24 when UseRTF is 1. Margins within
            // the limit pass through unchanged, whatever UseRTF is.
            var maxAllowed = 48d;  // if outside standard, just truncate to standard margins
            if (pageMargins.Left > maxAllowed || pageMargins.Top > maxAllowed || pageMargins.Right > maxAllowed || pageMargins.Bottom > maxAllowed)
            {
                pageMargins = new Thickness(maxAllowed, maxAllowed, maxAllowed, maxAllowed);
                if (ConfigHelper.GetConfigHeper().SettingsSection.Settings.UseRTF == 1)
                {
                    pageMargins = new Thickness(12d, 24d, 12d, 24d);
                }
            }

            // Stays false here, so every PrintElements call below is told to keep margins.
            bool bSkipMargins = false;

            // Every setting below is written to static PrintHelper members after StartPrint and
            // before the PrintElements calls, and EndPrint follows the last of those calls.
            Infrastructure.PrintHelper.StartPrint();
            var vm2 = DataContext as PrintResultsViewModel;
            if (vm2 != null)
            {
                Infrastructure.PrintHelper.EDRPrintHeader = vm2.TxtPageSection1;
                Infrastructure.PrintHelper.EDRPrintFooter = vm2.TxtPageFooter;
                Infrastructure.PrintHelper.EDRCaseVersion = vm2.TxtPageSection2;   // case version in print preview

                Infrastructure.PrintHelper.EDRFileFullPath = EDRFileFullPath;   // file path

                Infrastructure.PrintHelper.EDRCheckPrintHeadings = vm2.IsPrintHeading;
                Infrastructure.PrintHelper.EDRCheckPrintFooter = vm2.IsPrintFooter;
                Infrastructure.PrintHelper.EDRLogoFilePath = vm2.LogoFilePath;

                Infrastructure.PrintHelper.PrintFrame = vm2.IsPrintFrame;
                Infrastructure.PrintHelper.PrintLogo = vm2.IsPrintLogo;

                Infrastructure.PrintHelper.PrintPageNumber = vm2.IsPrintPageNumber;
                // PrintPagesFrom changes only when numbering is on and the text parses. Empty text
                // fails int.TryParse and leaves the previous static value in place.
                if (vm2.IsPrintPageNumber)
                {
                    int pageNumberFrom = 0;
                    if (int.TryParse(vm2.TBPageNumberFrom, out pageNumberFrom))
                    {
                        Infrastructure.PrintHelper.PrintPagesFrom = pageNumberFrom;
                    }
                }

                Infrastructure.PrintHelper.PrintFileName = vm2.IsPrintFileName;
                Infrastructure.PrintHelper.PrintDateStamp = vm2.IsPrintDate;
                Infrastructure.PrintHelper.PrintTimeStamp = vm2.IsPrintTime;

                // This reads the ticket orientation that ToggleButton_Click set: Landscape for two
                // pages per sheet, Portrait for one or four.
                if (_pd.PrintTicket.PageOrientation == System.Printing.PageOrientation.Portrait)
                {
                    Infrastructure.PrintHelper.EDRPrintOrientation = Orientation.Portrait;
                }
                else
                {
                    Infrastructure.PrintHelper.EDRPrintOrientation = Orientation.Landscape;
                }

                // A count other than 1, 2 or 4 leaves EDRPagesPerPaper at its earlier value.
                if (vm2.PageCountInFrame == 1)
                {
                    Infrastructure.PrintHelper.EDRPagesPerPaper = Infrastructure.PrintHelper.PagesPerPaper.PP_1;
                }
                else if (vm2.PageCountInFrame == 2)
                {
                    Infrastructure.PrintHelper.EDRPagesPerPaper = Infrastructure.PrintHelper.PagesPerPaper.PP_2;
                }
                else if (vm2.PageCountInFrame == 4)
                {
                    Infrastructure.PrintHelper.EDRPagesPerPaper = Infrastructure.PrintHelper.PagesPerPaper.PP_4;
                }
            }

            PrintableNode printableForm = null;

            // sort the select list of forms to print
            vm.SelectedList.Sort();
            // The selection is sorted first, so forms print in sorted order rather than in the
            // order they were ticked.
            foreach (var formpNode in vm.SelectedList)
            {
                var formKey = formpNode.FormKey;
                printableForm = vm.PrintableForms[formKey];
                foreach (FormViewModelBase form in printableForm.Forms)
                {
                    // TabsInForm is type ObservableCollection<Tab>
                    int count = printableForm.TabsToPrint == null ? form.TabsInForm.Count : printableForm.TabsToPrint.Count();
                    // When TabsToPrint is set, its entries are indices into TabsInForm and set
                    // both which tabs print and their order; for example {2, 0} prints tab 2 and
                    // then tab 0. Otherwise every tab prints in order.
                    for (int count2 = 0; count2 < count; count2++)
                    {
                        var tabEnabled = true;
                        Tab tab = printableForm.TabsToPrint != null ? form.TabsInForm[printableForm.TabsToPrint[count2]] : form.TabsInForm[count2];
                        tabEnabled = tab.TabIsEnabled;
                        UserControl content = printableForm.TabsToPrint != null ? form.TabsInForm[printableForm.TabsToPrint[count2]].TabContent : form.TabsInForm[count2].TabContent;
                        // Only enabled tabs whose content implements IEDRPrintContent print; a
                        // content with no DataContext has its tab view model created first.
                        if (content is IEDRPrintContent)
                        {
                            if (tabEnabled)
                            {
                                if (content.DataContext == null)
                                    tab.InitViewModel();
                                (content as IEDRPrintContent).PrintElements(m_fixedDocument, paperSize, physicalPageRect, pageMargins, bSkipMargins);
                            }
                        }
                    }
                    // A form that yields no tabs, including an empty TabsToPrint, is asked to
                    // print itself if it implements IEDRPrintContent.
                    if (count == 0 && form is IEDRPrintContent)
                        (form as IEDRPrintContent).PrintElements(m_fixedDocument, paperSize, physicalPageRect, pageMargins, bSkipMargins);
                }
            }
            // EndPrint comes before the registry value is restored.
            Infrastructure.PrintHelper.EndPrint();

            if (dwData != null)
            {
                r.SetRegistryValue(Microsoft.Win32.RegistryHive.CurrentUser, regkey, "OpenAfterCreation", dwData.ToString(), Microsoft.Win32.RegistryValueKind.DWord);
            }
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Printing starts straight away only when the setup dialog returns true.
        /// </summary>
        private void btnPrintSetup_Click(object sender, RoutedEventArgs e)
        {
            var dr = PrintSetup();
            if (dr == true)
            {
                btnPrint_Click(sender, e);
            }
        }

        private void btnPrintPreview_Click(object sender, RoutedEventArgs e)
        {
            // The lock and wait cursor are set at once. Preview building is queued at SystemIdle,
            // and the callback brings back the cursor from Mouse.OverrideCursor and frees the
            // lock.
            if (_lockPrintPreviewButton)
            {
                return;
            }
            _lockPrintPreviewButton = true;
            Cursor = Cursors.Wait;
            Application.Current.Dispatcher.Invoke(
            () =>
            {
                RefreshPrintPreview();
                if (!_printPreview.IsVisible)
                {
                    _printPreview.ShowInTaskbar = true;
                    _printPreview.Show();
                }
                _printPreview.Activate();
                Cursor = Mouse.OverrideCursor;
                _lockPrintPreviewButton = false;
            }, System.Windows.Threading.DispatcherPriority.SystemIdle);
        }

        /// <summary>
        /// Cancelling changes nothing. Otherwise the chosen path goes to the view model and the
        /// logo checkbox becomes available; .ico and .gif are offered only through the combined
        /// filter.
        /// </summary>
        private void btnLogoBrowse_Click(object senderk, RoutedEventArgs e)
        {
            PrintResultsViewModel model = DataContext as PrintResultsViewModel;
            OpenFileDialog oDlg = new OpenFileDialog
            {
                Filter =
                    "All Images (*.bmp *.jpg *.gif *.png *.ico)|*.bmp*;*.jpg;*.gif;*.png;*.ico|BMP (*.bmp)|*.bmp|JPEG (*.jpg)|*.jpg|PNG (*.png)|*.png"
            };

            var result = oDlg.ShowDialog();
            if (result != true) return;
            model.LogoFilePath = oDlg.FileName;
            ChkPrintLogo.IsEnabled = true;
        }

        /// <summary>
        /// Every preview rebuilds the whole document through PrintPrepare rather than reusing the
        /// last one.
        /// </summary>
        private void RefreshPrintPreview()
        {
            PrintPrepare();
            _printPreview.SetDocument(m_fixedDocument);
        }

        /// <summary>
        /// The clicked button is highlighted even when it was just unchecked. In that case
        /// iPageCountInFrame stays 1 while the preview layout and ticket orientation keep their
        /// last values.
        /// </summary>
        private void ToggleButton_Click(object sender, RoutedEventArgs e)
        {
            PrintResultsViewModel vm = DataContext as PrintResultsViewModel;
            if (vm == null)
            {
                return;
            }
            var tb = e.Source as ToggleButton;
            if (tb == null)
            {
                return;
            }
            HightlightFrameButton(tb);
            ushort iPageCountInFrame = 1;
            if (tb == TBSinglePageFrame)
            {
                if (TBSinglePageFrame.IsChecked == true)
                {
                    iPageCountInFrame = 1;
                    _printPreview.SetPreviewLayout(PrintPreview.PagesPerPaper.One);
                    _pd.PrintTicket.PageOrientation = System.Printing.PageOrientation.Portrait;
                }
            }
            else if (tb == TBTwoPagesFrame)
            {
                if (TBTwoPagesFrame.IsChecked == true)
                {
                    iPageCountInFrame = 2;
                    _printPreview.SetPreviewLayout(PrintPreview.PagesPerPaper.Two);
                    _pd.PrintTicket.PageOrientation = System.Printing.PageOrientation.Landscape;
                }
            }
            else if (tb == TBFourPagesFrame)
            {
                if (TBFourPagesFrame.IsChecked == true)
                {
                    iPageCountInFrame = 4;
                    _printPreview.SetPreviewLayout(PrintPreview.PagesPerPaper.Four);
                    _pd.PrintTicket.PageOrientation = System.Printing.PageOrientation.Portrait;
                }
            }
            // The preview size is read again after the ticket orientation may have changed.
            _printPreview.SetPageSize(_pd.PrintableAreaWidth, _pd.PrintableAreaHeight);
            vm.SetPageCountInFrame(iPageCountInFrame);
        }

        /// <summary>
        /// All three canvases turn white, then the clicked button's canvas turns green; each
        /// button's Content is used as a Canvas.
        /// </summary>
        private void HightlightFrameButton(ToggleButton button)
        {
            var buttonCanvas = button.Content as Canvas;

            SinglePageFrameCanvas.Background = new SolidColorBrush(Colors.White);
            TwoPageFrameCanvas.Background = new SolidColorBrush(Colors.White);
            FourPageFrameCanvas.Background = new SolidColorBrush(Colors.White);

            buttonCanvas.Background = new SolidColorBrush(Colors.LawnGreen);
        }

        /// <summary>
        /// Checking a node adds it through AddImage only if it is not already selected, so there
        /// are no duplicates; unchecking removes it from SelectedList directly.
        /// </summary>
        private void OnFormStateChanged(FormPrintNode node)
        {
            PrintResultsViewModel vm = DataContext as PrintResultsViewModel;
            if (node.IsSelected == true)
            {
                if (!vm.SelectedList.Contains(node))
                {
                    vm.AddImage(node);
                }
            }
            else
            {
                if (vm.SelectedList.Contains(node))
                {
                    vm.SelectedList.Remove(node);
                }
            }
        }

        /// <summary>
        /// Typed text containing any non-digit is rejected, so typing only ever adds digits to the
        /// page-number field.
        /// </summary>
        private void TxtPageNumberFrom_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            var reg = new Regex("[^0-9]");
            e.Handled = reg.IsMatch(e.Text);
        }

        /// <summary>
        /// The select-all checkbox checks every node in the list, which raises FormStateChanged for
        /// the nodes.
        /// </summary>
        private void cbx_Checked(object sender, RoutedEventArgs e)
        {
            lstPrintNodes.SelectAllChecked();
        }

        /// <summary>
        /// Unchecking the select-all box clears every node through the list control.
        /// </summary>
        private void cbx_Unchecked(object sender, RoutedEventArgs e)
        {
            lstPrintNodes.SelectAllUnChecked();
        }
    }
}

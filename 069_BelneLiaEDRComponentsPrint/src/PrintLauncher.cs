/*
 * Opens the print results dialog for a print module, for setup, interactive printing or silent
 * printing. One launcher is kept per application object: GetPrintLauncher reuses it while the same
 * app is passed and replaces it otherwise. Every entry point goes through CreateDialog, which
 * builds the view model and dialog. A print queue failure is turned into a reported warning and a
 * null result.
 */
using System.Printing;
using System.Threading;
using System.Windows;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.ErrorReporter;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Resources.Localization;
using ATVInterfacesVB;
using Application = System.Windows.Application;

namespace BelneLia.EDR.Components.Print
{
    public class PrintLauncher
    {
        /// <summary>
        /// Shared by all callers. _App is static too, so constructing a launcher also switches the
        /// app that CreateDialog uses.
        /// </summary>
        private static PrintLauncher _Launcher;
        private static IATVApp _App;
        static readonly double PAGE_WIDTH = 717.12;
        static readonly double PAGE_HEIGHT = 1008;
        static readonly double LEFT_MARGIN = 49.5;
        static readonly double TOP_MARGIN = 49.5;
        static readonly double GAP = 10;
        static readonly string HeadingVariableName = "Heading";
        private PrintQueue _PrintQueue;
        private PrintTicket _PrintTicket;
        private string _printerName = string.Empty;
        EventWaitHandle DialogShowEvent = new EventWaitHandle(false, EventResetMode.AutoReset);

        private PrintLauncher(IATVApp app)
        {
            _App = app;
        }

        public string PrinterName
        {
            get { return _printerName; }
            set { _printerName = value; }
        }

        public static PrintLauncher GetPrintLauncher(IATVApp app)
        {
            // Compares by reference, so a different app object gives a new launcher, and the
            // printer name held by the old one is dropped.
            if (_Launcher == null || app != _App)
            {
                _Launcher = new PrintLauncher(app);
            }
            return _Launcher;
        }

        public void PrintSetup(Window owner, IPrint printModule)
        {
            var dialog = CreateDialog(owner, printModule);
            if (dialog == null)
            {
                return;
            }
            // The dialog is shown only when PrintSetup returns true.
            if (dialog.PrintSetup().Value)
            {
                dialog.ShowDialog();
            }
        }

        public void Print(Window owner, IPrint printModule, bool isSilent = false)
        {
            // Invoke runs the work synchronously on the UI thread. Callers on other threads can
            // use Print and wait until the modal dialog closes or the silent print returns.
            Application.Current.Dispatcher.Invoke(() =>
            {
                var dialog = CreateDialog(owner, printModule);
                if (dialog == null)
                {
                    return;
                }
                if (isSilent)
                {
                    // Silent printing prints without showing the dialog window.
                    dialog.DoSilentPrint();
                }
                else
                {
                    dialog.ShowDialog();
                }
            });
        }

        private PrintResultsDialog CreateDialog(Window owner, IPrint printModule)
        {
            try
            {
                var vm = new PrintResultsViewModel(_App, printModule);
                var dialog = new PrintResultsDialog
                {
                    DataContext = vm,
                    Owner = owner
                };
                // The dialog is filled from the view model's result forms and printable forms
                // before any caller shows it.
                dialog.InitializeData(vm.ResultForms, vm.PrintableForms);
                return dialog;
            }
            catch (PrintQueueException exc)
            {
                // Reports the printer name and message as a warning and returns null. Each caller
                // then stops without showing anything.
                ErrorReporter.ReportError(InfrastructureResources.PrintDialog, ErrorLevel.Warning, InfrastructureResources.PrinterError + " " + exc.PrinterName + " " + exc.Message, true, true, true);
                return null;
            }
        }
    }
}

/*
 * Prepares per-run session state when the WPF application starts and saves the shared log when it
 * exits. OnStartup publishes the dispatcher, fills ApplicationSessionInformation with a
 * timestamped session folder and its Logs, ActionLogs, HistoricalData and snapshot subfolders,
 * then creates Logs.CurrentLog. OnExit and the unhandled-exception handler both write through that
 * log, so they rely on startup having completed first.
 */
namespace BelneLia.GalvaLia.OpcServerConsole
{
    using System;
    using System.IO;
    using System.Windows;
    using System.Windows.Threading;

    using IS.Helper;

    using BelneLia.GalvaLia.Localization;

    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            // Publishes this application's dispatcher in the static Base.Dispatcher before any
            // other setup runs.
            Base.Dispatcher = this.Dispatcher;

            ApplicationSessionInformation.MainAppPath = AppDomain.CurrentDomain.BaseDirectory;
            ApplicationSessionInformation.TemporalProjectsFolderPath = @"C:\Temp\Projects";
            try
            {
                // A non-recursive delete removes the temporary projects folder only when it is
                // empty. A non-empty or missing folder raises IOException
                // (DirectoryNotFoundException derives from it), which is ignored so startup
                // continues.
                Directory.Delete(ApplicationSessionInformation.TemporalProjectsFolderPath, false);
            }
            catch (IOException) { }


            // Each run gets its own folder under SessionPath, named from the local start time to
            // the second in 24-hour form; every path below is built on it.
            ApplicationSessionInformation.SessionInformationFolderPath = Path.Combine(ApplicationSessionInformation.SessionPath, DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss"));

            ApplicationSessionInformation.LogFileFolderPath = Path.Combine(ApplicationSessionInformation.SessionInformationFolderPath, "Logs");
            // CreateDirectory also creates missing parents, so this call creates the session
            // folder itself as well.
            Directory.CreateDirectory(ApplicationSessionInformation.LogFileFolderPath);
            // The file name reads the clock again and uses a 12-hour hour field with minutes only,
            // so its stamp need not match the session folder's.
            ApplicationSessionInformation.LogFilePath = Path.Combine(
                ApplicationSessionInformation.LogFileFolderPath,
                string.Format("{0}_{1}.log", AOTResource.PROGRAM_NAME, DateTime.Now.ToString("yy_MM_dd_hh_mm")));


            ApplicationSessionInformation.ActionLogsFolderPath = Path.Combine(ApplicationSessionInformation.SessionInformationFolderPath, "ActionLogs");
            Directory.CreateDirectory(ApplicationSessionInformation.ActionLogsFolderPath);

            ApplicationSessionInformation.HistoricalDataFolderPath = Path.Combine(ApplicationSessionInformation.SessionInformationFolderPath, "HistoricalData");
            Directory.CreateDirectory(ApplicationSessionInformation.HistoricalDataFolderPath);
            ApplicationSessionInformation.HysysDefaultSnapshotsFolderPath = Path.Combine(ApplicationSessionInformation.SessionInformationFolderPath, "HysysSnapshots");
            Directory.CreateDirectory(ApplicationSessionInformation.HysysDefaultSnapshotsFolderPath);
            ApplicationSessionInformation.APDynamicsDefaultSnapshotsFolderPath = Path.Combine(ApplicationSessionInformation.SessionInformationFolderPath, "TelvaRelSnapshots");
            Directory.CreateDirectory(ApplicationSessionInformation.APDynamicsDefaultSnapshotsFolderPath);


            ApplicationSessionInformation.ApplicationVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;

            // Created after all paths are set; OnExit and the exception handler dereference
            // Logs.CurrentLog.
            Logs.CurrentLog = new Logs();
            Logs.CurrentLog.ApplicationStatus = new ApplicationStatus();
        }

        protected override void OnExit(ExitEventArgs e)
        {
            base.OnExit(e);

            // Relies on LogFileFolderPath set in OnStartup; the log goes to a fixed log.txt in the
            // same folder as the dated log file path.
            string debugViewLogFilePath = Path.Combine(ApplicationSessionInformation.LogFileFolderPath, "log.txt");
            Logs.CurrentLog.Save(debugViewLogFilePath);
        }

        /// <summary>
        /// Method triggered by event "DispatcherUnhandledException".
        /// </summary>
        /// <param name="sender">Origin component where the exception came from.</param>
        /// <param name="e">Exception arguments.</param>
        private void Application_DispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            string message = string.Format("An unhandled exception has occurred '{0}'. Application might not continue correctly. ", e.Exception.Message);
            Logs.CurrentLog.AddNew(message, LogType.Exception);

            // When there is no inner exception, string.Format renders it as empty text. e.Handled
            // is never set, so WPF's default handling of the exception still follows this logging.
            message = string.Format(
                "Exception details: {0}.",
                e.Exception.InnerException);
            Logs.CurrentLog.AddNew(message, LogType.DebugInformation);
        }
    }
}

using System;
using Belnelia.Enterprise.Workspace;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Document;
using log4net;
using log4net.Core;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
  /// <summary>
  /// Wrapper class for the bulk loader. This is the class that is exposed to Excel and other clients, and
  /// not BulkLoader.
  /// </summary>
  public class BulkloadWrapper
  {
  
    #region Class Variables
    
    // Logger for this class
    private static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(BulkloadWrapper));
    private IWorkspace ws;
    private BulkloadActivity blActivity;
    private DocumentProcessor documentProcessor;
    /// <summary>
    /// Defaults to five minutes per import or export call, unless configuration or the second
    /// constructor overrides it.
    /// </summary>
    private TimeSpan maxActivityTime = new TimeSpan(0, 5, 0);
    private DateTime importTime;
    private AdvancedImportOptions advancedImportOptions;

    #endregion

    #region Constructors
  
    /// <summary>
    /// Constructor specifying the configuration manager.
    /// </summary>
    /// <param name="workspace">Workspace to use.</param>
    public BulkloadWrapper(IWorkspace workspace)
    {
      string thisMethod = System.Reflection.MethodBase.GetCurrentMethod().Name +
        (System.Reflection.MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");
      int msgID = Enterprise.LogHelper.Entering(diagnosticLog, Level.Debug, null, thisMethod);
      
      // Fails fast here because every activity and document processor is built from this
      // workspace.
      if (workspace == null)
        throw new ArgumentException("Workspace required", "workspace");

      this.ws = workspace;

      string maxActivityTimeField =
          System.Configuration.ConfigurationManager.AppSettings["MaxBulkloadActivityTime"];
      // An absent setting keeps the five-minute default; a present but non-integer value stops
      // construction, e.g. "30" gives thirty minutes and "30m" throws.
      if (maxActivityTimeField != null)
      {
        try
        {
          int newMaxActivityTimeInMinutes =
              int.Parse(maxActivityTimeField, System.Globalization.CultureInfo.InvariantCulture);
          this.maxActivityTime = new TimeSpan(0, newMaxActivityTimeInMinutes, 0);
        }
        catch(Exception exc)
        {
          // The parse error is wrapped so the message names the setting and the offending value.
          throw new InvalidOperationException
              (string.Format(
                    "Caught exception while trying to convert '{0}' into an Integer. The Configuration Setting 'MaxBulkloadActivityTime' is expected to be in Integer value that is the Bulk Load Timeout value in minutes.",
                                maxActivityTimeField), exc);
        }
      }
      Enterprise.LogHelper.Exiting(diagnosticLog, Level.Debug, null, thisMethod, msgID);
    }

    /// <summary>
    /// Constructor specifying the config manager and timespan that determines maximum amont of time that
    /// loading task can take.
    /// </summary>
    /// <param name="workspace">Workspace to use.</param>
    /// <param name="maxActivityTime">Max bulkload time.</param>
    public BulkloadWrapper(IWorkspace workspace, TimeSpan maxActivityTime)
    {
      string thisMethod = System.Reflection.MethodBase.GetCurrentMethod().Name +
        (System.Reflection.MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");
      int msgID = Enterprise.LogHelper.Entering(diagnosticLog, Level.Debug, null, thisMethod);
      
      if (workspace == null)
        throw new ArgumentException("Workspace required", "workspace");

      this.ws = workspace;
      this.maxActivityTime = maxActivityTime;

      Enterprise.LogHelper.Exiting(diagnosticLog, Level.Debug, null, thisMethod, msgID);
    }

    #endregion

    #region Properties

    /// <summary>
    /// The advanced import options.
    /// </summary>
    public AdvancedImportOptions AdvancedImportOptions
    {
      get { return advancedImportOptions; }
      set { advancedImportOptions = value; }
    }
    
    /// <summary>
    /// Returns or sets bulk load or business based time changes at what time the import should occur, events
    /// like employee assignments import.
    /// </summary>
    public DateTime ImportTime
    {
      get { return importTime; }
      set { importTime = value; }
    }
    
    /// <summary>
    /// Returns or sets the max amount of time that a task can take. A timespan of the maximum amount of
    /// time the Export OR Import can take. This is not a total, but per call.
    /// </summary>
    public TimeSpan MaxActivityTime
    {
      get { return maxActivityTime; }
      set 
      {
        maxActivityTime = value;
        // Pushes the new limit into an existing activity; otherwise it only applies when the
        // activity is first created.
        if (blActivity != null) 
        {
          blActivity.MaxActivityTime = value;
        }
      }
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// Cancels import or export in progress.
    /// </summary>
    /// <returns>True if cancel request successfully submitted.</returns>
    /// <exception cref="InvalidOperationException">If there is no bulk load activity to cancel.</exception>
    public bool Cancel()
    {
      // Cancel, Results and Status need a prior Export or Import, because that is what creates the
      // activity.
      if (blActivity == null)
        throw new InvalidOperationException("There is no Active Bulk Load Activity to Cancel.");

      return blActivity.Cancel();
    }
    
    /// <summary>
    /// A 'fake' Bulkload Create Synch Document Method that is called through after an Item Change.
    /// NOTE The return Values/Status Object is a stripped down version that isn't as 'complete' as one
    /// would expect from Synch Document Submit, as some of the fields are not calculated or needed for
    /// this call.
    /// </summary>
    /// <param name="changeLogEntries">Log file entry.</param>
    /// <returns>Not all results calculated, stripped down version of the other ISynchDocumentCreateStatus objects.</returns>
    public BELRELIO.Document.ISynchDocumentCreateStatus CreateSynchDocuments(IItemChangeLogEntry[] changeLogEntries)
    {
      string thisMethod = System.Reflection.MethodBase.GetCurrentMethod().Name +
        (System.Reflection.MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");
      int msgID = Enterprise.LogHelper.Entering(diagnosticLog, Level.Debug, null, thisMethod);

      // Main global local status object.
      SynchDocumentCreateStatus status = new SynchDocumentCreateStatus();
      // A null array is still passed on to the processor; only the log line is skipped.
      if (changeLogEntries != null)
      {
        Enterprise.LogHelper.Debug(diagnosticLog, "BulkloadWrapper", "CreateSynchDocument",
                                   "Processing '{0}' Item Change Log Entries", changeLogEntries.Length);
      }

      // Failures are captured in the returned status instead of thrown, so callers must check
      // DocumentsCreated or ProcessingException.
      try
      {
        // Create the Document Processor if an instance doesn't already exist.
        if (documentProcessor == null)
        {
          // Instantiate the BulkldoadWrapper DocumentProcessor member variable.
          documentProcessor = new DocumentProcessor(ws, true);
        }

        // Clear/reset the Repo cache in the Document Processor, so that when a repository query is made, the
        // cache repo get refreshed before Document Creation. Without this, new columns that are created
        // after the Document Processor is created are not added into the Document, if the Document Processor
        // is recreated every call.
        documentProcessor.ResetRepoCache();

        // Call the Document Processor function.
        status.SynchDocumentDetails = documentProcessor.CreateSynchDocuments(changeLogEntries);
        // Only set after CreateSynchDocuments returns, so it stays false whenever an exception was
        // recorded.
        status.DocumentsCreated = true;
      }
      catch (Exception exc)
      {
        status.ProcessingException = exc;
        status.Errors = string.Format("Caught error while creating Synch Documents. Error: {0}.", exc.Message);
        Enterprise.LogHelper.Info(diagnosticLog, "BulkloadWrapper", "CreateSynchDocuments", "{0}", status.Errors);
      }

      Enterprise.LogHelper.Exiting(diagnosticLog, Level.Debug, null, thisMethod, msgID,
                                   string.Format("Returned ISynchDocumentCreateStatus={0}", status.ToString()));
      return(status);
    }

    /// <summary>
    /// Starts an export of data from the database to disk.
    /// </summary>
    /// <param name="exportTime">Export time.</param>
    /// <returns>True if export successfully initiated.</returns>
    public bool Export(DateTime exportTime)
    {
      // One activity is created lazily and reused by later exports and imports, keeping its status
      // and results.
      if (blActivity == null)
        blActivity = new BulkloadActivity(ws, maxActivityTime);
      
      return blActivity.Export(exportTime);
    }
    
    /// <summary>
    /// Starts an import of data from disk to the database. The method import can be used in conjunction with
    /// the method validate, to ensure that the config database is setup. After validate and import have both
    /// completed, it is recommend that you use the Export function to ensure that the data is ready for
    /// document import.
    /// </summary>
    /// <param name="bulkloadXml">Bulkload xml.</param>
    /// <param name="validateOnly">if set to <c>true</c> [validate only].</param>
    /// <returns>True if import successfully initiated.</returns>
    public bool Import(string bulkloadXml, bool validateOnly)
    {
      // Import shares the same activity as Export, so a later call replaces the state reported by
      // Status and Results.
      if (blActivity == null)
        blActivity = new BulkloadActivity(ws, maxActivityTime);

      // Import time and advanced options are copied on every call, so changes made between imports
      // take effect.
      blActivity.ImportTime =ImportTime;
      blActivity.AdvancedImportOptions = this.AdvancedImportOptions;

      return blActivity.Import(bulkloadXml, validateOnly);
    }

    /// <summary>
    /// Processes the input documents into the Belrelio configuration database.
    /// </summary>
    /// <returns>Processed Document Results</returns>
    public Belnelia.BELRELIO.Document.IProcessedDocumentResults ProcessDocuments(Belnelia.BELRELIO.Document.IDocument[] documents,
                                                          bool validationRequired, bool reloadRepos)
    {
      string thisMethod = System.Reflection.MethodBase.GetCurrentMethod().Name +
        (System.Reflection.MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");
      int msgID = Enterprise.LogHelper.Entering(diagnosticLog, Level.Debug, null, thisMethod);
      // Errors are returned in this results object rather than thrown to the caller.
      Belnelia.BELRELIO.Document.ProcessedDocumentResults results = new Belnelia.BELRELIO.Document.ProcessedDocumentResults();
      
      // Get a reference to the document processor
      if (documentProcessor == null)
      {
        // first time through so create a processor to use
        documentProcessor = new DocumentProcessor(ws, false);
      }
      else if (reloadRepos)
      {
        // Reset the cached model repositories before processing the documents
        // this is to be done when new data exists in the database since the document was first processed.
        // This reset is not normaly done in order to increase performance.
        documentProcessor.ResetRepoCache();
      }

      if (documents != null)
        Enterprise.LogHelper.Debug(diagnosticLog, "BulkloadWrapper", "ProcessDocuments",
                                   "Processing '{0}' documents", documents.Length);
      try
      {
        // ProcessingComplete stays false when this call throws.
        results.DocumentResults = documentProcessor.ProcessDocuments(documents, validationRequired);
        results.ProcessingComplete = true;
      }
      catch (Exception exc)
      {
        results.ProcessingException = exc;
        results.Errors = string.Format("Caught error while processing Documents. Error: {0}.", exc.Message);
        Enterprise.LogHelper.Info(diagnosticLog, "BulkloadWrapper", "ProcessDocuments", "{0}", results.Errors);
      }

      if (documents != null)
        Enterprise.LogHelper.Debug(diagnosticLog, null, thisMethod,
                                   "Documents processed={0}, ProcessingComplete={1}, ProcessingException={2}.",
                                   documents.Length,
                                   (results.ProcessingComplete ? "true" : "false"),
                                   (results.ProcessingException != null ? "true" : "false"));
      
      Enterprise.LogHelper.Exiting(diagnosticLog, Level.Debug, null, thisMethod, msgID);
      return(results);
    }

    /// <summary>
    /// Returns the bulk load activity results.
    /// </summary>
    /// <returns>Activity results.</returns>
    /// <exception cref="InvalidOperationException">If there is no bulk load activity.</exception>
    public IBulkloadResults Results()
    {
      if (blActivity == null)
        throw new InvalidOperationException("There is no Active Bulk Load Activity to get the Results for.");

      return blActivity.Results();
    }
    
    /// <summary>
    /// Returns the status of the bulk load activity.
    /// </summary>
    /// <returns>Activity status.</returns>
    /// <exception cref="InvalidOperationException">If there is no bulk load activity.</exception>
    public IBulkloadStatus Status()
    {
      if (blActivity == null)
        throw new InvalidOperationException("There is no Active Bulk Load Activity to get the Status of.");

      return blActivity.Status();
    }

    #endregion
  }
}

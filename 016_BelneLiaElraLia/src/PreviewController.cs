/*
 * Builds a PNG preview image of a case file on a background thread and reports the outcome through
 * the ExtractionComplete and ExtractionFailed events. Execute checks the file first. A ".hsc" file
 * must carry a header version of at least 8615. A ".apwz" or ".hscz" archive is unpacked into a
 * temp directory, and FullCaseFilePath is replaced with the extracted file. BeginExtraction then
 * runs on a BackgroundWorker and leaves Success, PathToPng and the error text in fields, which
 * ExtractionCompleted reads to raise one event and delete the temp directory. Failures found
 * before the worker starts are raised synchronously from Execute, so handlers must be attached
 * before calling it.
 */
namespace BelneLia.ElraLia
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.ComponentModel;
    using System.Threading;

    internal class PreviewController
    {

        public delegate void ExtractionFailedEventHandler(string message);
        public delegate void ExtractionCompleteEventHandler();

        /// <summary>
        /// Backing delegate for ExtractionFailed, replaced atomically by the custom add and remove
        /// accessors below.
        /// </summary>
        private ExtractionFailedEventHandler ExtractionFailedEvent;
        private ExtractionCompleteEventHandler ExtractionCompleteEvent;

        /// <summary>
        /// Written on the worker thread and read by ExtractionCompleted; it is reset at the start
        /// of each run so old messages do not leak into a new failure.
        /// </summary>
        private string _extractionErrorMessages = string.Empty;
        /// <summary>
        /// Execute sets this to false before starting the worker, so a run that exits early in
        /// BeginExtraction is reported as a failure.
        /// </summary>
        private bool Success = true;

        /// <summary>
        /// Non-empty only while an archive's extracted contents exist; ExtractionCompleted deletes
        /// the directory and resets this.
        /// </summary>
        private string _tempDirectory = string.Empty;

        public PreviewController()
        {

        }

        /// <summary>
        /// Worker-thread body: it returns with Success still false when there is no path, and
        /// otherwise records the result in fields rather than in e.Result.
        /// </summary>
        private void BeginExtraction(object sender, DoWorkEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(FullCaseFilePath)) { return; }
            try
            {
                _extractionErrorMessages = string.Empty;
                string xamlToPngFullPath = XamlToPng.Program.GetLocation();
                // The SDK is given the directory that holds the XamlToPng program, with a trailing
                // backslash appended.
                string xamlToPngDir = Path.GetDirectoryName(xamlToPngFullPath) + "\\";

                Metadata_SDK.MetadataSDK metadataSDK = new Metadata_SDK.MetadataSDK(901000, 901000, xamlToPngDir);
                metadataSDK.Initialize(FullCaseFilePath);

                string file = Path.GetFileNameWithoutExtension(FullCaseFilePath);
                string tempDir = Path.GetTempPath();
                // The image is named after the case file, so "pump.hsc" becomes "pump.png" in the
                // system temp folder, and any earlier preview of that name is deleted first.
                string outputPath = Path.Combine(tempDir, file + ".png");

                if (File.Exists(outputPath))
                {
                    File.Delete(outputPath);
                }

                // Renders the image at 1536 by 1152 pixels; the boolean result decides success.
                bool extractionSuccess = metadataSDK.ExtractPFD(1536, 1152, outputPath);

                if (extractionSuccess)
                {
                    // PathToPng changes only on success, so after a failure it still holds
                    // whatever an earlier run set.
                    this.PathToPng = outputPath;
                }

                Success = extractionSuccess;
            }
            catch (Exception ex)
            {
                // Any exception counts as a failure, and its message becomes the text passed to
                // ExtractionFailed.
                Success = false;
                ShareLog.LogException("Preview Extraction Failed", ex);
                _extractionErrorMessages = ex.Message;
            }

        }

        /// <summary>
        /// Runs after BeginExtraction finishes and raises exactly one of the two events before
        /// cleaning up the temp directory.
        /// </summary>
        private void ExtractionCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (Success)
            {
                OnExtractionComplete();
            }
            else
            {
                OnExtractionFailed(_extractionErrorMessages);
            }

            if (!string.IsNullOrWhiteSpace(_tempDirectory))
            {
                try
                {
                    bool extracted = false;
                    int attempt = 0;
                    // Retries the delete while it throws IOException, sleeping 50 ms between
                    // tries. The break comes once attempt exceeds 50, so attempts 0 to 51 give at
                    // most 52 deletes and about 2.5 seconds of sleeping.
                    while (!extracted)
                    {
                        try
                        {
                            Directory.Delete(_tempDirectory, true);
                            extracted = true;
                        }
                        catch (IOException)
                        {
                            if (attempt > 50)
                            {
                                break;
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                        attempt++;
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                    // Cleared even if deletion never succeeded, so a later run does not try to
                    // delete the same directory again.
                    _tempDirectory = string.Empty;
                }
            }
        }

        /// <summary>
        /// Lock-free subscription: the handler is combined with a snapshot of the field and
        /// published only if the field still equals that snapshot. Otherwise the loop retries with
        /// the newer value, so concurrent adds and removes are not lost.
        /// </summary>
        public event ExtractionFailedEventHandler ExtractionFailed
        {
            add
            {
                ExtractionFailedEventHandler original;
                ExtractionFailedEventHandler compare;
                ExtractionFailedEventHandler combined;

                original = this.ExtractionFailedEvent;

                do
                {
                    compare = original;
                    combined = (ExtractionFailedEventHandler)Delegate.Combine(compare, value);

                    // CompareExchange returns the value it found; when that equals compare, the
                    // swap took place and the loop ends.
                    original = Interlocked.CompareExchange(ref this.ExtractionFailedEvent, combined, compare);
                } while (original != compare);
            }
            remove
            {
                ExtractionFailedEventHandler original;
                ExtractionFailedEventHandler compare;
                ExtractionFailedEventHandler removed;

                original = this.ExtractionFailedEvent;

                do
                {
                    compare = original;
                    removed = (ExtractionFailedEventHandler)Delegate.Remove(compare, value);

                    original = Interlocked.CompareExchange(ref this.ExtractionFailedEvent, removed, compare);
                } while (original != compare);
            }

        }

        /// <summary>
        /// Called synchronously from Execute for early failures and from ExtractionCompleted after
        /// the worker finishes.
        /// </summary>
        void OnExtractionFailed(string message)
        {
            if (this.ExtractionFailedEvent != null)
            {
                ExtractionFailedEvent(message);
            }
        }

        /// <summary>
        /// Uses the same compare-exchange pattern as ExtractionFailed.
        /// </summary>
        public event ExtractionCompleteEventHandler ExtractionComplete
        {
            add
            {
                ExtractionCompleteEventHandler original;
                ExtractionCompleteEventHandler compare;
                ExtractionCompleteEventHandler combined;

                original = this.ExtractionCompleteEvent;

                do
                {
                    compare = original;
                    combined = (ExtractionCompleteEventHandler)Delegate.Combine(compare, value);

                    original = Interlocked.CompareExchange(ref this.ExtractionCompleteEvent, combined, compare);
                } while (original != compare);

            }
            remove
            {
                ExtractionCompleteEventHandler original;
                ExtractionCompleteEventHandler compare;
                ExtractionCompleteEventHandler removed;

                original = this.ExtractionCompleteEvent;

                do
                {
                    compare = original;
                    removed = (ExtractionCompleteEventHandler)Delegate.Remove(compare, value);

                    original = Interlocked.CompareExchange(ref this.ExtractionCompleteEvent, removed, compare);
                } while (original != compare);
            }
        }

        private void OnExtractionComplete()
        {
            if (this.ExtractionCompleteEvent != null)
            {
                this.ExtractionCompleteEvent();
            }
        }

        /// <summary>
        /// Reads the 32-bit little-endian integer at byte offset 22 of the file. A missing file
        /// yields 0, which Execute treats as below the required version.
        /// </summary>
        private int GetVersionNumber(string fileName)
        {
            if (File.Exists(fileName))
            {
                using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    BinaryReader br = new BinaryReader(fs);
                    fs.Position = 22L;
                    return br.ReadInt32();
                }
            }
            return 0;
        }

        /// <summary>
        /// Entry point: validates or unpacks the case file, then starts the worker. A null or blank
        /// path does nothing and raises no event.
        /// </summary>
        public void Execute()
        {
            if (string.IsNullOrWhiteSpace(FullCaseFilePath)) { return; }

            string fileExtension = Path.GetExtension(FullCaseFilePath);

            switch (fileExtension)
            {
                case ".hsc":
                    // A value below 8615, including the 0 returned for a missing file, fails
                    // immediately with a localized message, and no worker starts.
                    if (GetVersionNumber(FullCaseFilePath) < 8615)
                    {
                        OnExtractionFailed(BelneLia.ElraLia.Localization.Strings.PREVIEWSCREENCONTROLLER_VERSION);
                        return;
                    }
                    break;
                case ".apwz":
                case ".hscz":
                    try
                    {
                        _tempDirectory = Utilities.GenerateZipTempDirectory();
                        // From here on FullCaseFilePath names the extracted file, so a later
                        // Execute on the same instance sees that path rather than the archive.
                        FullCaseFilePath = Utilities.GetSimulationFileFromZip(FullCaseFilePath, _tempDirectory);
                    }
                    catch (Exception e)
                    {
                        // Archive errors are reported synchronously, and the worker is never
                        // started.
                        OnExtractionFailed("Preview failed to create. " + e.Message);
                        return;
                    }
                    break;
                // Other extensions go straight to extraction without any version check.
                default:
                    break;

            }

            Success = false;

            // A new worker is created for each call; its completion handler is what raises the
            // outcome event.
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(BeginExtraction);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ExtractionCompleted);
            worker.RunWorkerAsync();
        }
        public string PathToPng
        {
            get;
            private set;
        }
        public string FullCaseFilePath
        {
            get;
            set;
        }
    }


}

/*
 * Loads one JSON file into a root object of type T and writes that root back on request. The
 * constructor first fixes the file path under the common application data folder. It then loads
 * the root from that file, falling back to a copy of the same name in a "Preloaded" folder beside
 * the executing assembly, and finally to a new T, so Root is never null. Saving serializes the
 * root while holding a lock on it, then writes the text in the background and retries on failure.
 */
using BelneLia.InContextGuidance.ContentFetchingService.Logging;
using System;
using System.IO;
using System.Text.Json;
using System.Threading.Tasks;

namespace BelneLia.InContextGuidance.ContentFetchingService.Data.Databases
{
    internal class SerializationHelper<T> where T : new()
    {
        private readonly string _databaseFile;

        public T Root { get; }

        public SerializationHelper(string databaseName)
        {
            // Must run before LoadRoot, because loading the persisted root reads _databaseFile.
            _databaseFile = EnsureDatabaseFile(databaseName);
            Root = LoadRoot(databaseName);
        }

        /// <summary>
        /// As async void, this cannot be awaited and its completion cannot be observed.
        /// Serialization runs before the first await, so the captured text reflects Root as it was
        /// at the time of the call.
        /// </summary>
        public async void SaveAsync()
        {
            string contents = null;
            try
            {
                lock (Root)
                {
                    contents = JsonSerializer.Serialize(Root);
                }
            }
            catch (Exception ex)
            {
                CfsLogger.BackgroundWorker.LogAsync(ex);
            }

            // If serialization failed or produced blank text, nothing is written and the previous
            // file stays as it was.
            if (!string.IsNullOrWhiteSpace(contents))
            {
                await SaveContentsAsync(contents);
            }
        }

        private async Task SaveContentsAsync(string contents)
        {
            const int Times = 10;
            // Makes up to ten attempts with no delay between them. The first success ends the
            // loop; after ten failures the content is dropped, and only the logged errors remain.
            for (var i = 0; i < Times; i++)
            {
                try
                {
                    await File.WriteAllTextAsync(_databaseFile, contents);
                    break;
                }
                catch (Exception ex)
                {
                    CfsLogger.BackgroundWorker.LogAsync(ex);
                }
            }
        }

        private T LoadRoot(string databaseName)
        {
            // A persisted file that is present but unreadable, blank or JSON null counts as not
            // loaded, so the preloaded copy or a new T is used instead. The bad file stays on disk
            // until the next save overwrites it.
            var (persistedRoot, isPersistedFileLoaded) = LoadFromPersisted();
            if (isPersistedFileLoaded)
            {
                return persistedRoot;
            }

            var (preLoadedRoot, isPreLoadedFileLoaded) = LoadFromPreloaded(databaseName);
            if (isPreLoadedFileLoaded)
            {
                return preLoadedRoot;
            }

            return new T();
        }

        private (T root, bool found) LoadFromPersisted()
        {
            return LoadFromFile(_databaseFile);
        }

        private (T root, bool found) LoadFromPreloaded(string databaseName)
        {
            // The preloaded copy is looked up under the same database name, next to the assembly
            // rather than in the data folder.
            var preloadedFilePath = Path.Combine(GetPreloadedFolderPath(), databaseName);
            return LoadFromFile(preloadedFilePath);
        }

        private (T root, bool found) LoadFromFile(string fullFilePath)
        {
            if (File.Exists(fullFilePath))
            {
                try
                {
                    var text = File.ReadAllText(fullFilePath);
                    return ParseJsonFromText(text);
                }
                catch (Exception ex)
                {
                    CfsLogger.Application.LogAsync(ex);
                    CfsLogger.Application.LogAsync($"Loading file \"{fullFilePath}\" failed.");
                }
            }

            // A missing file or any read error returns not found. Parse errors are caught inside
            // ParseJsonFromText.
            return (default, false);
        }

        private (T root, bool found) ParseJsonFromText(string text)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(text))
                {
                    var root = JsonSerializer.Deserialize<T>(text);
                    // Deserializing the JSON literal null yields a null root, which is treated the
                    // same as a missing file.
                    if (root != null)
                    {
                        return (root, true);
                    }
                }
            }
            catch (Exception ex)
            {
                CfsLogger.Application.LogAsync(ex);
            }

            return (default, false);
        }

        private static string EnsureDatabaseFile(string databaseName)
        {
            // Creates the data folder if it is absent. Only the folder is created here; the
            // database file itself is not, and only its path is returned.
            var commonDataFolderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "BelneLia\\Knowledge In-Context\\Data");
            if (!Directory.Exists(commonDataFolderPath))
            {
                Directory.CreateDirectory(commonDataFolderPath);
            }

            return Path.Combine(commonDataFolderPath, databaseName);
        }

        private static string GetPreloadedFolderPath()
        {
            var assemblyFilePath = System.Reflection.Assembly.GetExecutingAssembly().Location;
            return Path.Combine(new FileInfo(assemblyFilePath).Directory.FullName, "Preloaded");
        }
    }
}

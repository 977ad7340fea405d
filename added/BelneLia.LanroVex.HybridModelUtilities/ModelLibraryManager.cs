using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;

namespace BelneLia.LanroVex.HybridModelUtilities
{
    /// <summary>
    /// The installed hybrid models: one .athm file per model in the installation folder, named after the model.
    /// Each lookup takes the model name and, optionally, the path of a model file that is not installed yet
    /// (null means the installed file). A model file's header (its root element) carries Version,
    /// BuilderVersion, Type ("Block" or "Sensor"), TimeStamp and Description; what it lacks reads as empty.
    /// </summary>
    public class ModelLibraryManager
    {
        public const string ModelFileExtension = ".athm";

        public ModelLibraryManager()
        {
            installationPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "BelneLia", "HybridModels");
        }

        public string installationPath { get; set; }

        public string[] GetAllModels()
        {
            if (!Directory.Exists(installationPath))
            {
                return new string[0];
            }
            return Directory.GetFiles(installationPath, "*" + ModelFileExtension).Select(Path.GetFileNameWithoutExtension).OrderBy(name => name, StringComparer.CurrentCultureIgnoreCase).ToArray();
        }

        public string GetModelFilePath(string modelName, string modelFile)
        {
            return string.IsNullOrEmpty(modelFile) ? Path.Combine(installationPath, modelName + ModelFileExtension) : modelFile;
        }

        public string GetModelVersion(string modelName, string modelFile)
        {
            return ReadHeader(modelName, modelFile, "Version");
        }

        public string GetModelVersionFromModelBuilder(string modelName, string modelFile)
        {
            return ReadHeader(modelName, modelFile, "BuilderVersion");
        }

        public string GetModelDescription(string modelName, string modelFile)
        {
            return ReadHeader(modelName, modelFile, "Description");
        }

        /// <summary>
        /// The time stored in the model; DateTime.MinValue when it stores none.
        /// </summary>
        public string GetModelDateTime(string modelName, string modelFile)
        {
            DateTime time;
            DateTime.TryParse(ReadHeader(modelName, modelFile, "TimeStamp"), CultureInfo.InvariantCulture, DateTimeStyles.None, out time);
            return time.ToString(CultureInfo.CurrentCulture);
        }

        public string GetModelFileDateTime(string modelName, string modelFile)
        {
            return File.GetLastWriteTime(GetModelFilePath(modelName, modelFile)).ToString(CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Returns 1 for a block model and 0 for a sensor model, and gives the type's name.
        /// </summary>
        public int GetTypeOfModel(ref string modelType, string modelName, string modelFile)
        {
            modelType = ReadHeader(modelName, modelFile, "Type");
            return string.Equals(modelType, "Sensor", StringComparison.OrdinalIgnoreCase) ? 0 : 1;
        }

        private string ReadHeader(string modelName, string modelFile, string name)
        {
            string path = GetModelFilePath(modelName, modelFile);
            try
            {
                using (XmlReader reader = XmlReader.Create(path))
                {
                    reader.MoveToContent();
                    return reader.GetAttribute(name) ?? string.Empty;
                }
            }
            catch (Exception e) when (e is XmlException || e is IOException || e is UnauthorizedAccessException)
            {
                return string.Empty;
            }
        }
    }
}

namespace BelneLia.LanroVex.Infrastructure
{
    using BelneLia.Visualisation.CommonShell;

    /// <summary>
    /// The screen subject for Custom Models Editor
    /// </summary>
    public class CustomModelsEditorScreenSubject : ScreenSubject
    {
        /// <summary>
        /// Gets or sets modelInfo.
        /// </summary>
        public ACMModelInfo ModelInfo { get; set; }
    }

    /// <summary>
    /// Model info of a custom model
    /// </summary>
    public class ACMModelInfo
    {
        /// <summary>
        /// Gets or sets Name of model
        /// </summary>
        public string ModelName { get; set; }

        /// <summary>
        /// Gets or sets Path of atmlz file
        /// </summary>
        public string AtmlzFilePath { get; set; }

        /// <summary>
        /// Gets or sets Version string of custom model editor
        /// </summary>
        public string VersionString { get; set; }

        /// <summary>
        /// Gets or sets Type of model to close
        /// </summary>
        public ModelType ModelType { get; set; }
    }
}

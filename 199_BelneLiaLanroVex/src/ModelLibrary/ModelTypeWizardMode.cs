namespace BelneLia.LanroVex.ModelLibrary
{

    /// <summary>
    /// Provides the different operational modes of the ModelTypeWizard.
    /// </summary>
    public enum ModelTypeWizardMode
    {
        /// <summary>
        /// Mode for creation, editing or copying of a model type.
        /// </summary>
        ModelType,
        /// <summary>
        /// Mode for creation, editing or copying of a model instance.
        /// </summary>
        SingleModel,
        SingleBlock = SingleModel,
        /// <summary>
        /// Mode for creation of a model types store.
        /// </summary>
        MultipleModels,
        /// <summary>
        /// Mode for creation, editing or copying of a problem definition.
        /// </summary>
        Problem,
        /// <summary>
        /// Mode for creation, editing or copying of a records definition.
        /// </summary>
        Records,

    }
}

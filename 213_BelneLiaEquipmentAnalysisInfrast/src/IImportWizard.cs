namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// An interface that allows the shell to interact with applications that
    /// contain an import wizard.
    /// </summary>
    public interface IImportWizard
    {
        #region Methods

        /// <summary>
        /// To Initialize the Wizard
        /// </summary>
        void Initialize();

        /// <summary>
        /// Exits the Wizard.
        /// </summary>
        /// <returns></returns>
        bool Exit();

        #endregion

        #region Properties

        /// <summary>
        /// A Database Path
        /// </summary>
        string DBPath { get; set; }

        #endregion
    }
}

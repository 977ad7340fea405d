using System.Diagnostics.CodeAnalysis;

namespace BelneLia.Psc.PimsModelContainer
{
    public enum User
    {
        /// <summary>
        /// Represents the PIMSAO server.
        /// </summary>
        PIMSAOServer,

        /// <summary>
        /// Represents the model migration executable.
        /// </summary>
        ModelMigration,

        /// <summary>
        /// Represents the Matrix Generator.
        /// </summary>
        MatrixGenerator,

        /// <summary>
        /// Represents the Data Import
        /// </summary>
        DataImport,

        /// <summary>
        /// Represents the Result DB Export
        /// </summary>
        ResultDBExport,

        /// <summary>
        /// Represent the Case Export
        /// </summary>
        CaseExport
    }
}

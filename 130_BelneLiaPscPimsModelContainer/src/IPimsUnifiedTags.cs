namespace BelneLia.Psc.PimsModelContainer
{
    //
    // Interface that Unified Tags must implement to interface to PIMS..
    //
    public interface IPimsUnifiedTags
    {
        /// <summary>
        /// The workflow directory is given before any tag lookups are made.
        /// </summary>
        void InitializeComponentsForPims(string workFlowDirectory);

        string GetMatrixExtendedTag(string name);
    }
}

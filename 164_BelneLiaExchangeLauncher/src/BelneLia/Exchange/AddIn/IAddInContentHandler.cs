using BelneLia.Exchange.Launcher;

namespace BelneLia.Exchange.AddIn
{
    /// <summary>
    /// I indicate add-in content handler interface
    /// For add-in DLL module
    /// </summary>
    public interface IAddInContentHandler
    {
        #region method
        /// <summary>
        /// Returns the add-in's extra parameters keyed by name.
        /// </summary>
        AdditionalParameters GetContentParameters();
        #endregion method
    }
}

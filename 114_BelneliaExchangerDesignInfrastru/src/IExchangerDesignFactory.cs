using BelneLia.Visualisation.CommonShell;

namespace Belnelia.ExchangerDesign.Infrastructure
{
    /// <summary>
    /// Document, UC and Popup create factory
    /// </summary>
    public interface IExchangerDesignFactory
    {
        /// <summary>
        /// Create screen subject for document
        /// </summary>
        ScreenSubject CreateScreenSubject(string header, string formKey, string objectType, string objectName, string objectKey, bool consoleMode);
        /// <summary>
        /// This overload adds program_mode and otherwise takes the same arguments. The shown code
        /// does not say which mode the shorter overload uses.
        /// </summary>
        ScreenSubject CreateScreenSubject(string header, string formKey, string objectType, string objectName, string objectKey, bool consoleMode, string program_mode);
        /// <summary>
        /// Create the popup form
        /// </summary>
        System.Windows.FrameworkElement CreateEDRFormControl(object edrProvidedScreenSubbject,string objectType, string objectKey);

        /// <summary>
        /// This method will create langauge independent usercontrols
        /// Runonload flag -> set it to true if you want by default at Application load
        /// </summary>
        System.Windows.FrameworkElement CreateUserControl(string controlKey, string objectType, string objectKey, bool runOnLoad);

         /// <summary>
        /// Dispose the created usercontrols when unload
        /// </summary>
        void Dispose();
        /// <summary>
        /// Return the EDR plugin document
        /// </summary>
        object EDRDocument { get; }

  
    }
}

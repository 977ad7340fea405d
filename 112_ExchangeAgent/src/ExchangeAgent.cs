using WebSearchObjects;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace ExchangeAgent
{
   
    /// <summary>
    /// Enumeration of error codes returned to calling .NET application
    /// </summary>
    public enum ErrorCode
    {
        /// <summary>
        /// Unable to connect to server
        /// </summary>
        [EnumMemberAttribute]
        [Description("Unable to connect to Web Server")]
        CONNECTION_ERROR,

        /// <summary>
        /// Unable to launch browser
        /// </summary>
        [EnumMemberAttribute]
        [Description("Unable to start browser")]
        BROWSER_LAUNCH_ERROR,

        /// <summary>
        /// No default browser found
        /// </summary>
        [EnumMemberAttribute]
        [Description("No Default Browser found")]
        BROWSER_NOT_EXISTS_ERROR,

        /// <summary>
        /// Unable to obtain license
        /// </summary>
        [EnumMemberAttribute]
        [Description("Failed to obtain license")]
        LICENSE_ERROR,

        /// <summary>
        /// Unexpected error at agent level.
        /// </summary>
        [EnumMemberAttribute]
        [Description("Unexpected Error")]
        UNHANDLED_ERROR, 

        /// <summary>
        /// Wrong invocation parameter
        /// </summary>
        [EnumMemberAttribute]
        [Description("Wrong invocation parameter")]
        WRONG_ARGUMENT,

        /// <summary>
        /// The only member without a Description attribute. Anything that reads descriptions for
        /// display must handle it missing.
        /// </summary>
        [EnumMemberAttribute]
        NO_ERROR
    }

    /// <summary>
    /// Products call this to open the help portal and to release the timer and the licence when
    /// they finish.
    /// </summary>
    public interface IExchangeAgent
    {
        /// <summary>
        /// Launch the web browser.
        /// </summary>
        /// <param name="app">Product Name, for example, APM, Promax</param>
        /// <param name="appVersion">Selected Product Version, for example, v9, v10</param>
        /// <param name="url">Passed into products Help system</param>
        /// <param name="isElearning">Should eLearning license be checked ?</param>
        /// <param name="err">ExchangeError</param>
        /// <param name="searchString">Preset search string for the search facility</param>
        /// <param name="isTab">Open a tab (default) or a window in a browser. Not guaranteed to work</param>
        /// <param name="lang">Which one of the supported languages</param>
        bool LaunchBrowser(ProductName app, ProductVersion appVersion, string url, bool isElearning, out ExchangeError err, string searchString = "", bool isTab = true, SupportedLanguage lang = SupportedLanguage.EN);

        ///<summary>
        /// Release all resources used by the Exchange Agent
        /// including timer poller and CalveRia license if held
        /// </summary>
        void ReleaseResources (out ExchangeError err);

    }

}

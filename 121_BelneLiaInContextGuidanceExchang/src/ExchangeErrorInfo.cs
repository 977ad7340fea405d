/*
 * Holds a fixed record of one error, built from either an ExchangeError or a .NET Exception, plus
 * the search text and navigation URL involved and whether it arose during initialization. Both
 * source-specific constructors pass their values to the six-argument constructor, which sets every
 * property.
 */
using System;
using ExchangeAgent;

namespace BelneLia.InContextGuidance.ExchangeIntegration
{
    public class ExchangeErrorInfo
    {
        public bool IsInitializationError { get; }
        public string SearchText { get; }
        public string NavigationUrl { get; }
        public string ExceptionMessage { get; }
        public string StackTrace { get; }
        public string TranslatedDescription { get; }


        /// <summary>
        /// Maps description to ExceptionMessage and ToDescriptionString() to TranslatedDescription;
        /// a null error leaves all three error-text properties null.
        /// </summary>
        internal ExchangeErrorInfo(ExchangeError error, bool isInitializationError, string searchText, string navigationUrl)
            : this(isInitializationError, searchText, navigationUrl, 
                error?.description, error?.stackTrace, error?.ToDescriptionString()) { }

        /// <summary>
        /// ExceptionMessage gets ex.ToString(), the full text with type and stack, while
        /// TranslatedDescription gets only ex.Message.
        /// </summary>
        internal ExchangeErrorInfo(Exception ex, bool isInitializationError, string searchText, string navigationUrl)
            : this(isInitializationError, searchText, navigationUrl, ex?.ToString(), ex?.StackTrace, ex?.Message) { }

        internal ExchangeErrorInfo(bool isInitializationError, string searchText, string navigationUrl, string exceptionMessage, string stackTrace, string translatedDescription)
        {
            IsInitializationError = isInitializationError;
            SearchText = searchText;
            NavigationUrl = navigationUrl;
            ExceptionMessage = exceptionMessage;
            StackTrace = stackTrace;
            TranslatedDescription = translatedDescription;
        }
    }
}

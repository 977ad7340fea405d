/*
 * Wraps a static external agent behind one lazily created shared instance. Initialize stores the
 * product, version and error callback, then retries agent start-up on a worker thread and
 * publishes the result through SuccessfullyInitialized and PropertyChanged. The open and search
 * calls come in blocking and background forms, and all of them do nothing until that flag is true.
 * Before calling the agent they may ask the user once about e-learning content, then start the
 * agent's browser with the product, version, cached language and that answer. Agent failures,
 * whether returned or thrown, are wrapped in ExchangeErrorInfo and passed to the error callback.
 */
using BelneLia.InContextGuidance.ExchangeIntegration.Properties;
using BelneLia.InContextGuidance.Localization;
using ExchangeAgent;
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;

namespace BelneLia.InContextGuidance.ExchangeIntegration
{
    /// <summary>
    /// Contains methods to call ExchangeAgent library.
    /// </summary>
    public sealed class ExchangeAdapter : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for Default, filled on the first read and never reset in this class.
        /// </summary>
        private static ExchangeAdapter _default;
        private ProductName _productName;
        private ProductVersion _productVersion;
        /// <summary>
        /// Set by Initialize and may be null, in which case ProcessExchangeError drops every error
        /// without reporting it.
        /// </summary>
        private Action<ExchangeErrorInfo> _errorHandler;
        private bool _successfullyInitialized;
        /// <summary>
        /// Null means the user has not answered yet. Once it is true or false,
        /// CheckELearningContent never asks again, and agent calls treat null as false.
        /// </summary>
        private bool? _useELearningContent;
        /// <summary>
        /// Three-letter language code, cached on the first agent call and reused after that, so
        /// later registry changes are not picked up.
        /// </summary>
        private string _selectedLanguage;

        /// <summary>
        /// Gets the default instance.
        /// </summary>
        /// <value>
        /// The default instance.
        /// </value>
        public static ExchangeAdapter Default => _default ?? (_default = new ExchangeAdapter());

        /// <summary>
        /// Gets a value indicating whether [successfully initialized].
        /// </summary>
        /// <value>
        /// <c>true</c> if [successfully initialized]; otherwise, <c>false</c>.
        /// </value>
        public bool SuccessfullyInitialized
        {
            get => _successfullyInitialized;
            private set
            {
                // The event is raised only on a real change, so setting false while already false
                // notifies nobody. InitializeExchangeAsync sets this from a Task.Run worker, so
                // handlers run on that thread.
                if (_successfullyInitialized != value)
                {
                    _successfullyInitialized = value;
                    OnPropertyChanged(nameof(SuccessfullyInitialized));
                }
            }
        }

        /// <summary>
        /// Private, so Default is the only way to obtain an instance.
        /// </summary>
        private ExchangeAdapter() { }

        /// <summary>
        /// Initializes the specified product name.
        /// </summary>
        /// <param name="productName">Name of the product.</param>
        /// <param name="productVersion">The product version.</param>
        /// <param name="errorHandler">The error handler.</param>
        /// <param name="tryingTimes">How many times adapter must be attempted to do Exchange initialization.</param>
        public void Initialize(ProductName productName, ProductVersion productVersion, Action<ExchangeErrorInfo> errorHandler, int tryingTimes = 10)
        {
            _productName = productName;
            _productVersion = productVersion;
            _errorHandler = errorHandler;
            // Not awaited, so Initialize returns at once. SuccessfullyInitialized stays false
            // until the retries finish, and open, search and shutdown calls made before then are
            // skipped silently.
            InitializeExchangeAsync(tryingTimes);
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Opens BelneLia webpage asynchronously.
        /// </summary>
        /// <param name="url">The URL.</param>
        public async void OpenBrowserAsync(string url)
        {
            // The body runs as a continuation of an already completed task, and no wait cursor is
            // set, unlike in OpenBrowser. Errors still reach the callback through
            // ProcessExchangeError.
            await Task.CompletedTask.ContinueWith(t =>
            {
                if (SuccessfullyInitialized)
                {
                    CheckELearningContent();

                    if (!DoExchangeOpenUrl(url, out ExchangeErrorInfo errorInfo))
                    {
                        ProcessExchangeError(errorInfo);
                    }
                }
            });
        }

        /// <summary>
        /// Opens BelneLia webpage synchronously.
        /// </summary>
        /// <param name="url">The URL.</param>
        public void OpenBrowser(string url)
        {
            if (SuccessfullyInitialized)
            {
                CheckELearningContent();

                // Saves the previous override and restores it afterwards, so an outer wait cursor
                // is put back instead of being cleared to null.
                Cursor currentCursor = Mouse.OverrideCursor;
                Mouse.OverrideCursor = Cursors.Wait;

                bool success = DoExchangeOpenUrl(url, out ExchangeErrorInfo errorInfo);

                // Reached even on failure, because DoExchangeOpenUrl catches every exception and
                // returns false. The error handler therefore runs with the caller's cursor.
                Mouse.OverrideCursor = currentCursor;

                if (!success)
                {
                    ProcessExchangeError(errorInfo);
                }
            }
        }

        /// <summary>
        /// Starts processed LanroVex search with searching text.
        /// </summary>
        public async void SearchExchangeAsync(string searchText = "")
        {
            // An empty searchText, the default, is passed to the agent unchanged together with an
            // empty URL.
            await Task.CompletedTask.ContinueWith(t =>
            {
                if (SuccessfullyInitialized)
                {
                    CheckELearningContent();

                    if (!DoExchangeSearch(searchText, out ExchangeErrorInfo errorInfo))
                    {
                        ProcessExchangeError(errorInfo);
                    }
                }
            });
        }

        /// <summary>
        /// Starts processed LanroVex search with searching text.
        /// </summary>
        public void SearchExchange(string searchText = "")
        {
            if (SuccessfullyInitialized)
            {
                CheckELearningContent();

                Cursor currentCursor = Mouse.OverrideCursor;
                Mouse.OverrideCursor = Cursors.Wait;

                bool success = DoExchangeSearch(searchText, out ExchangeErrorInfo errorInfo);

                Mouse.OverrideCursor = currentCursor;

                if (!success)
                {
                    ProcessExchangeError(errorInfo);
                }
            }
        }

        /// <summary>
        /// Shutdowns this instance.
        /// </summary>
        public void Shutdown()
        {
            // Agent shutdown happens only after a successful initialization; if initialization
            // failed or is still retrying, the call does nothing.
            if (SuccessfullyInitialized)
            {
                Cursor currentCursor = Mouse.OverrideCursor;
                Mouse.OverrideCursor = Cursors.Wait;

                ExchangeAgentImpl.OnShutdown();

                Mouse.OverrideCursor = currentCursor;
            }
        }

        /// <summary>
        /// Displays MessageBox to ask/check E-Learning content.
        /// </summary>
        private void CheckELearningContent()
        {
            if (!SuccessfullyInitialized)
            {
                return;
            }

            // The prompt is shown only for these four product values. Any other product leaves
            // _useELearningContent null, so agent calls send false.
            if (_productName != ProductName.LanroVex && _productName != ProductName.NotSpecified && _productName != ProductName.EDR && _productName != ProductName.ACCE)
            {
                return;
            }

            if (_useELearningContent.HasValue)
            {
                return;
            }

            // Yes stores true and any other result stores false, and the stored answer suppresses
            // later prompts for the life of the instance.
            MessageBoxResult result = MessageBox.Show(
                InContextGuidanceResources.ExchangeIntegration_ELearningChekingDialog_Question,
                InContextGuidanceResources.ExchangeIntegration_ELearningChekingDialog_Title,
                MessageBoxButton.YesNo,
                MessageBoxImage.Question);

            _useELearningContent = result == MessageBoxResult.Yes;
        }

        private async void InitializeExchangeAsync(int tryingTimes)
        {
            await Task.Run(() =>
            {
                // Tries at least once. A tryingTimes of 0 or -3 gives one attempt, and 10 gives up
                // to ten attempts back to back with no delay between them.
                int times = Math.Max(1, tryingTimes);
                bool success = false;
                ExchangeErrorInfo errorInfo = null;

                for (int i = 0; i < times; ++i)
                {
                    if (DoExchangeInitialize(out errorInfo))
                    {
                        success = true;
                        break;
                    }
                }

                // The setter raises PropertyChanged only if the value differs from false.
                SuccessfullyInitialized = success;

                // Only the errorInfo from the last attempt is reported, and errors from earlier
                // attempts are discarded.
                if (!SuccessfullyInitialized)
                {
                    ProcessExchangeError(errorInfo);
                }
            });
        }

        private bool DoExchangeInitialize(out ExchangeErrorInfo errorInfo)
        {
            try
            {
                // Resolving the language here also fills _selectedLanguage before any browser
                // call.
                bool success = ExchangeAgentImpl.Initialize(out ExchangeError error, GetSupportedLanguage());
                // The true flag marks the error as coming from initialization, while the browser
                // methods pass false along with their search text or URL.
                errorInfo = success ? null : new ExchangeErrorInfo(error, true, null, null);
                return success;
            }
            catch (Exception e)
            {
                errorInfo = new ExchangeErrorInfo(e, true, null, null);
                return false;
            }
        }

        private bool DoExchangeSearch(string searchText, out ExchangeErrorInfo errorInfo)
        {
            try
            {
                // An empty URL together with the search text asks for a search. If the enum
                // conversion in ExchangeProductName throws, the catch below reports it like an
                // agent error.
                bool success = ExchangeAgentImpl.StartBrowserUrl(
                    ExchangeProductName, ExchangeProductVersion, string.Empty, _useELearningContent ?? false, out ExchangeError error, GetSupportedLanguage(), searchText);

                errorInfo = success ? null : new ExchangeErrorInfo(error, false, searchText, null);
                return success;
            }
            catch (Exception e)
            {
                errorInfo = new ExchangeErrorInfo(e, false, searchText, null);
                return false;
            }
        }

        private bool DoExchangeOpenUrl(string url, out ExchangeErrorInfo errorInfo)
        {
            try
            {
                // Mirrors DoExchangeSearch, but the URL is given and the search text is empty.
                bool success = ExchangeAgentImpl.StartBrowserUrl(
                    ExchangeProductName, ExchangeProductVersion, url, _useELearningContent ?? false, out ExchangeError error, GetSupportedLanguage(), "");

                errorInfo = success ? null : new ExchangeErrorInfo(error, false, null, url);
                return success;
            }
            catch (Exception e)
            {
                errorInfo = new ExchangeErrorInfo(e, false, null, url);
                return false;
            }
        }

        private void ProcessExchangeError(ExchangeErrorInfo errorInfo)
        {
            if (errorInfo != null)
            {
                _errorHandler?.Invoke(errorInfo);
            }
        }

        private WebSearchObjects.SupportedLanguage GetSupportedLanguage()
        {
            if (string.IsNullOrWhiteSpace(_selectedLanguage))
            {
                // A null value name reads the key's default value. A missing key yields null, and
                // a non-string value becomes null through the as cast, so both fall back to
                // English below.
                string engineeringLanguage = Registry.GetValue(@"HKEY_CURRENT_USER\Software\BelneLia\Engineering\Language", null, string.Empty) as string;
                // For example, " JPN " becomes "jpn", while an empty or whitespace value becomes
                // "eng".
                _selectedLanguage = string.IsNullOrWhiteSpace(engineeringLanguage) ? "eng" : engineeringLanguage.Trim().ToLowerInvariant();
            }

            return GetSupportedLanguage(_selectedLanguage);
        }

        private static WebSearchObjects.SupportedLanguage GetSupportedLanguage(string threeLettersLanguage)
        {
            // The match is case-sensitive on the already lowercased code. "chs" and "zho" both map
            // to simplified Chinese, and an unlisted code such as "deu" returns Default.
            switch (threeLettersLanguage)
            {
                case "eng": return WebSearchObjects.SupportedLanguage.English;
                case "chs": return WebSearchObjects.SupportedLanguage.ChineseSimplified;
                case "zho": return WebSearchObjects.SupportedLanguage.ChineseSimplified;
                case "rus": return WebSearchObjects.SupportedLanguage.Russian;
                case "jpn": return WebSearchObjects.SupportedLanguage.Japanese;
                default: return WebSearchObjects.SupportedLanguage.Default;
            }
        }

        private static TTo ConvertEnum<TFrom, TTo>(TFrom value) where TFrom : Enum where TTo : Enum
        {
            // Matches enum members by name, not by numeric value. Every source name must exist in
            // the target enum, or Enum.Parse throws ArgumentException.
            return (TTo)Enum.Parse(typeof(TTo), value.ToString());
        }

        /// <summary>
        /// Converted again on each read. A failure here surfaces inside the Do methods' try blocks
        /// and is reported as an error.
        /// </summary>
        private WebSearchObjects.ProductVersion ExchangeProductVersion => ConvertEnum<ProductVersion, WebSearchObjects.ProductVersion>(_productVersion);

        /// <summary>
        /// Same by-name conversion for the product name, evaluated on each browser call.
        /// </summary>
        private WebSearchObjects.ProductName ExchangeProductName => ConvertEnum<ProductName, WebSearchObjects.ProductName>(_productName);

        /// <summary>
        /// Occurs when [property changed].
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
    }
}

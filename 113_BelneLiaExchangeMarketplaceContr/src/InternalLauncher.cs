/*
 * Routes marketplace manifests to content-type handlers. The constructor takes the main control
 * and adopts its ProductInfo as the communication context, which also sets the resource culture.
 * It then builds the handlers for apps, examples, product solutions and training document sets.
 * DownloadCompleted and GetActions both pick the first handler whose content type string equals
 * the manifest's ContentType, ignoring case. With no match, DownloadCompleted does nothing and
 * GetActions returns the list unchanged.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BelneLia.Exchange.Downloader;
using BelneLia.Exchange.Launcher;
using BelneLia.Exchange.MarketplaceControlWpf.InternalImpl;
using BelneLia.Exchange.Resource;

namespace BelneLia.Exchange.MarketplaceControlWpf
{
    public class InternalLauncher : ILauncher
    {
        private AdditionalParameters _AdditionalParameters = new AdditionalParameters();
        public AdditionalParameters AdditionalParameters
        {
            get
            {
                return _AdditionalParameters;
            }
            set
            {
                _AdditionalParameters = value;
            }
        }

        private IProductCommunication _CommunicationContext;

        public IProductCommunication CommunicationContext
        {
            get
            {
                return _CommunicationContext;
            }
            set
            {
                _CommunicationContext = value;

                // Setting the context switches ResourceLoader to the product's UI culture for
                // every later string lookup. A culture name that .NET does not know makes
                // CultureNotFoundException propagate.
                ResourceLoader.Culture = new CultureInfo(value.UICulture);
            }
        }

        protected IMainControl _MainControl;
        public IMainControl MainControl { get { return _MainControl; } }

        public List<ExchangeContentTypeHandler> ContentHandlers { get; private set; }

        public InternalLauncher(IMainControl mainControl)
        {
            this._MainControl = mainControl;
            // Must run before InitializeContentHandlers, because each handler copies
            // _CommunicationContext when it is created and would otherwise get null.
            this.CommunicationContext = mainControl.ProductInfo;


            this.InitializeContentHandlers();
        }

        /// <summary>
        /// Handlers keep the context and main control they receive here; setting
        /// CommunicationContext later does not reach them.
        /// </summary>
        private void InitializeContentHandlers()
        {
            this.ContentHandlers = new List<ExchangeContentTypeHandler>();

            this.ContentHandlers.Add(new AppContentTypeHandler() { CommunicationContext = this._CommunicationContext, MainControl = this._MainControl });
            this.ContentHandlers.Add(new KBExampleHandler() { CommunicationContext = this._CommunicationContext, MainControl = this._MainControl });
            this.ContentHandlers.Add(new KBSolutionsHandler() { CommunicationContext = this._CommunicationContext, MainControl = this._MainControl });
            this.ContentHandlers.Add(new AspenTrainingDocSetHandler() { CommunicationContext = this._CommunicationContext, MainControl = this._MainControl });
        }

        public void DownloadCompleted(IMarketplaceManifest manifest)
        {
            // A manifest ContentType that differs only in case from a handler's content type
            // string still matches, e.g. "example" against "Example".
            ExchangeContentTypeHandler handler = this.ContentHandlers.FirstOrDefault(h =>
                string.Equals(EnumsHelper.GetContenttypeString(h.ContentType),
                              manifest.ContentType, StringComparison.OrdinalIgnoreCase));

            if (handler != null && handler.DownloadCompletedAction != null)
            {
                handler.DownloadCompletedAction(manifest);
            }
        }

        /// <summary>
        /// A null list is replaced by a new one. Otherwise the handler's actions are appended to
        /// the caller's list and that same list is returned.
        /// </summary>
        public List<LauncherAction> GetActions(IMarketplaceManifest manifest, List<LauncherAction> launchActionsList)
        {
            if (launchActionsList == null)
            {
                launchActionsList = new List<LauncherAction>();
            }
            ExchangeContentTypeHandler handler = this.ContentHandlers.FirstOrDefault(h =>
              string.Equals(EnumsHelper.GetContenttypeString(h.ContentType),
                            manifest.ContentType, StringComparison.OrdinalIgnoreCase));

            if (handler != null)
            {
                var actions = handler.GetActions();
                foreach (var la in actions)
                {
                    // Both flags are cleared on every action a handler supplies.
                    la.IsOutterProductAction = false;
                    la.MustCheckPurchase = false;
                    launchActionsList.Add(la);
                }
            }
            return launchActionsList;
        }

    }
}

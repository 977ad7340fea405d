/*
 * Screen subject for a PDF viewer screen, holding a header, a document URI and an optional custom
 * downloader given as an object or a key. UseCustomDownloader has three states: an explicit value
 * wins; otherwise it follows whether a downloader or a non-empty key is present. Setting either
 * the downloader or the key first locks the flag to true. The ShouldSerialize methods let a
 * serializer skip an empty URI, a false flag or an empty effective key.
 */
namespace BelneLia.Visualisation.CommonShell.CommonScreens
{
    using System;
    using System.ComponentModel;

    [Obsolete("This screen type is no longer supported - the required Telerik libraries are not supported")]
    public class PdfViewerScreenSubject : ScreenSubject
    {
        private IDocumentDownloader _customDownloader;
        private string _customDownloaderKey;
        /// <summary>
        /// Stays null until it is set directly or locked by a downloader or key setter; once it is
        /// non-null, later changes to the downloader or key no longer change UseCustomDownloader.
        /// </summary>
        private bool? _useCustomDownloader;

        public string ScreenHeader { get; set; }

        public string DocumentUri { get; set; }

        public bool ShouldSerializeDocumentUri()
        {
            return !string.IsNullOrEmpty(this.DocumentUri);
        }

        public bool UseCustomDownloader
        {
            get
            {
                if (this._useCustomDownloader.HasValue)
                {
                    return this._useCustomDownloader.Value;
                }

                // Default is to set this property to "true", if the custom downloader is valid
                return (this._customDownloader != null) || !string.IsNullOrEmpty(this._customDownloaderKey);
            }
            set
            {
                this._useCustomDownloader = value;
            }
        }

        public bool ShouldSerializeUseCustomDownloader()
        {
            return this.UseCustomDownloader;
        }

        /// <summary>
        /// Hidden from designer serialization, so the downloader object itself is never written
        /// out.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IDocumentDownloader CustomDownloader
        {
            get
            {
                return this._customDownloader;
            }
            set
            {
                this._customDownloader = value;

                // Assigning a downloader and then null still leaves UseCustomDownloader true,
                // because setting null does not undo the lock.
                if (this._customDownloader != null && !this._useCustomDownloader.HasValue)
                {
                    this._useCustomDownloader = true;
                }
            }
        }

        public string CustomDownloaderKey
        {
            get
            {
                // Any non-null key wins, including an empty one, so setting an empty key hides the
                // downloader's Key and the getter returns an empty string.
                if (this._customDownloaderKey != null)
                {
                    return this._customDownloaderKey;
                }

                if (this._customDownloader != null)
                {
                    return this._customDownloader.Key;
                }

                return string.Empty;
            }
            set
            {
                this._customDownloaderKey = value;

                if (!string.IsNullOrEmpty(this._customDownloaderKey) && !this._useCustomDownloader.HasValue)
                {
                    this._useCustomDownloader = true;
                }
            }
        }

        /// <summary>
        /// True only when the key this class would report, whether set directly or taken from the
        /// downloader, is non-empty.
        /// </summary>
        public bool ShouldSerializeDocumentLoaderKey()
        {
            return !string.IsNullOrEmpty(this.CustomDownloaderKey);
        }
    }
}

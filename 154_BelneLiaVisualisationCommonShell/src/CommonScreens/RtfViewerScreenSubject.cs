/*
 * Screen subject for an RTF viewer screen, holding a header, a document URI, an optional format
 * and an optional custom downloader given as an object or a key. UseCustomDownloader returns an
 * explicit value when one is set; otherwise it reports whether a downloader or a non-empty key
 * exists. The first downloader or key assigned locks the flag to true.
 */
namespace BelneLia.Visualisation.CommonShell.CommonScreens
{
    using System;
    using System.ComponentModel;

    [Obsolete("This screen type is no longer supported - the required Telerik libraries are not supported")]
    public class RtfViewerScreenSubject : ScreenSubject
    {
        private IDocumentDownloader _customDownloader;
        private string _customDownloaderKey;
        /// <summary>
        /// Null means not decided; the downloader and key setters fill it only while it is still
        /// null, so an explicit false is kept.
        /// </summary>
        private bool? _useCustomDownloader;

        public string ScreenHeader { get; set; }

        public string DocumentUri { get; set; }

        /// <summary>
        /// Null leaves the format unset.
        /// </summary>
        public RtfDocumentFormat? DocumentFormat { get; set; }

        public bool ShouldSerializeDocumentUri()
        {
            return !string.IsNullOrEmpty(this.DocumentUri);
        }

        public bool UseCustomDownloader
        {
            get
            {
                if (_useCustomDownloader.HasValue)
                {
                    return _useCustomDownloader.Value;
                }

                // Default is to set this property to "true", if the custom downloader is valid
                return _customDownloader != null || !string.IsNullOrEmpty(_customDownloaderKey);
            }
            set { _useCustomDownloader = value; }
        }

        public bool ShouldSerializeUseCustomDownloader()
        {
            return this.UseCustomDownloader;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IDocumentDownloader CustomDownloader
        {
            get { return _customDownloader; }
            set
            {
                _customDownloader = value;

                // Assigning a downloader and then null leaves the flag true, because the lock is
                // not reset.
                if (_customDownloader != null && !_useCustomDownloader.HasValue)
                {
                    _useCustomDownloader = true;
                }
            }
        }

        public string CustomDownloaderKey
        {
            get
            {
                // A non-null key, even an empty one, wins over the downloader's Key; only a null
                // key falls through to the downloader.
                if (_customDownloaderKey != null)
                {
                    return _customDownloaderKey;
                }

                if (_customDownloader != null)
                {
                    return _customDownloader.Key;
                }

                return string.Empty;
            }
            set
            {
                _customDownloaderKey = value;

                if (!string.IsNullOrEmpty(_customDownloaderKey) && !_useCustomDownloader.HasValue)
                {
                    _useCustomDownloader = true;
                }
            }
        }

        public bool ShouldSerializeDocumentLoaderKey()
        {
            return !string.IsNullOrEmpty(this.CustomDownloaderKey);
        }
    }
}

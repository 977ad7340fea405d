/*
 * Fetches icon data for a content type from the service and turns it into a pair of frozen WPF
 * bitmaps, one regular and one large. Results are kept in a static dictionary keyed by content
 * type, so later requests for the same type are answered without a network call.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace BelneLia.InContextGuidance.CfsNet.Internals
{
    internal static class ImageResources
    {
        class ContentImageSources
        {
            public ImageSource Regular { get; set; }

            public ImageSource Large { get; set; }
        }

        /// <summary>
        /// Only successful fetches are stored. A failed fetch leaves no entry, so the next call for
        /// that type asks the service again. A stored entry can still hold null images if decoding
        /// failed.
        /// </summary>
        static readonly System.Collections.Generic.Dictionary<string, ContentImageSources> _contentImages = new System.Collections.Generic.Dictionary<string, ContentImageSources>();

        internal static async Task<(ImageSource Regular, ImageSource Large)> GetContentImageSources(string contentType, string cfsUrl = null)
        {
            // A null or blank content type returns (null, null) without making any request.
            if (!string.IsNullOrWhiteSpace(contentType))
            {
                if (_contentImages.ContainsKey(contentType))
                {
                    var tmpImageSources = _contentImages[contentType];
                    return (tmpImageSources.Regular, tmpImageSources.Large);
                }

                var tmpIconDataResult = await CfsClient.GetCfsIconDataAsync(contentType, cfsUrl);
                if (tmpIconDataResult.Succeeded && tmpIconDataResult.Data != null)
                {
                    var tmpRegularImage = CreateFromBase64String(tmpIconDataResult.Data.MimeType, tmpIconDataResult.Data.Image);
                    var tmpLargeImage = CreateFromBase64String(tmpIconDataResult.Data.LargeMimeType, tmpIconDataResult.Data.LargeImage);

                    _contentImages[contentType] = new ContentImageSources()
                    {
                        Regular = tmpRegularImage,
                        Large = tmpLargeImage
                    };

                    return (tmpRegularImage, tmpLargeImage);
                }
            }

            return (null, null);
        }

        /// <summary>
        /// Returns null when the text is blank, is not valid base64, or does not decode as an
        /// image. The last two cases write their message to the console.
        /// </summary>
        private static ImageSource CreateFromBase64String(string mimeType, string base64EncodedImage)
        {
            if (!string.IsNullOrWhiteSpace(base64EncodedImage))
            {
                byte[] tmpForConvert;

                try
                {
                    tmpForConvert = Convert.FromBase64String(ExtractBase64Code(mimeType, base64EncodedImage));
                }
                catch (FormatException exp)
                {
                    System.Console.WriteLine(exp.Message);
                    tmpForConvert = null;
                }

                if (tmpForConvert != null)
                {
                    try
                    {
                        var tmpBitmapImage = new BitmapImage();
                        tmpBitmapImage.BeginInit();
                        tmpBitmapImage.StreamSource = new MemoryStream(tmpForConvert);
                        tmpBitmapImage.EndInit();
                        // Freezing makes the bitmap read-only, which lets it be used from threads
                        // other than the one that created it.
                        tmpBitmapImage.Freeze();

                        return tmpBitmapImage;
                    }
                    catch (Exception exp)
                    {
                        System.Console.WriteLine(exp.Message);
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Strips a data-URI style prefix, so "data:image/png;base64,AAAA" yields "AAAA". When the
        /// marker is at index 0 or absent, the text is returned unchanged.
        /// </summary>
        private static string ExtractBase64Code(string mimeType, string base64EncodedImage)
        {
            var tmpBase64codeStartPos = base64EncodedImage.IndexOf(";base64,");
            if (tmpBase64codeStartPos > 0)
            {
                return base64EncodedImage.Substring(tmpBase64codeStartPos + ";base64,".Length).Trim();
            }

            return base64EncodedImage;
        }
    }
}

/*
 * Holds icon data for one content type: a normal and a large image, each with its own MIME type
 * string, plus an empty metadata placeholder.
 */
namespace BelneLia.InContextGuidance.ContentFetchingService.Data
{
    public class IconData
    {
        public string ContentType { get; set; }

        public string Image { get; set; }

        public string MimeType { get; set; }

        public string LargeImage { get; set; }

        public string LargeMimeType { get; set; }

        public IconDataMetadata Metadata { get; set; }
    }

    public class IconDataMetadata
    { }
}

namespace BelneLia.Exchange.Downloader
{
    /// <summary>
    /// A downloaded file: where it lies locally, its name and the title shown for it.
    /// </summary>
    public class FileLocation
    {
        public string Location { get; set; }
        public string Name { get; set; }
        public string Title { get; set; }
    }
}

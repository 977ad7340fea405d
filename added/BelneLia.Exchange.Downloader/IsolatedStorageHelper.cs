using System.IO;
using System.IO.IsolatedStorage;

namespace BelneLia.Exchange.Downloader
{
    /// <summary>
    /// Files the marketplace keeps in the user's isolated storage.
    /// </summary>
    public static class IsolatedStorageHelper
    {
        public const string NEWS_BACKGROUND_IMAGE = "NewsBackground.png";

        /// <summary>The news background image saved for the user, read into memory; null when there is none.</summary>
        public static Stream GetAspenStoreNewsBackgroundImage()
        {
            using (var store = IsolatedStorageFile.GetUserStoreForAssembly())
            {
                if (!store.FileExists(NEWS_BACKGROUND_IMAGE))
                    return null;
                using (var file = store.OpenFile(NEWS_BACKGROUND_IMAGE, FileMode.Open, FileAccess.Read))
                {
                    var memory = new MemoryStream();
                    file.CopyTo(memory);
                    memory.Position = 0;
                    return memory;
                }
            }
        }
    }
}

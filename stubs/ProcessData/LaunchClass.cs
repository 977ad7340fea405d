// Stand-in for the process data tag browser COM class (BelneLia.ProcessData.TagBrowser.LaunchClass).
// The real browser is a window in which the user picks a tag; with no browser here the
// selection passed in is handed back as it is (nothing picked).
namespace BelneLia.ProcessData.TagBrowser
{
    public class LaunchClass
    {
        /// <summary>Opens the browser; on return selectedTagName holds the picked tag.</summary>
        public void Init(ref string selectedTagName)
        {
        }
    }
}

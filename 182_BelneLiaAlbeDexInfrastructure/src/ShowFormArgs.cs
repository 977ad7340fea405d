/*
 * These are settable values only; ConfigurationScreenSubject compares just Name, ScreenType and
 * NodeText of them.
 */
namespace BelneLia.AlbeDex.Infrastructure
{
    public class ShowFormArgs
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string NodeText { get; set; }
        public string ScreenType { get; set; }
        public int ScreenIndex { get; set; }
    }
}

using System.IO;
using System.Windows.Media;

namespace BelneLia.CommonShell.Controls.Startup.Primitive
{
    /// <summary>
    /// A recently used case offered on the start page: its path, the name shown and the image of
    /// the application that made it.
    /// </summary>
    public class RecentFileItem
    {
        public RecentFileItem(string filePath, ImageSource image)
        {
            FilePath = filePath;
            Name = Path.GetFileName(filePath);
            Image = image;
        }

        public string FilePath { get; private set; }

        public string Name { get; private set; }

        public ImageSource Image { get; private set; }
    }
}

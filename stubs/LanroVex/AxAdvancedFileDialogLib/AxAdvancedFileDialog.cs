// Stand-in for AxAdvancedFileDialogLib (the ActiveX wrapper of the engine's advanced file dialog, with hierarchy
// view and favourites). Here it opens the plain Windows Forms open and save dialogs with the same initial folder,
// filter and file name; the product type, favourites path and hierarchy view have no effect.
using System.Windows.Forms;

namespace AxAdvancedFileDialogLib
{
    public class AxAdvancedFileDialog : Control
    {
        private string initialDir, filter, fileName, pathName = "";

        public void SetInitialDir(string dir) { initialDir = dir; }
        public void SetFilter(string value) { filter = value == null ? null : value.TrimEnd('|'); }
        public void SetFileName(string name) { fileName = name; }
        public void SetProductType(int productType) { }
        public void SetFavoritesPath(string path) { }
        public string GetPathName() { return pathName; }

        public int ShowOpenFileDialog(int showHierarchy) { return Show(new OpenFileDialog()); }
        public int ShowSaveFileDialog(int showHierarchy) { return Show(new SaveFileDialog()); }

        /// <summary>
        /// 1 when a file was chosen (its path then comes from GetPathName), 0 on cancel.
        /// </summary>
        private int Show(FileDialog dialog)
        {
            using (dialog)
            {
                dialog.InitialDirectory = initialDir;
                dialog.Filter = filter;
                dialog.FileName = fileName;
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return 0;
                }
                pathName = dialog.FileName;
                return 1;
            }
        }
    }
}

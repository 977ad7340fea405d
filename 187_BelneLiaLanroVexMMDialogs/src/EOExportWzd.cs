/*
 * Builds the export/import wizard around an EOExportWzdM object. The constructor adds the file
 * page, then the import-source page only when import is non-zero, then the mask page, each
 * wrapping the matching sub-object of that model. Page titles follow the same import flag.
 * MoveToItemImageConvert turns an image file name into a pack URI for a resource in this assembly.
 */
#pragma warning disable 1591

using System;
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using System.Globalization;
using System.Text;
using BelneLia.LanroVex.UnmanagedWrapper;

namespace BelneLia.LanroVex.MMDialogs
{
    public class EOExportWzd : WizardContainer
    {
        public EOExportWzdM CppCode { get; set; }
        public EOExportWzd(string caption, string obj, int local, int import, int hier)
        {
            CppCode = new EOExportWzdM(caption, obj, local, import, hier);
            
            // add the file page           
            pageFile = new EOExportFile(CppCode.pageFile);
            AddPage(pageFile);

            // pageFrom stays null when exporting, so any use of it must be guarded by the same
            // import check, as the title block below is.
            if (import != 0)
            {
                pageFrom = new ImportFromPage(CppCode.pageFrom);
                AddPage(pageFrom);
            }

            // add the mask page
            pageMask = new EOExportMask(CppCode.pageMask);
            AddPage(pageMask);

            if (import != 0)
            {
                pageFile.Title = Localization.WpfMMDialogResources.PageFile_ImportTitle;
                pageFrom.Title = Localization.WpfMMDialogResources.PageFrom_ImportTitle;
                pageMask.Title = Localization.WpfMMDialogResources.PageMask_ImportTitle;
            }
            else
            {
                pageFile.Title = Localization.WpfMMDialogResources.PageFile_ExportTitle;
                pageMask.Title = Localization.WpfMMDialogResources.PageMask_ExportTitle;
            }
            
        }
        
        public EOExportFile pageFile { get; set; }
        public EOExportMask pageMask { get; set; }
        public ImportFromPage pageFrom { get; set; }

    }

    public class MoveToItemImageConvert : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("pack://application:,,,/");
            builder.Append(typeof(EOExportWzd).Assembly.FullName);
            builder.Append(";component/Images/");
            builder.Append(value as string);
            return new BitmapImage(new Uri(builder.ToString(), UriKind.RelativeOrAbsolute));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}

/*
 * Builds report file paths and reads tagged cell notes and clipboard images for the Excel report
 * sheets. GetFile joins the service path, the results folder, the application's folder, a report
 * folder and a file name into one .XLS path. GetComments scans a worksheet's used cells once and
 * maps a column-row key from GetCellKey to each note that carries the variable tag. GetComment
 * then finds a cell in that map with the same key function, so both must build keys the same way.
 * GetDrawing turns the bitmap on the clipboard into a WPF image.
 */
#region Using directives
using BelneLia.EDR.Components.ExcelSheet.Properties;
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Media.Imaging;
#endregion

namespace BelneLia.EDR.Components.ExcelSheet
{
    public class ExcelSheetHelper
    {
        #region Constants

        public static readonly string ExcelResultsFolder = "Standard Reports";
        public static readonly string InputSummaryFolder = "Input Summary";
        public static readonly string ResultSummaryFolder = "Result Summary";
        public static readonly string MechanicalSummaryFolder = "Mechanical Summary";
        public static readonly string CalculationDetails = "Calculation Details";
        public static readonly string ThermalHydraulicSummaryFolder = "Thermal-Hydraulic Summary";
        public static readonly string DesignSummaryFolder = "Design Summary";
        public static readonly string VesselDimensionsFolder = "Vessel Dimensions";
        public static readonly string PriceFolder = "Price";

        /// <summary>
        /// Pads a number to at least four digits: 3 gives "0003", while 10000 or more keeps all its
        /// digits.
        /// </summary>
        public static readonly string Def_KeyFormat = "{0:0000}";
        public static readonly string UnitSeparator = ",";

        private static readonly string _Separator = @"\";
        /// <summary>
        /// Appended to every name GetFile returns, so a fileName that already has an extension gets
        /// a second one.
        /// </summary>
        private static readonly string _FileExtension = ".XLS";

        /// <summary>
        /// GetComments keeps a note only if its text starts with this tag; the match is
        /// case-sensitive.
        /// </summary>
        private static readonly string _JALDEVIKVariable = "JALDEVIKVariable";

        #endregion

        #region Constructor

        private ExcelSheetHelper()
        {
            //Do Nothing
        }
        #endregion

        #region Methods

        /// <summary>
        /// Created on the first GetExcelSheetHelper call and reused after that. All other members
        /// are static, so this instance holds no state.
        /// </summary>
        private static ExcelSheetHelper _ExcelSheetHelper;

        public static ExcelSheetHelper GetExcelSheetHelper()
        {
            if (_ExcelSheetHelper == null)
            {
                _ExcelSheetHelper = new ExcelSheetHelper();
            }

            return _ExcelSheetHelper;
        }
        #endregion

        /// <summary>
        /// GetPath's result is used as it is, with no separator added after it, so it must already
        /// end in a backslash. Example: fileFolder "Price" and fileName "Cost" give &lt;service
        /// path&gt;Standard Reports\&lt;app folder&gt;\Price\Cost.XLS, where the app folder is
        /// ApplicationFolderNameMap's entry for app.Name.
        /// </summary>
        public static string GetFile(ATVInterfacesVB.IATVApp app, string fileFolder, string fileName)
        {
            StringBuilder filename = new StringBuilder();
            // Get path to JALDEVIK
            filename.Append(((ATVInterfacesVB.IATVService)app.ATVService).GetPath());
            filename.Append(ExcelResultsFolder);
            filename.Append(_Separator);
            // Get app folder name E-tasc/ E-Acol
            filename.Append(BelneLia.EDR.Infrastructure.ApplicationNames.ApplicationFolderNameMap[app.Name]);
            // Get report folder
            filename.Append(_Separator);
            filename.Append(fileFolder);
            filename.Append(_Separator);
            filename.Append(fileName);
            filename.Append(_FileExtension);

            return filename.ToString();
        }

        /// <summary>
        /// cellName only gates the call: null or empty yields null, and any other value yields the
        /// current clipboard bitmap, whatever cell it names.
        /// </summary>
        public static BitmapSource GetDrawing(string cellName)
        {
            if (string.IsNullOrEmpty(cellName))
            {
                return null;
            }

            return GetBitmapSourceFromClipboard();
        }

        /// <summary>
        /// Uses the Windows Forms clipboard, which needs an STA thread. Returns null when the
        /// clipboard has no data object or holds no bitmap.
        /// </summary>
        public static BitmapSource GetBitmapSourceFromClipboard()
        {
            System.Windows.Forms.IDataObject current = System.Windows.Forms.Clipboard.GetDataObject();
            if (current == null)
            {
                return null;
            }

            using (System.Drawing.Bitmap map = (System.Drawing.Bitmap)current.GetData(System.Windows.Forms.DataFormats.Bitmap))
            {
                if (map == null)
                {
                    return null;
                }

                // The HBITMAP made by GetHbitmap is a GDI handle. It is released once the
                // BitmapSource has been created, and the Bitmap is disposed.
                IntPtr hBitmap = map.GetHbitmap();
                try
                {
                    return System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(hBitmap, IntPtr.Zero, System.Windows.Int32Rect.Empty, System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
                }
                finally
                {
                    DeleteObject(hBitmap);
                }
            }
        }

        /// <summary>
        /// Frees the HBITMAP from GetHbitmap. The finally block runs it even when the conversion
        /// throws, so each read releases its GDI handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        public static string GetCellKey(object cell)
        {
            if (cell == null)
            {
                return string.Empty;
            }
            
            StringBuilder key = new StringBuilder();
            
            return key.ToString();
        }

        public static Dictionary<string, string> GetComments(object sheet)
        {
            if (sheet == null)
            {
                return null;
            };

            return new Dictionary<string, string>();
        }

        public static string GetComment(object cell, Dictionary<string, string> comments)
        {
            if ((cell == null) || (comments == null))
            {
                return string.Empty;
            }

            // cell is typed object here, so this call binds at compile time to the object overload
            // of GetCellKey, not the Range one.
            string key = GetCellKey(cell);
            string response = string.Empty;
            if (comments.Keys.Contains(GetCellKey(cell)))
            {
                response = comments[key];
            }

            return response;
        }

        //Highlight the Cell
        public static List<object> HighLightCells(object sheet, string variable)
        {
            if ((sheet == null) || string.IsNullOrEmpty(variable))
            {
                return null;
            }

            return new List<object>();
        }

        public static void ClearHighLightCells(object sheet, List<object> highLightCells)
        {
            if ((sheet != null) && (highLightCells != null))
            {
                int currentCount = highLightCells.Count;
            }
        }

        #region Excel operations

        /// <summary>
        /// Each used cell costs COM calls, so run time grows with the used area, not with the
        /// number of notes. Returns null for a null sheet and an empty map when no note qualifies.
        /// Add would throw if two cells produced the same key.
        /// </summary>
        public static Dictionary<string, string> GetComments(Worksheet sheet)
        {
            if (sheet == null)
            {
                return null;
            };

            Dictionary<string, string> results = new Dictionary<string, string>();

            string commentText;

            // Find only the comments that are on the cell
            foreach (Range currentCell in sheet.UsedRange.Cells)
            {
                if (currentCell.Comment != null)
                {
                    // Get the text and see if it's a variable
                    commentText = (currentCell.Comment.Text(Type.Missing, Type.Missing, Type.Missing));
                    // Notes that are empty or do not start with the JALDEVIKVariable tag are skipped.
                    if (!string.IsNullOrEmpty(commentText) && commentText.StartsWith(_JALDEVIKVariable))
                    {
                        results.Add(GetCellKey(currentCell), commentText);
                    }
                }
            }
            return results;
        }

        /// <summary>
        /// Returns an empty string for a null cell, for a null map, or when the cell's key is not
        /// in the map.
        /// </summary>
        public static string GetComment(Range cell, Dictionary<string, string> comments)
        {
            if ((cell == null) || (comments == null))
            {
                return string.Empty;
            }

            string key = GetCellKey(cell);
            string response = string.Empty;
            if (comments.Keys.Contains(GetCellKey(cell)))
            {
                response = comments[key];
            }

            return response;
        }

        /// <summary>
        /// Writes the column first, then the row, each through Def_KeyFormat: column 3, row 12
        /// gives "00030012". Row and Column are those of the range's top-left cell, so a multi-cell
        /// range gets that cell's key.
        /// </summary>
        public static string GetCellKey(Range cell)
        {
            if (cell == null)
            {
                return string.Empty;
            }

            StringBuilder key = new StringBuilder();
            key.Append(string.Format(Def_KeyFormat, cell.Column));
            key.Append(string.Format(Def_KeyFormat, cell.Row));

            return key.ToString();
        }

        #endregion
    }
}

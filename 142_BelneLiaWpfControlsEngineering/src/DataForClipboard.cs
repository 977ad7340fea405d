using System.Linq;
using System.Windows;
using BelneLia.Engineering.GridControls;
using BelneLia.Engineering.GridControls.Internal;

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// This class will help tag data with dependency properties so that it can be used in copy paste operation between grids
    /// </summary>
    public class DataForClipboard
    {
        #region Dependency Properties

        /// <summary>
        /// Cell moniker
        /// For HYSYS selected component, this moniker will be used in paste operation to create a moniker for get the grid cell from HYSYS
        /// </summary>
        public static readonly DependencyProperty CxsItemMonikerProperty =
            DependencyProperty.RegisterAttached("CxsItemMoniker", typeof(string), typeof(DataForClipboard));

        public static string GetCxsItemMoniker(DependencyObject obj)
        {
            // A null object gives an empty string, while an unset property gives null, the default
            // of a string dependency property.
            return obj == null ? "" : (string)obj.GetValue(CxsItemMonikerProperty);
        }
        public static void SetCxsItemMoniker(DependencyObject obj, string value)
        {
            // Setting on a null object is ignored.
            if (obj != null)
                obj.SetValue(CxsItemMonikerProperty, value);
        }

        /// <summary>
        /// CaseFullFilePath
        /// This property is used for copy, when copying, set this property to the full path to the case
        /// And set this property to null in paste operation. This is to make the paste destination assume the full file path is the same as the copy case
        /// </summary>
        public static readonly DependencyProperty CaseFullFilePathProperty =
            DependencyProperty.RegisterAttached("CaseFullFilePath", typeof(string), typeof(DataForClipboard));

        public static string GetCaseFullFilePath(DependencyObject obj)
        {
            return obj == null ? "" : (string)obj.GetValue(CaseFullFilePathProperty);
        }
        public static void SetCaseFullFilePath(DependencyObject obj, string value)
        {
            if (obj != null)
                obj.SetValue(CaseFullFilePathProperty, value);
        }

        /// <summary>
        /// The product name placed in the Product element of the clipboard XML.
        /// </summary>
        public static readonly DependencyProperty ApplicationNameProperty =
            DependencyProperty.RegisterAttached("ApplicationName", typeof(string), typeof(DataForClipboard));

        public static string GetApplicationName(DependencyObject obj)
        {
            return obj == null ? "" : (string)obj.GetValue(ApplicationNameProperty);
        }
        public static void SetApplicationName(DependencyObject obj, string value)
        {
            if (obj != null)
                obj.SetValue(ApplicationNameProperty, value);
        }

        /// <summary>
        /// The value for the cell to be copied
        /// </summary>
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.RegisterAttached("Value", typeof(string), typeof(DataForClipboard));

        public static string GetValue(DependencyObject obj)
        {
            return obj == null ? "" : (string)obj.GetValue(ValueProperty);
        }
        public static void SetValue(DependencyObject obj, string value)
        {
            if (obj != null)
                obj.SetValue(ValueProperty, value);
        }
        #endregion

    }
    /// <summary>
    /// This class implements the IGridCellData interface
    /// </summary>
    public class CxsGridCellData : IGridCellData
    {
        public string Name { get; set; }

        /// <summary>
        /// An empty or whitespace moniker makes the grid XML write this cell as a Text element with
        /// TextValue instead of an Item.
        /// </summary>
        public string Moniker { get; set; }

        /// <summary>
        /// RowIndex and ColumnIndex are written as Row and Col using int.ToString.
        /// </summary>
        public int RowIndex { get; set; }

        public int ColumnIndex { get; set; }

        public string TextValue { get; set; }
    }
}

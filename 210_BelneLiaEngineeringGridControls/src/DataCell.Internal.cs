/*
 * Defines the contract for one grid cell: its value and text form, parsing, units, item lists,
 * styling, tooltips, templates and bindings, plus read-only flags for its load and focus state.
 * IDataCell exposes Row, Column, HostControl and IsCurrent as getters only, while the internal
 * IDataCellInternal declares the same four with setters, so code inside this assembly can place a
 * cell and mark it current while outside callers can only read them.
 */
using System.Windows;
using System.Windows.Media;

namespace BelneLia.Engineering.GridControls
{
    public interface IDataCell
    {
        DataRow Row { get; }
        DataColumn Column { get; }
        object Value { get; set; }
        string ValueAsString { get; }
        System.Type ValueType { get; }
        string Mask { get; set; }
        CellUIType UIType { get; set; }
        bool IsReadOnly { get; set; }
        string CurrentUnits { get; set; }        
        System.Collections.Generic.IEnumerable<string> UnitsSource { get; set; }
        System.Collections.IEnumerable ItemsSource { get; set; }
        bool IsComboEditable { get; set; }
        object Tag { get; set; }
        System.Windows.Media.Brush Background { get; set; }
        System.Windows.Media.Brush Foreground { get; set; }
        System.Windows.FontStyle? FontStyle { get; set; }
        System.Windows.FontWeight? FontWeight { get; set; }
        /// <summary>
        /// CanParse takes the same string as Parse, so a caller can test input before committing
        /// it.
        /// </summary>
        bool CanParse(string value);
        void Parse(string value);
        object Tooltip { get; set; }
        string TopRightWarningTooltip { get; set; }
        string BottomRightWarningTooltip { get; set; }
        System.Windows.HorizontalAlignment ContentHorizontalAlignment { get; set; }
        System.Windows.Thickness Margin { get; set; }
        System.Windows.Media.ImageSource PrefixImage { get; set; }
        bool CanHaveEditMode { get; }
        bool IsItemsSourceLoaded { get; }
        GridControlCell HostControl { get; }
        bool IsLoaded { get; }
        bool IsCurrent { get; }
        bool HasValue { get; }
        string NoValueDisplayText { get; set; }
        System.Windows.DataTemplate Template { get; set; }
        System.Windows.DataTemplate EditTemplate { get; set; }
        System.Windows.Data.IValueConverter NumberToTextConverter { get; set; }
        bool ShouldEnterEditModeWhenFocused { get; set; }
        bool AllowDrag { get; set; }

        void EnsureItemsSource();
        void ClearValue();        
        void SetBinding(string propertyName, System.Windows.Data.BindingBase binding);
        System.Windows.Data.BindingBase GetBindingBase(string propertyName);
        System.Windows.Data.BindingExpression GetBindingExpression(string propertyName);
        void InvalidateDisplayText();
    }

    internal interface IDataCellInternal
    {
        /// <summary>
        /// Same names and types as the IDataCell members, so one public property with get and set
        /// on an implementing class satisfies both interfaces.
        /// </summary>
        DataRow Row { get; set; }
        DataColumn Column { get; set; }
        GridControlCell HostControl { get; set; }
        bool IsCurrent { get; set; }
    }
}

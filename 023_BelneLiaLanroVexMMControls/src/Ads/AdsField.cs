using System;
using System.Windows;
using System.Windows.Data;
using BelneLia.Adb.AdsAccessor;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.Engineering.GridControls;
using BelneLia.Engineering.GridControls.EventArgs;

namespace BelneLia.LanroVex.MMControls.Ads
{
    /// <summary>
    /// A column of an <see cref="AdsDataGrid"/>: its cells show the element at <see cref="PropertyPath"/> under each row's
    /// element of the application database.
    /// </summary>
    public partial class AdsField : DependencyObject
    {
        public static readonly DependencyProperty PropertyPathProperty = DependencyProperty.Register("PropertyPath", typeof(string), typeof(AdsField));
        public static readonly DependencyProperty LabelProperty = DependencyProperty.Register("Label", typeof(string), typeof(AdsField));
        public static readonly DependencyProperty ConverterProperty = DependencyProperty.Register("Converter", typeof(IValueConverter), typeof(AdsField));

        /// <summary>Resolved once from the container when the first cell is asked for.</summary>
        protected IAdbUnitsProvider _unitsProvider;

        /// <summary>A conversion applied to each value before the <see cref="Converter"/>.</summary>
        protected Func<object, object> convert;

        public string PropertyPath
        {
            get { return (string)GetValue(PropertyPathProperty); }
            set { SetValue(PropertyPathProperty, value); }
        }

        public string Label
        {
            get { return (string)GetValue(LabelProperty); }
            set { SetValue(LabelProperty, value); }
        }

        public IValueConverter Converter
        {
            get { return (IValueConverter)GetValue(ConverterProperty); }
            set { SetValue(ConverterProperty, value); }
        }

        /// <summary>The units shown in the column header, when the header carries them.</summary>
        public string CurrentHeaderUnits { get; set; }

        /// <summary>A read-only column headed by the label.</summary>
        public virtual DataColumn GenerateDataColumn()
        {
            return new DataColumn(Label) { IsReadOnly = true, Tag = this, Width = Width, IsFrozen = IsFrozen };
        }

        /// <summary>The cell of one row: the value of the element at <see cref="PropertyPath"/>.</summary>
        public virtual IDataCell GetDataCell(CellValueQueriedEventArgs e, IAccessor accessor, AccessorElement rowsElement,
            IAdbTopProvider adbTopProvider, int rowIndex, int baseIndex, CxvViewModel containerViewModel, bool autoFillUnitsInColumnHeader,
            bool isLastRow, double convertToZeroThreshold)
        {
            var element = ResolveAdsElementProperty(PropertyPath, accessor, rowsElement, adbTopProvider, rowIndex, baseIndex, containerViewModel);
            object value = element.element?.GetValue();
            if (convert != null)
                value = convert(value);
            if (Converter != null)
                value = Converter.Convert(value, typeof(object), isLastRow, null);
            return DataRow.CreateDataCell(value ?? string.Empty);
        }

        /// <summary>Called when the user changes a cell of this column.</summary>
        public virtual void CellValueChanged(object sender, CellValueChangedEventArgs e, IAdbUnitsProvider unitsProvider)
        {
        }

        /// <summary>
        /// The element a path names: paths rooted at "@main" are read from the top of the database, others under
        /// the row's element ("#n" of the rows element, n = base index + row index).
        /// </summary>
        protected virtual (AccessorElement element, int unitType, string id) ResolveAdsElementProperty(string elementPath, IAccessor accessor,
            AccessorElement rowsElement, IAdbTopProvider adbTopProvider, int rowIndex, int baseIndex, CxvViewModel containerViewModel)
        {
            if (string.IsNullOrEmpty(elementPath))
                return (null, 0, null);

            AccessorElement element = elementPath.StartsWith("@main")
                ? containerViewModel?.AdbGetElement(elementPath, adbTopProvider)
                : rowsElement == null ? null : accessor.ObjectAtPath(rowsElement, $"#{baseIndex + rowIndex}.{elementPath}");
            if (element == null || !element.success)
                return (null, 0, null);
            return (element, element.GetUnitRow() ?? 0, element.attribute);
        }
    }
}

using System;
using System.Windows;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary.DataMatrix
{
    /// <summary>
    /// One cell of a XamDataMatrix row: the value the grid field binds (Cells[i]), its read-only flag and the
    /// editor type used to edit it.
    /// </summary>
    public class Cell : FrameworkElement
    {
        public static readonly DependencyProperty DataProperty =
            DependencyProperty.Register("Data", typeof(object), typeof(Cell), new PropertyMetadata(null));

        public static readonly DependencyProperty IsReadOnlyProperty =
            DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(Cell), new PropertyMetadata(false));

        public object Data
        {
            get { return GetValue(DataProperty); }
            set { SetValue(DataProperty, value); }
        }

        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }

        public virtual Type EditorType { get; set; }
    }
}

using System.Windows;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    public delegate void IsDisplayChangedEventHandler(object sender, bool isDisplay);

    /// <summary>
    /// One row of a XamDataMatrix: the label shown in the first field and the cells bound by the others.
    /// Setting IsDisplay shows or hides the row's record.
    /// </summary>
    public class RowItem : FrameworkElement
    {
        public static readonly DependencyProperty IsDisplayProperty =
            DependencyProperty.Register("IsDisplay", typeof(bool), typeof(RowItem), new PropertyMetadata(true, OnIsDisplayChanged));

        private readonly CellCollection _cells = new CellCollection();

        public event IsDisplayChangedEventHandler IsDisplayChanged;

        public string Label { get; set; }

        public CellCollection Cells
        {
            get { return _cells; }
        }

        public bool IsDisplay
        {
            get { return (bool)GetValue(IsDisplayProperty); }
            set { SetValue(IsDisplayProperty, value); }
        }

        private static void OnIsDisplayChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var row = (RowItem)d;
            row.IsDisplayChanged?.Invoke(row, (bool)e.NewValue);
        }
    }
}

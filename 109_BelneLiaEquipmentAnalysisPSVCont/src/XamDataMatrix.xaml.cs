/*
 * User control that wraps a XamDataGrid, showing RowItems as rows and building its columns from
 * Columns. The constructor creates both collections, hooks row additions and makes RowItems the
 * grid's data source. After markup initialisation, EndInit adds one read-only label field plus one
 * editable field per cell index. Each added row item has its DataContext bound to the control's,
 * and its IsDisplayChanged event hides or shows its grid record.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    /// <summary>
    /// Interaction logic for XamDataMatrix.xaml
    /// </summary>
    public partial class XamDataMatrix : UserControl
    {
        public static readonly DependencyProperty ColumnsProperty = DependencyProperty.Register("Columns", typeof(ColumnCollection), typeof(XamDataMatrix), new PropertyMetadata(default));
        public ColumnCollection Columns
        {
            get
            {
                return (ColumnCollection)GetValue(ColumnsProperty);
            }

            set
            {
                SetValue(ColumnsProperty, value);
            }
        }

        public static readonly DependencyProperty RowItemsProperty = DependencyProperty.Register("RowItems", typeof(RowItemCollection), typeof(XamDataMatrix), new PropertyMetadata(default));
        public RowItemCollection RowItems
        {
            get
            {
                return (RowItemCollection)GetValue(RowItemsProperty);
            }

            set
            {
                SetValue(RowItemsProperty, value);
            }
        }

        public XamDataMatrix()
        {
            Columns = new ColumnCollection();
            RowItems = new RowItemCollection();

            // The handler is hooked before any item can be added, so every row added later is
            // wired up. It stays on this collection even if RowItems is replaced through its
            // setter.
            RowItems.CollectionChanged += OnRowItemsAdd;

            InitializeComponent();
            // Set after InitializeComponent because PART_XamDataGrid exists only once the markup
            // has been loaded.
            PART_XamDataGrid.DataSource = RowItems;
        }

        /// <summary>
        /// Runs after the properties set in markup are applied, so Columns and RowItems declared
        /// there are already filled. Fields are built once here, and only when both collections
        /// have entries.
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
            if (Columns.Any() && RowItems.Any())
            {
                FillFieldCollection();
            }
        }

        private void FillFieldCollection()
        {
            // Example: rows with 3, 4 and 5 cells give min 3, so fields bind Cells[0] to Cells[2]
            // and take their labels from Columns[1] to Columns[3]. Columns therefore needs at
            // least min + 1 entries.
            int min = RowItems.Min(item => item.Cells.Count); // some RowItem may not contain as much cells as others, thus we use min

            var fieldLayout = PART_XamDataGrid.FieldLayouts.First();

            // Columns[0] goes to the label field, which is why the cell fields start at Columns[i
            // + 1].
            fieldLayout.Fields.Add(GenerateFirstField());

            for (int i = 0, loopTo = min - 1; i <= loopTo; i++)
            {
                var item = new Field()
                {
                    Label = Columns[i + 1].Label,
                    Width = Columns[i + 1].Width,
                    BindingType = Infragistics.Windows.DataPresenter.BindingType.AlternateBinding,
                    AlternateBinding = new Binding(string.Format("Cells[{0}]", i)) { Mode = BindingMode.TwoWay },
                    CellValuePresenterStyle = PART_XamDataGrid.Resources["EditorSeletorStyle"] as Style
                };
                fieldLayout.Fields.Add(item);
            }
        }

        private Field GenerateFirstField()
        {
            return new Field()
            {
                Label = Columns.First().Label,
                Width = Columns.First().Width,
                AllowEdit = false,
                BindingType = Infragistics.Windows.DataPresenter.BindingType.AlternateBinding,
                AlternateBinding = new Binding("Label") { Mode = BindingMode.OneWay },
            };
        }

        private void OnRowItemsAdd(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
            {
                foreach (RowItem item in e.NewItems)
                {
                    (item as RowItem).SetBinding(FrameworkElement.DataContextProperty, new Binding()
                    {
                        Source = this,
                        Path = new PropertyPath("DataContext")
                    });
                    // Assumes the grid's record order matches RowItems order, since the row's
                    // index in RowItems picks the record whose visibility changes.
                    item.IsDisplayChanged += (object r, bool isDisplay) => PART_XamDataGrid.Records[RowItems.IndexOf((RowItem)r)].Visibility = isDisplay ? Visibility.Visible : Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// When at most one item is selected and the cell is enabled, the selected cells are
        /// cleared. Unless it is already in edit mode, the clicked cell is then focused, activated
        /// and selected, so commands on it see a single selection.
        /// </summary>
        public void CellValuePresenter_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            var start = (CellValuePresenter)sender;
            var xdg = (XamDataGrid)start.DataPresenter;
            if (xdg.SelectedItems.Count() <= 1 && start.IsEnabled)
            {
                xdg.SelectedItems.Cells.Clear();
                if (!start.IsInEditMode)
                {
                    start.Focus();
                    start.IsActive = true;
                    start.IsSelected = true;
                }
            }
        }
    }
}

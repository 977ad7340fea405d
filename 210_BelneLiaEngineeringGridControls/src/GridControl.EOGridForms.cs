using System.Linq;
using System.Windows;

namespace BelneLia.Engineering.GridControls
{
    /// <summary>
    /// Members the EO grid forms call: the text over an empty grid, the "+" tab that adds a sheet,
    /// rebinding after the columns changed, and the current cell as (column, row) position.
    /// </summary>
    public partial class GridControl
    {
        public static readonly DependencyProperty CoverTextProperty = DependencyProperty.Register("CoverText", typeof(string), typeof(GridControl));

        /// <summary>The command-executing event of the grid panel, also raised through grids.</summary>
        public static readonly RoutedEvent CommandExecutingEvent = GridControlPanel.CommandExecutingEvent.AddOwner(typeof(GridControl));

        /// <summary>Text shown over the grid while it has no columns; null shows none.</summary>
        public string CoverText { get => (string)GetValue(CoverTextProperty); set => SetValue(CoverTextProperty, value); }

        /// <summary>True for the panel's "+" tab, which adds a sheet instead of showing one.</summary>
        public bool IsDummyForAdd { get; set; }

        public string SaveLayoutSettings() => SaveLayoutSettings(Layouts.LayoutOption.All);

        /// <summary>Rebuilds the columns and binds the rows of the data source again.</summary>
        public void RebindData() => RefreshDataInternal(true);

        /// <summary>The current cell as (column display index, row index), or null when there is none.</summary>
        public Point? GetCurrentActiveCellAsPoint()
        {
            var cell = CurrentCell;
            if (cell.IsEmpty || DataSource == null)
                return null;
            return new Point(cell.Column.DisplayIndex, DataSource.Rows.IndexOf(cell.Row));
        }

        /// <summary>Makes the cell at (column display index, row index) current, when it still exists.</summary>
        public void SetCurrentActiveCellInPoint(Point point)
        {
            if (DataSource == null || point.Y < 0 || point.Y >= DataSource.Rows.Count)
                return;
            var column = DataSource.Columns.FirstOrDefault(c => c.DisplayIndex == (int)point.X);
            if (column != null)
                CurrentCell = new DataCellInfo(DataSource.Rows[(int)point.Y], column);
        }
    }
}

using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.DataPresenter;

namespace BelneLia.LanroVex.MMControls
{
    public static partial class GenericScrollAreaPrinter
    {
        private const double PrintRowHeight = 20;

        /// <summary>
        /// Generates the print pages of a data grid: under the label, the grid's field labels and record texts from the
        /// starting column on, as many rows a page as fit. The colour column shows a colour, not text, so it is left out.
        /// </summary>
        public static IEnumerable<FrameworkElement> GenerateGenericPrintPages(XamDataGrid grid, Size availablePrintSize, int colorColumnIndex, int startingColumnIndex, string label)
        {
            List<Field> fields = grid.FieldLayouts.SelectMany(layout => layout.Fields).Where((field, i) => i >= startingColumnIndex && i != colorColumnIndex).ToList();
            List<DataRecord> records = grid.Records.OfType<DataRecord>().ToList();
            int rowsPerPage = System.Math.Max(1, (int)(availablePrintSize.Height / PrintRowHeight) - 2);
            for (int start = 0; start == 0 || start < records.Count; start += rowsPerPage)
            {
                var table = new Grid();
                fields.ForEach(field => table.ColumnDefinitions.Add(new ColumnDefinition()));
                var rows = new[] { fields.Select(field => field.Label == null ? field.Name : field.Label.ToString()) }
                    .Concat(records.Skip(start).Take(rowsPerPage).Select(record => fields.Select(record.GetCellText))).ToList();
                for (int r = 0; r < rows.Count; r++)
                {
                    table.RowDefinitions.Add(new RowDefinition { Height = new GridLength(PrintRowHeight) });
                    int c = 0;
                    foreach (string text in rows[r])
                    {
                        var cell = new TextBlock { Text = text, FontWeight = r == 0 ? FontWeights.Bold : FontWeights.Normal };
                        Grid.SetRow(cell, r);
                        Grid.SetColumn(cell, c++);
                        table.Children.Add(cell);
                    }
                }
                yield return new StackPanel { Width = availablePrintSize.Width, Children = { new TextBlock { Text = label, FontWeight = FontWeights.Bold }, table } };
            }
        }
    }
}

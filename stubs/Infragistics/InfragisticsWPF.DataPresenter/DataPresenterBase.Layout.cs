// Stand-in for the Infragistics.Windows.DataPresenter.DataPresenterBase layout members: the default field layout,
// the record manager, the scroll info, bringing a cell into view, the field chooser and saving/loading the user's
// field customizations (position, visibility and width of each field) as text.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls.Primitives;
using Infragistics.Windows.DataPresenter.Events;

namespace Infragistics.Windows.DataPresenter
{
    public partial class DataPresenterBase
    {
        private RecordManager recordManager;

        /// <summary>The layout of the records of the data source: the first field layout.</summary>
        public FieldLayout DefaultFieldLayout
        {
            get
            {
                if (FieldLayouts.Count == 0)
                {
                    FieldLayouts.Add(new FieldLayout());
                }

                FieldLayouts[0].DataPresenter = this;
                return FieldLayouts[0];
            }
        }

        public RecordManager RecordManager
        {
            get { return recordManager ?? (recordManager = new RecordManager(this)); }
        }

        /// <summary>The scrolling panel of the grid's template, if it has one.</summary>
        public IScrollInfo ScrollInfo { get; set; }

        public bool BindToSampleData { get; set; }

        public event EventHandler<FieldChooserOpeningEventArgs> FieldChooserOpening;

        /// <summary>Scrolls the cell's record and field into view.</summary>
        public void BringCellIntoView(Cell cell)
        {
            CellValuePresenter cvp = cell == null ? null : CellValuePresenter.FromCell(cell);
            if (cvp != null)
            {
                cvp.BringIntoView();
            }
        }

        public void ShowFieldChooser()
        {
            FieldChooserOpening?.Invoke(this, new FieldChooserOpeningEventArgs(new FieldChooser()));
        }

        /// <summary>One line per field: name, row, column, visibility, width.</summary>
        public string SaveCustomizations(bool includeUnchanged)
        {
            StringBuilder text = new StringBuilder();
            foreach (Field field in DefaultFieldLayout.Fields)
            {
                text.AppendLine(string.Join("\t", field.Name, field.Row, field.Column, field.Visibility,
                    field.Width.Value.ToString(CultureInfo.InvariantCulture)));
            }

            return text.ToString();
        }

        public void SaveCustomizations(Stream stream, bool includeUnchanged)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(SaveCustomizations(includeUnchanged));
            stream.Write(bytes, 0, bytes.Length);
        }

        public void LoadCustomizations(string customizations)
        {
            if (string.IsNullOrEmpty(customizations))
            {
                return;
            }

            foreach (string line in customizations.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = line.Split('\t');
                Field field = parts.Length == 5 ? DefaultFieldLayout.Fields[parts[0]] : null;
                if (field != null)
                {
                    field.Row = int.Parse(parts[1], CultureInfo.InvariantCulture);
                    field.Column = int.Parse(parts[2], CultureInfo.InvariantCulture);
                    field.Visibility = (Visibility)Enum.Parse(typeof(Visibility), parts[3]);
                    field.Width = new FieldLength(double.Parse(parts[4], CultureInfo.InvariantCulture));
                }
            }
        }

        public void LoadCustomizations(Stream stream)
        {
            using (StreamReader reader = new StreamReader(stream, Encoding.UTF8, false, 1024, true))
            {
                LoadCustomizations(reader.ReadToEnd());
            }
        }

        public bool ExecuteCommand(System.Windows.Input.RoutedCommand command, object commandParameter)
        {
            return DataPresenterCommands.Execute(this, command, commandParameter);
        }
    }
}

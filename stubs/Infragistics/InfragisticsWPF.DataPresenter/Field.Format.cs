// Stand-in for Infragistics WPF data presenter: a field's value format and content alignment, whether a field layout
// is the default one, whether fields may be grouped, and adding several records to the selection.
using System.Collections.ObjectModel;
using System.Windows;

namespace Infragistics.Windows.DataPresenter
{
    public partial class Field
    {
        /// <summary>The format string the field's values are shown with.</summary>
        public string Format { get; set; }

        public HorizontalAlignment? HorizontalContentAlignment { get; set; }
    }

    public partial class FieldLayout
    {
        /// <summary>Used for data items that no other field layout takes.</summary>
        public bool IsDefault { get; set; }
    }

    public partial class FieldSettings
    {
        public bool? AllowGroupBy { get; set; }
    }

    public static class SelectedRecordsExtensions
    {
        public static void AddRange(this Collection<Record> records, Record[] items)
        {
            foreach (Record record in items)
            {
                records.Add(record);
            }
        }
    }
}

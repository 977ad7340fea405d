/*
 * Column pairs a header label with a field width, and ColumnCollection is an observable list of
 * them that XamDataMatrix reads by position to build its grid fields.
 */
using System.Collections.ObjectModel;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    public class Column
    {
        private Infragistics.Windows.DataPresenter.FieldLength _Width;
        private string _Label;
        public Infragistics.Windows.DataPresenter.FieldLength Width
        {
            get { return _Width; }
            set { _Width = value; }
        }

        public string Label
        {
            get { return _Label; }
            set { _Label = value; }
        }
    }

    public class ColumnCollection : ObservableCollection<Column>
    {
    }
}

namespace BelneLia.LanroVex.ModelLibrary.Controls
{
    /// <summary>
    /// What categories, models and icons share: the text shown (Header) and the engine object behind it (Data).
    /// </summary>
    public abstract class LibraryItem : NotifyPropertyChangedBase
    {
        private object header;
        private object data;

        public object Header
        {
            get { return header; }
            set { if (!Equals(header, value)) { header = value; OnPropertyChanged("Header"); } }
        }

        public object Data
        {
            get { return data; }
            set { if (data != value) { data = value; OnPropertyChanged("Data"); } }
        }

        public override string ToString()
        {
            return header == null ? string.Empty : header.ToString();
        }
    }
}

namespace BelneLia.EDR.Components.ExcelSheet
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using ATVInterfacesVB;

    /// <summary>
    /// A tab showing an Excel sheet of results for an application: the workbook file, the sheet
    /// shown and, for sheets repeated per stream or item, the index shown.
    /// </summary>
    public abstract class ExcelSheet : INotifyPropertyChanged
    {
        protected readonly IATVApp _App;
        protected readonly string _FileName;
        protected readonly ExcelControl _ExcelControl;
        protected int _Index;

        protected ExcelSheet(IATVApp app, string fileName, string sheetName, string tabCaption, int index, bool isStream = false)
        {
            _App = app;
            _FileName = fileName;
            SheetName = sheetName;
            TabCaption = tabCaption;
            _Index = index;
            IsStream = isStream;
            _ExcelControl = new ExcelControl();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public string SheetName { get; private set; }

        public string TabCaption { get; private set; }

        /// <summary>
        /// True when the sheet is repeated for each stream of the application.
        /// </summary>
        public bool IsStream { get; private set; }

        public int Index
        {
            get { return _Index; }
            set
            {
                if (_Index == value)
                {
                    return;
                }

                _Index = value;
                Notify("Index");
                IndexChanged(value);
            }
        }

        public ExcelControl ExcelControl
        {
            get { return _ExcelControl; }
        }

        /// <summary>
        /// The comments of the sheet's cells: address, then comment, for each cell.
        /// </summary>
        public List<string> GetComments()
        {
            List<string> comments = new List<string>();
            foreach (CellInfo cell in _ExcelControl.CommentList)
            {
                comments.Add(cell.Comment);
            }

            return comments;
        }

        protected virtual void IndexChanged(int newIndex)
        {
        }

        protected virtual void RefreshExFile()
        {
        }

        protected void Notify(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

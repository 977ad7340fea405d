using System;
using System.ComponentModel;

namespace BelneLia.EDR.Components.Print
{
    /// <summary>
    /// One printable form in the print dialog's list; nodes sort into the order the list shows
    /// them, so forms print in that order whatever order they were chosen in.
    /// </summary>
    public class FormPrintNode : INotifyPropertyChanged, IComparable<FormPrintNode>
    {
        private bool? m_IsSelected = false;

        public FormPrintNode(int index, string formKey, string caption, string folderName)
        {
            Index = index;
            FormKey = formKey;
            Caption = caption;
            FolderName = folderName;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Raised when IsSelected changes.</summary>
        public event Action<FormPrintNode> StateChanged;

        public int Index { get; private set; }
        public string FormKey { get; private set; }
        public string Caption { get; private set; }
        public string FolderName { get; private set; }

        public bool? IsSelected
        {
            get { return m_IsSelected; }
            set
            {
                if (m_IsSelected == value)
                {
                    return;
                }
                m_IsSelected = value;
                PropertyChangedEventHandler handler = PropertyChanged;
                if (handler != null)
                {
                    handler(this, new PropertyChangedEventArgs("IsSelected"));
                }
                Action<FormPrintNode> changed = StateChanged;
                if (changed != null)
                {
                    changed(this);
                }
            }
        }

        public int CompareTo(FormPrintNode other)
        {
            return other == null ? 1 : Index.CompareTo(other.Index);
        }
    }
}

/*
 * Models a named folder in a workspace tree that holds nested folders and workspaces, and notifies
 * bindings when its name changes.
 */
namespace BelneLia.Visualisation.CommonShell
{
    using System.ComponentModel;
    using System.Xml.Serialization;

    public class ShellWorkspaceFolder : INotifyPropertyChanged
    {
        private string _name;

        public ShellWorkspaceFolder()
        {
            // Both collections start empty rather than null, so callers can add items without
            // checking for null first.
            Folders = new ShellWorkspaceFolderCollection();
            Workspaces = new ShellWorkspaceCollection();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                var eventArgs = new PropertyChangedEventArgs(propertyName);
                PropertyChanged(this, eventArgs);
            }
        }

        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// Follows the ShouldSerialize naming pattern, so a null or empty name is left out of
        /// serialized output.
        /// </summary>
        public bool ShouldSerializeName()
        {
            return !string.IsNullOrEmpty(Name);
        }

        /// <summary>
        /// Content visibility makes the designer serializer write the collection's items rather
        /// than replace the collection object.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ShellWorkspaceFolderCollection Folders { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ShellWorkspaceCollection Workspaces { get; set; }
    }
}

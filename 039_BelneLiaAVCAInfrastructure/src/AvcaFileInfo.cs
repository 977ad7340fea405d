/*
 * Bindable record of one file: a display path and a full path, a version, an unknown-apps flag, a
 * status and a list of error messages. Every setter goes through the base class's Set with its
 * property name, and the status setter also manages the error list.
 */
using System.Collections.ObjectModel;

namespace BelneLia.AVCA.Infrastructure
{
    public class AvcaFileInfo : NotifiableBase
    {
        private string _displayFilePath = string.Empty;
        public string DisplayFilePath
        {
            get { return this._displayFilePath; }
            set { this.Set(ref this._displayFilePath, value, nameof(DisplayFilePath)); }
        }

        private string _filePath = string.Empty;
        public string FilePath
        {
            get { return this._filePath; }
            set { this.Set(ref this._filePath, value, nameof(FilePath)); }
        }

        private bool _unknownApps;
        public bool UnknownApps
        {
            get { return this._unknownApps; }
            set { this.Set(ref this._unknownApps, value, nameof(UnknownApps)); }
        }

        private string _version = string.Empty;
        public string Version
        {
            get { return this._version; }
            set { this.Set(ref this._version, value, nameof(Version)); }
        }

        private AvcaFileStatus _fileStatus;
        public AvcaFileStatus FileStatus
        {
            get { return this._fileStatus; }
            set
            {
                this.Set(ref _fileStatus, value, nameof(FileStatus));
                // Setting any status other than Error clears ErrorMessages, even if the status did
                // not change, so messages last only while the status is Error. Setting Error
                // leaves existing messages in place.
                if (_fileStatus != AvcaFileStatus.Error)
                {
                    _errorMessages.Clear();
                }
            }
        }

        /// <summary>
        /// Read-only field, so the same collection lives as long as the object. Bindings to it stay
        /// attached while its contents are cleared and refilled in place.
        /// </summary>
        private readonly ObservableCollection<string> _errorMessages = new ObservableCollection<string>();
        public ObservableCollection<string> ErrorMessages
        {
            get { return this._errorMessages; }
        }
    }
}

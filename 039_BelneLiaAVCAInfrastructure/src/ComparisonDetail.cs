using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;

namespace BelneLia.AVCA.Infrastructure
{
    /// <summary>
    /// This is the comparison details object that the upper left ListView gets bound to.
    /// </summary>
    public class ComparisonDetail : NotifiableBase, IUndoable
    {
        #region Static Fields              
        /// <summary>
        /// Static counter of ComparisonDetail objects.  It is never incremented.
        /// </summary>
        public static readonly long InstanceCount = 0;
        #endregion // Static Fields

        #region Fields
        /// <summary>
        /// Whether this ComparisonDetail is selected to compare.
        /// </summary>
        private bool _isSelected;

        /// <summary>
        /// Whether the product name for this file failed to resolve.
        /// </summary>
        private bool _isUnknownApp;

        /// <summary>
        /// Whether the product version for this file failed to resolve.
        /// </summary>
        private bool _isUnknownVersion;

        /// <summary>
        /// The baseline AvcaFileInfo object populated from XML.
        /// </summary>
        private AvcaFileInfo _baselineFile;

        /// <summary>
        /// The new AvcaFileInfo object populated from XML.
        /// </summary>
        private AvcaFileInfo _newFile;

        /// <summary>
        /// Cache of the baseline file path for performance reasons.
        /// </summary>
        private string _baselinePath;

        /// <summary>
        /// Cache of the new file path for performance reasons.
        /// </summary>
        private string _newPath;

        /// <summary>
        /// The last modified time on the baseline file, as read from the file system.
        /// </summary>
        private string _baseLineLastModified;

        /// <summary>
        /// The last modified time on the new file, as read from the file system.
        /// </summary>
        private string _newLastModified;

        /// <summary>
        /// The creation time of the baseline file, as read from the file system.
        /// </summary>
        private string _baseLineCreationDate;

        /// <summary>
        /// The creation time on the new file, as read from the file system.
        /// </summary>
        private string _newCreationDate;

        /// <summary>
        /// Whether this ComparisonDetail is loaded.
        /// </summary>
        private bool _loaded;

        /// <summary>
        /// The set of properties that we want to capture for undo/redo.
        /// </summary>
        private static HashSet<String> UndoableProperties = new HashSet<string>
        {
            "IsSelected",
        };

        /// <summary>
        /// Whether we should show the selection checkbox in the UI..
        /// </summary>
        private bool _selectionVisibility = true;

        /// <summary>
        /// The relative order of this file's comparison status.  Used only in the UI.
        /// </summary>
        private int _fileSortCategory = -1;

        /// <summary>
        /// The comparison status.
        /// </summary>
        private ComparisonStatus _comparisonStatus = ComparisonStatus.None;

        #endregion // Fields

        /// <summary>
        /// Constructor
        /// </summary>
        public ComparisonDetail()
        {
        }

        /// <summary>
        /// Whether the selection checkbox should be visible in the upper left grid.
        /// </summary>
        public bool SelectionVisibility
        {
            get { return this._selectionVisibility; }
            set { this.Set(ref this._selectionVisibility, value); }
        }

        /// <summary>
        /// Whether this file is selected.
        /// </summary>
        public bool IsSelected
        {
            get { return this._isSelected; }
            set { this.Set(ref this._isSelected, value); }
        }

        /// <summary>
        /// The relative sort order of this file.  Not used in the UI.
        /// </summary>
        public int SortOrder { get; set; }

        /// <summary>
        /// The relative order of this file's comparison status. Used only in the UI.
        /// </summary>
        public int FileSortCategory
        {
            get { return this._fileSortCategory; }
            set { this.Set(ref this._fileSortCategory, value); }
        }

        /// <summary>
        /// Whether the product name for this file failed to resolve.
        /// </summary>
        public bool IsUnknownApp
        {
            get { return this._isUnknownApp; }
            set { this.Set(ref this._isUnknownApp, value); }
        }

        /// <summary>
        /// Whether the product version for this file failed to resolve.
        /// </summary>
        public bool IsUnknownVersion
        {
            get { return this._isUnknownVersion; }
            set { this.Set(ref this._isUnknownVersion, value); }
        }

        /// <summary>
        /// The baseline file that we're comparing.
        /// </summary>
        public AvcaFileInfo BaselineFile
        {
            get { return this._baselineFile; }
            set { this.Set(ref this._baselineFile, value); }
        }

        /// <summary>
        /// The new file that we're comparing.
        /// </summary>
        public AvcaFileInfo NewFile
        {
            get { return this._newFile; }
            set { this.Set(ref this._newFile, value); }
        }

        /// <summary>
        /// The comparison status of this file. 
        /// </summary>
        public ComparisonStatus Status
        {
            get { return this._comparisonStatus; }
            set
            {
                // A status of None is promoted to NotCompared whenever both files can be compared,
                // so callers may pass None and get the more specific state; when CanCompare is
                // false, None is kept as given.
                if (value == ComparisonStatus.None && this.CanCompare)
                {
                    value = ComparisonStatus.NotCompared;
                }

                this.Set(ref this._comparisonStatus, value);
            }
        }

        /// <summary>
        /// Whether we can compare the baseline and new file (meaning that product name and product version are valid).
        /// </summary>        
        public bool CanCompare
        {
            get
            {
                // Both files are checked on disk on every read, so this value can change without
                // any property being set; the Set override raises a change notice for it after
                // each successful set.
                return !this._isUnknownApp &&
                       !this._isUnknownVersion &&
                       File.Exists(this.BaseLinePath) &&
                       File.Exists(this.NewPath);
            }
        }

        /// <summary>
        /// The path to the baseline file.
        /// </summary>
        public string BaseLinePath
        {
            get
            {
                // The path is built once and cached; later changes to BaselineFile or to the
                // directory manager are not reflected. BaselineFile must be non-null on first
                // read.
                if (this._baselinePath == null)
                {
                    this._baselinePath = Path.Combine(ApplicationDirectoryManager.Manager.DirectBaselineDirectory, this.BaselineFile.FilePath);
                }

                return this._baselinePath;
            }
        }

        /// <summary>
        /// The path to the new file.
        /// </summary>
        public string NewPath
        {
            get
            {
                // Cached on first read like BaseLinePath; NewFile must be non-null at that point.
                if (this._newPath == null)
                {
                    this._newPath = Path.Combine(ApplicationDirectoryManager.Manager.DirectNewDirectory, this.NewFile.FilePath);
                }

                return this._newPath;
            }
        }

        /// <summary>
        /// The last modified time of the baseline file.  Used only in the UI.
        /// </summary>
        public string BaseLineLastModified
        {
            get
            {
                if (this._baseLineLastModified == null)
                {
                    // Empty string is stored before the file check so a missing file is cached as
                    // empty and the disk is not checked again.
                    this._baseLineLastModified = string.Empty;

                    if (File.Exists(this.BaseLinePath))
                    {
                        var fileInfo = new FileInfo(this.BaseLinePath);
                        this._baseLineLastModified = fileInfo.LastWriteTime.ToString();
                    }
                }

                return this._baseLineLastModified;
            }
        }

        /// <summary>
        /// The last modified time of the new file.  Used only in the UI.
        /// </summary>
        public string NewLastModified
        {
            get
            {
                if (this._newLastModified == null)
                {
                    // Same caching rule as the baseline date: a missing file yields an empty
                    // string that stays cached.
                    this._newLastModified = string.Empty;

                    if (File.Exists(this.NewPath))
                    {
                        var fileInfo = new FileInfo(this.NewPath);
                        this._newLastModified = fileInfo.LastWriteTime.ToString();
                    }
                }

                return this._newLastModified;
            }
        }

        /// <summary>
        /// The creation time of the baseline file.  Used only in the UI.
        /// </summary>
        public string BaseLineCreationDate
        {
            get
            {
                if (this._baseLineCreationDate == null)
                {
                    // A missing file is cached as an empty string and never rechecked.
                    this._baseLineCreationDate = string.Empty;

                    if (File.Exists(this.BaseLinePath))
                    {
                        var fileInfo = new FileInfo(this.BaseLinePath);
                        this._baseLineCreationDate = fileInfo.CreationTime.ToString();
                    }
                }

                return this._baseLineCreationDate;
            }
        }

        /// <summary>
        /// The creation time of the new file.  Used only in the UI.
        /// </summary>
        public string NewCreationDate
        {
            get
            {
                if (this._newCreationDate == null)
                {
                    // A missing file is cached as an empty string and never rechecked.
                    this._newCreationDate = string.Empty;

                    if (File.Exists(this.NewPath))
                    {
                        var fileInfo = new FileInfo(this.NewPath);
                        this._newCreationDate = fileInfo.CreationTime.ToString();
                    }
                }

                return this._newCreationDate;
            }
        }

        /// <summary>
        /// The baseline results that hold this model's variables.
        /// </summary>
        public ResultsValueTreeNode BaselineResults { get; set; }

        /// <summary>
        /// The new results that hold this model's variables.
        /// </summary>
        public ResultsValueTreeNode NewResults { get; set; }

        /// <summary>
        /// The differences between the baseline and the new results.
        /// </summary>
        public DiffTreeTopNode Differences { get; set; }

        /// <summary>
        /// Loads ths comparison details.
        /// </summary>
        public void LoadData()
        {
            // Promotion happens before the load so the loaded data sees the NotCompared state;
            // _loaded is still false here, so this set does not trigger a save.
            if (this.Status == ComparisonStatus.None && this.CanCompare)
            {
                this.Status = ComparisonStatus.NotCompared;
            }

            FileComparisonDataFile.LoadData(this);
            // Set only after the load so property changes made during loading do not write the
            // file back.
            this._loaded = true;
        }

        /// <summary>
        /// Saves ths comparison details.
        /// </summary>
        public void SaveData()
        {
            FileComparisonDataFile.SaveData(this);
        }

        /// <summary>
        /// Performs an undo.
        /// </summary>
        /// <param name="args">An object [] of PropertyInfo names and old values.</param>
        public void Undo(object[] args)
        {
            Type type = this.GetType();
            // args must be { property name, old value }, as built in Set; the property is looked
            // up by name through reflection.
            var propName = (string)args[0];
            var property = type.GetProperty(propName);
            var oldValue = args[1];

            // This goes back through the property setter, so Set runs again and records a fresh
            // undo action for the reverse change.
            property.SetValue(this, oldValue);
        }

        /// <summary>
        /// Performs a redo.
        /// </summary>
        /// <param name="args">An object [] of PropertyInfo names and new values.</param>
        public void Redo(object[] args)
        {
            Type type = this.GetType();
            var propName = (string)args[0];
            var property = type.GetProperty(propName);
            var newValue = args[1];

            property.SetValue(this, newValue);
        }

        /// <summary>
        /// Sets a property and then saves our data.
        /// </summary>
        /// <typeparam name="T">The type of the property.</typeparam>
        /// <param name="field">Backing field.</param>
        /// <param name="value">Value to set the field to.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns>Whether the set was successful.</returns>
        protected override bool Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            // Only properties listed in UndoableProperties, currently just IsSelected, are
            // recorded, and only when the value actually changes; the field still holds the old
            // value here.
            if (UndoableProperties.Contains(propertyName) && !EqualityComparer<T>.Default.Equals(field, value))
            {
                var uam = new UndoAction(this);
                uam.UndoArguments = new object[]{ propertyName, field };
                uam.RedoArguments = new object[]{ propertyName, value };
                UndoManager.AddUndoAction(uam);
            }

            // The base set runs after the undo action is recorded, so the action captures the
            // value from before the change.
            bool result = base.Set(ref field, value, propertyName);

            if (result)
            {
                // CanCompare has no backing field, so it is re-notified after any successful
                // change.
                this.Notify("CanCompare");
            }

            // Saves on every set once loaded, even when the value did not change.
            if (this._loaded)
            {
                this.SaveData();
            }

            return result;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace BelneLia.ABE.SafetyPlugin
{
    public class MapperItemViewModel : System.ComponentModel.INotifyPropertyChanged
    {
        private bool _isSelected = true;
        private string _flowsheetObject = string.Empty;
        private SafetyObjectType? _flowsheetObjectType = null;
        private ObservableCollection<string> _workspaceObjectSelections = new ObservableCollection<string>();
        private string _workspaceObject = string.Empty;
        private readonly int? _mappedObjectId;
        private readonly string _flowsheetObjectId;
        private bool _changingWorkspaceObject;

        /// <summary>
        /// How object-type int values output in the UI.
        /// </summary>
        private static readonly Dictionary<SafetyObjectType, string> _safetyObjectTypeOutput =
            new Dictionary<SafetyObjectType, string>()
            {
                { SafetyObjectType.PrdSystem, Resources.Mapper.PRDSystemObject },
                { SafetyObjectType.Tank, Resources.Mapper.TankObject }
            };

        public MapperItemViewModel(string flowsheetObject, SafetyObjectType flowsheetObjectType, string flowsheetObjectId, string workspaceObject, int? mappedObjectId,
            IEnumerable<string> candidateWorkspaceObjects, bool canCreateNew)
        {
            FlowsheetObject = flowsheetObject;
            _flowsheetObjectType = flowsheetObjectType;
            _flowsheetObjectId = flowsheetObjectId;
            WorkspaceObject = workspaceObject;
            _mappedObjectId = mappedObjectId;
            // Candidates are added in the order given and are not sorted here. Only later
            // insertions go through InsertSorted.
            _workspaceObjectSelections.AddRange(candidateWorkspaceObjects);
            if (canCreateNew)
            {
                // Appended after the candidates so that it is the item InsertSorted keeps at the
                // end.
                _workspaceObjectSelections.Add(Resources.Mapper.CreateNew);
                // Only a null workspaceObject falls back to "create new". Because the field is
                // null at that point, this assignment raises no SelectionChanged.
                if (WorkspaceObject == null)
                {
                    WorkspaceObject = _workspaceObjectSelections.Last();
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        private void _NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // Copied to a local so a handler removed between the check and the call cannot cause a
            // null call.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Whether this item is selected as part of the collection.
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                _isSelected = value;
                _NotifyPropertyChanged();
                // Raised on every set, even when the value is unchanged.
                IsSelectedChanged?.Invoke(this, new EventArgs());
            }
        }

        /// <summary>
        /// The flowsheet object from (could be tank or PRD system).
        /// </summary>
        public string FlowsheetObject
        {
            get { return _flowsheetObject; }
            set
            {
                _flowsheetObject = value;
                _NotifyPropertyChanged();
            }
        }
        
        internal SafetyObjectType? FlowsheetObjectTypeAsType => _flowsheetObjectType;

        /// <summary>
        /// The flowsheet object type (will be converted to a human-readable string from an int).
        /// </summary>
        public string FlowsheetObjectType
        {
            get
            {
                if (_flowsheetObjectType.HasValue)
                {
                    // Only PrdSystem and Tank have labels, so any other value throws
                    // KeyNotFoundException.
                    return _safetyObjectTypeOutput[_flowsheetObjectType.Value];
                }
                return String.Empty;
            }
        }

        /// <summary>
        /// A collection of the possible web object mappings for this flowsheet object.
        /// </summary>
        public ObservableCollection<string> WorkspaceObjectSelections
        {
            get { return _workspaceObjectSelections; }
        }

        /// <summary>
        /// The selected web object mapping for this flowsheet object.
        /// </summary>
        public string WorkspaceObject
        {
            get { return _workspaceObject; }
            set
            {
                // The rename flag stops SelectionChanged while ChangeWorkspaceObject swaps a name
                // in place. A change from or to null, or to the same name, is also not reported.
                if (!_changingWorkspaceObject && _workspaceObject != null && value != null && _workspaceObject != value)
                {
                    // The "create new" entry is reported as null so handlers can tell it apart
                    // from a real workspace object name.
                    var oldName = _workspaceObject == Resources.Mapper.CreateNew ? null : _workspaceObject;
                    var newName = value == Resources.Mapper.CreateNew ? null : value;
                    SelectionChanged?.Invoke(this, new ObjectSelectionChangedEventArgs(oldName, newName));
                }
                _workspaceObject = value;
                _NotifyPropertyChanged();
            }
        }
        
        public bool IsCreateNew => WorkspaceObject == Resources.Mapper.CreateNew;
        

        /// <summary>
        /// The ID of the mapped resource in the local Solr store.
        /// </summary>
        public int? MappedObjectId => _mappedObjectId;
        
        /// <summary>
        /// The ID of the flowsheet object.
        /// </summary>
        internal string FlowsheetObjectId => _flowsheetObjectId;

        /// <summary>
        /// Change the web object docs that are available as a selection.
        /// </summary>
        internal void ChangeWorkspaceObject(string newFlowsheetObjectName, string oldWorkspaceObjectName, string newWorkspaceObjectName)
        {
            FlowsheetObject = newFlowsheetObjectName;
            // Read before the list entry is replaced, while the old name can still match.
            var isSelectedObject = _workspaceObject == oldWorkspaceObjectName;
            var indexToRemove = _workspaceObjectSelections.FindIndex(x => x == oldWorkspaceObjectName);
            if (indexToRemove != -1)
            {
                _changingWorkspaceObject = true;
                // Replaced in place, so the renamed entry keeps its old position and is not
                // re-sorted.
                _workspaceObjectSelections[indexToRemove] = newWorkspaceObjectName;
                if (isSelectedObject)
                {
                    WorkspaceObject = newWorkspaceObjectName;
                }
                _changingWorkspaceObject = false;
            }
        }

        /// <summary>
        /// Add the specified name to the collection of possible web object docs.
        /// Will be inserted in alphabetical order.
        /// </summary>
        internal void AddCandidateObject(string candidate)
        {
            if (candidate != null)
            {
                WorkspaceObjectSelections.InsertSorted(candidate);
            }
        }

        /// <summary>
        /// Removing a name that is absent does nothing. The new name is then inserted at its sorted
        /// place, before the "create new" entry when there is one.
        /// </summary>
        internal void ExchangeCandidateObjects(string oldCandidate, string newCandidate)
        {
            if (oldCandidate != null)
            {
                WorkspaceObjectSelections.Remove(oldCandidate);
            }
            if (newCandidate != null)
            {
                WorkspaceObjectSelections.InsertSorted(newCandidate);
            }
        }

        internal event EventHandler<ObjectSelectionChangedEventArgs> SelectionChanged;
        internal event EventHandler IsSelectedChanged;
    }

    internal static class ObservableCollectionExtensions
    {
        public static void AddRange<T>(this ObservableCollection<T> dest, IEnumerable<T> src)
        {
            foreach (var item in src)
                dest.Add(item);
        }
        public static void AddRange<T>(this HashSet<T> dest, IEnumerable<T> src)
        {
            foreach (var item in src)
                dest.Add(item);
        }

        /// <summary>
        /// Returns the index of the first match, or -1 when nothing matches.
        /// </summary>
        public static int FindIndex<T>(this ObservableCollection<T> collection, Func<T, bool> pred)
        {
            for (int i = 0; i < collection.Count; ++i)
            {
                if (pred(collection[i]))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Keeps a trailing "create new" entry last: the loop never compares against it and the
        /// default index is then Count - 1, so the entry added by the constructor stays at the end.
        /// With ["A", "C", new] inserting "B" gives index 1, and inserting "Z" gives index 2, just
        /// before the last. Without that entry every item is compared and the default index is
        /// Count, which also covers an empty collection.
        /// </summary>
        public static void InsertSorted<T>(this ObservableCollection<T> collection, T newItem, IComparer<T> comparer = null)
        {
            comparer = comparer ?? Comparer<T>.Default;
            var end = collection.Count > 0 && object.Equals(collection[collection.Count - 1], Resources.Mapper.CreateNew)
                ? collection.Count - 1
                : collection.Count;
            var insertIndex = end;
            for (int i = 0; i < end; ++i)
            {
                if (comparer.Compare(collection[i], newItem) > 0)
                {
                    insertIndex = i;
                    break;
                }
            }
            collection.Insert(insertIndex, newItem);
        }
    }
}

/*
 * Wraps a RecordNode tree in view models for a tri-state checkbox tree. The constructor builds all
 * children recursively first, then sets its own checked state and derives a parent's state from
 * its children. After that it computes IsEnabled and only then sets IsInitialized. Once a node is
 * initialized, a change to IsChecked is pushed down to its enabled children and the new state is
 * recomputed upward through each parent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using BelneLia.LanroVex.UnmanagedWrapper;
  
namespace BelneLia.LanroVex.MMDialogs
{
    public class ExportHierarchyTreeViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Defaults to true. InitializeCheckedAndExpanded writes this only when the reference is
        /// checked.
        /// </summary>
        private bool? _isChecked = true;
        private string _name;
        private bool _isExpanded = true;
        /// <summary>
        /// This is set only while a parent pushes its value into this child, so the child does not
        /// recompute the parent in the middle of that loop.
        /// </summary>
        private bool _preventUpdateParent;
        private string _displayname;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The order matters: Children must exist before a parent derives its state from them.
        /// IsInitialized is set last, so IsChecked changes made during construction do not
        /// propagate.
        /// </summary>
        public ExportHierarchyTreeViewModel(RecordNode reference, ExportHierarchyTreeViewModel parent = null)
        {
            if (reference == null) { throw new ArgumentNullException("reference"); }

            Name = reference.Name;
            Reference = reference;
            Parent = parent;

            RefreshChildren();
            InitializeCheckedAndExpanded();

            // A parent's initial state comes from its children, not from its own reference's
            // IsChecked.
            if (!IsLeafNode) { OnChildIsCheckedChanged(); }

            if (IsLeafNode)
                IsEnabled = Reference.IsEnabled;
            else
                IsEnabled = Children.Count(x => x.IsEnabled) > 0;

            // This overrides any expansion set earlier in construction, so disabled branches start
            // collapsed.
            IsExpanded = IsEnabled;
            IsInitialized = true;            
        }

        private void RefreshChildren()
        {
            if (Reference != null && Children == null)
            {
                Children = new List<ExportHierarchyTreeViewModel>();
                foreach (var refChild in Reference.Children)
                {
                    // The recursion goes as deep as the record tree, and each child gets this node
                    // as its Parent.
                    Children.Add(new ExportHierarchyTreeViewModel(refChild, this));
                }
            }
        }

        private void InitializeCheckedAndExpanded()
        {
            if (Reference.IsChecked)
            {
                IsChecked = Reference.IsChecked;

                for (var parent = this; parent != null; parent = parent.Parent)
                {
                    parent.IsExpanded = true;
                }
            }
        }

        public string Name { get { return string.IsNullOrEmpty(_name) && Reference != null ? Reference.Name : _name; } set { _name = value; } }
        public string DisplayName { get { return string.IsNullOrEmpty(_displayname) && Reference != null ? Reference.DisplayName : _displayname; } set { _displayname = value; } }
        public bool IsThreeState { get { return !IsLeafNode; } }

        public bool? IsChecked
        {
            // A disabled node always reports false, whatever is stored. The parent counts and the
            // export walk both see this value.
            get { bool? t = _isChecked; return IsEnabled ? t : false; }
            set
            {
                bool? t1 = _isChecked;
                bool? t2 = value;
                // The equality check ends the propagation: setting a value that is already there
                // fires nothing.
                if (t1 != t2)
                {
                    _isChecked = value;
                    OnIsCheckedChanged();
                    OnPropertyChanged("IsChecked");
                }
            }
        }

        public bool IsEnabled { get; private set; }

        public bool IsExpanded { get { return _isExpanded; } set { if (_isExpanded != value) { _isExpanded = value; OnPropertyChanged("IsExpanded"); } } }

        public RecordNode Reference { get; private set; }
        public ExportHierarchyTreeViewModel Parent { get; private set; }
        public IList<ExportHierarchyTreeViewModel> Children { get; private set; }
        /// <summary>
        /// Children is always set, because the constructor rejects a null reference and then calls
        /// RefreshChildren.
        /// </summary>
        public bool IsLeafNode { get { return Children.Count == 0; } }
        public bool IsInitialized { get; private set; }

        protected virtual void OnIsCheckedChanged()
        {
            if (IsInitialized)
            {
                // A null (indeterminate) value is not pushed down. It only arises when a parent is
                // recomputed from mixed children.
                if (IsChecked.HasValue)
                {
                    foreach (var child in Children)
                    {
                        if (child.IsEnabled)
                        {
                            child._preventUpdateParent = true;
                            child.IsChecked = IsChecked.Value;
                            child._preventUpdateParent = false;
                        }
                    }
                }

                if (Parent != null && !_preventUpdateParent) { Parent.OnChildIsCheckedChanged(); }
            }
        }

        protected virtual void OnChildIsCheckedChanged()
        {
            // Children of true, true and false give null. Disabled children count as false, so a
            // parent whose children are all disabled becomes false.
            if (Children.Count(x => x.IsChecked.HasValue && x.IsChecked.Value) == Children.Count) { IsChecked = true; }
            else if (Children.Count(x => x.IsChecked.HasValue && !x.IsChecked.Value) == Children.Count) { IsChecked = false; }
            else { IsChecked = null; }

            if (IsInitialized && !_preventUpdateParent && Parent != null) { Parent.OnChildIsCheckedChanged(); }
        }
    }
}

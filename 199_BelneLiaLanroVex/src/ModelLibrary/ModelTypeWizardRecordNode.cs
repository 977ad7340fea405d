/*
 * Builds a tree of view-model nodes that mirrors a RecordNode tree and keeps a three-state check
 * mark in step across it. Checking or unchecking a node pushes the value down to its enabled
 * children. Any change in a child makes the parent recount its children and become true, false or
 * null, meaning mixed. The constructor builds the children depth-first before working out its own
 * state. IsInitialized is set last, so no propagation runs while a node is still being built.
 * _preventUpdateParent stops a value that a parent pushes down from echoing back up.
 */
using BelneLia.LanroVex.ModelLibrary.Controls;
using BelneLia.LanroVex.UnmanagedWrapper;
using System;
using System.Collections.Generic;
using System.Linq;


namespace BelneLia.LanroVex.ModelLibrary
{
    public class ModelTypeWizardRecordNode : NotifyPropertyChangedBase
    {
        /// <summary>
        /// The order of steps matters. Children must exist before IsLeafNode, the aggregate check
        /// and IsEnabled can be worked out.
        /// </summary>
        public ModelTypeWizardRecordNode(RecordNode reference, ModelTypeWizardRecordNode parent = null)
        {
            if (reference == null)
            {
                throw new ArgumentNullException(nameof(reference));
            }

            Name      = reference.Name;
            Reference = reference;
            Parent    = parent;

            RefreshChildren();

            InitializeCheckedAndExpanded();

            // For an inner node, the check comes from its children and overrides the value set
            // from Reference.IsChecked. For example, a checked reference with one unchecked child
            // ends as null.
            if (!IsLeafNode)
            {
                OnChildIsCheckedChanged();
            }

            if (IsLeafNode)
            {
                IsEnabled = Reference.IsEnabled;
            }
            else
            {
                // An inner node is enabled if at least one child is enabled. With two children and
                // only one enabled, the node is enabled.
                IsEnabled = Children.Count(x => x.IsEnabled) > 0;
            }

            // Until this is set, OnIsCheckedChanged does nothing and OnChildIsCheckedChanged does
            // not climb to the parent.
            IsInitialized = true;
        }

        #region Public Properties

        private string _name;
        /// <summary>
        /// Should be equal to Reference.Name (in a specific language).
        /// However, if somehow reference is null there will be no value to get for Name.
        /// You then set  _name by hand and that value will then be returned here.
        /// </summary>
        public string Name
        {
            get
            {
                // This falls back to Reference.Name whenever the backing field is null or empty.
                if (string.IsNullOrEmpty(_name) && Reference != null)
                {
                    return Reference.Name;
                }
                else
                {
                    return _name;
                }
            }
            set
            {
                _name = value; 
            }
        }


        private string _displayname;
        /// <summary>
        /// Should be equal to Reference.DisplayName (in a specific language).
        /// However, if somehow reference is null there will be no value to get for DisplayName.
        /// You then set  _displayname by hand and that value will then be returned here.
        /// </summary>
        public string DisplayName
        {
            get
            {
                if (string.IsNullOrEmpty(_displayname) && Reference != null)
                {
                    return Reference.DisplayName;
                }
                else
                {
                    return _displayname;
                }
            }
            set
            {
                _displayname = value;
            }
        }


        /// <summary>
        /// Null means the children are mixed: some are checked and some are not.
        /// </summary>
        private bool? _isChecked = false;
        public bool? IsChecked
        {
            get
            {
                return _isChecked;
            }
            set
            {
                bool? oldValue = _isChecked;
                bool? newValue = value;
                // Both hooks run only on a real change. OnIsCheckedChanged runs before
                // PropertyChanged is raised.
                if (oldValue != newValue)
                {
                    _isChecked = newValue;
                    OnIsCheckedChanged();
                    OnPropertyChanged(nameof(IsChecked));
                }
            }
        }


        public bool IsEnabled
        {
            get;
            private set;
        }


        private bool _isExpanded;
        public bool IsExpanded
        {
            get
            {
                return _isExpanded;
            }
            set
            {
                if (_isExpanded != value)
                {
                    _isExpanded = value;
                    OnPropertyChanged(nameof(IsExpanded));
                }
            }
        }

        #endregion


        #region Private Properties

        public RecordNode Reference
        {
            get;
            private set;
        }

        public ModelTypeWizardRecordNode Parent
        {
            get;
            private set;
        }

        public IList<ModelTypeWizardRecordNode> Children
        {
            get;
            private set;
        }


        /// <summary>
        /// Children is set in RefreshChildren during construction. A node with no children counts
        /// as a leaf.
        /// </summary>
        public bool IsLeafNode
        {
            get { return Children.Count == 0; }
        }


        public bool IsInitialized
        {
            get;
            private set;
        }


        /// <summary>
        /// Set by a parent while it pushes its own value into this node, so that the node does not
        /// call Parent.OnChildIsCheckedChanged back once per child.
        /// </summary>
        private bool _preventUpdateParent;

        #endregion


        #region Private Methods

        /// <summary>
        /// The null test on Children makes this build only once. Each child is fully constructed,
        /// with this node as its parent, before the next child.
        /// </summary>
        private void RefreshChildren()
        {
            if (Reference != null && Children == null)
            {
                Children = new List<ModelTypeWizardRecordNode>();

                foreach (RecordNode childReference in Reference.Children)
                {
                    Children.Add(new ModelTypeWizardRecordNode(childReference, this));
                }
            }
        }


        /// <summary>
        /// A checked reference expands this node and every ancestor up to the root. The Parent
        /// links already exist even though the ancestors are still being constructed.
        /// </summary>
        private void InitializeCheckedAndExpanded()
        {
            if (Reference.IsChecked)
            {
                IsChecked = Reference.IsChecked;

                ModelTypeWizardRecordNode node = this;
                while (node != null)
                {
                    node.IsExpanded = true;
                    node = node.Parent;
                }
            }
        }


        /// <summary>
        /// A non-null value is copied to enabled children only. Disabled children keep their state,
        /// and null is never pushed down.
        /// </summary>
        protected virtual void OnIsCheckedChanged()
        {
            if (IsInitialized)
            {
                if (IsChecked != null)
                {
                    foreach (ModelTypeWizardRecordNode child in Children)
                    {
                        if (child.IsEnabled)
                        {
                            child._preventUpdateParent = true;
                            child.IsChecked            = IsChecked.Value;
                            child._preventUpdateParent = false;
                        }
                    }
                }

                if (Parent != null  &&  ! _preventUpdateParent)
                {
                    Parent.OnChildIsCheckedChanged();
                }
            }
        }


        /// <summary>
        /// Take three children as an example: all true gives true, all false gives false, and any
        /// null or any mix gives null. With zero children the first count test holds (0 == 0) and
        /// would give true. The constructor calls this only for inner nodes.
        /// </summary>
        protected virtual void OnChildIsCheckedChanged()
        {
            if (Children.Count(x => x.IsChecked.HasValue && x.IsChecked.Value) == Children.Count)
            {
                IsChecked = true;
            }
            else if (Children.Count(x => x.IsChecked.HasValue && !x.IsChecked.Value) == Children.Count)
            {
                IsChecked = false;
            }
            else
            {
                IsChecked = null;
            }

            // During construction the recount stays local, and the parent does its own recount
            // once its children are built.
            if (IsInitialized  &&  !_preventUpdateParent  &&  Parent != null)
            {
                Parent.OnChildIsCheckedChanged();
            }
        }

        #endregion
    }
}

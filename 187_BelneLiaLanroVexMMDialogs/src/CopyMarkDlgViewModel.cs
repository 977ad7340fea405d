/*
 * Wraps one record-tree node as a tri-state checkbox item for the copy-mark tree. The constructor
 * builds the whole subtree depth-first, takes each node's initial check from its record, and
 * derives each parent's state from its children. It also computes enablement and expansion. Until
 * IsInitialized is set, check changes do not propagate, so construction settles each node locally.
 * Afterwards, checking a node pushes the value down to its enabled children and recomputes every
 * ancestor from its children, giving true, false or null (indeterminate).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.LanroVex.UnmanagedWrapper;
using System.ComponentModel;

namespace BelneLia.LanroVex.MMDialogs
{
    public class CopyMarkDlgViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Static and shared by all nodes; the dialog sets it before any node is built, and it
        /// makes each node start expanded exactly when enabled.
        /// </summary>
        public static bool m_bCheckAll = false;
        #region Data
        String _name;
        String _displayname;
        bool? _isChecked = false;
        bool _isExpanded;
        bool _preventUpdateParent;
        #endregion

        #region Construction
        /// <summary>
        /// Children are constructed first, so a parent's derived check state and enablement can
        /// read finished children. Enablement is set after the check logic, and IsInitialized last
        /// so no propagation happens during construction. A leaf takes enablement from its record;
        /// a parent is enabled if any child is.
        /// </summary>
        public CopyMarkDlgViewModel(RecordNode reference, CopyMarkDlgViewModel parent = null)
        {
            if (reference == null) throw new ArgumentNullException("reference");
            Name = reference.Name;
            Reference = reference;
            Parent = parent;
            RefreshChildren();
            InitializeCheckedAndExpanded();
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
                IsEnabled = this.Children.Count(x => x.IsEnabled) > 0;
            }
            if (m_bCheckAll)
            {
                this.IsExpanded = IsEnabled;
            }

            IsInitialized = true;
        }

        private void RefreshChildren()
        {
            if (this.Reference != null && this.Children == null)
            {
                this.Children = new List<CopyMarkDlgViewModel>();
                foreach (var child in this.Reference.Children)
                {
                    this.Children.Add(new CopyMarkDlgViewModel(child, this));
                }
            }
        }
        #endregion // Construction
        #region Properties

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public String Name
        {
            get
            {
                if (string.IsNullOrEmpty(this._name) && this.Reference != null)
                {
                    return Reference.Name;
                }
                return this._name;
            }
            set { _name = value; }
        }

        /// <summary>
        /// When no explicit value is set, the bracketed record type in the record's display name is
        /// swapped for its translation. For example, "B1 (heat)" becomes "B1 (" plus the localized
        /// text for "heat" plus ")"; with no type found the record's display name is returned as
        /// is.
        /// </summary>
        public String DisplayName
        {
            get
            {
                if (string.IsNullOrEmpty(this._displayname) && this.Reference != null)
                {
                    var recType = RecTypeI18nHelper.GetRecTypeFromDisplayName(Reference.DisplayName);
                    if (!string.IsNullOrEmpty(recType))
                    {
                        var strToReplace = string.Format("({0})", recType);
                        var translatedRecType = string.Format("({0})", RecTypeI18nHelper.GetTranslatedRecType(recType));
                        return this.Reference.DisplayName.Replace(strToReplace, translatedRecType);
                    } else
                    {
                        return Reference.DisplayName;
                    }

                }
                return this._displayname;
            }
            set { _displayname = value; }
        }

        /// <summary>
        /// IsChecked Property
        /// <remarks>
        /// <b>MSDN suggested convention:</b>
        /// <list type="bullet">
        /// <item><description>
        /// Properties should be public.
        /// </description></item>
        /// <item><description>
        /// Can be either the basic public field Property or a custom property.
        /// </description></item>
        /// </list>
        /// </remarks>
        /// </summary>
        public bool? IsChecked
        {
            // A disabled node always reads false, whatever is stored, which also makes it count as
            // unchecked in its parent.
            get
            {
                return IsEnabled == false ? false : _isChecked;
            }
            // Propagation and the change notification run only when the stored value actually
            // changes.
            set
            {
                if (_isChecked != value)
                {
                    _isChecked = value;
                    this.OnIsCheckedChanged();
                    this.OnPropertyChanged("IsChecked");
                }
            }
        }

        public bool IsEnabled
        {
            get;
            private set;
        }

        public bool IsExpanded
        {
            get { return _isExpanded; }
            set
            {
                if (_isExpanded != value)
                {
                    _isExpanded = value;
                    this.OnPropertyChanged("IsExpanded");
                }
            }
        }

        public RecordNode Reference
        {
            get;
            private set;
        }

        /// <summary>
        /// Parent Property
        /// <remarks>
        /// <b>MSDN suggested convention:</b>
        /// <list type="bullet">
        /// <item><description>
        /// Properties should be public.
        /// </description></item>
        /// <item><description>
        /// Can be either the basic public field Property or a custom property.
        /// </description></item>
        /// </list>
        /// </remarks>
        /// </summary>
        public CopyMarkDlgViewModel Parent
        {
            get;
            private set;
        }

        /// <summary>
        /// Children Property
        /// <remarks>
        /// <b>MSDN suggested convention:</b>
        /// <list type="bullet">
        /// <item><description>
        /// Properties should be public.
        /// </description></item>
        /// <item><description>
        /// Can be either the basic public field Property or a custom property.
        /// </description></item>
        /// </list>
        /// </remarks>
        /// </summary>
        public IList<CopyMarkDlgViewModel> Children
        {
            get;
            private set;
        }

        /// <summary>
        /// IsLeafNode Property
        /// <remarks>
        /// <b>MSDN suggested convention:</b>
        /// <list type="bullet">
        /// <item><description>
        /// Properties should be public.
        /// </description></item>
        /// <item><description>
        /// Can be either the basic public field Property or a custom property.
        /// </description></item>
        /// </list>
        /// </remarks>
        /// </summary>
        public bool IsLeafNode
        {
            // Depends on Children being built, which the constructor does before any use.
            get { return this.Children.Count == 0; }
        }

        public bool IsInitialized { get; private set; }

        /// <summary>
        /// A checked record also expands this node and every ancestor, so the check is visible when
        /// the tree opens.
        /// </summary>
        private void InitializeCheckedAndExpanded()
        {
            if (this.Reference.IsChecked)
            {
                this.IsChecked = this.Reference.IsChecked;
                for (var node = this; node != null; node = node.Parent)
                {
                    node.IsExpanded = true;
                }
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Active only after construction. A non-null value is copied to each enabled child with
        /// the child's _preventUpdateParent flag set, so children do not recompute this parent
        /// while it is being set. Then the parent is asked to recompute, unless this node is itself
        /// being set from above. A null value is never pushed down.
        /// </summary>
        protected virtual void OnIsCheckedChanged()
        {
            if (IsInitialized)
            {
                if (IsChecked != null)
                {
                    foreach (var child in this.Children)
                    {
                        if (child.IsEnabled)
                        {
                            child._preventUpdateParent = true;
                            child.IsChecked = this.IsChecked.Value;
                            child._preventUpdateParent = false;
                        }
                    }
                }
                if (this.Parent != null && _preventUpdateParent == false)
                {
                    this.Parent.OnChildIsCheckedChanged();
                }
            }
        }

        /// <summary>
        /// All children true gives true, all false gives false, any mix gives null. Because
        /// disabled children read false, a parent with one checked enabled child and one disabled
        /// child becomes null. After construction the recomputation continues up to the root.
        /// </summary>
        protected virtual void OnChildIsCheckedChanged()
        {
            if (this.Children.Count(x => x.IsChecked == true) == this.Children.Count)
            {
                this.IsChecked = true;
            }
            else if (this.Children.Count(x => x.IsChecked == false) == this.Children.Count)
            {
                this.IsChecked = false;
            }
            else
            {
                this.IsChecked = null;
            }

            if (IsInitialized)
            {
                if (_preventUpdateParent == false && this.Parent != null)
                {
                    this.Parent.OnChildIsCheckedChanged();
                }
            }
        }
        #endregion
    }
}

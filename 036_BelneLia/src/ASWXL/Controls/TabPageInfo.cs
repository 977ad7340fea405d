/*
 * Keeps the per-page half of the completion tracking. For each status, a StatusHolder stores how
 * many controls on the page are in that status and an optional image index chosen for the page.
 * AddReference and RemoveReference, which the provider calls, adjust a count and then run
 * UpdateParent. UpdateParent derives the page state (Incomplete beats Complete beats Neutral),
 * raises the provider's event on a change, sets the page's ImageIndex and asks the enclosing
 * TabControlInfo to recount. An image index not set on the page falls back to the tab control's
 * default.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Windows.Forms;
using System.Reflection;
using System.ComponentModel.Design.Serialization;
namespace BelneLia.ASWXL.Controls 
{
    [TypeConverter(typeof(TabPageInfoConverter))]
    [DesignTimeVisible(false)]
    [ToolboxItem(false)]
    public class TabPageInfo : Component
    {
        private TabErrorProvider _owner;
        private TabPage _parent;
        private TabErrorProvider.CompletionStatus _state;
        /// <summary>
        /// Holds one StatusHolder per CompletionStatus. Entries are created on demand by GetHolder,
        /// so a lookup through it never yields null.
        /// </summary>
        Hashtable IndexState = new Hashtable();  // Map between the CompletionState nad its associated image index
        public TabPageInfo(TabErrorProvider owner, TabPage control)
        {
            _owner = owner;
            _parent = control;
        }

        /// <summary>
        /// Found the existing one or Create a new holder, to temporarily store the indexes which may get added later for 
        /// various individual statuses.
        /// </summary>
        /// <param name="status">One of the Complete,Incomplete or Neutral value .</param>
        /// <returns>StatusHolder object </returns>
        private StatusHolder GetHolder(TabErrorProvider.CompletionStatus status)
        {
            // Even a read-only query such as a ShouldSerialize call creates the holder, with count
            // 0 and no index specified.
            StatusHolder holder = IndexState[status] as StatusHolder;
            if (holder == null)
            {
                holder = new StatusHolder();
                IndexState[status] = holder;
            }
            return holder;
        }

        /// <summary>
        /// Called by designer-generated code through TabPageInfoConverter, using the same flag bits
        /// as the tab-control info. Statuses whose bit is clear get no index, so they keep
        /// inheriting the tab control's default. Owner and Parent stay null until SetTabStatus
        /// assigns them.
        /// </summary>
        public TabPageInfo(int Flags,int Complete,int Incomplete,int Neutral )
        {
            if ((Flags & 0x02) != 0)
                GetHolder(TabErrorProvider.CompletionStatus.Complete).Index = Complete;
            if ((Flags & 0x04) != 0)
                GetHolder(TabErrorProvider.CompletionStatus.Incomplete).Index = Incomplete;
            if ((Flags & 0x01) != 0)
                GetHolder(TabErrorProvider.CompletionStatus.Neutral).Index = Neutral;
        }

        [Browsable(false)]
        public TabPage Parent { set { _parent = value; UpdateParent(); } get { return _parent; } }
        [Browsable(false)]
        public TabErrorProvider Owner { set { _owner = value; UpdateParent(); } get { return _owner; } }

        public TabErrorProvider.CompletionStatus State { get { return _state; } }
        
        [TypeConverter(typeof(System.Windows.Forms.ImageIndexConverter))]
        [Editor("System.Windows.Forms.Design.ImageIndexEditor, System.Design, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
        public int CompleteImageIndex
        {
            get { return GetImageIndex(TabErrorProvider.CompletionStatus.Complete); }
            set
            {
                // Values below -1 become -1. The Index setter marks the holder as specified, so
                // even an explicit -1 overrides the inherited default: if the tab control's
                // Complete index is 4 and the page's is set to -1, the page shows no image.
                if (value < -1) value = -1;
                GetHolder(TabErrorProvider.CompletionStatus.Complete).Index = value;
                UpdateParent();
            }
        }
        /// <summary>
        /// The designer writes this property only when the index was set on the page itself. The
        /// matching Reset clears that mark, so the getter falls back to the tab control's value
        /// again.
        /// </summary>
        public bool ShouldSerializeCompleteImageIndex() 
        {
            return GetHolder(TabErrorProvider.CompletionStatus.Complete).IndexSpecified;
        }
        public void ResetCompleteImageIndex()
        {
            StatusHolder holder = GetHolder(TabErrorProvider.CompletionStatus.Complete);
            holder.Index = -1;
            holder.IndexSpecified = false;
            UpdateParent();
        }
        [TypeConverter(typeof(System.Windows.Forms.ImageIndexConverter))]
        [Editor("System.Windows.Forms.Design.ImageIndexEditor, System.Design, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
        public int IncompleteImageIndex
        {
            get { return GetImageIndex(TabErrorProvider.CompletionStatus.Incomplete); }
            set
            {
                if (value < -1) value = -1;
                GetHolder(TabErrorProvider.CompletionStatus.Incomplete).Index = value;
                UpdateParent();
            }
        }
        public bool ShouldSerializeIncompleteImageIndex()
        {
            return GetHolder(TabErrorProvider.CompletionStatus.Incomplete).IndexSpecified;
        }
        public void ResetIncompleteImageIndex()
        {
            StatusHolder holder = GetHolder(TabErrorProvider.CompletionStatus.Incomplete);
            holder.Index = -1;
            holder.IndexSpecified = false;
            UpdateParent();
        }


        [TypeConverter(typeof(System.Windows.Forms.ImageIndexConverter))]
        [Editor("System.Windows.Forms.Design.ImageIndexEditor, System.Design, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
        public int NeutralImageIndex
        {
            get { return GetImageIndex(TabErrorProvider.CompletionStatus.Neutral); }
            set
            {
                if (value < -1) value = -1;
                GetHolder(TabErrorProvider.CompletionStatus.Neutral).Index = value;
                UpdateParent();
            }
        }
        public bool ShouldSerializeNeutralImageIndex()
        {
            return GetHolder(TabErrorProvider.CompletionStatus.Neutral).IndexSpecified;
        }
        public void ResetNeutralImageIndex()
        {
            StatusHolder holder = GetHolder(TabErrorProvider.CompletionStatus.Neutral);
            holder.Index = -1;
            holder.IndexSpecified = false;
            UpdateParent();
        }

        /// <summary>
        /// Resolves the index in this order: the page's own index if one was set, then the tab
        /// control's index for that status (which may be -1), and otherwise -1. The fallback works
        /// only when the page sits directly in a TabControl.
        /// </summary>
        public int GetImageIndex(TabErrorProvider.CompletionStatus status)
        {
            StatusHolder holder = GetHolder(status);
            if (holder.IndexSpecified)
            {
                // If an index is specifically set by setting the image index then return that.
                return holder.Index;
            }
            if (Parent  != null && Owner != null)
            {
                // If the parent is of TabPage and its parent a TabControl return the Image index of the parent associated
                // with this control.
                TabControl tabcontrol = Parent.Parent as TabControl;
                if (tabcontrol != null)
                {
                    TabErrorProvider.TabControlInfo tci = Owner.GetTabControlInfo(tabcontrol);
                    return tci.GetImageIndex(status);
                }
            }
            // Else return -1.
            return -1;
        }

        /// <summary>
        /// Only the Incomplete and Complete counts decide the state; the Neutral count never
        /// affects it. _state starts as Neutral, so the first call fires an event only if some
        /// count is already positive.
        /// </summary>
        internal void UpdateParent() 
        {
            TabErrorProvider.CompletionStatus s;
            if (GetHolder(TabErrorProvider.CompletionStatus.Incomplete).Count > 0) s = TabErrorProvider.CompletionStatus.Incomplete;
            else if (GetHolder(TabErrorProvider.CompletionStatus.Complete).Count > 0) s = TabErrorProvider.CompletionStatus.Complete;
            else s = TabErrorProvider.CompletionStatus.Neutral;
            if (_state != s)
            {
                _state = s;
                Owner.FireCompletionStatusChanged(Parent);
            }
            // The page's ImageIndex is written only when it differs from the derived index.
            if (_parent != null)
            {
                int imageIndex = GetImageIndex(s);
                if (_parent.ImageIndex != imageIndex)
                    _parent.ImageIndex = imageIndex;

                if (Owner != null)
                {
                    // The enclosing tab control is recounted on every call, even when this page's
                    // state did not change; UpdateStatus fires its own event only if its result
                    // changes.
                    TabControl tabControl = Parent.Parent as TabControl;
                    if (tabControl != null)
                    {
                        TabErrorProvider.TabControlInfo tci = Owner.GetTabControlInfo(tabControl);
                        tci.UpdateStatus();
                    }
                }
            }
        }

        // Class to maintain the count of no. of controls varied by their CompletionState
        #region class StatusHolder

        private class StatusHolder{
            private int index;
            private int count;
            private bool indexspecified;

            /// <summary>
            /// Constructor of the StatusHolder
            /// </summary>
            public StatusHolder()
            {
                // A new holder has no image (-1), no references and no index specified, so
                // GetImageIndex falls through to the tab control's default.
                index = -1;
                count = 0;
                indexspecified = false;
            }

            /// <summary>
            /// Index to which the CompletionState needs to be mapped to.
            /// </summary>
            public int Index
            {
                set
                {
                    index = value;
                    indexspecified = true;
                }
                get { return index; }
            }

            /// <summary>
            /// Count to hold the number of controls of same CompletionState .
            /// </summary>
            public int Count
            {
                // Negative results are stored as 0. For example, a RemoveReference on a holder
                // whose count is 0 leaves it at 0 rather than -1.
                set { count = value >= 0 ? value : 0; }
                get { return count; }
            }

            /// <summary>
            /// Property to denote that the index is set by calling the correct function which does 
            /// set the value to true. 
            /// </summary>
            public bool IndexSpecified
            {
                set { indexspecified = value; }
                get { return indexspecified; }
            }
        }
        #endregion
        // This method is called whenever a control on the tab page has changed its completion status.
        internal int AddReference(TabErrorProvider.CompletionStatus status)
        {
            // Returns the count after the increment; UpdateParent has already been applied by
            // then.
            StatusHolder holder = GetHolder(status);
            holder.Count += 1;
            UpdateParent();
            return holder.Count;
        }
        // This method is called whenever a control on the tab page has changed its completion status.
        internal int RemoveReference(TabErrorProvider.CompletionStatus status)
        {
            // The decrement is clamped at 0 by Count before UpdateParent re-derives the page
            // state.
            StatusHolder holder = GetHolder(status);
            holder.Count -= 1;
            UpdateParent();
            return holder.Count;
        }

    }

    internal class TabPageInfoConverter : ExpandableObjectConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destType)
        {
            if (destType == typeof(string))
                return true;
            if (destType == typeof(InstanceDescriptor))
                return true;
            return base.CanConvertTo(context, destType);
        }
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture,
            object value, Type destType) 
        {
            // The grid text is returned for any value, without checking its type.
            if (destType == typeof(string)) 
            {
                return "(Tab Page State)";
            }
            else if (destType == typeof(InstanceDescriptor)) 
            {
                ConstructorInfo ctor;
                Type[] types;
                object[] staticArguments;

                TabPageInfo info = value as TabPageInfo;
                types = new Type[] {typeof(int),typeof(int),typeof(int),typeof(int)};
                ctor = typeof(TabPageInfo).GetConstructor(BindingFlags.CreateInstance | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public,null,
                        types,null);
                if (ctor != null) 
                {
                    staticArguments = new object[4];

                    // The flags come from which indices were set on the page itself. The three
                    // values passed are the getter results, which may be inherited from the tab
                    // control. For example, if only Incomplete was set, to 7, the flags are 0x04,
                    // and the constructor ignores the inherited Complete and Neutral values
                    // because their bits are clear.
                    staticArguments[0] =
                        (info.ShouldSerializeCompleteImageIndex() ? 0x02:0x00) |
                        (info.ShouldSerializeIncompleteImageIndex() ? 0x04:0x00) |
                        (info.ShouldSerializeNeutralImageIndex() ? 0x01:0x00);

                    staticArguments[1] = info.CompleteImageIndex;
                    staticArguments[2] = info.IncompleteImageIndex ;
                    staticArguments[3] = info.NeutralImageIndex;

                    // Marks the descriptor as complete, so the designer emits only the constructor
                    // call.
                    return new InstanceDescriptor(ctor, staticArguments,true);
                }
            }
            return base.ConvertTo(context, culture, value, destType);
        }
    }
}

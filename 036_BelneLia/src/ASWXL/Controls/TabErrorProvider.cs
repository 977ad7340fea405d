/*
 * Extends the standard error provider so that, besides error text, it tracks a three-state
 * completion status for controls on tab pages and rolls that status up to each page and each tab
 * control. Plain controls keep their status in controlExtendees. Pages keep a TabPageInfo in
 * tabPageExtendees and tab controls keep a TabControlInfo in tabControlExtendees, and both are
 * created on the first Get call. Changing a control's status or error text moves a per-status
 * counter on its enclosing page's TabPageInfo. The page then recomputes its state and image index
 * and asks its TabControlInfo to recount. State changes at all three levels raise
 * CompletionStatusChanged, and the two converters let the designer rebuild the info objects
 * through their four-int constructors.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections;
using System.Reflection;
using System.ComponentModel.Design.Serialization;
namespace BelneLia.ASWXL.Controls 
{
    /// <summary>
    /// The designer binds each ProvideProperty name to a Get/Set method pair: CompletionStatus,
    /// TabStatus, TabControlInfo and Error bind to methods in this class, while IconPadding and
    /// IconAlignment bind to the inherited ErrorProvider methods.
    /// </summary>
    [ToolboxItemFilter("System.Windows.Forms")]
    [Serializable]
    [ProvideProperty("CompletionStatus",typeof(Control))]
    [ProvideProperty("TabStatus", typeof(TabPage))]
    [ProvideProperty("TabControlInfo", typeof(TabControl))]
    [ProvideProperty("Error", typeof(Control))]
    [ProvideProperty("IconPadding", typeof(Control))]
    [ProvideProperty("IconAlignment", typeof(Control))]
	/// <summary>
	/// Error provider that also tracks the completion status of tab pages and tab controls.
	/// </summary>
	public class TabErrorProvider : ErrorProvider,IExtenderProvider
	{
        ///////////////////////////////////////
        // Private Member Varriables.
        private Hashtable tabPageExtendees;
        /// <summary>
        /// Maps each non-tab control to its boxed CompletionStatus; an entry appears the first time
        /// the control's status is read or set.
        /// </summary>
        private Hashtable controlExtendees;
        /// <summary>
        /// Maps each TabControl to its TabControlInfo, which holds default image indices for its
        /// pages and the rolled-up state of those pages.
        /// </summary>
        private Hashtable tabControlExtendees;
        private System.ComponentModel.Container components;
        #region CompletionStatus enum 
        /// <summary>
        /// The numeric values 0, 1 and 2 matter: TabControlInfo.UpdateStatus uses them as indices
        /// into a three-element counter array, so a fourth member would index past its end.
        /// </summary>
        public enum CompletionStatus
        {
            Neutral ,
            Complete,
            Incomplete
        }
        #endregion

      /// <summary>
       /// Constructor
      /// </summary>
      public TabErrorProvider(IContainer container) : this() 
      {
         // Adding the provider to the designer's container makes the container dispose it together
         // with the form.
         container.Add(this);
      }
 
       /// <summary>
       /// Constructor
       /// </summary>
       public TabErrorProvider()
		{
			// Required for Windows.Forms Class Composition Designer support
			InitializeComponent();

            // All Get and Set methods index these tables without null checks, so they are created
            // in every constructor path.
            tabPageExtendees = new Hashtable();
            controlExtendees = new Hashtable();
            tabControlExtendees = new Hashtable();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
                if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
         #region Component Designer generated code
		private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
        }
		#endregion 
        #region Interface implementation
        public bool CanExtend(object extendee)
        {
            // Forwards to the explicit implementation so a direct call and a designer call through
            // the interface apply the same rule.
            return ((IExtenderProvider)this).CanExtend(extendee);
        }
        bool IExtenderProvider.CanExtend(object extendee)
        {
            // Pages and tab controls always qualify; any other control qualifies only when
            // GetTabPage finds a TabPage among its ancestors. A TextBox inside a Panel on a page
            // qualifies, while a Button placed directly on the form does not. Because this class
            // re-implements IExtenderProvider, the same test also decides which controls are
            // offered the Error and icon properties.
            if (extendee is TabPage || extendee is TabControl)
                return true;

            if (extendee is Control)
            {
                TabPage tabPage = GetTabPage(extendee as Control);
                if (tabPage != null)
                    return true;
            }
            return false;
        }
        #endregion
        #region Implementation of TabStatus
        /// <summary>
        /// Gets the TabStatus object associated with the TabPage object. 
        /// </summary>
        /// <param name="control">The Control (TabPage object) to get the TabStatus object associated with.</param>
        /// <returns></returns>
        public TabPageInfo GetTabStatus(Control control)
        {
            // Lazily creates the info on the first request. A control that is not a TabPage still
            // gets an entry, with a null Parent, because of the 'as' cast.
            TabPageInfo tabStatus = null;
            if (!tabPageExtendees.ContainsKey(control))
            {
                tabStatus = new TabPageInfo(this, control as TabPage);
                tabPageExtendees[control] = tabStatus;
            }
            else
                tabStatus = (TabPageInfo)tabPageExtendees[control];
            return tabStatus;
        }
        /// <summary>
        /// Sets the TabStatus object associated with the TabPage object.
        /// </summary>
        /// <param name="control">TabPage object to associate the TabStatus object with.</param>
        /// <param name="info">TabStatus object that needs to be associated with the TabPage object.
        /// If this parameter is null, then the TabStatus object previously associated with the TabPage object is removed.</param>
        public void SetTabStatus(Control control, object info)
        {
            // A null info removes the page's entry. Any pair that is not a TabPageInfo plus a
            // TabPage is ignored without error.
            if (info == null)
            {
                tabPageExtendees.Remove(control);
                return;
            }
            if ((info is TabPageInfo) && (control is TabPage))
            {
                (info as TabPageInfo).Owner = this;
                (info as TabPageInfo).Parent = control as TabPage;
                // The Owner and Parent setters each run UpdateParent, so the page's state and
                // ImageIndex have already been recomputed by the time the info is stored.
                tabPageExtendees[control] = info;
            }
        }
        #endregion
        #region Implementation of CompletionStatus

        /// <summary>
        /// Pages and tab controls report the state derived in their info objects. Any other
        /// control's first read stores Neutral, so a later SetCompletionStatus sees Neutral as its
        /// old value.
        /// </summary>
        [DefaultValue(CompletionStatus.Neutral)]
        public CompletionStatus GetCompletionStatus(Control control)
        {
            if (control is TabPage)
                return GetTabStatus(control).State;
            if (control is TabControl)
                return GetTabControlInfo(control).State;

            CompletionStatus s = CompletionStatus.Neutral;
            if (!controlExtendees.ContainsKey(control))
            {
                controlExtendees[control] = s;
            }
            else
                s = (CompletionStatus)controlExtendees[control];
            return s;
        }

        [DefaultValue(CompletionStatus.Neutral)]
        public void SetCompletionStatus(Control control, CompletionStatus status)
        {
            // Page and tab-control states are derived from their children, so a status set
            // directly on them is ignored.
            if (!(control is TabPage) && !(control is TabControl))
            {
                CompletionStatus oldStatus;
                // Check if there is an existing entry in the hashtable,
                // If not then make an entry of CompletionStatus.Neutral value for the control
                // Else store the existing value.
                if (!controlExtendees.Contains(control))
                {
                    // A control that has never been read starts as Neutral, and no Neutral
                    // reference was ever added for it. The RemoveReference(Neutral) below
                    // therefore lands on a zero count, and StatusHolder clamps the result back to
                    // 0.
                    controlExtendees[control] = CompletionStatus.Neutral;
                    oldStatus = CompletionStatus.Neutral;
                }
                else
                    oldStatus = (CompletionStatus)controlExtendees[control];

                // Check if the passed value is different than the one in hash table.
                if (oldStatus != status)
                {
                    // Only a real change touches the counters, so setting the same status twice
                    // leaves the page's counts unchanged.
                    controlExtendees[control] = status;
                    TabPage tp = GetTabPage(control);
                    if (tp != null)
                    {
                        TabPageInfo tpi = GetTabStatus(tp);
                        if (tpi != null)
                        {
                            // Adding before removing avoids an intermediate state. If this control
                            // is a page's only Complete control and changes from Complete to
                            // Incomplete, the Incomplete count becomes 1 first and the page goes
                            // straight to Incomplete. Removing first would drop the page to
                            // Neutral, fire an event, and then fire again for Incomplete.
                            tpi.AddReference(status);
                            tpi.RemoveReference(oldStatus);
                        }
                    }
                    // Raised for the control itself, after any page-level and tab-control-level
                    // events that the counter changes triggered.
                    FireCompletionStatusChanged(control);
                }
            }
        }
        #endregion

        #region public TabControl Extender Methods
        // Extenders to the TabControl
        /// <summary>
        /// Returns the TabControlInfo object associated with the specified control.
        /// Only applicable to control which is a TabControl.
        /// </summary>
        /// <param name="control">The System.Windows.Forms.Control to retrieve the value for. 
        /// Only System.Windows.Form.TabControl are allowed.</param>
        /// <returns>
        /// The TabControlInfo object for the specified control.
        /// </returns>
        public TabControlInfo GetTabControlInfo(Control control)
        {
            // Lazily creates and caches the info, the same way GetTabStatus does. A non-TabControl
            // argument gets an entry whose Parent is null.
            TabControlInfo info = null;
            if (!tabControlExtendees.ContainsKey(control))
            {
                info = new TabControlInfo(this, control as TabControl); 
                tabControlExtendees[control] = info;
            }
            else
                info = (TabControlInfo)tabControlExtendees[control];
            return info;
        }
        /// <summary>
        /// Sets the TabControlInfo object associated with the specified control.
        /// A value of null removes this property for the control.
        /// Only applicable to control which is a TabControl.
        /// </summary>
        /// <param name="control">The System.Windows.Forms.Control to set the value for.
        /// Only System.Windows.Form.TabControl are allowed.</param>
        /// <param name="info">The TabControlInfo object to associate with the control.</param>
        public void SetTabControlInfo(Control control, TabControlInfo info)
        {
            // A null info removes the entry. Any control that is not a TabControl is ignored.
            if (info == null)
            {
                tabControlExtendees.Remove(control);
                return;
            }
            if (control is TabControl)
            {
                // Unlike TabPageInfo, these setters only assign fields, so nothing is recomputed
                // or fired when the info is attached.
                info.Owner = this;
                info.Parent = control as TabControl;
                tabControlExtendees[control] = info;
            }
        }
        #endregion

        #region Private helper methods
        /// <summary>
        /// Returns the control itself if it is a page; otherwise it walks up the Parent chain and
        /// returns the nearest TabPage, or null if it reaches the top without finding one.
        /// </summary>
        private TabPage GetTabPage(Control control)
        {
            if (control is TabPage)
                return control as TabPage;
            for (Control c = control.Parent; c != null; c = c.Parent)
            {
                if (c is TabPage)
                    return c as TabPage;
            }
            return null;
        }
        #endregion

        #region Internal Helper methods
        /// <summary>
        /// Re-derives the state and ImageIndex of every page this provider knows, not only the
        /// pages of one tab control. It is triggered when a tab control's default image index
        /// changes, because pages without their own index inherit it.
        /// </summary>
        internal void UpdateDefaults()
        {
            IDictionaryEnumerator ide = tabPageExtendees.GetEnumerator();
            while (ide.MoveNext())
            {
                TabPageInfo tpi = ide.Value as TabPageInfo;
                if (tpi != null)
                    tpi.UpdateParent();
            }
        }
        #endregion

        /// <summary>
        /// Reads the old text first so that only empty/non-empty transitions move the page's
        /// Incomplete count. For example, "" → "Required" adds one, "Required" → "Too long" changes
        /// nothing, and "Too long" → "" removes one. An error set on the TabPage itself also
        /// counts, since GetTabPage returns the page.
        /// </summary>
        public new void SetError(Control control, string value)
        {
            string oldValue = GetError(control);
            // Under Mono a page's text goes into the local table instead of the base provider, and
            // GetError reads it back from there.
            if (monoTabPageErrors != null && control is TabPage)
                monoTabPageErrors[control] = value;
            else
                base.SetError(control, value);
            TabPage tp = GetTabPage(control);
            if (tp != null)
            {
                TabPageInfo tpi = GetTabStatus(tp);
                if (tpi != null)
                {
                    if (oldValue != null && (oldValue.Length > 0))
                    {
                        if (value == null || value.Length == 0)
                            tpi.RemoveReference(CompletionStatus.Incomplete);
                    }
                    else
                    {
                        if (value != null && value.Length > 0)
                            tpi.AddReference(CompletionStatus.Incomplete);
                    }
                }
            }
        }

        // Mono's ErrorProvider puts its icon window in the control's parent, which a TabControl refuses: there a tab page's text is kept here.
        private readonly Hashtable monoTabPageErrors = Type.GetType("Mono.Runtime") != null ? new Hashtable() : null;

        /// <summary>
        /// A missing Mono entry returns an empty string, which SetError treats as having no error.
        /// Because these methods hide rather than override the base methods, a call made through an
        /// ErrorProvider-typed reference skips this bookkeeping.
        /// </summary>
        public new string GetError(Control control)
        {
            if (monoTabPageErrors != null && control is TabPage)
                return (string)monoTabPageErrors[control] ?? string.Empty;
            return base.GetError(control);
        }

        /// <summary>
        /// The event arguments carry whichever control, TabPage or TabControl had its status
        /// change.
        /// </summary>
        public event ExtenderPropertyEventHandler CompletionStatusChanged;
        internal void FireCompletionStatusChanged(Control control)
        {
            if (CompletionStatusChanged != null)
                CompletionStatusChanged(this, new ExtenderPropertyEventArgs(control));
        }


        /// <summary>
        /// Holds a tab control's default image index for each status and the state aggregated from
        /// its pages. The converter makes the designer write it out as a single constructor call.
        /// </summary>
        [DesignTimeVisible(false)]
        [ToolboxItem(false)]
        [TypeConverter(typeof(TabControlInfoConverter))]
        public class TabControlInfo : Component
        {
            private TabErrorProvider owner;
            private TabControl _parent;
            private CompletionStatus _state;
            /// <summary>
            /// Keys are CompletionStatus values and values are boxed ints. A missing key reads as
            /// -1 through GetImageIndex.
            /// </summary>
            private Hashtable indexState = new Hashtable();  // Map between the CompletionState nad its associated image index

            public TabControlInfo(TabErrorProvider owner, TabControl parent)
            {
                this.owner = owner;
                _parent = parent;
            }

            /// <summary>
            /// This is the constructor the converter's InstanceDescriptor calls. Bits in Flags say
            /// which indices to store: 0x02 Complete, 0x04 Incomplete, 0x01 Neutral. For example,
            /// Flags 0x06 with (3, 5, 9) stores Complete=3 and Incomplete=5 and leaves Neutral
            /// absent. Owner and Parent stay null until SetTabControlInfo fills them.
            /// </summary>
            public TabControlInfo(int Flags,int Complete,int Incomplete,int Neutral )
            {
                if ((Flags & 0x02) != 0)
                    IndexState[CompletionStatus.Complete] = Complete;
                if ((Flags & 0x04) != 0)
                    IndexState[CompletionStatus.Incomplete] = Incomplete;
                if ((Flags & 0x01) != 0)
                    IndexState[CompletionStatus.Neutral] = Neutral;
            }

            [Browsable(false)]
            internal TabErrorProvider Owner { get { return owner; } set { owner = value; } }

            [Browsable(false)]
            public TabControl Parent { get { return _parent; } set { _parent = value; } }

            internal Hashtable IndexState { get { return indexState; } }

            public CompletionStatus State { get { return _state; } }

            [DefaultValue(-1)]
            [TypeConverter(typeof(System.Windows.Forms.ImageIndexConverter))]
            [Editor("System.Windows.Forms.Design.ImageIndexEditor, System.Design, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
            public int CompleteImageIndex
            {
                get { return GetImageIndex(CompletionStatus.Complete); }
                set
                {
                    // Any value below -1 is stored as -1, meaning no image. Storing it still
                    // creates the key, so the converter marks this index as present. Every known
                    // page is then refreshed, because pages inherit this value when they have no
                    // index of their own.
                    if (value < -1) value = -1;
                    IndexState[CompletionStatus.Complete] = value;
                    UpdateDefaults();
                }
            }
            [DefaultValue(-1)]
            [TypeConverter(typeof(System.Windows.Forms.ImageIndexConverter))]
            [Editor("System.Windows.Forms.Design.ImageIndexEditor, System.Design, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
            public int IncompleteImageIndex
            {
                get { return GetImageIndex(CompletionStatus.Incomplete); }
                set
                {
                    if (value < -1) value = -1;
                    IndexState[CompletionStatus.Incomplete] = value;
                    UpdateDefaults();
                }
            }
            [DefaultValue(-1)]
            [TypeConverter(typeof(System.Windows.Forms.ImageIndexConverter))]
            [Editor("System.Windows.Forms.Design.ImageIndexEditor, System.Design, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
            public int NeutralImageIndex
            {
                get { return GetImageIndex(CompletionStatus.Neutral); }
                set
                {
                    if (value < -1) value = -1;
                    IndexState[CompletionStatus.Neutral] = value;
                    UpdateDefaults();
                }
            }
            public int GetImageIndex(CompletionStatus status)
            {
                object o = IndexState[status];
                if (o == null)
                    return -1;
                else
                    return (int)o;
            }

            private void UpdateDefaults()
            {
                if (Owner != null)
                    Owner.UpdateDefaults();
            }
            /// <summary>
            /// Counts the tab control's pages by state, and the worst state wins: any Incomplete
            /// page makes the tab control Incomplete, otherwise any Complete page makes it
            /// Complete, otherwise it is Neutral. For example, pages that are Neutral, Complete and
            /// Neutral give Complete; if one of them turns Incomplete, the result becomes
            /// Incomplete. The event fires only when the result differs from the previous state.
            /// </summary>
            internal void UpdateStatus()
            {
                if (Parent != null && Owner != null)
                {
                    int[] counter = new int[3];
                    foreach (TabPage p in Parent.TabPages)
                    {
                        // Each page's status comes through GetTabStatus, so a page with no info
                        // yet gets one created here.
                        CompletionStatus s = Owner.GetCompletionStatus(p);
                        counter[(int)s] += 1;
                    }
                    CompletionStatus oldState = _state;
                    if (counter[(int)CompletionStatus.Incomplete] > 0)
                        _state = CompletionStatus.Incomplete;
                    else if (counter[(int)CompletionStatus.Complete] > 0)
                        _state = CompletionStatus.Complete;
                    else
                        _state = CompletionStatus.Neutral;
                    if (_state != oldState)
                        Owner.FireCompletionStatusChanged(Parent);
                }
            }
        }
        internal class TabControlInfoConverter : ExpandableObjectConverter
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
                // This text is what the property grid shows for the collapsed TabControlInfo
                // value.
                if (destType == typeof(string) && value is TabControlInfo)
                {
                    return "(Image Index State)";
                }
                else if (destType == typeof(InstanceDescriptor) && value is TabControlInfo)
                {
                    ConstructorInfo ctor;
                    Type[] types;
                    object[] staticArguments;

                    TabControlInfo info = value as TabControlInfo;
                    types = new Type[] { typeof(int), typeof(int), typeof(int), typeof(int) };
                    // Finds the four-int constructor, including non-public ones, so the designer
                    // can emit a call to it.
                    ctor = typeof(TabControlInfo).GetConstructor(BindingFlags.CreateInstance | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null,
                            types, null);
                    if (ctor != null)
                    {
                        staticArguments = new object[4];
                        // Flags record which keys exist, not their values. For example, if only
                        // CompleteImageIndex was set to 2, the arguments are (0x02, 2, -1, -1),
                        // and the constructor stores only Complete.
                        staticArguments[0] =
                            (info.IndexState[CompletionStatus.Complete] != null ? 0x02 : 0x00) |
                            (info.IndexState[CompletionStatus.Incomplete] != null ? 0x04 : 0x00) |
                            (info.IndexState[CompletionStatus.Neutral] != null ? 0x01 : 0x00);

                        staticArguments[1] = info.CompleteImageIndex;
                        staticArguments[2] = info.IncompleteImageIndex;
                        staticArguments[3] = info.NeutralImageIndex;

                        // Passing true marks the descriptor as complete, so the designer emits
                        // only this constructor call and sets no properties afterwards.
                        return new InstanceDescriptor(ctor, staticArguments, true);
                    }
                }
                return base.ConvertTo(context, culture, value, destType);
            }
        }
	}
}

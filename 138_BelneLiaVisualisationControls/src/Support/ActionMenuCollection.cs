namespace BelneLia.Visualisation.Controls.Support
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows;

    /// <summary>
    /// A class representing a collection of `ActionMenu` objects.
    /// </summary>
    /// <typeparam name="TSelectedItem">The type of elements the ActionMenu acts on.</typeparam>
    public class ActionMenuCollection<TSelectedItem> : List<ActionMenu<TSelectedItem>>, IActionMenuCollection<TSelectedItem>
    {
        #region IList<IActionMenu> Members

        /// <summary>
        /// The non-generic IActionMenu members cast with 'as', so an item of any other ActionMenu
        /// type reaches the list as null rather than throwing.
        /// </summary>
        int IList<IActionMenu>.IndexOf(IActionMenu item)
        {
            return this.IndexOf(item as ActionMenu<TSelectedItem>);
        }

        void IList<IActionMenu>.Insert(int index, IActionMenu item)
        {
            this.Insert(index, item as ActionMenu<TSelectedItem>);
        }

        void IList<IActionMenu>.RemoveAt(int index)
        {
            this.RemoveAt(index);
        }

        IActionMenu IList<IActionMenu>.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                this[index] = value as ActionMenu<TSelectedItem>;
            }
        }

        #endregion

        #region ICollection<IActionMenu> Members

        void ICollection<IActionMenu>.Add(IActionMenu item)
        {
            this.Add(item as ActionMenu<TSelectedItem>);
        }

        bool ICollection<IActionMenu>.Contains(IActionMenu item)
        {
            return this.Contains(item as ActionMenu<TSelectedItem>);
        }

        void ICollection<IActionMenu>.CopyTo(IActionMenu[] array, int arrayIndex)
        {
            // The non-generic copy converts each ActionMenu<TSelectedItem> to the caller's
            // IActionMenu[] element type, so any compatible array is accepted.
            ((ICollection)this).CopyTo(array, arrayIndex);
        }

        bool ICollection<IActionMenu>.IsReadOnly
        {
            // This reports the List's own read-only flag, which is always false.
            get { return (this as IList).IsReadOnly; }
        }

        bool ICollection<IActionMenu>.Remove(IActionMenu item)
        {
            return this.Remove(item as ActionMenu<TSelectedItem>);
        }

        #endregion

        #region IEnumerable<IActionMenu> Members

        IEnumerator<IActionMenu> IEnumerable<IActionMenu>.GetEnumerator()
        {
            // The loop upcasts each ActionMenu<TSelectedItem> to IActionMenu so the generic list
            // can be enumerated as an IEnumerable<IActionMenu>.
            foreach (IActionMenu item in this)
                yield return item;
        }

        #endregion
    }

    /// <summary>
    /// Argument for a <see cref="GetActionsEventHandler{TSelectedItem}"/> call, used to populate
    /// an element's context menu on demand.
    /// </summary>
    /// <typeparam name="TSelectedItem">
    /// The type of elements the menu can act on. This will most normally be 
    /// some form of ISelectableItem implementation e.g. SelectablePoint or 
    /// SelectableSvgPath.
    /// </typeparam>
    public class GetActionsEventArgs<TSelectedItem> : System.EventArgs
    {
        private IActionMenuCollection<TSelectedItem> _dictionary;
        private IList<TSelectedItem> _selected;
        
        /// <summary>
        /// Gets the collection of ActionMenu items.
        /// </summary>
        public IActionMenuCollection<TSelectedItem> Actions
        {
            get
            {
                // The action collection is created lazily. AnyActions reads the field directly, so
                // querying it does not allocate.
                if (_dictionary == null)
                    _dictionary = new ActionMenuCollection<TSelectedItem>();
                return _dictionary;
            }
        }

        public bool AnyActions
        {
            get { return (_dictionary != null) && (_dictionary.Count > 0); }
        }

        public IList<TSelectedItem> Selected
        {
            get { return _selected; }
        }
        
        public GetActionsEventArgs(IList<TSelectedItem> selected)
        {
            // A null selection becomes an empty collection, so Selected is never null for these
            // arguments.
            _selected = selected ?? new SelectedItemCollection<TSelectedItem>();
        }
        
        public GetActionsEventArgs() : this((IList<TSelectedItem>)null) { }
        public GetActionsEventArgs(TSelectedItem selected) : this(new SelectedItemCollection<TSelectedItem>(selected)) { }
    }

    /// <summary>
    /// This is an argument to a <see cref="DoActionEventHandler{TSelectedItem}"/> call.
    /// </summary>
    /// <typeparam name="TSelectedItem">The type of elements the ActionMenu acts on.</typeparam>
    public class DoActionEventArgs<TSelectedItem> : System.EventArgs
    {
        private IList<TSelectedItem> _selected;
        private Rect _area;
        private ActionMenu<TSelectedItem> _menu;

        /// <summary>
        /// An array of selected elements for the action.
        /// </summary>
        public IList<TSelectedItem> Selected
        {
            get { return _selected; }
        }

        /// <summary>
        /// The screen area from which the action must be
        /// positioned. For menu actions, for instance, this
        /// is the drop-down menu area, and for context menu
        /// actions it is the area around the cursor.
        /// </summary>
        public Rect ScreenArea
        {
            get { return _area; }
        }

        /// <summary>
        /// If this argument relates to a menu action then this property
        /// will provide access to the specific item being acting upon.
        /// </summary>
        public ActionMenu<TSelectedItem> Menu
        {
            get { return _menu; }
        }

        /// <summary>
        /// This overload leaves Selected null, unlike GetActionsEventArgs, which substitutes an
        /// empty list.
        /// </summary>
        public DoActionEventArgs(Rect screenArea)
            : this((ActionMenu<TSelectedItem>)null, null, screenArea)
        { }
        public DoActionEventArgs(IList<TSelectedItem> selected, Rect screenArea) : this(null, selected, screenArea) { }
        public DoActionEventArgs(TSelectedItem selected, Rect screenArea)
            : this(null, new SelectedItemCollection<TSelectedItem>(selected), screenArea)
        { }
        public DoActionEventArgs(ActionMenu<TSelectedItem> menu, IList<TSelectedItem> selected, Rect screenArea)
        {
            _menu = menu;
            _selected = selected;
            _area = screenArea;
        }
        
        public DoActionEventArgs(ActionMenu<TSelectedItem> menu, TSelectedItem selected, Rect screenArea)
            : this(menu, new SelectedItemCollection<TSelectedItem>(selected), screenArea)
        { }
    }

    /// <summary>
    /// Context for a request for an item's hint.
    /// </summary>
    public class GetHintEventArgs<TSelectedItem> : System.EventArgs
    {
        private TSelectedItem _item;
        private string _hint;

        /// <summary>
        /// The item for which a hint is being requested.
        /// </summary>
        public TSelectedItem Item
        {
            get { return _item; }
        }

        /// <summary>
        /// Gets or sets the hint for the selected item.
        /// </summary>
        public string Hint
        {
            get { return _hint; }
            set { _hint = value; }
        }

        public GetHintEventArgs(TSelectedItem item)
        {
            _item = item;
        }

        public GetHintEventArgs(TSelectedItem item, string defaultHint)
        {
            _item = item;
            _hint = defaultHint;
        }
    }

    /// <summary>
    /// This is a class that implements IActionMenu, storing
    /// a menu item definition for building context menus.
    /// </summary>
    /// <typeparam name="TSelectedItem">The type of elements the ActionMenu acts on.</typeparam>
    public class ActionMenu<TSelectedItem> : IActionMenu
    {
        private string _caption;
        private string _id;
        private Image _image;
        /// <summary>
        /// The sub-item list is created only when Subitems is read. HasSubitems checks the field
        /// directly so that it never allocates.
        /// </summary>
        private ActionMenuCollection<TSelectedItem> _subItems;
        private DoActionEventHandler<TSelectedItem> _handler;
        private bool _enabled;
        private bool _checked;
        private object _tag;

        /// <summary>
        /// Every overload defaults to enabled. A null or "-" text makes the entry a separator when
        /// menus are built.
        /// </summary>
        public ActionMenu() : this(null, null, null, null, true) { }
        public ActionMenu(string text, string id) : this(text, id, null, null, true) { }
        public ActionMenu(string text, string id, Image image) : this(text, id, image, null, true) { }
        public ActionMenu(string text, string id, DoActionEventHandler<TSelectedItem> handler) : this(text, id, null, handler, true) { }
        public ActionMenu(string text, string id, Image image, DoActionEventHandler<TSelectedItem> handler) : this(text, id, image, handler, true) { }
        public ActionMenu(string text, string id, DoActionEventHandler<TSelectedItem> handler, bool enabled) : this(text, id, null, handler, enabled) { }
        public ActionMenu(string text, string id, Image image, DoActionEventHandler<TSelectedItem> handler, bool enabled)
        {
            _caption = text;
            _id = id;
            _image = image;
            _enabled = enabled;
            _handler = handler;
        }

        /// <summary>
        /// Gets the text of this menu item
        /// </summary>
        public string Text
        {
            get { return _caption; }
        }

        /// <summary>
        /// Gets the id of this item, which is optionally used to add a menu item into an appropriate position in the sub-menus of a contextual menu. 
        /// </summary>
        public string Id
        {
            get { return _id; }
        }
        
        /// <summary>
        /// Gets the image associated with this menu item
        /// </summary>
        public Image Image
        {
            get { return _image; }
        }

        System.Windows.Media.ImageSource IActionMenu.Image
        {
            get { return _image != null ? _image.BitmapSource : null; }
        }

        /// <summary>
        /// Gets whether this item has child menu items.
        /// </summary>
        public bool HasSubitems
        {
            get { return (_subItems != null) && (_subItems.Count > 0); }
        }

        /// <summary>
        /// Gets the event handler that should fire when this item is selected.
        /// </summary>
        public DoActionEventHandler<TSelectedItem> Handler
        {
            get { return _handler; }
        }

        /// <summary>
        /// Gets or sets whether this item is enabled or not.
        /// </summary>
        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }

        /// <summary>
        /// Gets or sets whether this item appears checked or not.
        /// </summary>
        public bool IsChecked
        {
            get { return _checked; }
            set { _checked = value; }
        }

        /// <summary>
        /// Tags this item, can be used for anything the caller wants. It is
        /// available to the handler through <see cref="DoActionEventArgs{TSelectedItem}.Menu"/>.
        /// </summary>
        public object Tag
        {
            get { return _tag; }
            set { _tag = value; }
        }

        /// <summary>
        /// The child menu items associate with this item.
        /// </summary>
        public IActionMenuCollection<TSelectedItem> Subitems
        {
            get
            {
                if (_subItems == null)
                    _subItems = new ActionMenuCollection<TSelectedItem>();
                return _subItems;
            }
        }
        /// <summary>
        /// The child menu items associate with this item.
        /// </summary>
        IActionMenuCollection IActionMenu.Subitems
        {
            get { return Subitems as IActionMenuCollection; }
        }

        void IActionMenu.InvokeHandler(object sender, IList selection, Rect screenArea)
        {
            if (Handler != null)
                Handler(sender, new DoActionEventArgs<TSelectedItem>(this, (IList<TSelectedItem>)selection, screenArea));
        }
    }
}

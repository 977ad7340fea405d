/*
 * A ComboBox bound to an IBindingList that, when the list allows new items, binds a proxy in its
 * place that shows one extra "<New>" row after the real items. Picking that row, or using the
 * right-click Create and Clone entries, runs AddNew: it creates or clones an item, asks for its
 * name in an edit dialog, and then selects it. Rename and Delete act on the selected item through
 * its DisplayMember or ValueMember property. The counter lockAddNew is raised during rebinding,
 * base change notifications and AddNew itself. While it is raised, the base control landing on the
 * "<New>" row cannot start another AddNew.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace BelneLia.ASWXL.Controls {
  public class AdvComboBox : ComboBox  {
    /// <summary>
    /// Reentrancy counter. While it is nonzero, AddNew returns null at once and the SelectedIndex
    /// setter clears the selection instead of acting on the "&lt;New&gt;" row.
    /// </summary>
    private int lockAddNew;
    /// <summary>
    /// Set as the control's ContextMenu by the constructor and also exposed through
    /// DefaultContextMenu.
    /// </summary>
    private ContextMenu rmbContext;
    private MenuItem menuCreate;
    private MenuItem menuClone;
    private MenuItem menuDelete;
    private MenuItem menuRename;
    private MenuItem menuClearData;

    /// <summary>
    /// Placeholder row object. It describes itself through ICustomTypeDescriptor, so binding code
    /// that asks for the DisplayMember or ValueMember property finds one, and that property reads
    /// "&lt;New&gt;".
    /// </summary>
    private class AdvComboNewItem : ICustomTypeDescriptor  {
      private AdvComboProxyCollection owner;
      private PropertyDescriptorCollection pdc;
      public AdvComboNewItem( AdvComboProxyCollection owner) {
        this.owner = owner;
        // displayPD and valuePD are field initializers, so they are already built when this
        // constructor body runs.
        this.pdc = new PropertyDescriptorCollection(new PropertyDescriptor[] { displayPD, valuePD });
      }

      /// <summary>
      /// A read-only string descriptor whose reported name can be changed later. GetValue returns
      /// "&lt;New&gt;" whatever component is passed.
      /// </summary>
      private class AdvComboNewPD : PropertyDescriptor  {
        private string name;
        public AdvComboNewPD( string name) : base(name, null) {
          this.name = name;
        }

        public override string Description {
          get {
            return "Use this option to create a new ID.";
          }
        }
        public override bool IsReadOnly {
          get {
            return true;
          }
        }
        public override string Name {
          get {
            return name;
          }
        }
        public override Type PropertyType {
          get {
            return typeof(System.String);
          }
        }
        public override bool ShouldSerializeValue(object component) {
          return false;
        }
        public override object GetValue(object component) {
          return "<New>";
        }
        /// <summary>
        /// Only the overridden Name reflects the change; the name given to the base constructor
        /// stays as it was.
        /// </summary>
        public void SetName( string name) {
          this.name = name;
        }
        
        public override bool CanResetValue(object component) {
          return false;
        }
        public override Type ComponentType {
          get {
            return typeof(AdvComboNewItem);
          }
        }
        public override void ResetValue(object component) {
        }
        public override void SetValue(object component, object value) {
        }
      }
      private AdvComboNewPD displayPD = new AdvComboNewPD("Name");
      private AdvComboNewPD valuePD = new AdvComboNewPD("Value");
      public string Name {
        get {
          return "<New>";
        }
      }
      public string Value {
        get {
          return "<New>";
        }
      }
      /// <summary>
      /// Renames the display descriptor. For example, DisplayMember "Title" makes property "Title"
      /// of this item read "&lt;New&gt;".
      /// </summary>
      public string DisplayMember {
        get {
          return displayPD.Name;
        }
        set {
          displayPD.SetName(value);
        }
      }
      public string ValueMember {
        get {
          return valuePD.Name;
        }
        set {
          valuePD.SetName(value);
        }
      }
      public override string ToString() {
        return "<New>";
      }

      public TypeConverter GetConverter() {
        return null;
      }
      public EventDescriptorCollection GetEvents(Attribute[] attributes) {
        return null;
      }
      EventDescriptorCollection ICustomTypeDescriptor.GetEvents() {
        return null;
      }
      public string GetComponentName() {
        return null;
      }
      public object GetPropertyOwner(PropertyDescriptor pd) {
        return this;
      }
      public AttributeCollection GetAttributes() {
        return null;
      }
      /// <summary>
      /// Both GetProperties overloads ignore the attribute filter and return the same two-entry
      /// collection.
      /// </summary>
      public PropertyDescriptorCollection GetProperties(Attribute[] attributes) {
        return this.pdc;
      }
      PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties() {
        return this.pdc;
      }
      public object GetEditor(Type editorBaseType) {
        return null;
      }
      public PropertyDescriptor GetDefaultProperty() {
        return displayPD;
      }
      public EventDescriptor GetDefaultEvent() {
        return null;
      }
      public string GetClassName() {
        return this.GetType().Name;
      }

    }

    /// <summary>
    /// A view over the bound list that is one item longer. Index _list.Count maps to the
    /// placeholder; every other index forwards to the inner list. Sorting, indexing and searching
    /// are not supported.
    /// </summary>
    private class AdvComboProxyCollection : IBindingList, System.Collections.IList  {
      private IBindingList _list;
      private string _displayMember;
      private string _valueMember;
      private AdvComboNewItem _newItem;
      public AdvComboProxyCollection(IBindingList list) {
        _list = list;
        _newItem = new AdvComboNewItem(this);
      }
      /// <summary>
      /// Unhooks the forwarding handler only if it is still attached, which is while the proxy has
      /// ListChanged subscribers.
      /// </summary>
      ~AdvComboProxyCollection() {
        if (_internalListChanged != null) {
          _list.ListChanged -= new ListChangedEventHandler(_list_ListChanged);
        }
        _list = null;
      }
      public IBindingList DataSource {
        get {
          return _list;
        }
      }
      public string DisplayMember {
        get {
          return _displayMember;
        }
        // Kept in step with the placeholder so its descriptor name matches the combo's
        // DisplayMember.
        set {
          _displayMember = value;
          _newItem.DisplayMember = value;
        }
      }
      public string ValueMember {
        get {
          return _valueMember;
        }
        set {
          _valueMember = value;
          _newItem.ValueMember = value;
        }
      }
      public void AddIndex(PropertyDescriptor property) {
      }

      public bool AllowNew {
        get {
          return _list.AllowNew;
        }
      }

      public void ApplySort(PropertyDescriptor property, ListSortDirection direction) {
      }

      public PropertyDescriptor SortProperty {
        get {
          return null;
        }
      }

      public int Find(PropertyDescriptor property, object key) {
        return 0;
      }

      public bool SupportsSorting {
        get {
          return false;
        }
      }

      public bool IsSorted {
        get {
          return false;
        }
      }

      public bool AllowRemove {
        get {
          return _list.AllowRemove;
        }
      }

      public bool SupportsSearching {
        get {
          return false;
        }
      }

      public ListSortDirection SortDirection {
        get {
          return ListSortDirection.Ascending;
        }
      }
      /// <summary>
      /// The proxy's own subscribers. The inner list's event is hooked only while at least one
      /// handler is present here.
      /// </summary>
      private event ListChangedEventHandler _internalListChanged;

      public event ListChangedEventHandler ListChanged {
        add {
          // The first subscriber attaches the proxy to the inner list; later subscribers only join
          // the delegate.
          if (_internalListChanged == null) {
            _list.ListChanged += new ListChangedEventHandler(_list_ListChanged);
          }
          _internalListChanged += value;
        }
        remove {
          _internalListChanged -= value;
          // Removing the last subscriber detaches the proxy from the inner list.
          if (_internalListChanged == null) {
            _list.ListChanged -= new ListChangedEventHandler(_list_ListChanged);
          }
        }
      }

      public bool SupportsChangeNotification {
        get {
          return _list.SupportsChangeNotification;
        }
      }

      public void RemoveSort() {
      }

      /// <summary>
      /// Forwarded, so a new item lands in the inner list before the placeholder, which always sits
      /// at index Count.
      /// </summary>
      public object AddNew() {
        return _list.AddNew();
      }

      public bool AllowEdit {
        get {
          return _list.AllowEdit;
        }
      }

      public void RemoveIndex(PropertyDescriptor property) {
      }

      public bool IsReadOnly {
        get {
          return _list.IsReadOnly;
        }
      }

      public object this[int index] {
        get {
          // Example: with 3 inner items, Count is 4. Index 3 returns the placeholder and indexes 0
          // to 2 are forwarded.
          if (index == _list.Count) {
            return _newItem;
          }
          return _list[index];
        }
        set {
          // The placeholder cannot be replaced; any other index writes through to the inner list.
          if (index == _list.Count) {
            throw new ArgumentOutOfRangeException("index", index, "Cannot change <New> item");
          }
          _list[index] = value;
        }
      }

      public void RemoveAt(int index) {
        if (index == _list.Count) {
          throw new ArgumentOutOfRangeException("index", index, "Cannot remove <New> item");
        }
        _list.RemoveAt(index);
      }

      public void Insert(int index, object value) {
        _list.Insert(index, value);
      }

      public void Remove(object value) {
        // The placeholder cannot be removed. Contains reports it as present and IndexOf puts it at
        // _list.Count, which matches the indexer.
        if (value is AdvComboNewItem) {
          throw new ArgumentOutOfRangeException("value", value, "Cannot remove <New> item");
        }
        _list.Remove(value);
      }

      public bool Contains(object value) {
        if (value is AdvComboNewItem) {
          return true;
        }
        return _list.Contains(value);
      }

      public void Clear() {
        _list.Clear();
      }

      public int IndexOf(object value) {
        if (value is AdvComboNewItem) {
          return _list.Count;
        }
        return _list.IndexOf(value);
      }

      public int Add(object value) {
        return _list.Add(value);
      }

      public bool IsFixedSize {
        get {
          return _list.IsFixedSize;
        }
      }
      /// <summary>
      /// Yields every item of the inner enumerator and then the extra object once.
      /// </summary>
      private class Enumerator : System.Collections.IEnumerator  {
        private bool atEnd;
        private System.Collections.IEnumerator _base;
        private object _last;
        private bool inBase = true;

        public Enumerator(System.Collections.IEnumerator  baseEnum, object last) {
          _base = baseEnum;
          _last = last;
          this.inBase = true;
        }

        public void Reset() {
          _base.Reset();
          inBase = true;
        }
        public object Current {
          get {
            if (!inBase) {
              if (!this.atEnd) {
                return _last;
              }
              return null;
            }

            return _base.Current;
          }
        }

        /// <summary>
        /// When the inner enumerator runs out, this switches to the tail and still returns true, so
        /// Current gives the placeholder. The next call returns false.
        /// </summary>
        public bool MoveNext() {
          if (inBase) {
            if (!_base.MoveNext()) {
              inBase = false;
            }
            return true;
          }
          return false;
        }
      }

      public bool IsSynchronized {
        get {
          return _list.IsSynchronized;
        }
      }

      /// <summary>
      /// One more than the inner list, to make room for the placeholder.
      /// </summary>
      public int Count {
        get {
          return _list.Count + 1;
        }
      }

      /// <summary>
      /// Copies only the inner list's items; the placeholder is not written.
      /// </summary>
      public void CopyTo(Array array, int index) {
        _list.CopyTo(array, index);
      }

      public object SyncRoot {
        get {
          return _list.SyncRoot;
        }
      }

      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(_list.GetEnumerator(), _newItem);
      }

      /// <summary>
      /// Relays inner-list changes with the original sender.
      /// </summary>
      private void _list_ListChanged(object sender, ListChangedEventArgs e) {
        if (_internalListChanged != null) {
          _internalListChanged(sender, e);
        }
      }
    }

    /// <summary>
    /// Backing value for the DisplayMember property declared below. Reads return what was last set
    /// here.
    /// </summary>
    private string _display = string.Empty;
    private System.ComponentModel.IContainer components;
    public AdvComboBox() {
      InitializeComponent();
      // Attaches the Create/Clone/Rename/Delete menu built in InitializeComponent.
      this.ContextMenu = rmbContext;
    }

    protected override void Dispose( bool disposing) {
      if (disposing) {
        if(components != null) {
          components.Dispose();
        }

        // Goes through the overriding DataSource setter, so the list_ListChanged handler is taken
        // off the bound list.
        this.DataSource = null;
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.rmbContext = new ContextMenu();
      this.menuClearData = new MenuItem();
      this.menuDelete = new MenuItem();
      this.menuRename = new MenuItem();
      this.menuCreate = new MenuItem();
      this.menuClone = new MenuItem();

      this.rmbContext.MenuItems.AddRange(new MenuItem[] {this.menuCreate, this.menuClone, this.menuRename, this.menuDelete, this.menuClearData});
      this.rmbContext.Popup += new EventHandler(this.rmbContext_Popup);

      // 
      // menuClearData
      // 
      this.menuClearData.Index = 4;
      this.menuClearData.Text = "C&lear Data";
      this.menuClearData.Click += new EventHandler(this.menuClearData_Click);
      // 
      // menuDelete
      // 
      this.menuDelete.Index = 3;
      this.menuDelete.Text = "&Delete";
      this.menuDelete.Click += new EventHandler(this.menuDelete_Click);
      // 
      // menuRename
      // 
      this.menuRename.Index = 2;
      this.menuRename.Text = "&Rename";
      this.menuRename.Click += new EventHandler(this.menuRename_Click);
      // 
      // menuClone
      // 
      this.menuClone.Index = 1;
      this.menuClone.Text = "Clo&ne";
      this.menuClone.Click += new EventHandler(this.menuClone_Click);
      // 
      // menuCreate
      // 
      this.menuCreate.DefaultItem = true;
      this.menuCreate.Index = 0;
      this.menuCreate.Text = "&Create";
      this.menuCreate.Click += new EventHandler(this.menuCreate_Click);

      this.DropDownStyle = ComboBoxStyle.DropDownList;
    }
    #endregion

    /// <summary>
    /// Recomputed every time the menu opens. Example: the list allows new items but not removal,
    /// and the selected item is not ICloneable. Then only Create and Rename are enabled. Clear Data
    /// is always disabled.
    /// </summary>
    private void rmbContext_Popup(object sender, EventArgs e) {
      var bindingList = this.DataSource;
      if (bindingList != null) {
        var allowNew = bindingList.AllowNew;
        var allowRemove = bindingList.AllowRemove;
        var currentItem = this.SelectedItem;
        var currentEnabled = currentItem != null;

        this.menuCreate.Enabled = allowNew;
        this.menuClone.Enabled = allowNew && currentEnabled && (currentItem is ICloneable);
        this.menuRename.Enabled = currentEnabled;
        this.menuDelete.Enabled = allowRemove && currentEnabled;
        this.menuClearData.Enabled = false;
      } else {
        this.menuCreate.Enabled = false;
        this.menuClone.Enabled = false;
        this.menuDelete.Enabled = false;
        this.menuRename.Enabled = false;
        this.menuClearData.Enabled = false;
      }
    }
    public ContextMenu DefaultContextMenu { get { return this.rmbContext; } }


    /// <summary>
    /// When the list was wrapped, this returns the proxy, not the list that was assigned.
    /// </summary>
    public IBindingList DataSource {
      get {
        return base.DataSource as IBindingList;
      }
      set {
        if (value != base.DataSource) {
          var oldBindingList = base.DataSource as IBindingList;
          if (oldBindingList != null) {
            // Stops refresh notifications from a list that is about to be replaced.
            oldBindingList.ListChanged -= new ListChangedEventHandler(this.list_ListChanged);
          }
          // Rebinding can move the base selection onto the "<New>" row, and the raised counter
          // keeps that from opening a dialog.
          this.lockAddNew++;
          try {
            // Null, an existing proxy, or a list that does not allow new items is bound directly,
            // so no "<New>" row appears.
            if (ReferenceEquals(value, null) || value is AdvComboProxyCollection || !value.AllowNew) {
              base.DataSource = value;
            } else {
              base.DataSource = new AdvComboProxyCollection(value);
              // Copies the current member names onto the fresh proxy so the placeholder exposes
              // properties under those names.
              if (this.DisplayMember != null && this.DisplayMember.Length > 0) {
                ((AdvComboProxyCollection)base.DataSource).DisplayMember = this.DisplayMember;
              }
              if (base.ValueMember != null && base.ValueMember.Length > 0) {
                ((AdvComboProxyCollection)base.DataSource).ValueMember = base.ValueMember;
              }
            }
          } finally {
            // Runs even if binding threw. It hooks whatever ended up bound; subscribing to a proxy
            // in turn hooks the inner list.
            this.lockAddNew--;
            IBindingList b1 = base.DataSource as IBindingList;
            if (b1 != null) {
              b1.ListChanged += new ListChangedEventHandler(this.list_ListChanged);
            }
          }
        }
      }
    }

    public string DisplayMember {
      get {
        return this._display;
      }
      set {
        this._display = value;
        // The proxy is renamed before base.DisplayMember changes, so the placeholder already has a
        // property of that name when the base control reads the member.
        if (base.DataSource is AdvComboProxyCollection) {
          ((AdvComboProxyCollection)base.DataSource).DisplayMember = value;
        }
        base.DisplayMember = value;
      }
    }

    public new string ValueMember {
      get {
        return base.ValueMember;
      }
      set {
        base.ValueMember = value;
        // Keeps the placeholder's value descriptor named after the new ValueMember.
        if (base.DataSource is AdvComboProxyCollection) {
          ((AdvComboProxyCollection)base.DataSource).ValueMember = value;
        }
      }
    }

    private void menuCreate_Click(object sender, EventArgs e) {
      this.AddNew();
    }

    private void menuClone_Click(object sender, EventArgs e) {
      this.AddNew(true);
    }

    private void menuRename_Click(object sender, EventArgs e) {
      this.RenameCurrent();
    }

    private void menuDelete_Click(object sender, EventArgs e) {
      this.DeleteCurrent();
    }

    private void menuClearData_Click(object sender, EventArgs e) {
    }

    protected override void OnSelectionChangeCommitted(EventArgs e) {
      base.OnSelectionChangeCommitted(e);
      // A user's choice of the "<New>" row starts item creation straight away.
      if (this.SelectedItem is AdvComboNewItem) {
        this.AddNew();
      }
    }

    private object AddNew() {
      return this.AddNew(false);
    }

    /// <summary>
    /// Creates an item (a clone of the selection if clone is true), lets the user name it, and
    /// selects it. Returns the new item, or null if it was cancelled or not allowed.
    /// </summary>
    private object AddNew(bool clone) {
      // Blocks nested runs, and runs during rebinding or base change notifications.
      if (this.lockAddNew != 0) { return null; }
      this.lockAddNew++;
      try {
        object item = null;
        // Saved so the selection can be restored if no item is created.
        int index = this.SelectedIndex;
        if (clone) {
          item = this.SelectedItem;
        }
        object res = null;
        var bindingList = this.DataSource;
        if (bindingList != null) {
          // The clone is added with Add. If the selection is not ICloneable, or Clone returns
          // null, this falls back to the list's AddNew, giving a blank item.
          if (clone && item != null && item is ICloneable) {
            res = ((ICloneable)item).Clone();
            if (res != null) {
              bindingList.Add(res);
            }
          }
          if (res == null) {
            res = bindingList.AddNew();
          }
          
          if (res != null) {
            // The property to edit is DisplayMember if it exists and is writable, otherwise
            // ValueMember on the same terms. If neither qualifies, the item is kept without a
            // prompt.
            if (this.ValueMember != null || this.DisplayMember != null) {
              PropertyDescriptorCollection pdc = TypeDescriptor.GetProperties(res, false);
              PropertyDescriptor pd = null;
              if (this.DisplayMember != null) {
                pd = pdc.Find(this.DisplayMember, false);
                if (pd == null || pd.IsReadOnly) {
                  pd = null;
                }
              }
              if (pd == null && this.ValueMember != null) {
                pd = pdc.Find(this.ValueMember, false);
                if (pd == null || pd.IsReadOnly) {
                  pd = null;
                }
              }
              if (pd != null) {
                // The dialog is prefilled with the current value. Cancel removes the item again
                // and yields null; any other result writes the text and ignores errors from
                // SetValue.
                using (var box = new BelneLia.ASWXL.Forms.EditBox()) {
                  box.Text = "New Item";
                  box.Label = "Create a new item:";
                  object cur = pd.GetValue(res);
                  box.Value = (cur != null ? cur.ToString() : string.Empty);
                  DialogResult result = box.ShowDialog(this);
                  if (result == DialogResult.Cancel) {
                    bindingList.Remove(res);
                    res = null;
                  } else {
                    try { pd.SetValue(res, box.Value); } catch { }
                  }
                }
              }
            }
          }
        }
        // On success the new item is selected and the binding refreshed. Otherwise the saved index
        // is restored. Example: picking "<New>" at index 3 and cancelling restores index 3, which
        // is the placeholder, so the setter sees the counter still raised and clears the selection
        // to -1.
        if (res != null) {
          this.SelectedItem = res;
          this.OnDataSourceChanged(EventArgs.Empty);
        } else {
          this.SelectedIndex = index;
        }
        return res;
      }
      finally {
        // Released even if the dialog or the list throws.
        this.lockAddNew--;
      }
    }

    /// <summary>
    /// Any change to the bound list rebinds the control, under the lock raised in
    /// OnDataSourceChanged.
    /// </summary>
    private void list_ListChanged(object sender, ListChangedEventArgs e) {
      this.OnDataSourceChanged(EventArgs.Empty);
    }

    protected override void SetItemCore(int index, object value) {
      base.SetItemCore(index, value);
    }

    protected override void SetItemsCore(System.Collections.IList items) {
      base.SetItemsCore(items);
    }

    /// <summary>
    /// Setting an index runs through checks for null items and the "&lt;New&gt;" row. Negative
    /// values go straight to the base control.
    /// </summary>
    public override int SelectedIndex {
      get {
        return base.SelectedIndex;
      }
      set {
        if (value >= 0) {
          object item = this.Items[value];

          if (item == null) {
            base.SelectedIndex = -1;
            return;
          }

          // Example: an empty list is bound, so the proxy has Count 1 and index 0 is the
          // placeholder. During rebinding the counter is raised, so the selection becomes -1.
          // Otherwise AddNew runs and selects its own result, and the requested index is not
          // applied.
          if (item is AdvComboNewItem) {
            if (this.lockAddNew != 0) {
              base.SelectedIndex = -1; 
              return;
            }
            this.AddNew();
            return;
          }
        }

        base.SelectedIndex = value;
      }
    }

    /// <summary>
    /// This and the two overrides below raise the counter around the base notification, so any
    /// reselection it does cannot start AddNew.
    /// </summary>
    protected override void OnDataSourceChanged(EventArgs e) {
      this.lockAddNew++;
      try {
        base.OnDataSourceChanged(e);
      } finally {
        this.lockAddNew--;
      }
    }
 
    protected override void OnDisplayMemberChanged(EventArgs e) {
      this.lockAddNew++;
      try {
        base.OnDisplayMemberChanged(e);
      } finally {
        this.lockAddNew--;
      }
    }

    protected override void OnValueMemberChanged(EventArgs e) {
      this.lockAddNew++;
      try {
        base.OnValueMemberChanged(e);
      } finally {
        this.lockAddNew--;
      }
    }

    /// <summary>
    /// Public entry points for the same paths the menu uses.
    /// </summary>
    public void CreateNew() {
      this.AddNew();
    }
    public void CloneCurrent() {
      this.AddNew(true);
    }
    /// <summary>
    /// Uses the same property choice as AddNew. A result other than Cancel writes the text
    /// (ignoring SetValue errors) and rebinds so the new text shows. With no selection or no
    /// writable property, nothing happens.
    /// </summary>
    public void RenameCurrent() {
      var bindingList = this.DataSource;
      if (bindingList != null) {
        var item = this.SelectedItem;
        if (item != null) {
          if (this.ValueMember != null || this.DisplayMember != null) {
            PropertyDescriptorCollection pdc = TypeDescriptor.GetProperties(item, false);
            PropertyDescriptor pd = null;
            if (this.DisplayMember != null) {
              pd = pdc.Find(this.DisplayMember, false);
              if (pd == null || pd.IsReadOnly) {
                pd = null;
              }
            }
            if (pd == null && this.ValueMember != null) {
              pd = pdc.Find(this.ValueMember, false);
              if (pd == null || pd.IsReadOnly) {
                pd = null;
              }
            }
            if (pd != null) {
              using (var box = new BelneLia.ASWXL.Forms.EditBox()) {
                box.Text = "Rename Item";
                box.Label = "Enter item ID:";
                object cur = pd.GetValue(item);
                box.Value = (cur != null ? cur.ToString() : string.Empty);
                DialogResult result = box.ShowDialog(this);
                if (result != DialogResult.Cancel) {
                  try {pd.SetValue(item, box.Value);} catch {}
                  this.OnDataSourceChanged(EventArgs.Empty);
                }
              }
            }
          }
        }
      }
    }
    /// <summary>
    /// Works only when the list allows removal, an item is selected, and a writable DisplayMember
    /// or ValueMember property is found.
    /// </summary>
    public void DeleteCurrent() {
      var bindingList = this.DataSource;
      if (bindingList != null && bindingList.AllowRemove) {
        var item = this.SelectedItem;
        if (item != null) {
          if (this.ValueMember != null || this.DisplayMember != null) {
            PropertyDescriptorCollection pdc = TypeDescriptor.GetProperties(item, false);
            PropertyDescriptor pd = null;
            if (this.DisplayMember != null) {
              pd = pdc.Find(this.DisplayMember, false);
              if (pd == null || pd.IsReadOnly) {
                pd = null;
              }
            }
            if (pd == null && this.ValueMember != null) {
              pd = pdc.Find(this.ValueMember, false);
              if (pd == null || pd.IsReadOnly) {
                pd = null;
              }
            }
            if (pd != null) {
              object cur = pd.GetValue(item);
              // If the property value is null the prompt names the row by index, e.g. "Delete
              // #2?".
              string itemName = (cur != null ? cur.ToString() : "#" + this.SelectedIndex.ToString());
              // Within this namespace this calls the local MessageBox wrapper. Only OK removes the
              // item.
              DialogResult result = MessageBox.Show("Delete " + itemName + "?", "Delete Existing ID", MessageBoxButtons.OKCancel);
              if (result == DialogResult.OK) {
                bindingList.Remove(item);
              }
            }
          }
        }
      }
    }
  }
}

using System;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Windows.Controls
{
	/// <summary>
	/// Summary description for ModifyItemEventArgs.
	/// </summary>
	public class ModifyItemEventArgs : EventArgs
	{
		private IRepositoryItem item;
		// Used by ModifyItemEventHandler instances within the Enterprise Manager Views to allow 
		// the Presenter to 'inject' an IRepositoryItemBuilder object into which the ItemToEdit 
		// property is saved.
		private IRepositoryItemBuilder builder;
		// Used by ModifyItemEventHandler instances within the Enterprise Manager Views to allow 
		// the Presenter to resolve which collection type is having events added to it
		private System.Type collectionType;
        // User by ModifyItemEventHandler instance to allow calling parties to specify the Type 
        // of item being edited usefull when wrapping edits to IRepositoryItem instances inside
        // another type 
        private System.Type itemType = null;
        private object referenceObject;
		// eventHandlers (i.e. Presenters) should use this flag to inhibit the use of customized editors.  
		// This is particularly important in the particulars grid because separate editors are responsible for 
		// different editing tasks (i.e. creating parents vs children) and need to communicate in ways that are difficult
		// within the context of an ItemModifying event.
		private bool useStandardView;

		// Used by ModifyItemEventHandlers to indicate that the item to be modified is to be Deleted
		private bool deleteItem;
        /// <summary>
        /// Only the item constructor sets this. The other forms leave it false unless the setter is
        /// used.
        /// </summary>
        private bool setItemEndDatetoActiveDateFlag;
		/// <summary>
		/// Starts false in every constructor. Handlers set it to mark the request as dealt with.
		/// </summary>
		private bool handled;
		// If not handled elsewhere, indicates use standard BusinessProperty editors
		// Defaults to don't save at the end of the modification.  Intended to allow us
		// to piggy-back edits in our hierarchy tree editor as (Hierarchy item) property
		// modifications with no actual save.
		private bool inhibitSave;
		// Allow the called party to control whether or not a modal dialog is to replace
		// the default modeless dialog behavior.  This is sometimes required to make the 
		// editor function properly or to prevent a sequence of proper modifications 
		// when an editor OR'S ItemModifying callbacks.
		private bool showModal;

		/// <summary>
		/// Defaults to OK, so a handler that never sets DialogResult reports OK.
		/// </summary>
		private System.Windows.Forms.DialogResult dialogResult = System.Windows.Forms.DialogResult.OK;
		/// <summary>
		/// Null unless a caller sets it or the item is a HierarchyDefinition.
		/// </summary>
		private string focusTab;
        // Used by BusinessPropertyEditors only - specifies the edit mask to use
        // to edit this custom type.
        private string focusPath;

        // Allow the calling party to overrule the default "Standard" editor
        // for this item and to specify the alternate editor to use instead.
        private int alternateEditorId =0;

        /// <summary>
        /// No item or builder is set here, so ItemToEdit stays null and handlers work from the
        /// types and the reference object.
        /// </summary>
        public ModifyItemEventArgs(System.Type collectionType, object referenceObject, bool useStandardView, System.Type itemType)
        {
            this.referenceObject = referenceObject;
            this.collectionType = collectionType;
            this.useStandardView = useStandardView;
            this.itemType = itemType;
        }
        
		public ModifyItemEventArgs(IRepositoryItem item, bool useStandardView, bool deleteItem, bool setItemEndDatetoActiveDateFlag)
		{
			this.item = item;
			this.useStandardView = useStandardView;
			this.deleteItem = deleteItem;
			this.setItemEndDatetoActiveDateFlag = setItemEndDatetoActiveDateFlag;

			// Matched by simple type name only, so the Details tab applies to any class of that
			// name. A null item throws here.
			if (item.GetType().Name.Equals("HierarchyDefinition"))
			{
				focusTab = "Details";
			}
		}

		/// <summary>
		/// Edits go through the builder. ItemToEdit and both types stay null, and no focus tab is
		/// set.
		/// </summary>
		public ModifyItemEventArgs(IRepositoryItemBuilder builder, bool useStandardView)
		{
			this.builder = builder;
			this.useStandardView = useStandardView;
		}

		/// <summary>
		/// Only the collection type is known. The item, builder, item type and reference object all
		/// stay null.
		/// </summary>
		public ModifyItemEventArgs(System.Type collectionType, bool useStandardView)
		{
			this.collectionType = collectionType;
			this.useStandardView = useStandardView;
		}

		public Type CollectionType
		{
			get {return this.collectionType;}
			set {this.collectionType = value;}
		}
		public bool UseStandardView
		{
			get {return this.useStandardView;}
			set {this.useStandardView = value;}
		}
		public IRepositoryItemBuilder BuilderToEdit
		{
			get {return this.builder;}
			set {this.builder = value;}
		}
		/// <summary>
		/// Read-only: only the item constructor sets it, though subclasses may override the getter.
		/// </summary>
		public virtual IRepositoryItem ItemToEdit
		{
			get {return this.item;}
		}
		public object ReferenceObject
		{
			get {return this.referenceObject;}
			set {this.referenceObject = value;}
		}
		public bool DeleteItem
		{
			get {return this.deleteItem;}
			set {this.deleteItem = value;}
		}
        public bool SetItemEndDatetoActiveDateFlag
        {
            get { return this.setItemEndDatetoActiveDateFlag; }
            set { this.setItemEndDatetoActiveDateFlag = value; }
        }
		public bool Handled
		{
			get {return this.handled;}
			set {this.handled = value;}
		}
		public System.Type ItemType
		{
			get {return this.itemType;}
			set {this.itemType = value;}
		}
		public bool InhibitSave
		{
			get {return this.inhibitSave;}
			set {this.inhibitSave = value;}
		}
		public bool ShowModal
		{
			get 
			{
				return showModal;
			}
			set 
			{
				showModal = value;
			}
		}
		public System.Windows.Forms.DialogResult DialogResult
		{
			get 
			{
				return dialogResult;
			}

			set 
			{
				dialogResult = value;
			}
		}

		public string FocusTab
		{
			get 
			{
				return focusTab;
			}

			set 
			{
				focusTab = value;
			}
		}

        public string FocusPath
        {
            get
            {
                return focusPath;
            }

            set 
            {
                focusPath = value;
            }
        }

		public int AlternateEditorId
		{
			get
			{
				return alternateEditorId;
			}

			set
			{
				alternateEditorId = value;
			}
		}
	}
}

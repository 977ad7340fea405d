/*
 * Shows a category hierarchy as a tree: a root node, the categories under it, and one level of
 * subcategories below each, filtered by an active date and an excluded-categories dictionary.
 * LoadData takes the active date from ControlServices, then LoadTreeControl rebuilds the tree.
 * catToNodeHash maps each placed category to its node; it prevents duplicate nodes and lets
 * RefreshTree gray out the top node and excluded entries, which SelectedCategory then refuses to
 * return. With AllowMultipleSelections the tree shows check boxes, and checking a node cascades
 * down to its descendants and back up through its ancestors. Selection, double-click, focus and
 * drag are passed on as events or drag data.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Windows.Controls
{
    public class CategoryViewer : WinControlBase
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Image indexes stay -1 until LoadImageList finds a non-empty image list in
        /// ControlServices.
        /// </summary>
        private int catImageIdx = -1;
        private int subCatImageIdx = -1;
        private int folderOpenImageIdx = -1;
        private int folderClosedImageIdx = -1;
        private IDictionary excludedCategories;
        /// <summary>
        /// Keys are ICategory objects and values are their TreeNodes; the map is cleared and
        /// refilled on every LoadTreeControl, and RefreshTree uses it to recolour nodes.
        /// </summary>
        private Hashtable catToNodeHash = new Hashtable();
        private TreeView treeView1;
        private IWindowsFormsEditorService editorService;
        /// <summary>
        /// Cached hierarchy built lazily by LoadCategoryHierarchy; it is reset to null when
        /// ClassedItemsOnly changes or on ItemUpdated so that it is rebuilt for the current root.
        /// </summary>
        private ICategoryHierarchy catHier;
        private bool classedItemsOnly;
        private ICategory rootCat;
        private bool allowMultiSelect;
        /// <summary>
        /// Set while treeView1_AfterCheck changes check boxes itself, so the AfterCheck events
        /// those changes raise are ignored instead of cascading again.
        /// </summary>
        private bool suspendTreeEvents;
        private bool fullyRemoveExcludedAlias;
        public event TreeViewEventHandler AfterSelect;
        public event EventHandler ItemDoubleClicked;
        public event ItemSelectedEventHandler ItemSelected;

        /// <summary>
        /// Added the FullyRemoveExcludedAlias flag,
        /// which determines whether the excluded alias is fully removed
        /// from the tree control or not.
        /// </summary>
        public bool FullyRemoveExcludedAlias
        {
            get { return this.fullyRemoveExcludedAlias; }
            set { this.fullyRemoveExcludedAlias = value; }
        }

        public bool AllowMultipleSelections
        {
            get { return this.allowMultiSelect; }
            set { this.allowMultiSelect = value; }
        }

        [Browsable(true)]
        [Category("Options")]
        public DateTime ActiveDate
        {
            get { return this.activeDate; }
            set { this.activeDate = value; }
        }
        /// <summary>
        /// Starts true so RefreshTree does nothing until the Load handler has run; recolouring
        /// before that point is skipped.
        /// </summary>
        private bool initializing = true;
        private DateTime activeDate = DateTime.MaxValue;

        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            //
            // treeView1
            //
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.HideSelection = false;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(264, 280);
            this.treeView1.Sorted = true;
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterCheck += new TreeViewEventHandler(treeView1_AfterCheck);
            this.treeView1.Enter += new EventHandler(treeView1_Enter);
            this.treeView1.DoubleClick += new EventHandler(treeView1_DoubleClick);
            this.treeView1.AfterSelect += new TreeViewEventHandler(treeView1_AfterSelect);
            this.treeView1.ItemDrag += new ItemDragEventHandler(treeView1_ItemDrag);
            //
            // CategoryViewer
            //
            this.Controls.Add(this.treeView1);
            this.Name = "CategoryViewer";
            this.Size = new System.Drawing.Size(264, 280);
            this.Load += new System.EventHandler(this.CategoryViewer_Load);
            this.ResumeLayout(false);

        }
        #endregion

        public CategoryViewer()
            : base()
        {
            InitializeComponent();
            // The root category depends on ClassedItemsOnly, which is still false here, so the
            // all-items category is chosen unless the property is changed later.
            SetRootCategory();
        }

        public CategoryViewer(ControlServices controlServices)
            : base(controlServices)
        {
            InitializeComponent();
            SetRootCategory();
        }
        private void CategoryViewer_Load(object sender, System.EventArgs e)
        {
            // Keeps RefreshTree inactive while the tree is first set up; the RefreshTree call at
            // the end then colours the nodes once.
            initializing = true;
            // Check boxes are turned on only at load time, so AllowMultipleSelections should be
            // set before the control loads.
            this.treeView1.CheckBoxes = this.AllowMultipleSelections;

            if (this.treeView1.Nodes.Count > 0)
            {
                this.treeView1.Nodes[0].Expand();
            }
            initializing = false;
            RefreshTree();
        }

        protected override IContainer Components { get { return components; } }

        public override void OnItemUpdated(object sender, ItemUpdatedEventArgs e)
        {
            base.OnItemUpdated(sender, e);
            // Rebuilds the hierarchy for the current root before reloading, so categories changed
            // in the repository show up in the tree.
            if (rootCat == null)
                SetRootCategory();
            catHier = ControlServices.GetCategoryHierarchy(rootCat);
            LoadData();
        }

        public override void LoadData()
        {
            if (this.ControlServices != null && this.ControlServices.Workspace != null && this.ActiveDate == DateTime.MaxValue)
            {
                this.ActiveDate = ControlServices.ActiveDate;
            }
            LoadTreeControl();
        }

        /// <summary>
        /// Rebuilds the whole tree from scratch: only the first top-level category becomes the
        /// root, each entry in CategoryArray becomes a child of it, and LoadComponentCategories
        /// adds one level of subcategories below each child.
        /// </summary>
        private void LoadTreeControl()
        {
            if (this.treeView1.ImageList == null)
            {
                LoadImageList();
            }
            this.treeView1.Nodes.Clear();
            this.catToNodeHash.Clear();
            bool isExcluded = false;

            // root node
            TreeNode rootNode = new TreeNode();
            ICategory[] rootCats = CategoryHierarchy.GetSubcategories(null);
            if (rootCats != null && rootCats.Length > 0)
            {
                ICategory node = rootCats[0];
                if (node is ITimespanElement)
                {
                    // A time-span category is resolved to its version at ActiveDate, and that
                    // version becomes the hash key for the root node.
                    ITimespanElement t2 = ((ITimespanElement)rootCats[0]).At(this.ActiveDate);
                    if (t2 is ICategory)
                        node = ((ICategory)t2);
                }

                if (node != null)
                {
                    rootNode.Text = rootCats[0].CategoryName;
                    rootNode.Tag = rootCats[0];
                    rootNode.SelectedImageIndex = folderOpenImageIdx;
                    rootNode.ImageIndex = folderClosedImageIdx;

                    if (ExcludedCategories != null)
                    {
                        // Root exclusion is looked up by CategoryName, while other categories are
                        // looked up by ToString().
                        isExcluded = ExcludedCategories[rootCats[0].CategoryName] != null;
                    }
                    this.catToNodeHash.Add(node, rootNode);
                }
            }

            // subcategories
            ICategory[] cats = this.CategoryArray;

            foreach (ICategory cat in cats)
            {
                // A time-span category with no version at ActiveDate is always skipped, whether or
                // not it is in the excluded dictionary.
                isExcluded = cat is ITimespanElement && ((ITimespanElement)cat).At(this.ActiveDate) == null;
                if (isExcluded)
                    continue;
                
                if (ExcludedCategories != null)
                {
                    // An excluded category is still added, and later grayed by RefreshTree, unless
                    // FullyRemoveExcludedAlias is set.
                    isExcluded = ExcludedCategories[cat.ToString()] != null;
                }
                // Skip if excluding alias should be removed from the tree.
                if (isExcluded && FullyRemoveExcludedAlias)
                {
                    continue;
                }

                // The ContainsKey check stops Hashtable.Add from throwing when the same category
                // appears twice; only its first occurrence gets a node.
                if (!this.catToNodeHash.ContainsKey(cat))
                {
                    TreeNode newFolderNode = new TreeNode();
                    newFolderNode.Text = cat.CategoryName;
                    newFolderNode.Tag = cat;
                    newFolderNode.SelectedImageIndex = catImageIdx;
                    newFolderNode.ImageIndex = catImageIdx;
                    // The subcategories are loaded before this category is added to the hash, so a
                    // subcategory equal to its parent still gets its own child node.
                    LoadComponentCategories(cat, newFolderNode);
                    this.catToNodeHash.Add(cat, newFolderNode);
                    rootNode.Nodes.Add(newFolderNode);
                }
            }

            this.treeView1.Nodes.Add(rootNode);
            this.treeView1.Nodes[0].Expand();
            // Recolours the new nodes; this does nothing until the Load handler has cleared
            // initializing.
            RefreshTree();
        }

        /// <summary>
        /// Adds the direct subcategories of parentCat under parentNode. It applies the same date
        /// and exclusion filters as LoadTreeControl and skips any category that already has a node
        /// anywhere in the tree.
        /// </summary>
        public void LoadComponentCategories(ICategory parentCat, TreeNode parentNode)
        {
            ICategory[] cats = CategoryHierarchy.GetSubcategories(parentCat);
            if (cats != null && cats.Length > 0)
            {
                foreach (ICategory cat in cats)
                {
                    bool isExcluded = cat is ITimespanElement && ((ITimespanElement)cat).At(this.ActiveDate) == null;
                    if (isExcluded)
                        continue;
                    
                    if (ExcludedCategories != null)
                    {
                        isExcluded = ExcludedCategories[cat.ToString()] != null;
                    }
                    // Skip if excluding alias should be removed from the tree.
                    if (isExcluded && FullyRemoveExcludedAlias)
                    {
                        continue;
                    }
                    if (!this.catToNodeHash.Contains(cat))
                    {
                        TreeNode newFolderNode = new TreeNode();
                        newFolderNode.Text = cat.CategoryName;
                        newFolderNode.Tag = cat;
                        newFolderNode.SelectedImageIndex = subCatImageIdx;
                        newFolderNode.ImageIndex = newFolderNode.SelectedImageIndex;
                        this.catToNodeHash.Add(cat, newFolderNode);
                        parentNode.Nodes.Add(newFolderNode);
                    }
                }
            }
        }


        private void LoadImageList()
        {
            if (this.ControlServices != null)
            {
                ImageList il = this.ControlServices.ImageList;
                // If the list is missing or empty, the tree keeps no image list, and
                // LoadTreeControl calls this method again on its next run.
                if (il != null && il.Images.Count > 0)
                {
                    this.treeView1.ImageList = il;
                    catImageIdx = this.ControlServices.GetImageIndex("CategoryFolder");
                    subCatImageIdx = this.ControlServices.GetImageIndex("Category2");
                    folderOpenImageIdx = this.ControlServices.GetImageIndex("OpenFolder");
                    folderClosedImageIdx = this.ControlServices.GetImageIndex("ClosedFolder");
                }
            }
        }

        /// <summary>
        /// Resets every mapped node to black, then grays the node shown at the top of the view and
        /// every excluded category. An excluded category with no node of its own grays the first
        /// node whose category has the same CategorizedType.
        /// </summary>
        private void RefreshTree()
        {
            if (!this.initializing)
            {
                foreach (TreeNode treeNode in catToNodeHash.Values)
                {
                    treeNode.ForeColor = Color.Black;
                }
                if (this.treeView1.TopNode != null)
                {
                    // TopNode is the first visible node, which is the root when the view is
                    // scrolled to the top; gray nodes are not returned by SelectedCategory.
                    this.treeView1.TopNode.ForeColor = Color.DarkGray;
                }
                if (excludedCategories != null)
                {
                    // The dictionary's values, not its string keys, are used here as category
                    // objects and looked up in catToNodeHash.
                    foreach (ICategory ic in excludedCategories.Values)
                    {
                        TreeNode tn = (TreeNode)catToNodeHash[ic];
                        if (tn != null)
                        {
                            tn.ForeColor = Color.DarkGray;
                        }
                        else
                        {
                            foreach (TreeNode childTn in catToNodeHash.Values)
                            {
                                if (((ICategory)childTn.Tag).CategorizedType == ic.CategorizedType)
                                {
                                    childTn.ForeColor = Color.DarkGray;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }

        [Browsable(false)]
        public IDictionary ExcludedCategories
        {
            set
            {
                // Setting the property recolours the existing nodes right away, but which nodes
                // exist only changes on the next LoadData.
                this.excludedCategories = value;
                RefreshTree();
            }
            get { return this.excludedCategories; }
        }

        [Browsable(false)]
        public ICategory SelectedCategory
        {
            get
            {
                // Gray nodes, the top node and excluded categories, count as no selection and give
                // null.
                if (this.treeView1.SelectedNode != null && treeView1.SelectedNode.ForeColor != Color.DarkGray)
                    return (ICategory)this.treeView1.SelectedNode.Tag;
                return null;
            }
        }

        [Browsable(false)]
        public ICategory[] SelectedCategories
        {
            get
            {
                ArrayList checkedCats = new ArrayList();

                GetCheckedCategories(this.treeView1.Nodes, checkedCats);

                if (checkedCats.Count > 0)
                {
                    // Returns null rather than an empty array when nothing is checked.
                    return (ICategory[])checkedCats.ToArray(typeof(ICategory));
                }

                return null;
            }
        }

        /// <summary>
        /// Walks the whole tree depth first and collects only the top checked node of each checked
        /// branch. Example: if A and its children A1 and A2 are all checked and A's parent is not,
        /// only A is added.
        /// </summary>
        private void GetCheckedCategories(TreeNodeCollection nodes, ArrayList checkedCats)
        {
            foreach (TreeNode childNode in nodes)
            {
                if (childNode.Checked && childNode.Tag != null)
                {
                    if (childNode.Parent == null || (!childNode.Parent.Checked))
                    {
                        checkedCats.Add(childNode.Tag);
                    }
                }

                if (childNode.Nodes.Count > 0)
                {
                    this.GetCheckedCategories(childNode.Nodes, checkedCats);
                }
            }
        }

        [Browsable(false)]
        public IWindowsFormsEditorService EditorService
        {
            set { this.editorService = value; }
        }

        private void SetRootCategory()
        {
            // ClassRepository supplies both root categories; the one chosen decides which items
            // the hierarchy and CategoryArray are built for.
            rootCat = ClassedItemsOnly ? ClassRepository.ClassedItemCategory : ClassRepository.AllItemCategory;
        }

        [Browsable(false)]
        public ICategory[] CategoryArray
        {
            get
            {
                if (rootCat == null)
                    SetRootCategory();
                // Without ControlServices there is nothing to list, and null is returned.
                if (ControlServices != null)
                    return ControlServices.GetCategoryArray(CategoryHierarchy, rootCat);
                return null;
            }
        }

        [Browsable(false)]
        public ICategoryHierarchy CategoryHierarchy
        {
            get
            {
                return LoadCategoryHierarchy();
            }
        }

        public ICategoryHierarchy LoadCategoryHierarchy()
        {
            if (catHier == null)
            {
                if (rootCat == null)
                    SetRootCategory();
                // The hierarchy is fetched only once and kept until catHier is set back to null.
                catHier = ControlServices.GetCategoryHierarchy(rootCat);
            }
            return catHier;
        }

        public bool ClassedItemsOnly
        {
            // Changing the value drops the cached hierarchy and picks a new root; the tree itself
            // changes only when LoadData is called again.
            set
            {
                if (classedItemsOnly != value)
                {
                    classedItemsOnly = value;
                    catHier = null;
                    SetRootCategory();
                }
            }
            get { return classedItemsOnly; }
        }

        /// <summary>
        /// Sets each ancestor's check box from the state of its children, working up to the root.
        /// </summary>
        private void SetParentLineageCheckState(TreeNode parentTreeNode)
        {
            parentTreeNode.Checked = GetChildrenCheckState(parentTreeNode);
            if (parentTreeNode.Parent != null)
            {
                SetParentLineageCheckState(parentTreeNode.Parent);
            }
        }

        /// <summary>
        /// Returns true for a node with no children. It returns false at the first unchecked child;
        /// when every direct child is checked, the result is the one from the recursive call on the
        /// last child.
        /// </summary>
        private bool GetChildrenCheckState(TreeNode parentTreeNode)
        {
            bool isChecked = true;
            foreach (TreeNode childNode in parentTreeNode.Nodes)
            {
                if (childNode.Checked)
                {
                    isChecked = GetChildrenCheckState(childNode);
                }
                else
                {
                    isChecked = false;
                    break;
                }
            }
            return isChecked;
        }

        /// <summary>
        /// Gives every descendant the same check state, depth first.
        /// </summary>
        private void SetChildrenCheckState(TreeNodeCollection childNodes, bool isChecked)
        {
            foreach (TreeNode childNode in childNodes)
            {
                childNode.Checked = isChecked;
                SetChildrenCheckState(childNode.Nodes, isChecked);
            }
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (this.AfterSelect != null)
                this.AfterSelect(this, e);
        }

        private void treeView1_DoubleClick(object sender, System.EventArgs e)
        {
            if (this.ItemDoubleClicked != null)
                this.ItemDoubleClicked(this, e);
            // When the control is hosted in a property-grid drop-down editor, a double-click also
            // closes the drop-down.
            if (this.editorService != null)
                this.editorService.CloseDropDown();
        }

        private void treeView1_ItemDrag(object sender, ItemDragEventArgs e)
        {
            TreeNode node = (TreeNode)e.Item;
            if (node.Tag != null)
            {
                ICategory cat = (ICategory)node.Tag;
                DataObject data = new DataObject();
                data.SetData(DataFormats.Text, cat.ToString());
                // Passing false for autoConvert keeps the category text under this custom format
                // only. A drop target finds it only by asking for "BelrelioCategory".
                data.SetData("BelrelioCategory", false, cat.ToString());
                this.DoDragDrop(data, DragDropEffects.Copy);
            }
        }

        private void _controlServices_ItemUpdated(object sender, ItemUpdatedEventArgs e)
        {
            // Drops the cached hierarchy so LoadData rebuilds it from ControlServices.
            catHier = null;
            LoadData();
        }

        private void treeView1_Enter(object sender, EventArgs e)
        {
            if (ItemSelected != null)
                ItemSelected.Invoke(this, new ItemSelectedEventArgs(this.treeView1.SelectedNode));
        }

        private void treeView1_AfterCheck(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            if (this.suspendTreeEvents == false)
            {
                // Setting Checked inside the cascade raises AfterCheck again; the flag makes those
                // nested events do nothing.
                this.suspendTreeEvents = true;
                // Children are set first, so the parent check below sees their new state.
                SetChildrenCheckState(e.Node.Nodes, e.Node.Checked);
                if (e.Node.Parent != null)
                {
                    SetParentLineageCheckState(e.Node.Parent);
                }
                this.suspendTreeEvents = false;
            }
        }
    }
}

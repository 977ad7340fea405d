namespace BelneLia.LanroVex.ModelLibrary.Controls
{
    /// <summary>
    /// A model type of a category with its icons; SelectedIcon is the icon the palette shows for it.
    /// </summary>
    public class Model : LibraryItem
    {
        private Icon selectedIcon;
        private bool isChecked;
        private string description;

        public Model()
        {
            Icons = new IconCollection(this);
        }

        public Category Parent { get; internal set; }

        public IconCollection Icons { get; private set; }

        public string Description
        {
            get { return description; }
            set { if (description != value) { description = value; OnPropertyChanged("Description"); } }
        }

        public Icon SelectedIcon
        {
            get { return selectedIcon; }
            set { if (selectedIcon != value) { selectedIcon = value; OnPropertyChanged("SelectedIcon"); } }
        }

        public bool IsChecked
        {
            get { return isChecked; }
            set { if (isChecked != value) { isChecked = value; OnPropertyChanged("IsChecked"); } }
        }
    }

    public class ModelCollection : ParentedCollection<Model, Category>
    {
        public ModelCollection(Category owner) : base(owner)
        {
        }

        protected override void SetParent(Model item, Category parent)
        {
            item.Parent = parent;
        }
    }
}

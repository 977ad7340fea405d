using System.Collections.ObjectModel;

namespace BelneLia.LanroVex.ModelLibrary.Controls
{
    /// <summary>
    /// A palette tab: its models, the model chosen in it, and whether it is the streams category.
    /// Header is the text shown, Name the category's own name.
    /// </summary>
    public class Category : LibraryItem
    {
        private object name;
        private Model selectedModel;
        private bool isStreamCategory;

        public Category()
        {
            Models = new ModelCollection(this);
        }

        public ModelCollection Models { get; private set; }

        public object Name
        {
            get { return name; }
            set { if (!Equals(name, value)) { name = value; OnPropertyChanged("Name"); } }
        }

        public Model SelectedModel
        {
            get { return selectedModel; }
            set { if (selectedModel != value) { selectedModel = value; OnPropertyChanged("SelectedModel"); } }
        }

        public bool IsStreamCategory
        {
            get { return isStreamCategory; }
            set { if (isStreamCategory != value) { isStreamCategory = value; OnPropertyChanged("IsStreamCategory"); } }
        }
    }

    public class CategoryCollection : ObservableCollection<Category>
    {
    }
}

namespace BelneLia.LanroVex.ModelLibrary.Controls
{
    /// <summary>
    /// The loaded palette: the streams category apart from the block categories, and the block category shown.
    /// </summary>
    public class Library : NotifyPropertyChangedBase
    {
        private Category streamCategory;
        private Category currentBlockCategory;

        public Library()
        {
            BlockCategories = new CategoryCollection();
        }

        public CategoryCollection BlockCategories { get; private set; }

        public Category StreamCategory
        {
            get { return streamCategory; }
            set { if (streamCategory != value) { streamCategory = value; OnPropertyChanged("StreamCategory"); } }
        }

        public Category CurrentBlockCategory
        {
            get { return currentBlockCategory; }
            set { if (currentBlockCategory != value) { currentBlockCategory = value; OnPropertyChanged("CurrentBlockCategory"); } }
        }
    }
}

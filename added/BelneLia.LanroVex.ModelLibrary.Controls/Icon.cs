namespace BelneLia.LanroVex.ModelLibrary.Controls
{
    /// <summary>
    /// One icon of a model type; DrawingElement is the picture shown for it (built lazily by the screens).
    /// </summary>
    public class Icon : LibraryItem
    {
        private object drawingElement;

        public Model Parent { get; internal set; }

        public object DrawingElement
        {
            get { return drawingElement; }
            set { if (drawingElement != value) { drawingElement = value; OnPropertyChanged("DrawingElement"); } }
        }
    }

    public class IconCollection : ParentedCollection<Icon, Model>
    {
        public IconCollection(Model owner) : base(owner)
        {
        }

        protected override void SetParent(Icon item, Model parent)
        {
            item.Parent = parent;
        }
    }
}

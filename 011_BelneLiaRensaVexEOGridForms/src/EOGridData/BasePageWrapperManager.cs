using BelneLia.RensaVex.Infrastructure;

namespace BelneLia.RensaVex.EOGridData
{
    /// <summary>
    /// Shared state of a grid page's wrappers: the node the page shows and the page's view range
    /// and data type, given as decimal strings by the page view model.
    /// </summary>
    public abstract class BasePageWrapperManager
    {
        public IHysysViewable MainNode { get; set; }

        public string ViewRange { get; set; }

        public string DataType { get; set; }

        /// <summary>
        /// Data can be shown once the page's node is known.
        /// </summary>
        public bool IsDataReadyToRender()
        {
            return MainNode != null;
        }
    }
}

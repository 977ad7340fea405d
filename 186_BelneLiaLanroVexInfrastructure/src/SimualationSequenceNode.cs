namespace BelneLia.LanroVex.Infrastructure
{
    using System.Windows.Media;

    /// <summary>
    /// Base node of simulation step
    /// </summary>
    public abstract class SimualationSequenceNode
    {
        /// <summary>
        /// Gets the Image of node
        /// </summary>
        public abstract ImageSource Image { get; }

        /// <summary>
        /// Gets the Text of node
        /// </summary>
        public abstract string Text { get; }

        /// <summary>
        ///  Gets the Tooltip of node
        /// </summary>
        public abstract string Tooltip { get; }

        /// <summary>
        /// Gets or sets a value indicating whether this node is selected
        /// </summary>
        public abstract bool IsSelected { get; set; }

        /// <summary>
        /// Gets a value indicating whether this node is expanded
        /// </summary>
        public abstract bool IsExpanded { get; }
    }
}

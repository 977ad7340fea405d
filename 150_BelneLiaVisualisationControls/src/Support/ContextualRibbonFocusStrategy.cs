namespace BelneLia.Visualisation.Controls.Support
{
    /// <summary>
    /// The order gives the values 0, 1 and 2, so FirstActivation is the default.
    /// </summary>
    public enum ContextualRibbonFocusStrategy
    {
        /// <summary>
        /// The Contextual Ribbon will only take focus the first time it is displayed
        /// </summary>
        FirstActivation,

        /// <summary>
        /// The Contextual Ribbon will always be focused when a Selection change occurs.
        /// </summary>
        Always,

        /// <summary>
        /// The Contextual Ribbon will be focused on a selection change if the same selection context
        /// </summary>
        FirstActivationByContextId
    }
}

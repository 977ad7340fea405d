namespace BelneLia.Visualisation.Controls.Support
{
    /// <summary>
    /// This is a plain enum and not a flag set, so only one focus strategy applies at a time.
    /// </summary>
    public enum ContextualRibbonFocusStrategy
    {
        FirstActivation,
        Always,
        FirstActivationByContextId
    }
}

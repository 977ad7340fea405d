namespace BelneLia.Visualisation.Controls.Support
{
    /// <summary>
    /// This is a plain enum and not a flag set, so only one focus strategy applies at a time.
    /// </summary>
    public enum ContextualRibbonFocusStrategy
    {
        FirstActivation,
        Always,
        FirstActivationByContextId,

        // Which tab the shell selects when a context shows again: the remembered one, the first one on a
        // first activation whose remembered tab is gone, or the remembered one while it is still there.
        KeepCurrent,
        SelectFirst,
        UseCurrent
    }
}

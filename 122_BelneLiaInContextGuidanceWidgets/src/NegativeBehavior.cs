namespace BelneLia.InContextGuidance.Widgets
{
    /// <summary>
    /// How an in-context guidance button shows itself when it cannot be used.
    /// </summary>
    public enum NegativeBehavior
    {
        /// <summary>
        /// The button stays visible but disabled.
        /// </summary>
        Disabled,

        /// <summary>
        /// The button is collapsed.
        /// </summary>
        Invisible
    }
}

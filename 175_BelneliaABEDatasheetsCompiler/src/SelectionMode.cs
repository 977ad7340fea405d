namespace Belnelia.ABE.Datasheets.Compiler
{
    ///<summary>
    /// Selection mode to be used in a translation
    ///</summary>
    public enum SelectionMode
    {
        /// <summary>
        /// Boolean input rendered with filled circle
        /// </summary>
        Fill,

        /// <summary>
        /// Boolean input rendered with an X inside the circle
        /// </summary>
        Cross,

        /// <summary>
        /// Boolean input rendered with an tick mark inside the circle
        /// </summary>
        Tick
    }
}

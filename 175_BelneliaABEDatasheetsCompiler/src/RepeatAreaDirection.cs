namespace Belnelia.ABE.Datasheets.Compiler
{
    ///<summary>
    /// The direction that the repeat area will go in.
    ///</summary>
    public enum RepeatAreaDirection {
        /// <summary>Repeat down page</summary>
        Vertical = 0,
        /// <summary>Repeat across page</summary>
        Horizontal = 1
    };

}

namespace BelneLia.LanroVex.MMForms.GridForms
{
    
    /// <summary>
    /// This class is used to specify how the data should be 
    /// (if not all the input or all the output)
    /// It is only used in the StreamConventional form
    /// </summary>
    public enum DataViewRange
    {
        /// <summary>
        /// As the first member (value 0), All is what an uninitialised DataViewRange holds.
        /// </summary>
        All,
        InputOnly,
        OutputOnly
    }
}

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport.Batch
{
    /// <summary>
    /// Kind of node that a batch result form displays.
    /// </summary>
    public enum BatchResultFormNodeType
    {
        Stream,
        Block,
        ResultsSummary
    };

    /// <summary>
    /// Kinds of column in the batch result grid.
    /// </summary>
    public enum BrdtColumnType
    {
        PropertyName,
        Units,
        Stream,
        Blank
    };

    // Add a node type when cannot use PropertyName.Length or PropertyName.StartsWith to infer the node type.
    // Force to use enum instead of string to avoid any UI lable changes side-effect.
    public enum BrdtRecordType
    {
        TotalStream,
        Substream,
        TotalMass,
        TotalMole,
        TotalVolumn,
        TotalEnergy,
        ComponentMass,
        ComponentMole
    };
}

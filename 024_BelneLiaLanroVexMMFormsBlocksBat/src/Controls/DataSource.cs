namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp.Controls
{
    /// <summary>
    /// Where the value shown in a geometry input comes from.
    /// </summary>
    public enum DataSource
    {
        Default,
        Calculated,
        UserInput
    }
}

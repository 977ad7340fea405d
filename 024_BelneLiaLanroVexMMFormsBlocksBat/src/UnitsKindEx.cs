namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    /// <summary>
    /// Units kinds of the batch kinetics results that have no unit row of their own; the units
    /// provider is asked for them by name.
    /// </summary>
    public enum UnitsKindEx
    {
        BATCH_KINETICS_NUCLEATIONRATE,
        BATCH_KINETICS_GROWTHRATE,
        BATCH_KINETICS_SUPERSATURATION
    }
}

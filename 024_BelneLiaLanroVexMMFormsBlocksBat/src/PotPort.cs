namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    /// <summary>
    /// The ports of the batch pot that streams connect to.
    /// </summary>
    enum PotPort
    {
        Feed,
        Vent,
        Draw
    }
}

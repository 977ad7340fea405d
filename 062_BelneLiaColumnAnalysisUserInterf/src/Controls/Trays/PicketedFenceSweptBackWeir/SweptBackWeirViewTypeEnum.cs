namespace BelneLia.ColumnAnalysis.UserInterfaces.Controls.Trays.PicketedFenceSweptBackWeir
{
    /// <summary>
    /// use for SulCol, KG Tower, and FRI
    /// </summary>
    public enum SweptBackWeirViewTypeEnum
    {
        /// <summary>
        /// Implicit values 0 to 2, unlike SweptBackTypeEnum, which starts at 1 and orders SulCol,
        /// KGTower, FRI.
        /// </summary>
        SulCol,
        KG_Tower,
        FRI
    }
}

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
        FRI,
        // Names the integration layer uses: by vendor, and by the dimensions each view shows
        // (Standard: A, S, B; UserDefinedChord: the weir; Chordal: the chord segments).
        Sulzer = SulCol,
        KGTower = KG_Tower,
        Standard = SulCol,
        UserDefinedChord = KG_Tower,
        Chordal = FRI
    }
}

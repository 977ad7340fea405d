namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp.Controls
{
    /// <summary>
    /// Which two pot dimensions the user gives; the third is calculated.
    /// </summary>
    public enum GeoSpec
    {
        /// <summary>Diameter and tan-tan length; the volume is calculated.</summary>
        DL,
        /// <summary>Diameter and volume; the tan-tan length is calculated.</summary>
        DV,
        /// <summary>Tan-tan length and volume; the diameter is calculated.</summary>
        LV,
        /// <summary>The name GeometryBase uses for DL.</summary>
        DD = DL
    }
}

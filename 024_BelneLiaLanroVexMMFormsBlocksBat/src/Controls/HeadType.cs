namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp.Controls
{
    /// <summary>
    /// Pot head shapes; the names are the engine's option values (POTTOPHEAD, POTBTMHEAD).
    /// </summary>
    public enum HeadType
    {
        ELLIPTICAL = 1,
        CONICAL = 10,
        FLAT = 100,
        HEMISPHERICAL = 1000,
        TORISPHERICAL = 10000
    }
}

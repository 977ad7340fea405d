namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    /// <summary>
    /// How a stream's ADS path names its flow: one value, or one value per substream
    /// (MIXED and CISOLID).
    /// </summary>
    enum ADSVariableType
    {
        Double,
        StreamArray
    }
}

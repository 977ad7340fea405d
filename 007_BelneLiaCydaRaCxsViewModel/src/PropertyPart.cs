namespace BelneLia.CydaRa.CxsViewModel
{
    /// <summary>
    /// The part of a variable that a data path read returns: its value or its unit of measure.
    /// </summary>
    public enum PropertyPart
    {
        Value,
        Uom,
    }
}

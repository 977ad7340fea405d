namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    /// <summary>
    /// The internal unit a field keeps instead of its unit type's usual one; the number is the index of the
    /// extra entry in ProcessQuantityPassThrough's internal unit set.
    /// </summary>
    public enum UnitsException
    {
        Millibar = 0,
        Millimeters = 1,
        Centimeters = 2
    }
}

namespace BelneLia.EDR.Components.UtilityForms.SearchPlateDB
{
    /// <summary>
    /// The unit system of a plate databank record (<see cref="SearchPlateDBResult.UnitsSystem"/>):
    /// 1 for lengths in mm and areas in m2, 2 for inches and ft2.
    /// </summary>
    public enum E_ENGLISH_OR_SI : short
    {
        SI = 1,
        USC = 2
    }
}

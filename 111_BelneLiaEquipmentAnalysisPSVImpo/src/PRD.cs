namespace BelneLia.EquipmentAnalysis.PSVImport
{
    /// <summary>
    /// A row of the PRD grid whose cells take a unit through UnitPopup; the popup marks the row's
    /// value as accepted once the edit ends.
    /// </summary>
    public class PRD
    {
        public bool IsValueAccepted { get; set; }
    }
}

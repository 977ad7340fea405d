namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// The valve body materials offered in the scenario's material list, as ApiValveMaterial names them.
    /// </summary>
    public enum eMaterialType
    {
        CarbonSteel = ApiValveMaterial.CarbonSteel,
        ChromeMoly = ApiValveMaterial.ChromeMoly,
        AusteniticStainless = ApiValveMaterial.AusteniticStainless,
        NickelCopper = ApiValveMaterial.NickelCopper,
        Alloy20 = ApiValveMaterial.Alloy20
    }
}

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// The material of construction.
    /// </summary>
    public enum EquipmentMaterial
    {
        /// <summary>
        /// Aluminum alloys.
        /// </summary>
        Aluminum,
        /// <summary>
        /// Nickel alloys.
        /// </summary>
        NickelAlloy,
        /// <summary>
        /// Monel alloys.
        /// </summary>
        MonelAlloy,
        /// <summary>
        /// Inconel alloys.
        /// </summary>
        InconelAlloy,
        /// <summary>
        /// Stainless steel 316.
        /// </summary>
        Stainless316,
        /// <summary>
        /// Hastelloy C276 is hyper austenitic alloy.
        /// </summary>
        HastelloyC276,
        Inconel = InconelAlloy,
        Monel = MonelAlloy,
        Nickel = NickelAlloy,
        Carbon = 6, InconelAlloy600 = InconelAlloy, MonelAlloy400 = MonelAlloy, NickelAlloy200 = NickelAlloy, StainlessSteel316 = Stainless316
    }
}

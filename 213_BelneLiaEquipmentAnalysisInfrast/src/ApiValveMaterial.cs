namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// PSV's valve material type defined by API.
    /// </summary>
    public enum ApiValveMaterial
    {
        /// <summary>
        /// ASTM A216-WCB Carbon Steel
        /// </summary>
        CarbonSteel,
        /// <summary>
        /// ASTM A217-C5 Quenched and Tempered Chrome-Moly Steel
        /// </summary>
        ChromeMoly,
        /// <summary>
        /// ASTM-A351-CF7 Austenitic Stainless
        /// </summary>
        AusteniticStainless,
        /// <summary>
        /// ASTM A494-M35 Nickel-Copper
        /// </summary>
        NickelCopper,
        /// <summary>
        /// ASTM-A351-CN7M Alloy 20
        /// </summary>
        Alloy20,
        StainlessSteel = AusteniticStainless,
        CastIronBrassOrAll = 5, Chrome = ChromeMoly, NickelOrCopper = NickelCopper
    }
}

namespace Belnelia.Enterprise.CommonDialogs
{
    /// <summary>A module of the product, as the about box lists it.</summary>
    public class ModuleInfo
    {
        public string Name { get; set; }
        public string Version { get; set; }
        public string Description { get; set; }
    }
}

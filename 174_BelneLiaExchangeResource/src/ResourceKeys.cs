namespace BelneLia.Exchange.Resource
{
    /// <summary>
    /// Names of the resource strings that callers look up through ResourceLoader.
    /// </summary>
    public static class ResourceKeys
    {
        public const string Business_Purpose = "Business_Purpose";
        public const string Tooltip_ClearAllFilters = "Tooltip_ClearAllFilters";
        public const string Tooltip_RemoveFilter = "Tooltip_RemoveFilter";
    }
}

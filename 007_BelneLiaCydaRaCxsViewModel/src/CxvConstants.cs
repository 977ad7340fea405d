namespace BelneLia.CydaRa.CxsViewModel
{
    /// <summary>
    /// Attribute names the view models pass to ExpandDataPathAndGet; the engine's standard attributes.
    /// </summary>
    public static class CxvConstants
    {
        public const string Value = CxsStandardAttributes.Value;
        public const string Id = CxsStandardAttributes.Id;
        public const string CanEnter = CxsStandardAttributes.CanEnter;
        public const string OptionList = CxsStandardAttributes.OptionList;
        public const string ChildIds = CxsStandardAttributes.ChildIds;
        public const string ChildCount = CxsStandardAttributes.ChildCountAttribute;
    }
}

namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{
    /// <summary>
    /// The keys of the EDRPropertyBag that the view models fill and the controls read.
    /// </summary>
    public static class EDRPropertyBagKeys
    {
        public const string TabViewModel = "TabViewModel";
        public const string Variable = "Variable";
        public const string ElementInArray = "ElementInArray";
        public const string CaptionWidth = "CaptionWidth";
        public const string CaptionVisibility = "CaptionVisibility";
        public const string ImageWidth = "ImageWidth";
        public const string ImageHeight = "ImageHeight";
    }
}

namespace BelneLia.EDR.Infrastructure.StringConstants
{
    /// <summary>
    /// The keys of the EDRPropertyBag that the view models fill and the controls read.
    /// </summary>
    public static class EDRpb
    {
        public const string CaptionVisibility = "CaptionVisibility";
        public const string CaptionWidth = "CaptionWidth";
        public const string ElementInArray = "ElementInArray";
        public const string ImageHeight = "ImageHeight";
        public const string ImageWidth = "ImageWidth";
        public const string Prefix = "Prefix";
        public const string PresentStyle = "PresentStyle";
        public const string TabViewModel = "TabViewModel";
        public const string Variable = "Variable";
    }
}

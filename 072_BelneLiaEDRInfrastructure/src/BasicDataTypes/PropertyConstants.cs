namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{
    /// <summary>
    /// The keys an EDRPropertyBag is filled with for the control view model factories.
    /// </summary>
    public static class PropertyConstants
    {
        public const string TabViewModel = "TabViewModel";
        public const string Variable = "Variable";
        public const string ElementInArray = "ElementInArray";
        public const string CaptionVisibility = "CaptionVisibility";
        public const string Alignment = "Alignment";
        public const string List = "List";
        public const string ImageHeight = "ImageHeight";
        public const string ImageWidth = "ImageWidth";
    }

    /// <summary>
    /// The same property bag keys under the name the view code uses.
    /// </summary>
    public static class EDRViewTags
    {
        public const string TabViewModel = PropertyConstants.TabViewModel;
        public const string Variable = PropertyConstants.Variable;
        public const string ElementInArray = PropertyConstants.ElementInArray;
        public const string CaptionVisibility = PropertyConstants.CaptionVisibility;
        public const string Alignment = PropertyConstants.Alignment;
        public const string List = PropertyConstants.List;
        public const string ImageHeight = PropertyConstants.ImageHeight;
        public const string ImageWidth = PropertyConstants.ImageWidth;
    }
}

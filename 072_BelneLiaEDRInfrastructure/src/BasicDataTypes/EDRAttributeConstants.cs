namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{
    /// <summary>
    /// The keys of the EDRPropertyBag under their attribute names.
    /// </summary>
    public static class EDRAttributeConstants
    {
        public const string TABVIEWMODEL = "TabViewModel";
        public const string VARIABLE = "Variable";
        public const string ELEMENTINARRAY = "ElementInArray";
        public const string CAPTIONWIDTH = "CaptionWidth";
        public const string CAPTIONVISIBILITY = "CaptionVisibility";
        public const string SCALARINDEXCOLLECTION = "ScalarIndexCollection";
        public const string LIST = "List";
        public const string IMAGEWIDTH = "ImageWidth";
        public const string IMAGEHEIGHT = "ImageHeight";
    }
}

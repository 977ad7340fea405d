namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{
    /// <summary>
    /// Names used as EDRPropertyBag keys and as changed-property names.
    /// </summary>
    public static class ResourceString
    {
        public const string Variable = "Variable";
        public const string TabViewModel = "TabViewModel";
        public const string ElementInArray = "ElementInArray";
        public const string CaptionVisibility = "CaptionVisibility";
        public const string Alignment = "Alignment";
        public const string ImageWidth = "ImageWidth";
        public const string ImageHeight = "ImageHeight";
        public const string AutoNumbering = "AutoNumbering";
        public const string ResultStyle = "ResultStyle";
        public const string IsResult = "IsResult";
        public const string GridHeading = "GridHeading";
        public const string DecimalPoint = "DecimalPoint";
        public const string DataOrientation = "DataOrientation";
        public const string AllowColumnHidden = "AllowColumnHidden";
        public const string Frame4 = "Frame4";
        public const string Frame5 = "Frame5";
    }
}

namespace BelneLia.EDR.Components.UtilityForms.SearchLowFinTubes
{
    /// <summary>
    /// The tube chosen in the low fin tube catalogue search. Lengths are in mm when <see cref="Unit"/>
    /// is 1 and in inches when it is 2; the fin density follows the same system (#/m or #/in).
    /// </summary>
    public class SearchLowFinTubesResult
    {
        public int Unit { get; set; }
        public string Vendor { get; set; }
        public string CatalogueNo { get; set; }
        public double FinsPerInch { get; set; }
        public double FinThickness { get; set; }
        public double ThicknessUnderFins { get; set; }
        public double RootDiameter { get; set; }
        public double AoAi { get; set; }
        public double WallThickness { get; set; }
        public double OD { get; set; }
        public double FinHeight { get; set; }
    }
}

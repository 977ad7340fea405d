namespace BelneLia.EDR.Components.UtilityForms.SearchPlateDB
{
    /// <summary>
    /// The plate chosen in the plate databank search: its names and dimensions as the databank shows
    /// them, lengths in <see cref="LongUnit"/>, the area in <see cref="AreaUnit"/> and angles in degrees.
    /// </summary>
    public class SearchPlateDBResult
    {
        public string Manufacturer { get; set; }
        public string Plate { get; set; }
        public string LongUnit { get; set; }
        public string AreaUnit { get; set; }
        public string HorizontalPortCentreDistance { get; set; }
        public string VerticalPortCentreDistance { get; set; }
        public string PlateThickness { get; set; }
        public string CompressedPlatePitch { get; set; }
        public string PortDiameter { get; set; }
        public string FlowWidthBetweenGaskets { get; set; }
        public string NumberOfPlatesForArea { get; set; }
        public string PlateArea { get; set; }
        public string ChevronAngle { get; set; }
        public string OtherChevronAngle { get; set; }
        public short UnitsSystem { get; set; }
    }
}

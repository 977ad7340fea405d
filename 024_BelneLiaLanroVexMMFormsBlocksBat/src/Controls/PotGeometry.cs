namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp.Controls
{
    /// <summary>
    /// The pot of the batch operation: its diameter, tan-tan length, volume and heads. Of the
    /// three main dimensions the geometry spec leaves one to calculate; lengths are worked in
    /// meter and volumes in cum, whatever units the inputs show.
    /// </summary>
    public class PotGeometry : GeometryBase
    {
        private const int LengthUnitsRow = 17;
        private const int VolumeUnitsRow = 27;

        public PotGeometry()
        {
            Diameter = new GeometryVariable("@main.Input.POTDIAM") { UnitsRow = LengthUnitsRow };
            TanTanLength = new GeometryVariable("@main.Input.POTLENGTAN") { UnitsRow = LengthUnitsRow };
            Volume = new GeometryVariable("@main.Input.POTVOL") { UnitsRow = VolumeUnitsRow };
            ConeHeight = new GeometryVariable("@main.Input.POTCONEHT") { UnitsRow = LengthUnitsRow };
            DishRadiusRatio = new GeometryVariable("@main.Input.POTRATDISH");
            KnuckeRadiusRatio = new GeometryVariable("@main.Input.POTRATKNCK");
            TopHead = new HeadVariable("@main.Input.POTTOPHEAD");
            BottomHead = new HeadVariable("@main.Input.POTBTMHEAD");

            // Every input change and edit request is passed on as one of the geometry.
            foreach (InputVariable input in new InputVariable[] { Diameter, TanTanLength, Volume, ConeHeight, DishRadiusRatio, KnuckeRadiusRatio, TopHead, BottomHead })
            {
                input.InputChanged += OnGeometryChanged;
                input.ClearRequested += OnClearRequrested;
                input.CutRequested += OnCutRequrested;
                input.CopyRequested += OnCopyRequested;
                input.PasteRequested += OnPasteRequested;
                input.Dragging += OnDragging;
            }
        }

        public HeadVariable TopHead { get; set; }

        public HeadVariable BottomHead { get; set; }

        public GeometryVariable ConeHeight { get; set; }

        public GeometryVariable DishRadiusRatio { get; set; }

        public GeometryVariable KnuckeRadiusRatio { get; set; }

        /// <summary>A horizontal pot has the top head type at both ends.</summary>
        private HeadType LowerHead
        {
            get { return IsVertical ? BottomHead.Value : TopHead.Value; }
        }

        protected override double? CalculateVolume()
        {
            double? diameter = InBaseUnits(Diameter, "meter");
            double? total = GeometryCalculator.CalculateBodyVolume(diameter, InBaseUnits(TanTanLength, "meter"))
                + HeadVolume(TopHead.Value, diameter) + HeadVolume(LowerHead, diameter);
            // A negative volume is no result.
            return total < 0 ? null : FromBaseUnits(Volume, total, "cum");
        }

        protected override double? CalculateLength()
        {
            double? diameter = InBaseUnits(Diameter, "meter");
            double? body = InBaseUnits(Volume, "cum") - HeadVolume(TopHead.Value, diameter) - HeadVolume(LowerHead, diameter);
            double? length = GeometryCalculator.CalculateFlatLength(diameter, body);
            return length < 0 ? null : FromBaseUnits(TanTanLength, length, "meter");
        }

        protected override double? CalculateDiameter()
        {
            double? length = InBaseUnits(TanTanLength, "meter");
            double? volume = InBaseUnits(Volume, "cum");
            double? cone = InBaseUnits(ConeHeight, "meter");
            double? fD = DishRadiusRatio.Value, kD = KnuckeRadiusRatio.Value;
            HeadType upper = TopHead.Value, lower = LowerHead;
            // The calculator names each pair of heads once, the lower enum value first.
            HeadType first = upper < lower ? upper : lower, second = upper < lower ? lower : upper;
            double? diameter;
            switch ((first, second))
            {
                case (HeadType.ELLIPTICAL, HeadType.ELLIPTICAL): diameter = GeometryCalculator.CalculateEllipticalEllipticalDiameter(length, volume); break;
                case (HeadType.ELLIPTICAL, HeadType.CONICAL): diameter = GeometryCalculator.CalculateConicalEllipticalDiameter(length, volume, cone); break;
                case (HeadType.ELLIPTICAL, HeadType.FLAT): diameter = GeometryCalculator.CalculateFlatEllipticalDiameter(length, volume); break;
                case (HeadType.ELLIPTICAL, HeadType.HEMISPHERICAL): diameter = GeometryCalculator.CalculateHemisphericalEllipticalDiameter(length, volume); break;
                case (HeadType.ELLIPTICAL, HeadType.TORISPHERICAL): diameter = GeometryCalculator.CalculateTorisphericalEllipticalDiameter(length, volume, fD, kD); break;
                case (HeadType.CONICAL, HeadType.CONICAL): diameter = GeometryCalculator.CalculateConicalConicalDiameter(length, volume, cone); break;
                case (HeadType.CONICAL, HeadType.FLAT): diameter = GeometryCalculator.CalculateFlatConicalDiameter(length, volume, cone); break;
                case (HeadType.CONICAL, HeadType.HEMISPHERICAL): diameter = GeometryCalculator.CalculateConicalHemisphericalDiameter(length, volume, cone); break;
                case (HeadType.CONICAL, HeadType.TORISPHERICAL): diameter = GeometryCalculator.CalculateTorisphericalConicalDiameter(length, volume, fD, kD, cone); break;
                case (HeadType.FLAT, HeadType.FLAT): diameter = GeometryCalculator.CalculateFlatFlatDiameter(length, volume); break;
                case (HeadType.FLAT, HeadType.HEMISPHERICAL): diameter = GeometryCalculator.CalculateFlatHemisphericalDiameter(length, volume); break;
                case (HeadType.FLAT, HeadType.TORISPHERICAL): diameter = GeometryCalculator.CalculateFlatTorisphericalDiameter(length, volume, fD, kD); break;
                case (HeadType.HEMISPHERICAL, HeadType.HEMISPHERICAL): diameter = GeometryCalculator.CalculateHemisphericalHemisphericalDiameter(length, volume); break;
                case (HeadType.HEMISPHERICAL, HeadType.TORISPHERICAL): diameter = GeometryCalculator.CalculateTorisphericalHemisphericalDiameter(length, volume, fD, kD); break;
                case (HeadType.TORISPHERICAL, HeadType.TORISPHERICAL): diameter = GeometryCalculator.CalculateTorisphericalTorisphericalDiameter(length, volume, fD, kD); break;
                default: diameter = null; break;
            }
            return diameter < 0 ? null : FromBaseUnits(Diameter, diameter, "meter");
        }

        /// <summary>Volume of one head in cum; a flat head holds none.</summary>
        private double? HeadVolume(HeadType head, double? diameter)
        {
            switch (head)
            {
                case HeadType.ELLIPTICAL: return GeometryCalculator.CalculateEllipticalVolume(diameter);
                case HeadType.CONICAL: return GeometryCalculator.CalculateConicalVolume(diameter, InBaseUnits(ConeHeight, "meter"));
                case HeadType.HEMISPHERICAL: return GeometryCalculator.CalculateHemisphericalVolume(diameter);
                case HeadType.TORISPHERICAL: return GeometryCalculator.CalculateTorisphericalVolume(diameter, DishRadiusRatio.Value, KnuckeRadiusRatio.Value);
                default: return diameter.HasValue ? 0 : (double?)null;
            }
        }

        private static double? InBaseUnits(GeometryVariable input, string baseUnits)
        {
            if (!input.Value.HasValue || string.IsNullOrEmpty(input.Units))
                return input.Value;
            double result;
            GeometryCalculator.ConvertUnit(input.UnitsRow, input.Value.Value, input.Units, baseUnits, out result);
            return result;
        }

        private static double? FromBaseUnits(GeometryVariable output, double? value, string baseUnits)
        {
            if (!value.HasValue || string.IsNullOrEmpty(output.Units))
                return value;
            double result;
            GeometryCalculator.ConvertUnit(output.UnitsRow, value.Value, baseUnits, output.Units, out result);
            return result;
        }
    }
}

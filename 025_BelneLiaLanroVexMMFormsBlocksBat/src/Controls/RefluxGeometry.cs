using BelneLia.LanroVex.MMForms.Blocks.BatchOp.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep.Controls
{
    /// <summary>
    /// The reflux drum: a cylinder closed by two heads of one shape (HEADTYPE). Of diameter,
    /// tangent-to-tangent length and volume, the one the spec (DRUM_GEOM) leaves out is calculated
    /// from the other two.
    /// </summary>
    public class RefluxGeometry : GeometryBase
    {
        public RefluxGeometry()
        {
            Diameter = new GeometryVariable("@main.Input.DRUM_DIAM") { UnitsRow = 17 };
            TanTanLength = new GeometryVariable("@main.Input.DRUM_LENGTH") { UnitsRow = 17 };
            Volume = new GeometryVariable("@main.Input.DRUM_V") { UnitsRow = 27 };
            Head = new HeadVariable("@main.Input.HEADTYPE");
            foreach (InputVariable input in new InputVariable[] { Diameter, TanTanLength, Volume, Head })
            {
                input.InputChanged += OnGeometryChanged;
                input.ClearRequested += OnClearRequrested;
                input.CutRequested += OnCutRequrested;
                input.CopyRequested += OnCopyRequested;
                input.PasteRequested += OnPasteRequested;
                input.Dragging += OnDragging;
            }
        }

        public HeadVariable Head { get; set; }

        /// <summary>Volume of one head in cubic meters; a flat head holds nothing.</summary>
        private double? HeadVolume(double diameter)
        {
            switch (Head.Value)
            {
                case HeadType.ELLIPTICAL:
                    return GeometryCalculator.CalculateEllipticalVolume(diameter);
                case HeadType.HEMISPHERICAL:
                    return GeometryCalculator.CalculateHemisphericalVolume(diameter);
                default:
                    return 0;
            }
        }

        protected override double? CalculateVolume()
        {
            if (!Diameter.Value.HasValue || !TanTanLength.Value.HasValue)
                return null;
            double dia, length, volume;
            GeometryCalculator.ConvertUnit(Diameter.UnitsRow, Diameter.Value.Value, Diameter.Units, "meter", out dia);
            GeometryCalculator.ConvertUnit(TanTanLength.UnitsRow, TanTanLength.Value.Value, TanTanLength.Units, "meter", out length);
            double? total = GeometryCalculator.CalculateBodyVolume(dia, length) + 2 * HeadVolume(dia);
            if (!total.HasValue || total < 0)
                return null;
            GeometryCalculator.ConvertUnit(Volume.UnitsRow, total.Value, "cum", Volume.Units, out volume);
            return double.Parse(volume.ToString("G6"));
        }

        protected override double? CalculateLength()
        {
            if (!Diameter.Value.HasValue || !Volume.Value.HasValue)
                return null;
            double dia, volume, length;
            GeometryCalculator.ConvertUnit(Diameter.UnitsRow, Diameter.Value.Value, Diameter.Units, "meter", out dia);
            GeometryCalculator.ConvertUnit(Volume.UnitsRow, Volume.Value.Value, Volume.Units, "cum", out volume);
            double? result = GeometryCalculator.CalculateFlatLength(dia, volume - 2 * HeadVolume(dia));
            if (!result.HasValue || result < 0)
                return null;
            GeometryCalculator.ConvertUnit(TanTanLength.UnitsRow, result.Value, "meter", TanTanLength.Units, out length);
            return double.Parse(length.ToString("G6"));
        }

        protected override double? CalculateDiameter()
        {
            if (!TanTanLength.Value.HasValue || !Volume.Value.HasValue)
                return null;
            double length, volume, dia;
            GeometryCalculator.ConvertUnit(TanTanLength.UnitsRow, TanTanLength.Value.Value, TanTanLength.Units, "meter", out length);
            GeometryCalculator.ConvertUnit(Volume.UnitsRow, Volume.Value.Value, Volume.Units, "cum", out volume);
            double? result;
            switch (Head.Value)
            {
                case HeadType.ELLIPTICAL:
                    result = GeometryCalculator.CalculateEllipticalEllipticalDiameter(length, volume);
                    break;
                case HeadType.HEMISPHERICAL:
                    result = GeometryCalculator.CalculateHemisphericalHemisphericalDiameter(length, volume);
                    break;
                default:
                    result = GeometryCalculator.CalculateFlatFlatDiameter(length, volume);
                    break;
            }
            if (!result.HasValue || result < 0)
                return null;
            GeometryCalculator.ConvertUnit(Diameter.UnitsRow, result.Value, "meter", Diameter.Units, out dia);
            return double.Parse(dia.ToString("G6"));
        }
    }
}
